// Stand-in for GrapeCity.Win.Buttons.GcLabel (InputMan label): a WinForms Label whose TextHAlign/TextVAlign
// set the text alignment. AutoShrink, TextOrientation and WrapMode only style the label and are kept as given.
using GrapeCity.Win.Common;

namespace GrapeCity.Win.Buttons
{
    public class GcLabel : Label
    {
        private TextHAlign _hAlign = TextHAlign.Left;
        private TextVAlign _vAlign = TextVAlign.Middle;

        public GcLabel()
        {
            ApplyAlign();
        }

        public TextHAlign TextHAlign
        {
            get => _hAlign;
            set { _hAlign = value; ApplyAlign(); }
        }

        public TextVAlign TextVAlign
        {
            get => _vAlign;
            set { _vAlign = value; ApplyAlign(); }
        }

        public bool AutoShrink { get; set; }

        public TextOrientation TextOrientation { get; set; }

        public TextWrapMode WrapMode { get; set; }

        private void ApplyAlign()
        {
            // Justify は WinForms に無いので左寄せで表示する
            int h = _hAlign == TextHAlign.Center ? 1 : _hAlign == TextHAlign.Right ? 2 : 0;
            int v = _vAlign == TextVAlign.Bottom ? 2 : 1;
            TextAlign = (ContentAlignment)(1 << (v * 4 + h));
        }
    }
}
