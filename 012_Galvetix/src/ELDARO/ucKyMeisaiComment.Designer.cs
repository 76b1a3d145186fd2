namespace ELDARO
{
    partial class ucKyMeisaiComment
    {
        /// <summary>必要なデザイナー変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKyMeisaiComment));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.scDetail = new System.Windows.Forms.SplitContainer();
            this.pnFilter = new System.Windows.Forms.Panel();
            this.btnClear = new Galvetix.Controls.ucButton();
            this.btnSearch = new Galvetix.Controls.ucButton();
            this.txtSearch = new Galvetix.Controls.ucTextBox();
            this.pnListArea = new System.Windows.Forms.Panel();
            this.spKyMeisaiCommentList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnListArea.Controls"));
            this.spKyMeisaiCommentList_Sheet1 = this.spKyMeisaiCommentList.GetSheet(0);
            this.btnItemSetting = new Galvetix.Controls.ucButton();
            this.btnFilter = new Galvetix.Controls.ucButton();
            this.btnNew = new Galvetix.Controls.ucButton();
            this.btnPrint = new Galvetix.Controls.ucButton();
            this.btnImportExport = new Galvetix.Controls.ucButton();
            this.menuIE = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.pnScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).BeginInit();
            this.scDetail.Panel1.SuspendLayout();
            this.scDetail.Panel2.SuspendLayout();
            this.scDetail.SuspendLayout();
            this.pnFilter.SuspendLayout();
            this.pnListArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spKyMeisaiCommentList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.White;
            this.pnScreen.Controls.Add(this.scDetail);
            this.pnScreen.Controls.Add(this.btnItemSetting);
            this.pnScreen.Controls.Add(this.btnFilter);
            this.pnScreen.Controls.Add(this.btnNew);
            this.pnScreen.Controls.Add(this.btnPrint);
            this.pnScreen.Controls.Add(this.btnImportExport);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(1020, 550);
            this.pnScreen.TabIndex = 0;
            this.pnScreen.Visible = false;
            // 
            // scDetail
            // 
            this.scDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scDetail.Location = new System.Drawing.Point(0, 83);
            this.scDetail.Margin = new System.Windows.Forms.Padding(0, 3, 20, 20);
            this.scDetail.Name = "scDetail";
            this.scDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scDetail.Panel1
            // 
            this.scDetail.Panel1.Controls.Add(this.pnFilter);
            // 
            // scDetail.Panel2
            // 
            this.scDetail.Panel2.Controls.Add(this.pnListArea);
            this.scDetail.Size = new System.Drawing.Size(1000, 447);
            this.scDetail.SplitterDistance = 62;
            this.scDetail.TabIndex = 12;
            // 
            // pnFilter
            // 
            this.pnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFilter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFilter.Controls.Add(this.btnClear);
            this.pnFilter.Controls.Add(this.btnSearch);
            this.pnFilter.Controls.Add(this.txtSearch);
            this.pnFilter.Location = new System.Drawing.Point(20, 0);
            this.pnFilter.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pnFilter.Name = "pnFilter";
            this.pnFilter.Size = new System.Drawing.Size(980, 60);
            this.pnFilter.TabIndex = 6;
            this.pnFilter.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            this.pnFilter.Resize += new System.EventHandler(this.panel_Resize);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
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
            this.btnClear.Location = new System.Drawing.Point(880, 15);
            this.btnClear.Margin = new System.Windows.Forms.Padding(10, 0, 20, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Pushable = true;
            this.btnClear.Shortcut = System.Windows.Forms.Keys.None;
            this.btnClear.Size = new System.Drawing.Size(80, 30);
            this.btnClear.TabIndex = 2;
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
            this.btnSearch.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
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
            this.btnSearch.Location = new System.Drawing.Point(790, 15);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Pushable = true;
            this.btnSearch.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSearch.Size = new System.Drawing.Size(80, 30);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Title = "検索";
            this.btnSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSearch.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSearch.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSearch.ToolTipMessage = "";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.txtSearch.HelpId = "NSA012_001";
            this.txtSearch.HighlightText = false;
            this.txtSearch.InputText = "";
            this.txtSearch.InputTextFormat = "";
            this.txtSearch.LineSpace = 0;
            this.txtSearch.Location = new System.Drawing.Point(20, 15);
            this.txtSearch.Mandatory = false;
            this.txtSearch.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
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
            this.txtSearch.Size = new System.Drawing.Size(750, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSearch.ToolTipMessage = "";
            // 
            // pnListArea
            // 
            this.pnListArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnListArea.Controls.Add(this.spKyMeisaiCommentList);
            this.pnListArea.Location = new System.Drawing.Point(0, 0);
            this.pnListArea.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
            this.pnListArea.Name = "pnListArea";
            this.pnListArea.Size = new System.Drawing.Size(1000, 381);
            this.pnListArea.TabIndex = 1;
            // 
            // spKyMeisaiCommentList
            // 
            this.spKyMeisaiCommentList.AccessibleDescription = "spKyMeisaiCommentList, Sheet1, Row 0, Column 0";
            this.spKyMeisaiCommentList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spKyMeisaiCommentList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spKyMeisaiCommentList.Location = new System.Drawing.Point(0, 0);
            this.spKyMeisaiCommentList.Margin = new System.Windows.Forms.Padding(0);
            this.spKyMeisaiCommentList.Name = "spKyMeisaiCommentList";
            this.spKyMeisaiCommentList.Size = new System.Drawing.Size(1000, 381);
            this.spKyMeisaiCommentList.TabIndex = 24;
            this.spKyMeisaiCommentList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spPayrollSystem_CellClick);
            this.spKyMeisaiCommentList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spPayrollSystem_CellDoubleClick);
            // 
            // btnItemSetting
            // 
            this.btnItemSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnItemSetting.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            this.btnItemSetting.AutoShrink = true;
            this.btnItemSetting.BackColor = System.Drawing.Color.White;
            this.btnItemSetting.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnItemSetting.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnItemSetting.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnItemSetting.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnItemSetting.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnItemSetting.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnItemSetting.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnItemSetting.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnItemSetting.BtnBorder = false;
            this.btnItemSetting.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnItemSetting.DebugDisable = true;
            this.btnItemSetting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnItemSetting.EnableIcon = true;
            this.btnItemSetting.EnableTitle = true;
            this.btnItemSetting.IconColorSet.Disable = System.Drawing.Color.Empty;
            this.btnItemSetting.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnItemSetting.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnItemSetting.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnItemSetting.IconKey = Galvetix.Controls.IconKey.Setting;
            this.btnItemSetting.IconSize = new System.Drawing.Size(20, 20);
            this.btnItemSetting.IconTextSpace = 0;
            this.btnItemSetting.Location = new System.Drawing.Point(883, 50);
            this.btnItemSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnItemSetting.Name = "btnItemSetting";
            this.btnItemSetting.Pushable = true;
            this.btnItemSetting.Shortcut = System.Windows.Forms.Keys.None;
            this.btnItemSetting.Size = new System.Drawing.Size(117, 30);
            this.btnItemSetting.TabIndex = 11;
            this.btnItemSetting.Title = "表示項目設定";
            this.btnItemSetting.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnItemSetting.TitleColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnItemSetting.TitleColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnItemSetting.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnItemSetting.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnItemSetting.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnItemSetting.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnItemSetting.ToolTipMessage = "";
            this.btnItemSetting.Click += new System.EventHandler(this.btnItemSetting_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnFilter.AutoShrink = true;
            this.btnFilter.BackColor = System.Drawing.SystemColors.Control;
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
            this.btnFilter.Margin = new System.Windows.Forms.Padding(0);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Pushable = true;
            this.btnFilter.Shortcut = System.Windows.Forms.Keys.None;
            this.btnFilter.Size = new System.Drawing.Size(100, 30);
            this.btnFilter.TabIndex = 10;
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
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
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
            this.btnNew.Location = new System.Drawing.Point(900, 12);
            this.btnNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnNew.Name = "btnNew";
            this.btnNew.Pushable = true;
            this.btnNew.Shortcut = System.Windows.Forms.Keys.None;
            this.btnNew.Size = new System.Drawing.Size(100, 30);
            this.btnNew.TabIndex = 9;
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
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnPrint.AutoShrink = true;
            this.btnPrint.BackColor = System.Drawing.SystemColors.Control;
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
            this.btnPrint.DebugDisable = false;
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
            this.btnPrint.Location = new System.Drawing.Point(600, 12);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Pushable = true;
            this.btnPrint.Shortcut = System.Windows.Forms.Keys.None;
            this.btnPrint.Size = new System.Drawing.Size(70, 30);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Title = "印刷";
            this.btnPrint.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnPrint.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnPrint.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnPrint.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnPrint.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnPrint.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnPrint.ToolTipMessage = "";
            this.btnPrint.Visible = false;
            // 
            // btnImportExport
            // 
            this.btnImportExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportExport.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnImportExport.AutoShrink = true;
            this.btnImportExport.BackColor = System.Drawing.SystemColors.Control;
            this.btnImportExport.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnImportExport.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnImportExport.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnImportExport.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnImportExport.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnImportExport.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnImportExport.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnImportExport.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnImportExport.BtnBorder = true;
            this.btnImportExport.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnImportExport.ContextMenuStrip = this.menuIE;
            this.btnImportExport.DebugDisable = true;
            this.btnImportExport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnImportExport.EnableIcon = true;
            this.btnImportExport.EnableTitle = true;
            this.btnImportExport.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnImportExport.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnImportExport.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnImportExport.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnImportExport.IconKey = Galvetix.Controls.IconKey.ImportExport;
            this.btnImportExport.IconSize = new System.Drawing.Size(20, 20);
            this.btnImportExport.IconTextSpace = 0;
            this.btnImportExport.Location = new System.Drawing.Point(690, 12);
            this.btnImportExport.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnImportExport.Name = "btnImportExport";
            this.btnImportExport.Pushable = true;
            this.btnImportExport.Shortcut = System.Windows.Forms.Keys.None;
            this.btnImportExport.Size = new System.Drawing.Size(200, 30);
            this.btnImportExport.TabIndex = 7;
            this.btnImportExport.Title = "インポート/エクスポート";
            this.btnImportExport.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnImportExport.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnImportExport.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnImportExport.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnImportExport.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnImportExport.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnImportExport.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnImportExport.ToolTipMessage = "";
            // 
            // menuIE
            // 
            this.menuIE.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.menuIE.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.menuIE.Name = "menuIE";
            this.menuIE.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.menuIE.ShowImageMargin = false;
            this.menuIE.ShowOffset = new System.Drawing.Point(0, 0);
            this.menuIE.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
            this.menuIE.Size = new System.Drawing.Size(36, 4);
            // 
            // ucKyMeisaiComment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucKyMeisaiComment";
            this.Size = new System.Drawing.Size(1020, 550);
            this.pnScreen.ResumeLayout(false);
            this.scDetail.Panel1.ResumeLayout(false);
            this.scDetail.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).EndInit();
            this.scDetail.ResumeLayout(false);
            this.pnFilter.ResumeLayout(false);
            this.pnListArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spKyMeisaiCommentList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private System.Windows.Forms.Panel pnListArea;
        private FarPoint.Win.Spread.FpSpread spKyMeisaiCommentList;
        private System.Windows.Forms.Panel pnFilter;
        private Galvetix.Controls.ucButton btnSearch;
        private Galvetix.Controls.ucTextBox txtSearch;
        private Galvetix.Controls.ucButton btnImportExport;
        private Galvetix.Controls.ucButton btnPrint;
        private Galvetix.Controls.ucButton btnNew;
        private Galvetix.Controls.ucButton btnFilter;
        private Galvetix.Controls.ucButton btnItemSetting;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private FarPoint.Win.Spread.SheetView spKyMeisaiCommentList_Sheet1;
        private System.Windows.Forms.SplitContainer scDetail;
        private Galvetix.Controls.ucButton btnClear;
        private Galvetix.Controls.MouseHoverContextMenuStrip menuIE;
    }
}
