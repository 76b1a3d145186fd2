namespace ELDARO
{
    partial class ucPayrollMonthlyKjnList
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPayrollMonthlyKjnList));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.scDetail = new System.Windows.Forms.SplitContainer();
            this.roundedPanel1 = new Galvetix.Controls.RoundedPanel();
            this.pnFilter = new System.Windows.Forms.Panel();
            this.btnClear = new Galvetix.Controls.ucButton();
            this.ddlDeptCode = new Galvetix.Controls.ucAccordionItem();
            this.ddlFixedPayChangeId = new Galvetix.Controls.ucComboBox();
            this.lblFixedPayChangeId = new GrapeCity.Win.Buttons.GcLabel();
            this.ddlSyoteiId = new Galvetix.Controls.ucComboBox();
            this.lblSyoteiId = new GrapeCity.Win.Buttons.GcLabel();
            this.ddlKaigoDeductionFlg = new Galvetix.Controls.ucComboBox();
            this.lblKaigoDeductionFlg = new GrapeCity.Win.Buttons.GcLabel();
            this.ddlKohoDeductionFlg = new Galvetix.Controls.ucComboBox();
            this.lblKohoDeductionFlg = new GrapeCity.Win.Buttons.GcLabel();
            this.ddlKonenDeductionFlg = new Galvetix.Controls.ucComboBox();
            this.lblKonenDeductionFlg = new GrapeCity.Win.Buttons.GcLabel();
            this.ddlKenpoDeductionFlg = new Galvetix.Controls.ucComboBox();
            this.lblKenpoDeductionFlg = new GrapeCity.Win.Buttons.GcLabel();
            this.ddlKohoType = new Galvetix.Controls.ucComboBox();
            this.lblKohoType = new GrapeCity.Win.Buttons.GcLabel();
            this.chkHourly = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkDaily = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkDailyMonthly = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkMonthly = new GrapeCity.Win.Buttons.GcCheckBox();
            this.ddlKyCalcMethod = new Galvetix.Controls.ucComboBox();
            this.lblKyCalcMethod = new GrapeCity.Win.Buttons.GcLabel();
            this.ddlKyCalcSts = new Galvetix.Controls.ucComboBox();
            this.lblKyCalcSts = new GrapeCity.Win.Buttons.GcLabel();
            this.ddlEnrollState = new Galvetix.Controls.ucComboBox();
            this.lblEnrollState = new GrapeCity.Win.Buttons.GcLabel();
            this.txtKjnCode = new Galvetix.Controls.ucTextBox();
            this.lblKjnCode = new GrapeCity.Win.Buttons.GcLabel();
            this.lblDeptCode = new GrapeCity.Win.Buttons.GcLabel();
            this.btnSearchFuzzy = new Galvetix.Controls.ucButton();
            this.txtSearch = new Galvetix.Controls.ucTextBox();
            this.spKjnList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("scDetail.Panel2.Controls"));
            this.spKjnList_Sheet1 = this.spKjnList.GetSheet(0);
            this.pnHeader = new System.Windows.Forms.Panel();
            this.pnIcon = new Galvetix.Controls.RoundedPanel();
            this.btnPrint = new Galvetix.Controls.ucButton();
            this.mouseHoverOldFormPrint = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.btnIE = new Galvetix.Controls.ucButton();
            this.mouseHoverIEMenu = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.pnSettingButton = new System.Windows.Forms.Panel();
            this.btnFilter = new Galvetix.Controls.ucButton();
            this.btnShowItemSetting = new Galvetix.Controls.ucButton();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btnReCalc = new Galvetix.Controls.ucButton();
            this.btnClose = new Galvetix.Controls.ucButton();
            this.btnNext = new Galvetix.Controls.ucButton();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.pnScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).BeginInit();
            this.scDetail.Panel1.SuspendLayout();
            this.scDetail.Panel2.SuspendLayout();
            this.scDetail.SuspendLayout();
            this.roundedPanel1.SuspendLayout();
            this.pnFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spKjnList)).BeginInit();
            this.pnHeader.SuspendLayout();
            this.pnSettingButton.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.White;
            this.pnScreen.Controls.Add(this.scDetail);
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.Controls.Add(this.pnSettingButton);
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(1020, 650);
            this.pnScreen.TabIndex = 1;
            this.pnScreen.Visible = false;
            // 
            // scDetail
            // 
            this.scDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scDetail.Location = new System.Drawing.Point(0, 100);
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
            this.scDetail.Panel2.Controls.Add(this.spKjnList);
            this.scDetail.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scDetail.Size = new System.Drawing.Size(1020, 500);
            this.scDetail.SplitterDistance = 340;
            this.scDetail.TabIndex = 37;
            // 
            // roundedPanel1
            // 
            this.roundedPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.roundedPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.roundedPanel1.BorderColor = System.Drawing.Color.LightGray;
            this.roundedPanel1.BorderThin = 1;
            this.roundedPanel1.Controls.Add(this.pnFilter);
            this.roundedPanel1.CornerRadius = 3;
            this.roundedPanel1.Location = new System.Drawing.Point(20, 0);
            this.roundedPanel1.Margin = new System.Windows.Forms.Padding(20, 0, 20, 10);
            this.roundedPanel1.Name = "roundedPanel1";
            this.roundedPanel1.Size = new System.Drawing.Size(980, 338);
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
            this.pnFilter.Controls.Add(this.ddlDeptCode);
            this.pnFilter.Controls.Add(this.ddlFixedPayChangeId);
            this.pnFilter.Controls.Add(this.lblFixedPayChangeId);
            this.pnFilter.Controls.Add(this.ddlSyoteiId);
            this.pnFilter.Controls.Add(this.lblSyoteiId);
            this.pnFilter.Controls.Add(this.ddlKaigoDeductionFlg);
            this.pnFilter.Controls.Add(this.lblKaigoDeductionFlg);
            this.pnFilter.Controls.Add(this.ddlKohoDeductionFlg);
            this.pnFilter.Controls.Add(this.lblKohoDeductionFlg);
            this.pnFilter.Controls.Add(this.ddlKonenDeductionFlg);
            this.pnFilter.Controls.Add(this.lblKonenDeductionFlg);
            this.pnFilter.Controls.Add(this.ddlKenpoDeductionFlg);
            this.pnFilter.Controls.Add(this.lblKenpoDeductionFlg);
            this.pnFilter.Controls.Add(this.ddlKohoType);
            this.pnFilter.Controls.Add(this.lblKohoType);
            this.pnFilter.Controls.Add(this.chkHourly);
            this.pnFilter.Controls.Add(this.chkDaily);
            this.pnFilter.Controls.Add(this.chkDailyMonthly);
            this.pnFilter.Controls.Add(this.chkMonthly);
            this.pnFilter.Controls.Add(this.ddlKyCalcMethod);
            this.pnFilter.Controls.Add(this.lblKyCalcMethod);
            this.pnFilter.Controls.Add(this.ddlKyCalcSts);
            this.pnFilter.Controls.Add(this.lblKyCalcSts);
            this.pnFilter.Controls.Add(this.ddlEnrollState);
            this.pnFilter.Controls.Add(this.lblEnrollState);
            this.pnFilter.Controls.Add(this.txtKjnCode);
            this.pnFilter.Controls.Add(this.lblKjnCode);
            this.pnFilter.Controls.Add(this.lblDeptCode);
            this.pnFilter.Controls.Add(this.btnSearchFuzzy);
            this.pnFilter.Controls.Add(this.txtSearch);
            this.pnFilter.Location = new System.Drawing.Point(3, 3);
            this.pnFilter.Name = "pnFilter";
            this.pnFilter.Size = new System.Drawing.Size(974, 332);
            this.pnFilter.TabIndex = 30;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnClear.AutoShrink = true;
            this.btnClear.BackColor = System.Drawing.SystemColors.Control;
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
            this.btnClear.Location = new System.Drawing.Point(860, 15);
            this.btnClear.Margin = new System.Windows.Forms.Padding(10, 20, 30, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Pushable = true;
            this.btnClear.Shortcut = System.Windows.Forms.Keys.None;
            this.btnClear.Size = new System.Drawing.Size(80, 30);
            this.btnClear.TabIndex = 68;
            this.btnClear.Title = "クリア";
            this.btnClear.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnClear.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnClear.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnClear.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnClear.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnClear.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnClear.ToolTipMessage = "";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // ddlDeptCode
            // 
            this.ddlDeptCode.BackColor = System.Drawing.Color.White;
            this.ddlDeptCode.Content = null;
            this.ddlDeptCode.DisableToggleOnClick = false;
            this.ddlDeptCode.Location = new System.Drawing.Point(140, 60);
            this.ddlDeptCode.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
            this.ddlDeptCode.Name = "ddlDeptCode";
            this.ddlDeptCode.Size = new System.Drawing.Size(270, 30);
            this.ddlDeptCode.TabIndex = 67;
            // 
            // ddlFixedPayChangeId
            // 
            this.ddlFixedPayChangeId.AllowNextBackShortCut = true;
            this.ddlFixedPayChangeId.BgColor = System.Drawing.Color.White;
            this.ddlFixedPayChangeId.Border = true;
            this.ddlFixedPayChangeId.BorderColor = System.Drawing.Color.LightGray;
            this.ddlFixedPayChangeId.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlFixedPayChangeId.Disable = false;
            this.ddlFixedPayChangeId.ErrorMessageShow = true;
            this.ddlFixedPayChangeId.ErrorMsgFontSize = 0;
            this.ddlFixedPayChangeId.HelpId = "OBVOBEX_023";
            this.ddlFixedPayChangeId.HighlightText = false;
            this.ddlFixedPayChangeId.ListHeaderShow = false;
            this.ddlFixedPayChangeId.Location = new System.Drawing.Point(400, 285);
            this.ddlFixedPayChangeId.Mandatory = false;
            this.ddlFixedPayChangeId.Margin = new System.Windows.Forms.Padding(10, 15, 0, 20);
            this.ddlFixedPayChangeId.MultiColumnDispIndex = "1";
            this.ddlFixedPayChangeId.MultiColumnSeparator = ":";
            this.ddlFixedPayChangeId.Name = "ddlFixedPayChangeId";
            this.ddlFixedPayChangeId.PlaceHolderShow = false;
            this.ddlFixedPayChangeId.PlaceHolderText = "";
            this.ddlFixedPayChangeId.SelectIndex = -1;
            this.ddlFixedPayChangeId.SelectText = "";
            this.ddlFixedPayChangeId.SelectValue = "";
            this.ddlFixedPayChangeId.ShowColumn = 0;
            this.ddlFixedPayChangeId.Size = new System.Drawing.Size(120, 30);
            this.ddlFixedPayChangeId.SpinOnWheel = false;
            this.ddlFixedPayChangeId.TabIndex = 66;
            this.ddlFixedPayChangeId.ToolTipMessage = "";
            // 
            // lblFixedPayChangeId
            // 
            this.lblFixedPayChangeId.AutoShrink = true;
            this.lblFixedPayChangeId.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFixedPayChangeId.Location = new System.Drawing.Point(290, 285);
            this.lblFixedPayChangeId.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.lblFixedPayChangeId.Name = "lblFixedPayChangeId";
            this.lblFixedPayChangeId.Size = new System.Drawing.Size(100, 30);
            this.lblFixedPayChangeId.TabIndex = 65;
            this.lblFixedPayChangeId.Text = "賃金変動";
            this.lblFixedPayChangeId.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ddlSyoteiId
            // 
            this.ddlSyoteiId.AllowNextBackShortCut = true;
            this.ddlSyoteiId.BgColor = System.Drawing.Color.White;
            this.ddlSyoteiId.Border = true;
            this.ddlSyoteiId.BorderColor = System.Drawing.Color.LightGray;
            this.ddlSyoteiId.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSyoteiId.Disable = false;
            this.ddlSyoteiId.ErrorMessageShow = true;
            this.ddlSyoteiId.ErrorMsgFontSize = 0;
            this.ddlSyoteiId.HelpId = "OBVOBEX_022";
            this.ddlSyoteiId.HighlightText = false;
            this.ddlSyoteiId.ListHeaderShow = false;
            this.ddlSyoteiId.Location = new System.Drawing.Point(140, 285);
            this.ddlSyoteiId.Mandatory = false;
            this.ddlSyoteiId.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.ddlSyoteiId.MultiColumnDispIndex = "1";
            this.ddlSyoteiId.MultiColumnSeparator = ":";
            this.ddlSyoteiId.Name = "ddlSyoteiId";
            this.ddlSyoteiId.PlaceHolderShow = false;
            this.ddlSyoteiId.PlaceHolderText = "";
            this.ddlSyoteiId.SelectIndex = -1;
            this.ddlSyoteiId.SelectText = "";
            this.ddlSyoteiId.SelectValue = "";
            this.ddlSyoteiId.ShowColumn = 0;
            this.ddlSyoteiId.Size = new System.Drawing.Size(120, 30);
            this.ddlSyoteiId.SpinOnWheel = false;
            this.ddlSyoteiId.TabIndex = 64;
            this.ddlSyoteiId.ToolTipMessage = "";
            // 
            // lblSyoteiId
            // 
            this.lblSyoteiId.AutoShrink = true;
            this.lblSyoteiId.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSyoteiId.Location = new System.Drawing.Point(30, 285);
            this.lblSyoteiId.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
            this.lblSyoteiId.Name = "lblSyoteiId";
            this.lblSyoteiId.Size = new System.Drawing.Size(100, 30);
            this.lblSyoteiId.TabIndex = 63;
            this.lblSyoteiId.Text = "所定区分";
            this.lblSyoteiId.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ddlKaigoDeductionFlg
            // 
            this.ddlKaigoDeductionFlg.AllowNextBackShortCut = true;
            this.ddlKaigoDeductionFlg.BgColor = System.Drawing.Color.White;
            this.ddlKaigoDeductionFlg.Border = true;
            this.ddlKaigoDeductionFlg.BorderColor = System.Drawing.Color.LightGray;
            this.ddlKaigoDeductionFlg.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlKaigoDeductionFlg.Disable = false;
            this.ddlKaigoDeductionFlg.ErrorMessageShow = true;
            this.ddlKaigoDeductionFlg.ErrorMsgFontSize = 0;
            this.ddlKaigoDeductionFlg.HelpId = "OBVOBEX_021";
            this.ddlKaigoDeductionFlg.HighlightText = false;
            this.ddlKaigoDeductionFlg.ListHeaderShow = false;
            this.ddlKaigoDeductionFlg.Location = new System.Drawing.Point(140, 240);
            this.ddlKaigoDeductionFlg.Mandatory = false;
            this.ddlKaigoDeductionFlg.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.ddlKaigoDeductionFlg.MultiColumnDispIndex = "1";
            this.ddlKaigoDeductionFlg.MultiColumnSeparator = ":";
            this.ddlKaigoDeductionFlg.Name = "ddlKaigoDeductionFlg";
            this.ddlKaigoDeductionFlg.PlaceHolderShow = false;
            this.ddlKaigoDeductionFlg.PlaceHolderText = "";
            this.ddlKaigoDeductionFlg.SelectIndex = -1;
            this.ddlKaigoDeductionFlg.SelectText = "";
            this.ddlKaigoDeductionFlg.SelectValue = "";
            this.ddlKaigoDeductionFlg.ShowColumn = 0;
            this.ddlKaigoDeductionFlg.Size = new System.Drawing.Size(120, 30);
            this.ddlKaigoDeductionFlg.SpinOnWheel = false;
            this.ddlKaigoDeductionFlg.TabIndex = 61;
            this.ddlKaigoDeductionFlg.ToolTipMessage = "";
            // 
            // lblKaigoDeductionFlg
            // 
            this.lblKaigoDeductionFlg.AutoShrink = true;
            this.lblKaigoDeductionFlg.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKaigoDeductionFlg.Location = new System.Drawing.Point(30, 240);
            this.lblKaigoDeductionFlg.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.lblKaigoDeductionFlg.Name = "lblKaigoDeductionFlg";
            this.lblKaigoDeductionFlg.Size = new System.Drawing.Size(100, 30);
            this.lblKaigoDeductionFlg.TabIndex = 60;
            this.lblKaigoDeductionFlg.Text = "介護控除有無";
            this.lblKaigoDeductionFlg.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ddlKohoDeductionFlg
            // 
            this.ddlKohoDeductionFlg.AllowNextBackShortCut = true;
            this.ddlKohoDeductionFlg.BgColor = System.Drawing.Color.White;
            this.ddlKohoDeductionFlg.Border = true;
            this.ddlKohoDeductionFlg.BorderColor = System.Drawing.Color.LightGray;
            this.ddlKohoDeductionFlg.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlKohoDeductionFlg.Disable = false;
            this.ddlKohoDeductionFlg.ErrorMessageShow = true;
            this.ddlKohoDeductionFlg.ErrorMsgFontSize = 0;
            this.ddlKohoDeductionFlg.HelpId = "OBVOBEX_020";
            this.ddlKohoDeductionFlg.HighlightText = false;
            this.ddlKohoDeductionFlg.ListHeaderShow = false;
            this.ddlKohoDeductionFlg.Location = new System.Drawing.Point(660, 195);
            this.ddlKohoDeductionFlg.Mandatory = false;
            this.ddlKohoDeductionFlg.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.ddlKohoDeductionFlg.MultiColumnDispIndex = "1";
            this.ddlKohoDeductionFlg.MultiColumnSeparator = ":";
            this.ddlKohoDeductionFlg.Name = "ddlKohoDeductionFlg";
            this.ddlKohoDeductionFlg.PlaceHolderShow = false;
            this.ddlKohoDeductionFlg.PlaceHolderText = "";
            this.ddlKohoDeductionFlg.SelectIndex = -1;
            this.ddlKohoDeductionFlg.SelectText = "";
            this.ddlKohoDeductionFlg.SelectValue = "";
            this.ddlKohoDeductionFlg.ShowColumn = 0;
            this.ddlKohoDeductionFlg.Size = new System.Drawing.Size(120, 30);
            this.ddlKohoDeductionFlg.SpinOnWheel = false;
            this.ddlKohoDeductionFlg.TabIndex = 59;
            this.ddlKohoDeductionFlg.ToolTipMessage = "";
            // 
            // lblKohoDeductionFlg
            // 
            this.lblKohoDeductionFlg.AutoShrink = true;
            this.lblKohoDeductionFlg.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKohoDeductionFlg.Location = new System.Drawing.Point(550, 195);
            this.lblKohoDeductionFlg.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.lblKohoDeductionFlg.Name = "lblKohoDeductionFlg";
            this.lblKohoDeductionFlg.Size = new System.Drawing.Size(100, 30);
            this.lblKohoDeductionFlg.TabIndex = 58;
            this.lblKohoDeductionFlg.Text = "雇用控除有無";
            this.lblKohoDeductionFlg.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ddlKonenDeductionFlg
            // 
            this.ddlKonenDeductionFlg.AllowNextBackShortCut = true;
            this.ddlKonenDeductionFlg.BgColor = System.Drawing.Color.White;
            this.ddlKonenDeductionFlg.Border = true;
            this.ddlKonenDeductionFlg.BorderColor = System.Drawing.Color.LightGray;
            this.ddlKonenDeductionFlg.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlKonenDeductionFlg.Disable = false;
            this.ddlKonenDeductionFlg.ErrorMessageShow = true;
            this.ddlKonenDeductionFlg.ErrorMsgFontSize = 0;
            this.ddlKonenDeductionFlg.HelpId = "OBVOBEX_019";
            this.ddlKonenDeductionFlg.HighlightText = false;
            this.ddlKonenDeductionFlg.ListHeaderShow = false;
            this.ddlKonenDeductionFlg.Location = new System.Drawing.Point(400, 195);
            this.ddlKonenDeductionFlg.Mandatory = false;
            this.ddlKonenDeductionFlg.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.ddlKonenDeductionFlg.MultiColumnDispIndex = "1";
            this.ddlKonenDeductionFlg.MultiColumnSeparator = ":";
            this.ddlKonenDeductionFlg.Name = "ddlKonenDeductionFlg";
            this.ddlKonenDeductionFlg.PlaceHolderShow = false;
            this.ddlKonenDeductionFlg.PlaceHolderText = "";
            this.ddlKonenDeductionFlg.SelectIndex = -1;
            this.ddlKonenDeductionFlg.SelectText = "";
            this.ddlKonenDeductionFlg.SelectValue = "";
            this.ddlKonenDeductionFlg.ShowColumn = 0;
            this.ddlKonenDeductionFlg.Size = new System.Drawing.Size(120, 30);
            this.ddlKonenDeductionFlg.SpinOnWheel = false;
            this.ddlKonenDeductionFlg.TabIndex = 57;
            this.ddlKonenDeductionFlg.ToolTipMessage = "";
            // 
            // lblKonenDeductionFlg
            // 
            this.lblKonenDeductionFlg.AutoShrink = true;
            this.lblKonenDeductionFlg.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKonenDeductionFlg.Location = new System.Drawing.Point(290, 195);
            this.lblKonenDeductionFlg.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.lblKonenDeductionFlg.Name = "lblKonenDeductionFlg";
            this.lblKonenDeductionFlg.Size = new System.Drawing.Size(100, 30);
            this.lblKonenDeductionFlg.TabIndex = 56;
            this.lblKonenDeductionFlg.Text = "厚年控除有無";
            this.lblKonenDeductionFlg.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ddlKenpoDeductionFlg
            // 
            this.ddlKenpoDeductionFlg.AllowNextBackShortCut = true;
            this.ddlKenpoDeductionFlg.BgColor = System.Drawing.Color.White;
            this.ddlKenpoDeductionFlg.Border = true;
            this.ddlKenpoDeductionFlg.BorderColor = System.Drawing.Color.LightGray;
            this.ddlKenpoDeductionFlg.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlKenpoDeductionFlg.Disable = false;
            this.ddlKenpoDeductionFlg.ErrorMessageShow = true;
            this.ddlKenpoDeductionFlg.ErrorMsgFontSize = 0;
            this.ddlKenpoDeductionFlg.HelpId = "OBVOBEX_018";
            this.ddlKenpoDeductionFlg.HighlightText = false;
            this.ddlKenpoDeductionFlg.ListHeaderShow = false;
            this.ddlKenpoDeductionFlg.Location = new System.Drawing.Point(140, 195);
            this.ddlKenpoDeductionFlg.Mandatory = false;
            this.ddlKenpoDeductionFlg.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.ddlKenpoDeductionFlg.MultiColumnDispIndex = "1";
            this.ddlKenpoDeductionFlg.MultiColumnSeparator = ":";
            this.ddlKenpoDeductionFlg.Name = "ddlKenpoDeductionFlg";
            this.ddlKenpoDeductionFlg.PlaceHolderShow = false;
            this.ddlKenpoDeductionFlg.PlaceHolderText = "";
            this.ddlKenpoDeductionFlg.SelectIndex = -1;
            this.ddlKenpoDeductionFlg.SelectText = "";
            this.ddlKenpoDeductionFlg.SelectValue = "";
            this.ddlKenpoDeductionFlg.ShowColumn = 0;
            this.ddlKenpoDeductionFlg.Size = new System.Drawing.Size(120, 30);
            this.ddlKenpoDeductionFlg.SpinOnWheel = false;
            this.ddlKenpoDeductionFlg.TabIndex = 55;
            this.ddlKenpoDeductionFlg.ToolTipMessage = "";
            // 
            // lblKenpoDeductionFlg
            // 
            this.lblKenpoDeductionFlg.AutoShrink = true;
            this.lblKenpoDeductionFlg.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKenpoDeductionFlg.Location = new System.Drawing.Point(30, 195);
            this.lblKenpoDeductionFlg.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
            this.lblKenpoDeductionFlg.Name = "lblKenpoDeductionFlg";
            this.lblKenpoDeductionFlg.Size = new System.Drawing.Size(100, 30);
            this.lblKenpoDeductionFlg.TabIndex = 54;
            this.lblKenpoDeductionFlg.Text = "健保控除有無";
            this.lblKenpoDeductionFlg.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ddlKohoType
            // 
            this.ddlKohoType.AllowNextBackShortCut = true;
            this.ddlKohoType.BgColor = System.Drawing.Color.White;
            this.ddlKohoType.Border = true;
            this.ddlKohoType.BorderColor = System.Drawing.Color.LightGray;
            this.ddlKohoType.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlKohoType.Disable = false;
            this.ddlKohoType.ErrorMessageShow = true;
            this.ddlKohoType.ErrorMsgFontSize = 0;
            this.ddlKohoType.HelpId = "OBVOBEX_017";
            this.ddlKohoType.HighlightText = false;
            this.ddlKohoType.ListHeaderShow = false;
            this.ddlKohoType.Location = new System.Drawing.Point(140, 150);
            this.ddlKohoType.Mandatory = false;
            this.ddlKohoType.Margin = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.ddlKohoType.MultiColumnDispIndex = "1";
            this.ddlKohoType.MultiColumnSeparator = ":";
            this.ddlKohoType.Name = "ddlKohoType";
            this.ddlKohoType.PlaceHolderShow = false;
            this.ddlKohoType.PlaceHolderText = "";
            this.ddlKohoType.SelectIndex = -1;
            this.ddlKohoType.SelectText = "";
            this.ddlKohoType.SelectValue = "";
            this.ddlKohoType.ShowColumn = 0;
            this.ddlKohoType.Size = new System.Drawing.Size(120, 30);
            this.ddlKohoType.SpinOnWheel = false;
            this.ddlKohoType.TabIndex = 53;
            this.ddlKohoType.ToolTipMessage = "";
            // 
            // lblKohoType
            // 
            this.lblKohoType.AutoShrink = true;
            this.lblKohoType.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKohoType.Location = new System.Drawing.Point(30, 150);
            this.lblKohoType.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.lblKohoType.Name = "lblKohoType";
            this.lblKohoType.Size = new System.Drawing.Size(100, 30);
            this.lblKohoType.TabIndex = 52;
            this.lblKohoType.Text = "雇用形態";
            this.lblKohoType.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // chkHourly
            // 
            this.chkHourly.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkHourly.Location = new System.Drawing.Point(590, 150);
            this.chkHourly.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.chkHourly.Name = "chkHourly";
            this.chkHourly.Size = new System.Drawing.Size(80, 30);
            this.chkHourly.TabIndex = 51;
            this.chkHourly.Text = "時間給";
            this.chkHourly.UseVisualStyleBackColor = true;
            // 
            // chkDaily
            // 
            this.chkDaily.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkDaily.Location = new System.Drawing.Point(510, 150);
            this.chkDaily.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.chkDaily.Name = "chkDaily";
            this.chkDaily.Size = new System.Drawing.Size(70, 30);
            this.chkDaily.TabIndex = 50;
            this.chkDaily.Text = "日給";
            this.chkDaily.UseVisualStyleBackColor = true;
            // 
            // chkDailyMonthly
            // 
            this.chkDailyMonthly.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkDailyMonthly.Location = new System.Drawing.Point(400, 150);
            this.chkDailyMonthly.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.chkDailyMonthly.Name = "chkDailyMonthly";
            this.chkDailyMonthly.Size = new System.Drawing.Size(100, 30);
            this.chkDailyMonthly.TabIndex = 49;
            this.chkDailyMonthly.Text = "日給月給";
            this.chkDailyMonthly.UseVisualStyleBackColor = true;
            // 
            // chkMonthly
            // 
            this.chkMonthly.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkMonthly.Location = new System.Drawing.Point(320, 150);
            this.chkMonthly.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.chkMonthly.Name = "chkMonthly";
            this.chkMonthly.Size = new System.Drawing.Size(70, 30);
            this.chkMonthly.TabIndex = 48;
            this.chkMonthly.Text = "月給";
            this.chkMonthly.UseVisualStyleBackColor = true;
            // 
            // ddlKyCalcMethod
            // 
            this.ddlKyCalcMethod.AllowNextBackShortCut = true;
            this.ddlKyCalcMethod.BgColor = System.Drawing.Color.White;
            this.ddlKyCalcMethod.Border = true;
            this.ddlKyCalcMethod.BorderColor = System.Drawing.Color.LightGray;
            this.ddlKyCalcMethod.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlKyCalcMethod.Disable = false;
            this.ddlKyCalcMethod.ErrorMessageShow = true;
            this.ddlKyCalcMethod.ErrorMsgFontSize = 0;
            this.ddlKyCalcMethod.HelpId = "OBVOBEX_016";
            this.ddlKyCalcMethod.HighlightText = false;
            this.ddlKyCalcMethod.ListHeaderShow = false;
            this.ddlKyCalcMethod.Location = new System.Drawing.Point(400, 105);
            this.ddlKyCalcMethod.Mandatory = false;
            this.ddlKyCalcMethod.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.ddlKyCalcMethod.MultiColumnDispIndex = "1";
            this.ddlKyCalcMethod.MultiColumnSeparator = ":";
            this.ddlKyCalcMethod.Name = "ddlKyCalcMethod";
            this.ddlKyCalcMethod.PlaceHolderShow = false;
            this.ddlKyCalcMethod.PlaceHolderText = "";
            this.ddlKyCalcMethod.SelectIndex = -1;
            this.ddlKyCalcMethod.SelectText = "";
            this.ddlKyCalcMethod.SelectValue = "";
            this.ddlKyCalcMethod.ShowColumn = 0;
            this.ddlKyCalcMethod.Size = new System.Drawing.Size(120, 30);
            this.ddlKyCalcMethod.SpinOnWheel = false;
            this.ddlKyCalcMethod.TabIndex = 47;
            this.ddlKyCalcMethod.ToolTipMessage = "";
            // 
            // lblKyCalcMethod
            // 
            this.lblKyCalcMethod.AutoShrink = true;
            this.lblKyCalcMethod.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKyCalcMethod.Location = new System.Drawing.Point(290, 105);
            this.lblKyCalcMethod.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.lblKyCalcMethod.Name = "lblKyCalcMethod";
            this.lblKyCalcMethod.Size = new System.Drawing.Size(100, 30);
            this.lblKyCalcMethod.TabIndex = 46;
            this.lblKyCalcMethod.Text = "給与計算方法";
            this.lblKyCalcMethod.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ddlKyCalcSts
            // 
            this.ddlKyCalcSts.AllowNextBackShortCut = true;
            this.ddlKyCalcSts.BgColor = System.Drawing.Color.White;
            this.ddlKyCalcSts.Border = true;
            this.ddlKyCalcSts.BorderColor = System.Drawing.Color.LightGray;
            this.ddlKyCalcSts.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlKyCalcSts.Disable = false;
            this.ddlKyCalcSts.ErrorMessageShow = true;
            this.ddlKyCalcSts.ErrorMsgFontSize = 0;
            this.ddlKyCalcSts.HelpId = "OBVOBEX_015";
            this.ddlKyCalcSts.HighlightText = false;
            this.ddlKyCalcSts.ListHeaderShow = false;
            this.ddlKyCalcSts.Location = new System.Drawing.Point(140, 105);
            this.ddlKyCalcSts.Mandatory = false;
            this.ddlKyCalcSts.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.ddlKyCalcSts.MultiColumnDispIndex = "1";
            this.ddlKyCalcSts.MultiColumnSeparator = ":";
            this.ddlKyCalcSts.Name = "ddlKyCalcSts";
            this.ddlKyCalcSts.PlaceHolderShow = false;
            this.ddlKyCalcSts.PlaceHolderText = "";
            this.ddlKyCalcSts.SelectIndex = -1;
            this.ddlKyCalcSts.SelectText = "";
            this.ddlKyCalcSts.SelectValue = "";
            this.ddlKyCalcSts.ShowColumn = 0;
            this.ddlKyCalcSts.Size = new System.Drawing.Size(120, 30);
            this.ddlKyCalcSts.SpinOnWheel = false;
            this.ddlKyCalcSts.TabIndex = 45;
            this.ddlKyCalcSts.ToolTipMessage = "";
            // 
            // lblKyCalcSts
            // 
            this.lblKyCalcSts.AutoShrink = true;
            this.lblKyCalcSts.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKyCalcSts.Location = new System.Drawing.Point(30, 105);
            this.lblKyCalcSts.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
            this.lblKyCalcSts.Name = "lblKyCalcSts";
            this.lblKyCalcSts.Size = new System.Drawing.Size(100, 30);
            this.lblKyCalcSts.TabIndex = 44;
            this.lblKyCalcSts.Text = "給与計算状況";
            this.lblKyCalcSts.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ddlEnrollState
            // 
            this.ddlEnrollState.AllowNextBackShortCut = true;
            this.ddlEnrollState.BgColor = System.Drawing.Color.White;
            this.ddlEnrollState.Border = true;
            this.ddlEnrollState.BorderColor = System.Drawing.Color.LightGray;
            this.ddlEnrollState.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlEnrollState.Disable = false;
            this.ddlEnrollState.ErrorMessageShow = true;
            this.ddlEnrollState.ErrorMsgFontSize = 0;
            this.ddlEnrollState.HelpId = "OBVOBEX_014";
            this.ddlEnrollState.HighlightText = false;
            this.ddlEnrollState.ListHeaderShow = false;
            this.ddlEnrollState.Location = new System.Drawing.Point(820, 60);
            this.ddlEnrollState.Mandatory = false;
            this.ddlEnrollState.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.ddlEnrollState.MultiColumnDispIndex = "1";
            this.ddlEnrollState.MultiColumnSeparator = ":";
            this.ddlEnrollState.Name = "ddlEnrollState";
            this.ddlEnrollState.PlaceHolderShow = false;
            this.ddlEnrollState.PlaceHolderText = "";
            this.ddlEnrollState.SelectIndex = -1;
            this.ddlEnrollState.SelectText = "";
            this.ddlEnrollState.SelectValue = "";
            this.ddlEnrollState.ShowColumn = 0;
            this.ddlEnrollState.Size = new System.Drawing.Size(120, 30);
            this.ddlEnrollState.SpinOnWheel = false;
            this.ddlEnrollState.TabIndex = 43;
            this.ddlEnrollState.ToolTipMessage = "";
            // 
            // lblEnrollState
            // 
            this.lblEnrollState.AutoShrink = true;
            this.lblEnrollState.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEnrollState.Location = new System.Drawing.Point(710, 60);
            this.lblEnrollState.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.lblEnrollState.Name = "lblEnrollState";
            this.lblEnrollState.Size = new System.Drawing.Size(100, 30);
            this.lblEnrollState.TabIndex = 42;
            this.lblEnrollState.Text = "在籍状況";
            this.lblEnrollState.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // txtKjnCode
            // 
            this.txtKjnCode.AllowDataCheck = true;
            this.txtKjnCode.AllowNextBackShortCut = true;
            this.txtKjnCode.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtKjnCode.AllowToolTip = true;
            this.txtKjnCode.BgColor = System.Drawing.Color.White;
            this.txtKjnCode.Border = true;
            this.txtKjnCode.BorderColor = System.Drawing.Color.LightGray;
            this.txtKjnCode.CaretHide = false;
            this.txtKjnCode.Disable = false;
            this.txtKjnCode.ErrorMessageShow = true;
            this.txtKjnCode.ErrorMsgFontSize = 0;
            this.txtKjnCode.ExitOnLastChar = false;
            this.txtKjnCode.HelpId = "OBVOBEX_013";
            this.txtKjnCode.HighlightText = false;
            this.txtKjnCode.InputText = "";
            this.txtKjnCode.InputTextFormat = "";
            this.txtKjnCode.LineSpace = 0;
            this.txtKjnCode.Location = new System.Drawing.Point(560, 60);
            this.txtKjnCode.Mandatory = false;
            this.txtKjnCode.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.txtKjnCode.MaxLength = 0;
            this.txtKjnCode.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtKjnCode.MultiRow = false;
            this.txtKjnCode.Name = "txtKjnCode";
            this.txtKjnCode.PlaceHolderShow = false;
            this.txtKjnCode.PlaceHolderText = "";
            this.txtKjnCode.ReadOnly = false;
            this.txtKjnCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtKjnCode.SelectionLength = 0;
            this.txtKjnCode.SelectionStart = 0;
            this.txtKjnCode.Size = new System.Drawing.Size(120, 30);
            this.txtKjnCode.TabIndex = 41;
            this.txtKjnCode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtKjnCode.ToolTipMessage = "";
            // 
            // lblKjnCode
            // 
            this.lblKjnCode.AutoShrink = true;
            this.lblKjnCode.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKjnCode.Location = new System.Drawing.Point(450, 60);
            this.lblKjnCode.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.lblKjnCode.Name = "lblKjnCode";
            this.lblKjnCode.Size = new System.Drawing.Size(100, 30);
            this.lblKjnCode.TabIndex = 39;
            this.lblKjnCode.Text = "個人コード";
            this.lblKjnCode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblDeptCode
            // 
            this.lblDeptCode.AutoShrink = true;
            this.lblDeptCode.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDeptCode.Location = new System.Drawing.Point(30, 60);
            this.lblDeptCode.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.lblDeptCode.Name = "lblDeptCode";
            this.lblDeptCode.Size = new System.Drawing.Size(100, 30);
            this.lblDeptCode.TabIndex = 37;
            this.lblDeptCode.Text = "部門コード";
            this.lblDeptCode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // btnSearchFuzzy
            // 
            this.btnSearchFuzzy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchFuzzy.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnSearchFuzzy.AutoShrink = true;
            this.btnSearchFuzzy.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearchFuzzy.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnSearchFuzzy.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnSearchFuzzy.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSearchFuzzy.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnSearchFuzzy.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnSearchFuzzy.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnSearchFuzzy.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSearchFuzzy.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnSearchFuzzy.BtnBorder = true;
            this.btnSearchFuzzy.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSearchFuzzy.DebugDisable = true;
            this.btnSearchFuzzy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearchFuzzy.EnableIcon = true;
            this.btnSearchFuzzy.EnableTitle = true;
            this.btnSearchFuzzy.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSearchFuzzy.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSearchFuzzy.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSearchFuzzy.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSearchFuzzy.IconKey = Galvetix.Controls.IconKey.search_01;
            this.btnSearchFuzzy.IconSize = new System.Drawing.Size(20, 20);
            this.btnSearchFuzzy.IconTextSpace = 0;
            this.btnSearchFuzzy.Location = new System.Drawing.Point(770, 15);
            this.btnSearchFuzzy.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.btnSearchFuzzy.Name = "btnSearchFuzzy";
            this.btnSearchFuzzy.Pushable = true;
            this.btnSearchFuzzy.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSearchFuzzy.Size = new System.Drawing.Size(80, 30);
            this.btnSearchFuzzy.TabIndex = 36;
            this.btnSearchFuzzy.Title = "検索";
            this.btnSearchFuzzy.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSearchFuzzy.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSearchFuzzy.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSearchFuzzy.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSearchFuzzy.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearchFuzzy.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSearchFuzzy.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnSearchFuzzy.ToolTipMessage = "";
            this.btnSearchFuzzy.Click += new System.EventHandler(this.btnSearchFuzzy_Click);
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
            this.txtSearch.HelpId = "OBVOBEX_012";
            this.txtSearch.HighlightText = false;
            this.txtSearch.InputText = "";
            this.txtSearch.InputTextFormat = "";
            this.txtSearch.LineSpace = 0;
            this.txtSearch.Location = new System.Drawing.Point(30, 15);
            this.txtSearch.Mandatory = false;
            this.txtSearch.Margin = new System.Windows.Forms.Padding(30, 20, 20, 0);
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
            this.txtSearch.Size = new System.Drawing.Size(720, 30);
            this.txtSearch.TabIndex = 35;
            this.txtSearch.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSearch.ToolTipMessage = "";
            // 
            // spKjnList
            // 
            this.spKjnList.AccessibleDescription = "spKjnList, Sheet1, Row 0, Column 0";
            this.spKjnList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spKjnList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spKjnList.Location = new System.Drawing.Point(0, 0);
            this.spKjnList.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.spKjnList.Name = "spKjnList";
            this.spKjnList.Size = new System.Drawing.Size(1000, 156);
            this.spKjnList.TabIndex = 26;
            this.spKjnList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spKjnList_CellClick);
            this.spKjnList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spKjnList_CellDoubleClick);
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.BackColor = System.Drawing.Color.White;
            this.pnHeader.Controls.Add(this.pnIcon);
            this.pnHeader.Controls.Add(this.btnPrint);
            this.pnHeader.Controls.Add(this.btnIE);
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(1020, 50);
            this.pnHeader.TabIndex = 36;
            // 
            // pnIcon
            // 
            this.pnIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.pnIcon.BorderColor = System.Drawing.Color.LightGray;
            this.pnIcon.BorderThin = 1;
            this.pnIcon.CornerRadius = 3;
            this.pnIcon.Location = new System.Drawing.Point(40, 10);
            this.pnIcon.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.pnIcon.Name = "pnIcon";
            this.pnIcon.Size = new System.Drawing.Size(5, 30);
            this.pnIcon.TabIndex = 31;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnPrint.AutoShrink = true;
            this.btnPrint.BackColor = System.Drawing.Color.White;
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
            this.btnPrint.ContextMenuStrip = this.mouseHoverOldFormPrint;
            this.btnPrint.DebugDisable = true;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.EnableIcon = true;
            this.btnPrint.EnableTitle = true;
            this.btnPrint.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnPrint.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnPrint.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnPrint.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnPrint.IconKey = Galvetix.Controls.IconKey.print_01;
            this.btnPrint.IconSize = new System.Drawing.Size(20, 20);
            this.btnPrint.IconTextSpace = 0;
            this.btnPrint.Location = new System.Drawing.Point(880, 10);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Pushable = true;
            this.btnPrint.Shortcut = System.Windows.Forms.Keys.None;
            this.btnPrint.Size = new System.Drawing.Size(120, 30);
            this.btnPrint.TabIndex = 33;
            this.btnPrint.Title = "旧帳票印刷";
            this.btnPrint.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnPrint.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnPrint.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnPrint.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnPrint.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnPrint.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnPrint.ToolTipMessage = "";
            // 
            // mouseHoverOldFormPrint
            // 
            this.mouseHoverOldFormPrint.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.mouseHoverOldFormPrint.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.mouseHoverOldFormPrint.Name = "mouseHoverOldFormPrint";
            this.mouseHoverOldFormPrint.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.mouseHoverOldFormPrint.ShowImageMargin = false;
            this.mouseHoverOldFormPrint.ShowOffset = new System.Drawing.Point(0, 0);
            this.mouseHoverOldFormPrint.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
            this.mouseHoverOldFormPrint.Size = new System.Drawing.Size(36, 4);
            // 
            // btnIE
            // 
            this.btnIE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIE.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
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
            this.btnIE.IconKey = Galvetix.Controls.IconKey.import_01;
            this.btnIE.IconSize = new System.Drawing.Size(20, 20);
            this.btnIE.IconTextSpace = 0;
            this.btnIE.Location = new System.Drawing.Point(700, 10);
            this.btnIE.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnIE.Name = "btnIE";
            this.btnIE.Pushable = true;
            this.btnIE.Shortcut = System.Windows.Forms.Keys.None;
            this.btnIE.Size = new System.Drawing.Size(170, 30);
            this.btnIE.TabIndex = 32;
            this.btnIE.Title = "インポート/エクスポート";
            this.btnIE.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnIE.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnIE.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnIE.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnIE.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnIE.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnIE.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnIE.ToolTipMessage = "";
            // 
            // mouseHoverIEMenu
            // 
            this.mouseHoverIEMenu.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.mouseHoverIEMenu.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.mouseHoverIEMenu.Name = "mouseHoverIEMenu";
            this.mouseHoverIEMenu.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.mouseHoverIEMenu.ShowImageMargin = false;
            this.mouseHoverIEMenu.ShowOffset = new System.Drawing.Point(0, 0);
            this.mouseHoverIEMenu.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
            this.mouseHoverIEMenu.Size = new System.Drawing.Size(36, 4);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(55, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(550, 50);
            this.lblTitle.TabIndex = 23;
            this.lblTitle.Text = "給与月度設定：令和07年03月 基本体系";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnSettingButton
            // 
            this.pnSettingButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnSettingButton.Controls.Add(this.btnFilter);
            this.pnSettingButton.Controls.Add(this.btnShowItemSetting);
            this.pnSettingButton.Location = new System.Drawing.Point(0, 50);
            this.pnSettingButton.Margin = new System.Windows.Forms.Padding(0);
            this.pnSettingButton.Name = "pnSettingButton";
            this.pnSettingButton.Size = new System.Drawing.Size(1020, 50);
            this.pnSettingButton.TabIndex = 0;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFilter.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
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
            this.btnFilter.IconKey = Galvetix.Controls.IconKey.filter_01;
            this.btnFilter.IconSize = new System.Drawing.Size(20, 20);
            this.btnFilter.IconTextSpace = 0;
            this.btnFilter.Location = new System.Drawing.Point(20, 17);
            this.btnFilter.Margin = new System.Windows.Forms.Padding(0, 20, 20, 3);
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
            this.btnFilter.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnFilter.ToolTipMessage = "";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnShowItemSetting
            // 
            this.btnShowItemSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowItemSetting.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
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
            this.btnShowItemSetting.IconKey = Galvetix.Controls.IconKey.setting_01;
            this.btnShowItemSetting.IconSize = new System.Drawing.Size(20, 20);
            this.btnShowItemSetting.IconTextSpace = 0;
            this.btnShowItemSetting.Location = new System.Drawing.Point(860, 20);
            this.btnShowItemSetting.Margin = new System.Windows.Forms.Padding(0, 20, 20, 0);
            this.btnShowItemSetting.Name = "btnShowItemSetting";
            this.btnShowItemSetting.Pushable = true;
            this.btnShowItemSetting.Shortcut = System.Windows.Forms.Keys.None;
            this.btnShowItemSetting.Size = new System.Drawing.Size(140, 30);
            this.btnShowItemSetting.TabIndex = 11;
            this.btnShowItemSetting.Title = "表示項目設定";
            this.btnShowItemSetting.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnShowItemSetting.TitleColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnShowItemSetting.TitleColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnShowItemSetting.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnShowItemSetting.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShowItemSetting.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnShowItemSetting.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnShowItemSetting.ToolTipMessage = "";
            this.btnShowItemSetting.Visible = false;
            this.btnShowItemSetting.Click += new System.EventHandler(this.btnShowItemSetting_Click);
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFooter.Controls.Add(this.btnReCalc);
            this.pnFooter.Controls.Add(this.btnClose);
            this.pnFooter.Controls.Add(this.btnNext);
            this.pnFooter.Controls.Add(this.btnCancel);
            this.pnFooter.Location = new System.Drawing.Point(0, 600);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(1020, 50);
            this.pnFooter.TabIndex = 34;
            // 
            // btnReCalc
            // 
            this.btnReCalc.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnReCalc.AutoShrink = true;
            this.btnReCalc.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnReCalc.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnReCalc.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnReCalc.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnReCalc.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnReCalc.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnReCalc.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnReCalc.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnReCalc.BtnBorder = true;
            this.btnReCalc.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnReCalc.DebugDisable = true;
            this.btnReCalc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReCalc.EnableIcon = false;
            this.btnReCalc.EnableTitle = true;
            this.btnReCalc.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnReCalc.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReCalc.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnReCalc.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReCalc.IconKey = Galvetix.Controls.IconKey.None;
            this.btnReCalc.IconSize = new System.Drawing.Size(20, 20);
            this.btnReCalc.IconTextSpace = 0;
            this.btnReCalc.Location = new System.Drawing.Point(20, 10);
            this.btnReCalc.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.btnReCalc.Name = "btnReCalc";
            this.btnReCalc.Pushable = true;
            this.btnReCalc.Shortcut = System.Windows.Forms.Keys.None;
            this.btnReCalc.Size = new System.Drawing.Size(100, 30);
            this.btnReCalc.TabIndex = 4;
            this.btnReCalc.Title = "一括再計算";
            this.btnReCalc.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnReCalc.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReCalc.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnReCalc.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReCalc.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReCalc.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnReCalc.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnReCalc.ToolTipMessage = "";
            this.btnReCalc.Click += new System.EventHandler(this.btnReCalc_Click);
            // 
            // btnClose
            // 
            this.btnClose.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnClose.AutoShrink = true;
            this.btnClose.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnClose.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnClose.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnClose.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnClose.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnClose.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnClose.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnClose.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnClose.BtnBorder = true;
            this.btnClose.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnClose.DebugDisable = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.EnableIcon = false;
            this.btnClose.EnableTitle = true;
            this.btnClose.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnClose.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnClose.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnClose.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnClose.IconKey = Galvetix.Controls.IconKey.None;
            this.btnClose.IconSize = new System.Drawing.Size(20, 20);
            this.btnClose.IconTextSpace = 0;
            this.btnClose.Location = new System.Drawing.Point(140, 10);
            this.btnClose.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Pushable = true;
            this.btnClose.Shortcut = System.Windows.Forms.Keys.None;
            this.btnClose.Size = new System.Drawing.Size(80, 30);
            this.btnClose.TabIndex = 3;
            this.btnClose.Title = "閉じる";
            this.btnClose.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnClose.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnClose.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnClose.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnClose.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnClose.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnClose.ToolTipMessage = "";
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnNext.AutoShrink = true;
            this.btnNext.BackColor = System.Drawing.SystemColors.Control;
            this.btnNext.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnNext.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnNext.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNext.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnNext.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnNext.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnNext.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNext.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnNext.BtnBorder = true;
            this.btnNext.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnNext.DebugDisable = true;
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.EnableIcon = false;
            this.btnNext.EnableTitle = true;
            this.btnNext.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnNext.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNext.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnNext.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNext.IconKey = Galvetix.Controls.IconKey.None;
            this.btnNext.IconSize = new System.Drawing.Size(20, 20);
            this.btnNext.IconTextSpace = 0;
            this.btnNext.Location = new System.Drawing.Point(920, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Pushable = true;
            this.btnNext.Shortcut = System.Windows.Forms.Keys.None;
            this.btnNext.Size = new System.Drawing.Size(80, 30);
            this.btnNext.TabIndex = 2;
            this.btnNext.Title = "次へ";
            this.btnNext.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnNext.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNext.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnNext.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNext.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNext.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnNext.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnNext.ToolTipMessage = "";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnCancel.AutoShrink = true;
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnCancel.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnCancel.BtnBorder = true;
            this.btnCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnCancel.DebugDisable = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.EnableIcon = false;
            this.btnCancel.EnableTitle = true;
            this.btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(830, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Title = "前へ";
            this.btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnCancel.ToolTipMessage = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ucPayrollMonthlyKjnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucPayrollMonthlyKjnList";
            this.Size = new System.Drawing.Size(1020, 650);
            this.pnScreen.ResumeLayout(false);
            this.scDetail.Panel1.ResumeLayout(false);
            this.scDetail.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).EndInit();
            this.scDetail.ResumeLayout(false);
            this.roundedPanel1.ResumeLayout(false);
            this.pnFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spKjnList)).EndInit();
            this.pnHeader.ResumeLayout(false);
            this.pnSettingButton.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private Galvetix.Controls.ucButton btnShowItemSetting;
        private FarPoint.Win.Spread.FpSpread spKjnList;
        private Galvetix.Controls.ucButton btnFilter;
        private System.Windows.Forms.Panel pnSettingButton;
        private System.Windows.Forms.Panel pnFilter;
        private Galvetix.Controls.ucButton btnIE;
        private System.Windows.Forms.Panel pnFooter;
        private Galvetix.Controls.ucButton btnNext;
        private Galvetix.Controls.ucButton btnCancel;
        private System.Windows.Forms.Panel pnHeader;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private Galvetix.Controls.ucTextBox txtSearch;
        private Galvetix.Controls.ucButton btnSearchFuzzy;
        private GrapeCity.Win.Buttons.GcLabel lblDeptCode;
        private Galvetix.Controls.ucTextBox txtKjnCode;
        private GrapeCity.Win.Buttons.GcLabel lblKjnCode;
        private Galvetix.Controls.ucComboBox ddlEnrollState;
        private GrapeCity.Win.Buttons.GcLabel lblEnrollState;
        private Galvetix.Controls.ucComboBox ddlKyCalcMethod;
        private GrapeCity.Win.Buttons.GcLabel lblKyCalcMethod;
        private Galvetix.Controls.ucComboBox ddlKyCalcSts;
        private GrapeCity.Win.Buttons.GcLabel lblKyCalcSts;
        private GrapeCity.Win.Buttons.GcCheckBox chkHourly;
        private Galvetix.Controls.ucComboBox ddlKohoType;
        private GrapeCity.Win.Buttons.GcLabel lblKohoType;
        private Galvetix.Controls.ucComboBox ddlKenpoDeductionFlg;
        private GrapeCity.Win.Buttons.GcLabel lblKenpoDeductionFlg;
        private Galvetix.Controls.ucComboBox ddlKohoDeductionFlg;
        private GrapeCity.Win.Buttons.GcLabel lblKohoDeductionFlg;
        private Galvetix.Controls.ucComboBox ddlKonenDeductionFlg;
        private GrapeCity.Win.Buttons.GcLabel lblKonenDeductionFlg;
        private Galvetix.Controls.ucComboBox ddlKaigoDeductionFlg;
        private GrapeCity.Win.Buttons.GcLabel lblKaigoDeductionFlg;
        private GrapeCity.Win.Buttons.GcCheckBox chk;
        private GrapeCity.Win.Buttons.GcCheckBox chkDailyMonthly;
        private GrapeCity.Win.Buttons.GcCheckBox chkMonthly;
        private Galvetix.Controls.ucComboBox ddlFixedPayChangeId;
        private GrapeCity.Win.Buttons.GcLabel lblFixedPayChangeId;
        private Galvetix.Controls.ucComboBox ddlSyoteiId;
        private GrapeCity.Win.Buttons.GcLabel lblSyoteiId;
        private Galvetix.Controls.ucButton btnPrint;
        private GrapeCity.Win.Buttons.GcCheckBox chkDaily;
        private Galvetix.Controls.ucAccordionItem ddlDeptCode;
        private System.Windows.Forms.SplitContainer scDetail;
        private FarPoint.Win.Spread.SheetView spKjnList_Sheet1;
        private Galvetix.Controls.RoundedPanel pnIcon;
        private Galvetix.Controls.ucButton btnClear;
        private Galvetix.Controls.RoundedPanel roundedPanel1;
        private Galvetix.Controls.ucButton btnClose;
        private Galvetix.Controls.ucButton btnReCalc;
        private Galvetix.Controls.MouseHoverContextMenuStrip mouseHoverOldFormPrint;
        private Galvetix.Controls.MouseHoverContextMenuStrip mouseHoverIEMenu;
    }
}
