using System.ComponentModel;

namespace Galvetix.Controls
{
    /// <summary>
    /// マウスを載せると開くメニュー。ContextMenuStrip に設定されたコントロール（ボタン）の上にマウスが来たら、
    /// ShowPivot の位置（+ ShowOffset）に開き、コントロールとメニューの外へ出たら閉じる。
    /// </summary>
    public class MouseHoverContextMenuStrip : ContextMenuStrip, IMessageFilter
    {
        /// <summary>開く位置（コントロールのどこを基準にするか）</summary>
        public enum ContextMenuPivot
        {
            BottomLeft,
            LeftBottom,
            Center,
            BottomRight,
            TopLeft,
        }

        private const int WM_MOUSEMOVE = 0x0200;

        private readonly System.Windows.Forms.Timer leaveTimer = new System.Windows.Forms.Timer { Interval = 300 };
        private Control hoverOwner;
        private Font menuItemFont;

        public MouseHoverContextMenuStrip(IContainer container) : base(container)
        {
            Init();
        }

        public MouseHoverContextMenuStrip()
        {
            Init();
        }

        private void Init()
        {
            Application.AddMessageFilter(this);
            leaveTimer.Tick += LeaveTimer_Tick;
        }

        public ContextMenuPivot ShowPivot { get; set; } = ContextMenuPivot.BottomLeft;

        public Point ShowOffset { get; set; } = Point.Empty;

        public ToolStripDropDownDirection ShowDirection { get; set; } = ToolStripDropDownDirection.Default;

        public Font MenuItemFont
        {
            get => menuItemFont ?? Font;
            set { menuItemFont = value; foreach (ToolStripItem item in Items) item.Font = value; }
        }

        public Size MenuItemIconSize { get => ImageScalingSize; set => ImageScalingSize = value; }

        /// <summary>マウスを監視するコントロール（未設定なら ContextMenuStrip にこのメニューを持つコントロール）</summary>
        protected virtual Control HoverTarget(Control underMouse)
        {
            for (var c = underMouse; c != null; c = c.Parent)
            {
                if (c.ContextMenuStrip == this) return c;
            }
            return null;
        }

        /// <summary>コントロールの基準位置（画面座標）</summary>
        protected Point PivotPoint(Control owner, ContextMenuPivot pivot, Point offset)
        {
            Point local;
            switch (pivot)
            {
                case ContextMenuPivot.Center: local = new Point(owner.Width / 2, owner.Height / 2); break;
                case ContextMenuPivot.LeftBottom: local = new Point(0, owner.Height); break;
                case ContextMenuPivot.BottomRight: local = new Point(owner.Width, owner.Height); break;
                case ContextMenuPivot.TopLeft: local = Point.Empty; break;
                default: local = new Point(0, owner.Height); break;
            }
            local.Offset(offset);
            return owner.PointToScreen(local);
        }

        /// <summary>コントロールの位置に開く</summary>
        protected virtual void ShowAt(Control owner)
        {
            var dir = ShowDirection == ToolStripDropDownDirection.Default ? ToolStripDropDownDirection.BelowRight : ShowDirection;
            Show(PivotPoint(owner, ShowPivot, ShowOffset), dir);
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_MOUSEMOVE || IsDisposed || Visible) return false;
            var under = Control.FromChildHandle(m.HWnd);
            var owner = under == null ? null : HoverTarget(under);
            if (owner != null && owner.Enabled && owner.Visible && Items.Count > 0)
            {
                hoverOwner = owner;
                if (menuItemFont != null) foreach (ToolStripItem item in Items) item.Font = menuItemFont;
                ShowAt(owner);
                leaveTimer.Start();
            }
            return false;
        }

        private void LeaveTimer_Tick(object sender, EventArgs e)
        {
            if (!Visible || hoverOwner == null || hoverOwner.IsDisposed)
            {
                leaveTimer.Stop();
                return;
            }
            var pos = Cursor.Position;
            var ownerRect = hoverOwner.RectangleToScreen(hoverOwner.ClientRectangle);
            if (!ownerRect.Contains(pos) && !Bounds.Contains(pos))
            {
                leaveTimer.Stop();
                Close();
            }
        }

        protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            // Mono は押した項目の Click の処理（起動したプログラムの終了待ちなど）が済むまでマウスをつかんだままなので、閉じたら離す
            Capture = false;
            base.OnClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Application.RemoveMessageFilter(this);
                leaveTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// 色・余白・アイコンの大きさを指定できるマウスオーバーメニュー。ParentControl（未設定なら ContextMenuStrip に設定した
    /// コントロール）の ParentPivot の位置から ContextAnchor の向きに開く。
    /// </summary>
    public class MouseHoverCustomContextMenuStrip : MouseHoverContextMenuStrip
    {
        /// <summary>開く向き</summary>
        public enum DropDownMenuDirection
        {
            BottomRight,
            Right,
        }

        private Color menuBackColor = Color.White;
        private Color menuSelectedColor = Color.AliceBlue;

        public MouseHoverCustomContextMenuStrip(IContainer container) : base(container)
        {
            Renderer = new SelectedColorRenderer(this);
        }

        public DropDownMenuDirection ContextAnchor { get; set; } = DropDownMenuDirection.BottomRight;
        public ContextMenuPivot ParentPivot { get => ShowPivot; set => ShowPivot = value; }
        public Point AnchorOffset { get => ShowOffset; set => ShowOffset = value; }
        public Control ParentControl { get; set; }
        public int IconSize { get => ImageScalingSize.Width; set => ImageScalingSize = new Size(value, value); }
        public int IconTextSpace { get; set; }
        public Font ItemFont { get => MenuItemFont; set => MenuItemFont = value; }
        public Padding ItemPadding { get; set; } = Padding.Empty;
        public Padding TitlePadding { get; set; } = Padding.Empty;
        public int RowSpace { get; set; }
        /// <summary>表示の高さの上限（0 は無制限）</summary>
        public int MaxContentHeight { get; set; }
        public Color MenuBackColor { get => menuBackColor; set { menuBackColor = value; BackColor = value; } }
        public Color MenuSelectedColor { get => menuSelectedColor; set { menuSelectedColor = value; Invalidate(); } }

        protected override Control HoverTarget(Control underMouse)
        {
            if (ParentControl == null) return base.HoverTarget(underMouse);
            for (var c = underMouse; c != null; c = c.Parent)
            {
                if (c == ParentControl) return c;
            }
            return null;
        }

        protected override void ShowAt(Control owner)
        {
            foreach (ToolStripItem item in Items)
            {
                item.Padding = ItemPadding;
                item.Margin = new Padding(0, RowSpace / 2, 0, RowSpace - RowSpace / 2);
            }
            MaximumSize = MaxContentHeight > 0 ? new Size(0, MaxContentHeight) : Size.Empty;
            var dir = ContextAnchor == DropDownMenuDirection.Right ? ToolStripDropDownDirection.Right : ToolStripDropDownDirection.BelowRight;
            Show(PivotPoint(owner, ShowPivot, ShowOffset), dir);
        }

        private sealed class SelectedColorRenderer : ToolStripProfessionalRenderer
        {
            private readonly MouseHoverCustomContextMenuStrip menu;

            public SelectedColorRenderer(MouseHoverCustomContextMenuStrip menu) { this.menu = menu; }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                var color = e.Item.Selected ? menu.MenuSelectedColor : menu.MenuBackColor;
                using (var b = new SolidBrush(color)) e.Graphics.FillRectangle(b, new Rectangle(Point.Empty, e.Item.Size));
            }
        }
    }
}
