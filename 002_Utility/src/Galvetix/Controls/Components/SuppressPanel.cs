namespace Galvetix.Controls.Components
{
    /// <summary>
    /// 子コントロールにフォーカスが移ったときの自動スクロールを抑えたパネル（ちらつき防止のダブルバッファ付き）。
    /// </summary>
    public class SuppressPanel : Panel
    {
        public SuppressPanel()
        {
            DoubleBuffered = true;
        }

        protected override Point ScrollToControl(Control activeControl) => DisplayRectangle.Location;
    }

    /// <summary>
    /// フォーカス移動による自動スクロールを抑えた FlowLayoutPanel。ScrollControlIntoView の明示呼出しではスクロールする。
    /// </summary>
    public class SuppressFlowLayoutPanel : FlowLayoutPanel
    {
        private bool scrollRequested;

        public SuppressFlowLayoutPanel()
        {
            DoubleBuffered = true;
        }

        public new void ScrollControlIntoView(Control activeControl)
        {
            scrollRequested = true;
            try
            {
                base.ScrollControlIntoView(activeControl);
            }
            finally
            {
                scrollRequested = false;
            }
        }

        protected override Point ScrollToControl(Control activeControl)
            => scrollRequested ? base.ScrollToControl(activeControl) : DisplayRectangle.Location;
    }
}
