using GrapeCity.Win.Buttons;
using GrapeCity.Win.Common;
using Galvetix.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace TALROTIA
{
    partial class ucJgyMstDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlWrapper = new Galvetix.Controls.RoundedPanel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlSide = new System.Windows.Forms.Panel();
            this.btnPaid = new Galvetix.Controls.ucButton();
            this.btnRouho = new Galvetix.Controls.ucButton();
            this.btnShaho = new Galvetix.Controls.ucButton();
            this.btnSetting = new Galvetix.Controls.ucButton();
            this.btnBasic = new Galvetix.Controls.ucButton();
            this.pnDetailArea = new System.Windows.Forms.Panel();
            this.roundedPanel1 = new Galvetix.Controls.RoundedPanel();
            this.pnlFlWrapper = new System.Windows.Forms.FlowLayoutPanel();
            this.btnHideView = new Galvetix.Controls.ucButton();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.horizontalLineSeparator2 = new Galvetix.Controls.HorizontalLineSeparator();
            this.btnDelete = new Galvetix.Controls.ucButton();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnSave = new Galvetix.Controls.ucButton();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.horizontalLineSeparator1 = new Galvetix.Controls.HorizontalLineSeparator();
            this.icoHead = new Galvetix.Controls.ucCircleIcon();
            this.btnOther = new Galvetix.Controls.ucButton();
            this.mouseHoverOther = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.btnReturn = new Galvetix.Controls.ucButton();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.pnlWrapper.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlSide.SuspendLayout();
            this.pnDetailArea.SuspendLayout();
            this.roundedPanel1.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWrapper
            // 
            this.pnlWrapper.BorderColor = System.Drawing.Color.LightGray;
            this.pnlWrapper.BorderThin = 1;
            this.pnlWrapper.Controls.Add(this.pnlMain);
            this.pnlWrapper.Controls.Add(this.pnlFooter);
            this.pnlWrapper.Controls.Add(this.pnlHeader);
            this.pnlWrapper.CornerRadius = 3;
            this.pnlWrapper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWrapper.Location = new System.Drawing.Point(0, 0);
            this.pnlWrapper.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWrapper.Name = "pnlWrapper";
            this.pnlWrapper.Size = new System.Drawing.Size(1220, 650);
            this.pnlWrapper.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.pnlSide);
            this.pnlMain.Controls.Add(this.pnDetailArea);
            this.pnlMain.Location = new System.Drawing.Point(0, 70);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1220, 529);
            this.pnlMain.TabIndex = 14;
            // 
            // pnlSide
            // 
            this.pnlSide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSide.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSide.Controls.Add(this.btnPaid);
            this.pnlSide.Controls.Add(this.btnRouho);
            this.pnlSide.Controls.Add(this.btnShaho);
            this.pnlSide.Controls.Add(this.btnSetting);
            this.pnlSide.Controls.Add(this.btnBasic);
            this.pnlSide.Location = new System.Drawing.Point(0, 0);
            this.pnlSide.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSide.Name = "pnlSide";
            this.pnlSide.Size = new System.Drawing.Size(200, 529);
            this.pnlSide.TabIndex = 11;
            // 
            // btnPaid
            // 
            this.btnPaid.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            this.btnPaid.AutoShrink = true;
            this.btnPaid.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnPaid.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnPaid.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnPaid.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnPaid.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnPaid.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnPaid.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnPaid.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnPaid.BtnBorder = false;
            this.btnPaid.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnPaid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaid.DebugDisable = true;
            this.btnPaid.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPaid.EnableIcon = false;
            this.btnPaid.EnableTitle = true;
            this.btnPaid.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnPaid.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnPaid.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnPaid.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnPaid.IconKey = Galvetix.Controls.IconKey.None;
            this.btnPaid.IconSize = new System.Drawing.Size(20, 20);
            this.btnPaid.IconTextSpace = 0;
            this.btnPaid.Location = new System.Drawing.Point(2, 107);
            this.btnPaid.Margin = new System.Windows.Forms.Padding(0);
            this.btnPaid.Name = "btnPaid";
            this.btnPaid.Pushable = true;
            this.btnPaid.Shortcut = System.Windows.Forms.Keys.None;
            this.btnPaid.Size = new System.Drawing.Size(197, 36);
            this.btnPaid.TabIndex = 5;
            this.btnPaid.Title = "有給設定";
            this.btnPaid.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnPaid.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnPaid.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnPaid.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnPaid.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPaid.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnPaid.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnPaid.ToolTipMessage = "";
            this.btnPaid.Click += new System.EventHandler(this.btnPaid_Click);
            // 
            // btnRouho
            // 
            this.btnRouho.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            this.btnRouho.AutoShrink = true;
            this.btnRouho.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnRouho.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnRouho.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnRouho.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnRouho.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnRouho.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnRouho.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnRouho.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnRouho.BtnBorder = false;
            this.btnRouho.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnRouho.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRouho.DebugDisable = true;
            this.btnRouho.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRouho.EnableIcon = false;
            this.btnRouho.EnableTitle = true;
            this.btnRouho.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnRouho.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnRouho.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnRouho.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnRouho.IconKey = Galvetix.Controls.IconKey.None;
            this.btnRouho.IconSize = new System.Drawing.Size(20, 20);
            this.btnRouho.IconTextSpace = 0;
            this.btnRouho.Location = new System.Drawing.Point(2, 179);
            this.btnRouho.Margin = new System.Windows.Forms.Padding(0);
            this.btnRouho.Name = "btnRouho";
            this.btnRouho.Pushable = true;
            this.btnRouho.Shortcut = System.Windows.Forms.Keys.None;
            this.btnRouho.Size = new System.Drawing.Size(197, 36);
            this.btnRouho.TabIndex = 4;
            this.btnRouho.Title = "労働保険";
            this.btnRouho.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnRouho.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnRouho.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnRouho.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnRouho.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRouho.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnRouho.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnRouho.ToolTipMessage = "";
            this.btnRouho.Click += new System.EventHandler(this.btnRouho_Click);
            // 
            // btnShaho
            // 
            this.btnShaho.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            this.btnShaho.AutoShrink = true;
            this.btnShaho.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnShaho.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnShaho.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnShaho.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnShaho.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnShaho.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnShaho.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnShaho.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnShaho.BtnBorder = false;
            this.btnShaho.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnShaho.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShaho.DebugDisable = true;
            this.btnShaho.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnShaho.EnableIcon = false;
            this.btnShaho.EnableTitle = true;
            this.btnShaho.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnShaho.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnShaho.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnShaho.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnShaho.IconKey = Galvetix.Controls.IconKey.None;
            this.btnShaho.IconSize = new System.Drawing.Size(20, 20);
            this.btnShaho.IconTextSpace = 0;
            this.btnShaho.Location = new System.Drawing.Point(2, 143);
            this.btnShaho.Margin = new System.Windows.Forms.Padding(0);
            this.btnShaho.Name = "btnShaho";
            this.btnShaho.Pushable = true;
            this.btnShaho.Shortcut = System.Windows.Forms.Keys.None;
            this.btnShaho.Size = new System.Drawing.Size(197, 36);
            this.btnShaho.TabIndex = 3;
            this.btnShaho.Title = "社会保険";
            this.btnShaho.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnShaho.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnShaho.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnShaho.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnShaho.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShaho.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnShaho.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnShaho.ToolTipMessage = "";
            this.btnShaho.Click += new System.EventHandler(this.btnShaho_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            this.btnSetting.AutoShrink = true;
            this.btnSetting.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSetting.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSetting.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnSetting.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSetting.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSetting.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSetting.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnSetting.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSetting.BtnBorder = false;
            this.btnSetting.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetting.DebugDisable = true;
            this.btnSetting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetting.EnableIcon = false;
            this.btnSetting.EnableTitle = true;
            this.btnSetting.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSetting.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSetting.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSetting.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSetting.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSetting.IconSize = new System.Drawing.Size(20, 20);
            this.btnSetting.IconTextSpace = 0;
            this.btnSetting.Location = new System.Drawing.Point(2, 71);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Pushable = true;
            this.btnSetting.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSetting.Size = new System.Drawing.Size(197, 36);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.Title = "各種設定";
            this.btnSetting.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSetting.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnSetting.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSetting.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnSetting.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetting.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSetting.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSetting.ToolTipMessage = "";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnBasic
            // 
            this.btnBasic.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            this.btnBasic.AutoShrink = true;
            this.btnBasic.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnBasic.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnBasic.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnBasic.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnBasic.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnBasic.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnBasic.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnBasic.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnBasic.BtnBorder = false;
            this.btnBasic.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnBasic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBasic.DebugDisable = true;
            this.btnBasic.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBasic.EnableIcon = false;
            this.btnBasic.EnableTitle = true;
            this.btnBasic.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnBasic.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnBasic.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnBasic.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnBasic.IconKey = Galvetix.Controls.IconKey.None;
            this.btnBasic.IconSize = new System.Drawing.Size(20, 20);
            this.btnBasic.IconTextSpace = 0;
            this.btnBasic.Location = new System.Drawing.Point(2, 35);
            this.btnBasic.Margin = new System.Windows.Forms.Padding(0);
            this.btnBasic.Name = "btnBasic";
            this.btnBasic.Pushable = true;
            this.btnBasic.Shortcut = System.Windows.Forms.Keys.None;
            this.btnBasic.Size = new System.Drawing.Size(197, 36);
            this.btnBasic.TabIndex = 0;
            this.btnBasic.Title = "基本情報";
            this.btnBasic.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnBasic.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnBasic.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnBasic.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnBasic.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBasic.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnBasic.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnBasic.ToolTipMessage = "";
            this.btnBasic.Click += new System.EventHandler(this.btnBasic_Click);
            // 
            // pnDetailArea
            // 
            this.pnDetailArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnDetailArea.BackColor = System.Drawing.Color.White;
            this.pnDetailArea.Controls.Add(this.roundedPanel1);
            this.pnDetailArea.Controls.Add(this.btnHideView);
            this.pnDetailArea.Location = new System.Drawing.Point(200, 0);
            this.pnDetailArea.Margin = new System.Windows.Forms.Padding(0);
            this.pnDetailArea.Name = "pnDetailArea";
            this.pnDetailArea.Size = new System.Drawing.Size(1020, 529);
            this.pnDetailArea.TabIndex = 13;
            // 
            // roundedPanel1
            // 
            this.roundedPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.roundedPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.roundedPanel1.BorderColor = System.Drawing.Color.LightGray;
            this.roundedPanel1.BorderThin = 1;
            this.roundedPanel1.Controls.Add(this.pnlFlWrapper);
            this.roundedPanel1.CornerRadius = 3;
            this.roundedPanel1.Location = new System.Drawing.Point(28, 35);
            this.roundedPanel1.Margin = new System.Windows.Forms.Padding(28);
            this.roundedPanel1.Name = "roundedPanel1";
            this.roundedPanel1.Size = new System.Drawing.Size(964, 466);
            this.roundedPanel1.TabIndex = 12;
            // 
            // pnlFlWrapper
            // 
            this.pnlFlWrapper.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFlWrapper.AutoScroll = true;
            this.pnlFlWrapper.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFlWrapper.Location = new System.Drawing.Point(2, 2);
            this.pnlFlWrapper.Margin = new System.Windows.Forms.Padding(2);
            this.pnlFlWrapper.Name = "pnlFlWrapper";
            this.pnlFlWrapper.Size = new System.Drawing.Size(960, 462);
            this.pnlFlWrapper.TabIndex = 11;
            // 
            // btnHideView
            // 
            this.btnHideView.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            this.btnHideView.AutoShrink = true;
            this.btnHideView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHideView.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnHideView.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnHideView.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnHideView.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnHideView.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnHideView.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnHideView.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnHideView.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnHideView.BtnBorder = false;
            this.btnHideView.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnHideView.DebugDisable = true;
            this.btnHideView.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHideView.EnableIcon = true;
            this.btnHideView.EnableTitle = true;
            this.btnHideView.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnHideView.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnHideView.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnHideView.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnHideView.IconKey = Galvetix.Controls.IconKey.MenuOpen;
            this.btnHideView.IconSize = new System.Drawing.Size(20, 20);
            this.btnHideView.IconTextSpace = 0;
            this.btnHideView.Location = new System.Drawing.Point(0, 0);
            this.btnHideView.Margin = new System.Windows.Forms.Padding(0);
            this.btnHideView.Name = "btnHideView";
            this.btnHideView.Pushable = true;
            this.btnHideView.Shortcut = System.Windows.Forms.Keys.None;
            this.btnHideView.Size = new System.Drawing.Size(31, 30);
            this.btnHideView.TabIndex = 10;
            this.btnHideView.Title = "";
            this.btnHideView.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnHideView.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnHideView.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnHideView.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnHideView.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHideView.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnHideView.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnHideView.ToolTipMessage = "";
            this.btnHideView.Click += new System.EventHandler(this.btnHideView_Click);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFooter.BackColor = System.Drawing.Color.White;
            this.pnlFooter.Controls.Add(this.horizontalLineSeparator2);
            this.pnlFooter.Controls.Add(this.btnDelete);
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Controls.Add(this.btnSave);
            this.pnlFooter.Location = new System.Drawing.Point(0, 600);
            this.pnlFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(1220, 50);
            this.pnlFooter.TabIndex = 2;
            // 
            // horizontalLineSeparator2
            // 
            this.horizontalLineSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.horizontalLineSeparator2.BackColor = System.Drawing.Color.Transparent;
            this.horizontalLineSeparator2.LineColor = System.Drawing.Color.LightGray;
            this.horizontalLineSeparator2.LineMargin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator2.LineThickness = 1;
            this.horizontalLineSeparator2.Location = new System.Drawing.Point(0, 0);
            this.horizontalLineSeparator2.Margin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator2.Name = "horizontalLineSeparator2";
            this.horizontalLineSeparator2.Size = new System.Drawing.Size(1220, 1);
            this.horizontalLineSeparator2.TabIndex = 10;
            this.horizontalLineSeparator2.TabStop = false;
            // 
            // btnDelete
            // 
            this.btnDelete.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnDelete.AutoShrink = true;
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnDelete.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            this.btnDelete.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnDelete.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnDelete.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnDelete.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnDelete.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnDelete.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnDelete.BtnBorder = true;
            this.btnDelete.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDelete.DebugDisable = true;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.EnableIcon = false;
            this.btnDelete.EnableTitle = true;
            this.btnDelete.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDelete.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDelete.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnDelete.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDelete.IconKey = Galvetix.Controls.IconKey.None;
            this.btnDelete.IconSize = new System.Drawing.Size(20, 20);
            this.btnDelete.IconTextSpace = 0;
            this.btnDelete.Location = new System.Drawing.Point(20, 10);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Pushable = true;
            this.btnDelete.Shortcut = System.Windows.Forms.Keys.None;
            this.btnDelete.Size = new System.Drawing.Size(80, 30);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Title = "削除する";
            this.btnDelete.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDelete.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDelete.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnDelete.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDelete.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDelete.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnDelete.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnDelete.ToolTipMessage = "";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnCancel.AutoShrink = true;
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            this.btnCancel.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnCancel.BtnBorder = true;
            this.btnCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnCancel.DebugDisable = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.EnableIcon = false;
            this.btnCancel.EnableTitle = true;
            this.btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(1030, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Title = "キャンセル";
            this.btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnCancel.ToolTipMessage = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnSave.AutoShrink = true;
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.btnSave.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.btnSave.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSave.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            this.btnSave.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnSave.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnSave.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSave.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnSave.BtnBorder = true;
            this.btnSave.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSave.DebugDisable = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.EnableIcon = false;
            this.btnSave.EnableTitle = true;
            this.btnSave.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSave.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSave.IconSize = new System.Drawing.Size(20, 20);
            this.btnSave.IconTextSpace = 0;
            this.btnSave.Location = new System.Drawing.Point(1120, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Pushable = true;
            this.btnSave.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Title = "保存する";
            this.btnSave.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSave.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSave.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSave.ToolTipMessage = "";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHeader.Controls.Add(this.horizontalLineSeparator1);
            this.pnlHeader.Controls.Add(this.icoHead);
            this.pnlHeader.Controls.Add(this.btnOther);
            this.pnlHeader.Controls.Add(this.btnReturn);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1220, 70);
            this.pnlHeader.TabIndex = 1;
            // 
            // horizontalLineSeparator1
            // 
            this.horizontalLineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.horizontalLineSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.horizontalLineSeparator1.LineColor = System.Drawing.Color.LightGray;
            this.horizontalLineSeparator1.LineMargin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator1.LineThickness = 1;
            this.horizontalLineSeparator1.Location = new System.Drawing.Point(0, 70);
            this.horizontalLineSeparator1.Margin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator1.Name = "horizontalLineSeparator1";
            this.horizontalLineSeparator1.Size = new System.Drawing.Size(1220, 1);
            this.horizontalLineSeparator1.TabIndex = 9;
            this.horizontalLineSeparator1.TabStop = false;
            // 
            // icoHead
            // 
            this.icoHead.BackColor = System.Drawing.Color.WhiteSmoke;
            this.icoHead.CircleColor = System.Drawing.Color.FromArgb(225, 230, 242);
            this.icoHead.CircleSize = 48;
            this.icoHead.Icon = Galvetix.Controls.IconKey.Shop;
            this.icoHead.IconColor = System.Drawing.Color.FromArgb(65, 109, 191);
            this.icoHead.IconSize = new System.Drawing.Size(28, 28);
            this.icoHead.Location = new System.Drawing.Point(30, 8);
            this.icoHead.Margin = new System.Windows.Forms.Padding(30, 8, 0, 0);
            this.icoHead.Name = "icoHead";
            this.icoHead.Size = new System.Drawing.Size(55, 55);
            this.icoHead.TabIndex = 8;
            this.icoHead.TabStop = false;
            // 
            // btnOther
            // 
            this.btnOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOther.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnOther.AutoShrink = true;
            this.btnOther.BackColor = System.Drawing.SystemColors.Control;
            this.btnOther.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOther.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            this.btnOther.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOther.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnOther.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOther.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnOther.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOther.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnOther.BtnBorder = true;
            this.btnOther.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOther.ContextMenuStrip = this.mouseHoverOther;
            this.btnOther.DebugDisable = true;
            this.btnOther.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOther.EnableIcon = false;
            this.btnOther.EnableTitle = true;
            this.btnOther.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOther.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOther.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnOther.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOther.IconKey = Galvetix.Controls.IconKey.None;
            this.btnOther.IconSize = new System.Drawing.Size(20, 20);
            this.btnOther.IconTextSpace = 0;
            this.btnOther.Location = new System.Drawing.Point(1107, 24);
            this.btnOther.Margin = new System.Windows.Forms.Padding(0);
            this.btnOther.Name = "btnOther";
            this.btnOther.Pushable = true;
            this.btnOther.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOther.Size = new System.Drawing.Size(80, 30);
            this.btnOther.TabIndex = 2;
            this.btnOther.Title = "その他";
            this.btnOther.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOther.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOther.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOther.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOther.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOther.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOther.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOther.ToolTipMessage = "";
            // 
            // mouseHoverOther
            // 
            this.mouseHoverOther.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.mouseHoverOther.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.mouseHoverOther.Name = "mouseHoverOther";
            this.mouseHoverOther.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.mouseHoverOther.ShowImageMargin = false;
            this.mouseHoverOther.ShowOffset = new System.Drawing.Point(0, 0);
            this.mouseHoverOther.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
            this.mouseHoverOther.Size = new System.Drawing.Size(36, 4);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            this.btnReturn.AutoShrink = true;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnReturn.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReturn.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnReturn.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReturn.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnReturn.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReturn.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnReturn.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReturn.BtnBorder = false;
            this.btnReturn.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnReturn.DebugDisable = true;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReturn.EnableIcon = true;
            this.btnReturn.EnableTitle = true;
            this.btnReturn.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnReturn.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReturn.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnReturn.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReturn.IconKey = Galvetix.Controls.IconKey.ArrowLeft;
            this.btnReturn.IconSize = new System.Drawing.Size(20, 20);
            this.btnReturn.IconTextSpace = 0;
            this.btnReturn.Location = new System.Drawing.Point(1070, -14);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(0);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Pushable = true;
            this.btnReturn.Shortcut = System.Windows.Forms.Keys.None;
            this.btnReturn.Size = new System.Drawing.Size(117, 30);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Title = "一覧に戻る";
            this.btnReturn.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnReturn.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnReturn.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnReturn.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnReturn.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnReturn.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnReturn.ToolTipMessage = "";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(90, 17);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(5, 10, 0, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(950, 50);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "事業所データ：新規作成";
            // 
            // ucJgyMstDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlWrapper);
            this.Name = "ucJgyMstDetail";
            this.Size = new System.Drawing.Size(1220, 650);
            this.pnlWrapper.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlSide.ResumeLayout(false);
            this.pnDetailArea.ResumeLayout(false);
            this.roundedPanel1.ResumeLayout(false);
            this.pnlFooter.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Galvetix.Controls.RoundedPanel pnlWrapper;
        private System.Windows.Forms.Panel pnlHeader;
        private Galvetix.Controls.ucCircleIcon icoHead;
        private Galvetix.Controls.ucButton btnOther;
        private Galvetix.Controls.ucButton btnReturn;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private System.Windows.Forms.Panel pnlFooter;
        private Galvetix.Controls.ucButton btnDelete;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnSave;
        private System.Windows.Forms.Panel pnDetailArea;
        private System.Windows.Forms.FlowLayoutPanel pnlFlWrapper;
        private Galvetix.Controls.ucButton btnHideView;
        private System.Windows.Forms.Panel pnlSide;
        private Galvetix.Controls.ucButton btnRouho;
        private Galvetix.Controls.ucButton btnShaho;
        private Galvetix.Controls.ucButton btnSetting;
        private Galvetix.Controls.ucButton btnBasic;
        private System.Windows.Forms.Panel pnlMain;
        private Galvetix.Controls.HorizontalLineSeparator horizontalLineSeparator2;
        private Galvetix.Controls.HorizontalLineSeparator horizontalLineSeparator1;
        private Galvetix.Controls.RoundedPanel roundedPanel1;
        private Galvetix.Controls.ucButton btnPaid;
        private Galvetix.Controls.MouseHoverContextMenuStrip mouseHoverOther;
    }
}
