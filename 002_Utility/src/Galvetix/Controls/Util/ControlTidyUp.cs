using System.Runtime.CompilerServices;

namespace Galvetix.Controls.Util
{
    /// <summary>
    /// 画面のレイアウト倍率調整。対象コントロール配下の位置・サイズを倍率に合わせて整える。
    /// 後から追加された子コントロールにも、その時点の倍率を適用する。
    /// SetEventTag("HasOwnCtu") が付いたコントロールの中身は、そのコントロール自身の ControlTidyUp に任せる。
    /// </summary>
    public class ControlTidyUp : IDisposable
    {
        /// <summary>自前の ControlTidyUp を持つコントロールに付けるタグ</summary>
        public const string HasOwnCtu = "HasOwnCtu";

        private static readonly ConditionalWeakTable<Control, string> eventTags = new ConditionalWeakTable<Control, string>();

        private Control target;
        private float scaleFactor = 1f;
        private float appliedFactor = 1f;

        public ControlTidyUp(Control target)
        {
            this.target = target;
            this.target.ControlAdded += Target_ControlAdded;
        }

        /// <summary>適用する倍率（1 = 100%）を設定する</summary>
        public void SetScaleFactor(double factor)
        {
            scaleFactor = factor > 0 ? (float)factor : 1f;
        }

        /// <summary>設定済みの倍率を配下のコントロールに適用する</summary>
        public void TidyUp()
        {
            if (target == null) return;
            float ratio = scaleFactor / appliedFactor;
            if (ratio != 1f)
            {
                target.SuspendLayout();
                foreach (Control child in target.Controls)
                {
                    ScaleTree(child, ratio);
                }
                target.ResumeLayout(true);
            }
            appliedFactor = scaleFactor;
        }

        public void Dispose()
        {
            if (target != null)
            {
                target.ControlAdded -= Target_ControlAdded;
                target = null;
            }
        }

        internal static bool HasTag(Control control, string tag)
        {
            return eventTags.TryGetValue(control, out var value) && value == tag;
        }

        internal static void SetTag(Control control, string tag)
        {
            eventTags.Remove(control);
            eventTags.Add(control, tag);
        }

        private void Target_ControlAdded(object sender, ControlEventArgs e)
        {
            if (appliedFactor != 1f)
            {
                ScaleTree(e.Control, appliedFactor);
            }
        }

        private static void ScaleTree(Control control, float ratio)
        {
            if (control.Dock != DockStyle.Fill)
            {
                var b = control.Bounds;
                control.SetBounds((int)Math.Round(b.X * ratio), (int)Math.Round(b.Y * ratio),
                    control.Dock == DockStyle.Top || control.Dock == DockStyle.Bottom ? b.Width : (int)Math.Round(b.Width * ratio),
                    control.Dock == DockStyle.Left || control.Dock == DockStyle.Right ? b.Height : (int)Math.Round(b.Height * ratio));
            }
            if (HasTag(control, HasOwnCtu)) return;
            foreach (Control child in control.Controls)
            {
                ScaleTree(child, ratio);
            }
        }
    }

    public static class ControlTidyUpExtension
    {
        /// <summary>ControlTidyUp が参照するタグを付ける（"HasOwnCtu" で中身の調整を自前に任せる）</summary>
        public static void SetEventTag(this Control control, string tag)
        {
            ControlTidyUp.SetTag(control, tag);
        }
    }
}
