/*
 * Draws the header bar of an accordion item: a title label and an up/down arrow icon. A click on
 * its child controls flips Open, which switches the arrow, and then raises the control's own Click
 * so that the owner can show or hide the body. The public fields behind the properties store the
 * title and icon state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Galvetix.Controls;

namespace NSA004 {
    public partial class ucAccordionItemHeader : UserControl {
        #region プロパティ
        /// <summary>
        /// Setting Open also swaps the icon: an up arrow when open, a down arrow when closed.
        /// </summary>
        public bool open;
        public bool Open {
            get { return open;}
            set {
                open = value;
                HeaderIcon = value ? IconKey.ArrowupSolid : IconKey.DownArrowSolid;
            }
        }
        public string titleText = "タイトル";
        /// <summary>
        /// The getter reads the label, so text set straight on lblTitle is returned too.
        /// </summary>
        public string TitleText {
            get { return this.lblTitle.Text; }
            set {
                titleText = value;
                this.lblTitle.Text = titleText;

            }
        }
        public IconKey headerIcon = IconKey.DownArrowSolid;
        public IconKey HeaderIcon {
            get { return headerIcon; }
            set {
                headerIcon = value;
                // Loads the image from IconManager.Instance each time the key is set.
                picIcon.BackgroundImage = IconManager.Instance.GetIcon(headerIcon);
            }
        }
        #endregion

        /// <summary>
        /// ヘッダーをセットする
        /// </summary>
        /// <param name="title"></param>
        /// <param name="icon"></param>
        public void SetAccordionItemHeader(string title = "", IconKey icon = IconKey.DownArrowSolid) {
            if (title != "") {
                TitleText = titleText;
            }
            // DownArrowSolid counts as "no change", so passing it keeps the current icon.
            if (icon != IconKey.DownArrowSolid) {
                HeaderIcon = icon;
            }
            // The label always ends up showing the title argument, so an empty title leaves it
            // blank.
            lblTitle.Text = title;
            picIcon.BackgroundImage = IconManager.Instance.GetIcon(HeaderIcon);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="title"></param>
        public ucAccordionItemHeader(string title = "") {
            InitializeComponent();

            // 子コントロールにクリックイベントを付けてオープン時のイベントを作る
            List<(string name, Action<Control> action)> evtList = new List<(string name, Action<Control> action)>()
            {
                ("", c => { c.Click += Child_Click; })
            };
            // Passes the Child_Click wiring to RegisterEventsToChildrenOnly.
            this.RegisterEventsToChildrenOnly(evtList);
            if (title != "") {
                TitleText = title;
            }
            lblTitle.Text = TitleText;

        }
        private void Child_Click(object? sender, EventArgs e) {
            // Open is flipped before OnClick, so Click handlers already see the new state.
            Open = !Open;
            OnClick(e);
        }

        private void Panel_Paint(object? sender, PaintEventArgs e) {
            // Draws the same 1-pixel inset frame as the body control, with a cast to Control.
            Control pn = (Control)sender;
            using (Pen p = new Pen(ColorTranslator.FromHtml("#D3D3D3"), 1)) { // 枠線の色とサイズ
                Rectangle rect = new Rectangle(0, 0, pn.Width - 1, pn.Height - 1);
                e.Graphics.DrawRectangle(p, rect);
            }
        }
    }
}
