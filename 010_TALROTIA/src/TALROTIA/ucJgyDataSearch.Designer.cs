namespace TALROTIA
{
    partial class ucJgyDataSearch
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucJgyDataSearch));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.scDetail = new System.Windows.Forms.SplitContainer();
            this.roundedPanel1 = new Galvetix.Controls.RoundedPanel();
            this.pnFilter = new System.Windows.Forms.Panel();
            this.btnClear = new Galvetix.Controls.ucButton();
            this.btnSearch = new Galvetix.Controls.ucButton();
            this.txtSearch = new Galvetix.Controls.ucTextBox();
            this.spRouhoList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("scDetail.Panel2.Controls"));
            spRouhoList_Sheet1 = this.spRouhoList.GetSheet(0);
            this.spJgyList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("scDetail.Panel2.Controls1"));
            spJgyList_Sheet1 = this.spJgyList.GetSheet(0);
            this.pnSettingButton = new System.Windows.Forms.Panel();
            this.btnPrint = new Galvetix.Controls.ucButton();
            this.mouseHoverPrint = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.btnNew = new Galvetix.Controls.ucButton();
            this.btnFilter = new Galvetix.Controls.ucButton();
            this.btnShowItemSetting = new Galvetix.Controls.ucButton();
            this.btnIE = new Galvetix.Controls.ucButton();
            this.mouseHoverIEMenu = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.btnOther = new Galvetix.Controls.ucButton();
            this.mouseHoverOther = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.cmsPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).BeginInit();
            this.scDetail.Panel1.SuspendLayout();
            this.scDetail.Panel2.SuspendLayout();
            this.scDetail.SuspendLayout();
            this.roundedPanel1.SuspendLayout();
            this.pnFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spRouhoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spJgyList)).BeginInit();
            this.pnSettingButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.White;
            this.pnScreen.Controls.Add(this.scDetail);
            this.pnScreen.Controls.Add(this.pnSettingButton);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(1020, 580);
            this.pnScreen.TabIndex = 1;
            this.pnScreen.Visible = false;
            // 
            // scDetail
            // 
            this.scDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scDetail.Location = new System.Drawing.Point(0, 80);
            this.scDetail.Margin = new System.Windows.Forms.Padding(0);
            this.scDetail.Name = "scDetail";
            this.scDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scDetail.Panel1
            // 
            this.scDetail.Panel1.Controls.Add(this.roundedPanel1);
            this.scDetail.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // scDetail.Panel2
            // 
            this.scDetail.Panel2.Controls.Add(this.spRouhoList);
            this.scDetail.Panel2.Controls.Add(this.spJgyList);
            this.scDetail.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scDetail.Size = new System.Drawing.Size(1020, 500);
            this.scDetail.SplitterDistance = 63;
            this.scDetail.TabIndex = 37;
            // 
            // roundedPanel1
            // 
            this.roundedPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.roundedPanel1.BorderColor = System.Drawing.Color.LightGray;
            this.roundedPanel1.BorderThin = 1;
            this.roundedPanel1.Controls.Add(this.pnFilter);
            this.roundedPanel1.CornerRadius = 3;
            this.roundedPanel1.Location = new System.Drawing.Point(20, 0);
            this.roundedPanel1.Name = "roundedPanel1";
            this.roundedPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.roundedPanel1.Size = new System.Drawing.Size(980, 60);
            this.roundedPanel1.TabIndex = 31;
            // 
            // pnFilter
            // 
            this.pnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFilter.AutoScroll = true;
            this.pnFilter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFilter.Controls.Add(this.btnClear);
            this.pnFilter.Controls.Add(this.btnSearch);
            this.pnFilter.Controls.Add(this.txtSearch);
            this.pnFilter.Location = new System.Drawing.Point(1, 1);
            this.pnFilter.Margin = new System.Windows.Forms.Padding(20, 0, 20, 10);
            this.pnFilter.Name = "pnFilter";
            this.pnFilter.Size = new System.Drawing.Size(978, 58);
            this.pnFilter.TabIndex = 30;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnClear.AutoShrink = true;
            this.btnClear.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnClear.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnClear.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnClear.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnClear.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnClear.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnClear.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnClear.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnClear.BtnBorder = true;
            this.btnClear.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnClear.DebugDisable = true;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClear.EnableIcon = false;
            this.btnClear.EnableTitle = true;
            this.btnClear.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnClear.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnClear.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnClear.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnClear.IconKey = Galvetix.Controls.IconKey.None;
            this.btnClear.IconSize = new System.Drawing.Size(20, 20);
            this.btnClear.IconTextSpace = 0;
            this.btnClear.Location = new System.Drawing.Point(868, 14);
            this.btnClear.Margin = new System.Windows.Forms.Padding(10, 15, 30, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Pushable = true;
            this.btnClear.Shortcut = System.Windows.Forms.Keys.None;
            this.btnClear.Size = new System.Drawing.Size(80, 30);
            this.btnClear.TabIndex = 37;
            this.btnClear.Title = "クリア";
            this.btnClear.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnClear.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnClear.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnClear.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnClear.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnClear.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnClear.ToolTipMessage = "";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Main;
            this.btnSearch.AutoShrink = true;
            this.btnSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnSearch.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnSearch.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSearch.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnSearch.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnSearch.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnSearch.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSearch.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnSearch.BtnBorder = true;
            this.btnSearch.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSearch.DebugDisable = true;
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.EnableIcon = true;
            this.btnSearch.EnableTitle = true;
            this.btnSearch.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSearch.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSearch.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSearch.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSearch.IconKey = Galvetix.Controls.IconKey.Search;
            this.btnSearch.IconSize = new System.Drawing.Size(20, 20);
            this.btnSearch.IconTextSpace = 0;
            this.btnSearch.Location = new System.Drawing.Point(778, 15);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Pushable = true;
            this.btnSearch.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSearch.Size = new System.Drawing.Size(80, 30);
            this.btnSearch.TabIndex = 36;
            this.btnSearch.Title = "検索";
            this.btnSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSearch.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSearch.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSearch.ToolTipMessage = "";
            this.btnSearch.Click += new System.EventHandler(this.btnFilterApply_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.AllowDataCheck = true;
            this.txtSearch.AllowNextBackShortCut = true;
            this.txtSearch.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtSearch.AllowToolTip = true;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BgColor = System.Drawing.Color.White;
            this.txtSearch.Border = true;
            this.txtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.txtSearch.CaretHide = false;
            this.txtSearch.Disable = false;
            this.txtSearch.ErrorMessageShow = true;
            this.txtSearch.ErrorMsgFontSize = 0;
            this.txtSearch.ExitOnLastChar = false;
            this.txtSearch.HelpId = "BELMEMEX_001";
            this.txtSearch.HighlightText = false;
            this.txtSearch.InputText = "";
            this.txtSearch.InputTextFormat = "";
            this.txtSearch.LineSpace = 0;
            this.txtSearch.Location = new System.Drawing.Point(30, 15);
            this.txtSearch.Mandatory = false;
            this.txtSearch.Margin = new System.Windows.Forms.Padding(30, 20, 0, 0);
            this.txtSearch.MaxLength = 0;
            this.txtSearch.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtSearch.MultiRow = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PlaceHolderShow = false;
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.ReadOnly = false;
            this.txtSearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSearch.SelectionLength = 0;
            this.txtSearch.SelectionStart = 0;
            this.txtSearch.Size = new System.Drawing.Size(728, 30);
            this.txtSearch.TabIndex = 35;
            this.txtSearch.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSearch.ToolTipMessage = "";
            // 
            // spRouhoList
            // 
            this.spRouhoList.AccessibleDescription = "spRouhoList, Sheet1, Row 0, Column 0";
            this.spRouhoList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spRouhoList.Location = new System.Drawing.Point(0, 166);
            this.spRouhoList.Name = "spRouhoList";
            this.spRouhoList.Size = new System.Drawing.Size(1020, 267);
            this.spRouhoList.TabIndex = 37;
            this.spRouhoList.Visible = false;
            // 
            // spJgyList
            // 
            this.spJgyList.AccessibleDescription = "spJgyList, Sheet1, Row 0, Column 0";
            this.spJgyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spJgyList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spJgyList.Location = new System.Drawing.Point(0, 0);
            this.spJgyList.Name = "spJgyList";
            this.spJgyList.Size = new System.Drawing.Size(1020, 433);
            this.spJgyList.TabIndex = 36;
            this.spJgyList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spKjnList_CellClick);
            this.spJgyList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spJgyList_CellDoubleClick);
            // 
            // pnSettingButton
            // 
            this.pnSettingButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnSettingButton.Controls.Add(this.btnPrint);
            this.pnSettingButton.Controls.Add(this.btnNew);
            this.pnSettingButton.Controls.Add(this.btnFilter);
            this.pnSettingButton.Controls.Add(this.btnShowItemSetting);
            this.pnSettingButton.Controls.Add(this.btnIE);
            this.pnSettingButton.Controls.Add(this.btnOther);
            this.pnSettingButton.Location = new System.Drawing.Point(0, 0);
            this.pnSettingButton.Margin = new System.Windows.Forms.Padding(0);
            this.pnSettingButton.Name = "pnSettingButton";
            this.pnSettingButton.Size = new System.Drawing.Size(1020, 80);
            this.pnSettingButton.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnPrint.AutoShrink = true;
            this.btnPrint.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnPrint.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnPrint.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnPrint.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnPrint.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnPrint.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnPrint.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnPrint.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnPrint.BtnBorder = true;
            this.btnPrint.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnPrint.ContextMenuStrip = this.mouseHoverPrint;
            this.btnPrint.DebugDisable = true;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.EnableIcon = true;
            this.btnPrint.EnableTitle = true;
            this.btnPrint.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnPrint.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnPrint.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnPrint.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnPrint.IconKey = Galvetix.Controls.IconKey.Print;
            this.btnPrint.IconSize = new System.Drawing.Size(20, 20);
            this.btnPrint.IconTextSpace = 0;
            this.btnPrint.Location = new System.Drawing.Point(810, 10);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Pushable = true;
            this.btnPrint.Shortcut = System.Windows.Forms.Keys.None;
            this.btnPrint.Size = new System.Drawing.Size(80, 30);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Title = "印刷";
            this.btnPrint.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnPrint.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnPrint.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnPrint.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnPrint.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnPrint.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnPrint.ToolTipMessage = "";
            // 
            // mouseHoverPrint
            // 
            this.mouseHoverPrint.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.mouseHoverPrint.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.mouseHoverPrint.Name = "mouseHoverContextMenuStrip1";
            this.mouseHoverPrint.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.mouseHoverPrint.ShowImageMargin = false;
            this.mouseHoverPrint.ShowOffset = new System.Drawing.Point(0, 0);
            this.mouseHoverPrint.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.Center;
            this.mouseHoverPrint.Size = new System.Drawing.Size(36, 4);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Main;
            this.btnNew.AutoShrink = true;
            this.btnNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnNew.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnNew.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnNew.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNew.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnNew.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnNew.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnNew.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNew.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnNew.BtnBorder = true;
            this.btnNew.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnNew.DebugDisable = true;
            this.btnNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNew.EnableIcon = true;
            this.btnNew.EnableTitle = true;
            this.btnNew.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnNew.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNew.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnNew.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNew.IconKey = Galvetix.Controls.IconKey.New;
            this.btnNew.IconSize = new System.Drawing.Size(20, 20);
            this.btnNew.IconTextSpace = 0;
            this.btnNew.Location = new System.Drawing.Point(900, 10);
            this.btnNew.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnNew.Name = "btnNew";
            this.btnNew.Pushable = true;
            this.btnNew.Shortcut = System.Windows.Forms.Keys.None;
            this.btnNew.Size = new System.Drawing.Size(100, 30);
            this.btnNew.TabIndex = 35;
            this.btnNew.Title = "新規作成";
            this.btnNew.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnNew.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNew.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnNew.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNew.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnNew.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnNew.ToolTipMessage = "";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFilter.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnFilter.AutoShrink = true;
            this.btnFilter.BackColor = System.Drawing.Color.White;
            this.btnFilter.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnFilter.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnFilter.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnFilter.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnFilter.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnFilter.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnFilter.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnFilter.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnFilter.BtnBorder = true;
            this.btnFilter.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnFilter.DebugDisable = true;
            this.btnFilter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFilter.EnableIcon = true;
            this.btnFilter.EnableTitle = true;
            this.btnFilter.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnFilter.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnFilter.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnFilter.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnFilter.IconKey = Galvetix.Controls.IconKey.Filter;
            this.btnFilter.IconSize = new System.Drawing.Size(20, 20);
            this.btnFilter.IconTextSpace = 0;
            this.btnFilter.Location = new System.Drawing.Point(20, 50);
            this.btnFilter.Margin = new System.Windows.Forms.Padding(0, 20, 20, 0);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Pushable = true;
            this.btnFilter.Shortcut = System.Windows.Forms.Keys.None;
            this.btnFilter.Size = new System.Drawing.Size(100, 30);
            this.btnFilter.TabIndex = 30;
            this.btnFilter.Title = "フィルタ";
            this.btnFilter.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnFilter.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnFilter.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnFilter.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnFilter.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFilter.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnFilter.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnFilter.ToolTipMessage = "";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnShowItemSetting
            // 
            this.btnShowItemSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowItemSetting.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Library;
            this.btnShowItemSetting.AutoShrink = true;
            this.btnShowItemSetting.BackColor = System.Drawing.Color.White;
            this.btnShowItemSetting.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnShowItemSetting.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnShowItemSetting.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BtnBorder = false;
            this.btnShowItemSetting.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnShowItemSetting.DebugDisable = true;
            this.btnShowItemSetting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnShowItemSetting.EnableIcon = true;
            this.btnShowItemSetting.EnableTitle = true;
            this.btnShowItemSetting.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnShowItemSetting.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnShowItemSetting.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnShowItemSetting.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnShowItemSetting.IconKey = Galvetix.Controls.IconKey.SettingsHorizontal;
            this.btnShowItemSetting.IconSize = new System.Drawing.Size(20, 20);
            this.btnShowItemSetting.IconTextSpace = 0;
            this.btnShowItemSetting.Location = new System.Drawing.Point(880, 50);
            this.btnShowItemSetting.Margin = new System.Windows.Forms.Padding(0, 20, 20, 0);
            this.btnShowItemSetting.Name = "btnShowItemSetting";
            this.btnShowItemSetting.Pushable = true;
            this.btnShowItemSetting.Shortcut = System.Windows.Forms.Keys.None;
            this.btnShowItemSetting.Size = new System.Drawing.Size(120, 30);
            this.btnShowItemSetting.TabIndex = 11;
            this.btnShowItemSetting.Title = "表示項目設定";
            this.btnShowItemSetting.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnShowItemSetting.TitleColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnShowItemSetting.TitleColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnShowItemSetting.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnShowItemSetting.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShowItemSetting.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnShowItemSetting.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnShowItemSetting.ToolTipMessage = "";
            this.btnShowItemSetting.Click += new System.EventHandler(this.btnShowItemSetting_Click);
            // 
            // btnIE
            // 
            this.btnIE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIE.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnIE.AutoShrink = true;
            this.btnIE.BackColor = System.Drawing.Color.White;
            this.btnIE.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnIE.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnIE.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnIE.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnIE.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnIE.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnIE.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnIE.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnIE.BtnBorder = true;
            this.btnIE.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnIE.ContextMenuStrip = this.mouseHoverIEMenu;
            this.btnIE.DebugDisable = true;
            this.btnIE.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnIE.EnableIcon = true;
            this.btnIE.EnableTitle = true;
            this.btnIE.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnIE.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnIE.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnIE.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnIE.IconKey = Galvetix.Controls.IconKey.Exchange;
            this.btnIE.IconSize = new System.Drawing.Size(20, 20);
            this.btnIE.IconTextSpace = 0;
            this.btnIE.Location = new System.Drawing.Point(580, 10);
            this.btnIE.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnIE.Name = "btnIE";
            this.btnIE.Pushable = true;
            this.btnIE.Shortcut = System.Windows.Forms.Keys.None;
            this.btnIE.Size = new System.Drawing.Size(220, 30);
            this.btnIE.TabIndex = 32;
            this.btnIE.Title = "インポート/エクスポート";
            this.btnIE.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnIE.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnIE.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnIE.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnIE.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnIE.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnIE.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnIE.ToolTipMessage = "";
            // 
            // mouseHoverIEMenu
            // 
            this.mouseHoverIEMenu.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.mouseHoverIEMenu.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.mouseHoverIEMenu.Name = "mouseHoverContextMenuStrip1";
            this.mouseHoverIEMenu.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.mouseHoverIEMenu.ShowImageMargin = false;
            this.mouseHoverIEMenu.ShowOffset = new System.Drawing.Point(0, 0);
            this.mouseHoverIEMenu.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.Center;
            this.mouseHoverIEMenu.Size = new System.Drawing.Size(36, 4);
            // 
            // btnOther
            // 
            this.btnOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOther.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnOther.AutoShrink = true;
            this.btnOther.BackColor = System.Drawing.Color.White;
            this.btnOther.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOther.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOther.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOther.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOther.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOther.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOther.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOther.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOther.BtnBorder = true;
            this.btnOther.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOther.ContextMenuStrip = this.mouseHoverOther;
            this.btnOther.DebugDisable = true;
            this.btnOther.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOther.EnableIcon = false;
            this.btnOther.EnableTitle = true;
            this.btnOther.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOther.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOther.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOther.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOther.IconKey = Galvetix.Controls.IconKey.None;
            this.btnOther.IconSize = new System.Drawing.Size(20, 20);
            this.btnOther.IconTextSpace = 0;
            this.btnOther.Location = new System.Drawing.Point(490, 10);
            this.btnOther.Margin = new System.Windows.Forms.Padding(0, 10, 10, 0);
            this.btnOther.Name = "btnOther";
            this.btnOther.Pushable = true;
            this.btnOther.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOther.Size = new System.Drawing.Size(80, 30);
            this.btnOther.TabIndex = 31;
            this.btnOther.Title = "その他";
            this.btnOther.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOther.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOther.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOther.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOther.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOther.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOther.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOther.ToolTipMessage = "";
            this.btnOther.Visible = false;
            // 
            // mouseHoverOther
            // 
            this.mouseHoverOther.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.mouseHoverOther.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.mouseHoverOther.Name = "mouseHoverOther";
            this.mouseHoverOther.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.mouseHoverOther.ShowImageMargin = false;
            this.mouseHoverOther.ShowOffset = new System.Drawing.Point(0, 0);
            this.mouseHoverOther.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.Center;
            this.mouseHoverOther.Size = new System.Drawing.Size(36, 4);
            // 
            // cmsPrint
            // 
            this.cmsPrint.Name = "cmsPrint";
            this.cmsPrint.Size = new System.Drawing.Size(61, 4);
            // 
            // ucJgyDataSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucJgyDataSearch";
            this.Size = new System.Drawing.Size(1020, 580);
            this.pnScreen.ResumeLayout(false);
            this.scDetail.Panel1.ResumeLayout(false);
            this.scDetail.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).EndInit();
            this.scDetail.ResumeLayout(false);
            this.roundedPanel1.ResumeLayout(false);
            this.pnFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spRouhoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spJgyList)).EndInit();
            this.pnSettingButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
