namespace Galvetix.Controls
{
    /// <summary>
    /// アコーディオン（見出しを押すと中身が開閉する）。閉じているときは見出しの高さ、開くと見出し＋中身の高さになり、
    /// 他のコントロールの上に重なって表示される。見出しは Click を上げる UserControl（ucAccordionItemHeader など）。
    /// </summary>
    public class ucAccordionItem : UserControl
    {
        private UserControl header;
        private Control content;

        public ucAccordionItem()
        {
            Size = new Size(250, 30);
        }

        /// <summary>見出し部の Click で開閉しない</summary>
        public bool DisableToggleOnClick { get; set; }

        /// <summary>中身を開いている</summary>
        public bool IsOpen { get; private set; }

        public UserControl Header
        {
            get => header;
            set
            {
                if (header != null)
                {
                    header.Click -= Header_Click;
                    Controls.Remove(header);
                }
                header = value;
                if (header != null)
                {
                    header.Dock = DockStyle.Top;
                    header.Click += Header_Click;
                    Controls.Add(header);
                    header.BringToFront();
                }
                ApplyHeight();
            }
        }

        public Control Content
        {
            get => content;
            set
            {
                if (content != null) Controls.Remove(content);
                content = value;
                if (content != null)
                {
                    content.Location = new Point(0, header?.Height ?? 0);
                    content.Visible = IsOpen;
                    Controls.Add(content);
                }
                ApplyHeight();
            }
        }

        /// <summary>開閉する</summary>
        public void Toggle() => SetOpen(!IsOpen);

        public void SetOpen(bool open)
        {
            IsOpen = open;
            if (content != null) content.Visible = open;
            ApplyHeight();
            if (open) BringToFront();
        }

        private void Header_Click(object sender, EventArgs e)
        {
            if (!DisableToggleOnClick) Toggle();
        }

        private void ApplyHeight()
        {
            int headerHeight = header?.Height ?? Height;
            if (content != null) content.Top = headerHeight;
            Height = IsOpen && content != null ? headerHeight + content.Height : headerHeight;
        }
    }

    public static class ControlEventExtension
    {
        /// <summary>
        /// 子孫コントロール（自分は含まない）にイベントを付ける。name が空なら全て、そうでなければ Name が一致するものだけ。
        /// </summary>
        public static void RegisterEventsToChildrenOnly(this Control control, List<(string name, Action<Control> action)> events)
        {
            foreach (Control child in control.Controls)
            {
                foreach (var (name, action) in events)
                {
                    if (string.IsNullOrEmpty(name) || child.Name == name) action(child);
                }
                child.RegisterEventsToChildrenOnly(events);
            }
        }
    }
}
