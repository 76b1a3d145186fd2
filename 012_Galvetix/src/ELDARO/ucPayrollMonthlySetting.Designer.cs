namespace ELDARO
{
    partial class ucPayrollMonthlySetting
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

        private void InitializeComponent()
        {
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnFlowInpurArea = new Galvetix.Controls.Components.SuppressFlowLayoutPanel();
            this.pnDetail01 = new System.Windows.Forms.Panel();
            this.cmbBeaPriceCalcType = new Galvetix.Controls.ucComboBox();
            this.lblBeaPriceCalcType = new GrapeCity.Win.Buttons.GcLabel();
            this.datSyahoApply = new Galvetix.Controls.ucDate();
            this.lblSyahoApply = new GrapeCity.Win.Buttons.GcLabel();
            this.datPayment = new Galvetix.Controls.ucDate();
            this.lblPayment = new GrapeCity.Win.Buttons.GcLabel();
            this.datCloseDate = new Galvetix.Controls.ucDate();
            this.lblCloseDate = new GrapeCity.Win.Buttons.GcLabel();
            this.pnFuyoCntId = new System.Windows.Forms.Panel();
            this.cmbFuyoCntId = new Galvetix.Controls.ucComboBox();
            this.lblFuyoCntId = new GrapeCity.Win.Buttons.GcLabel();
            this.pnIncomeTaxRate = new System.Windows.Forms.Panel();
            this.cmbIncomeTaxRate = new Galvetix.Controls.ucComboBox();
            this.lblIncomeTaxRate = new GrapeCity.Win.Buttons.GcLabel();
            this.pnKohoRateSeq = new System.Windows.Forms.Panel();
            this.cmbKohoRateSeq = new Galvetix.Controls.ucComboBox();
            this.lblKohoRateSeq = new GrapeCity.Win.Buttons.GcLabel();
            this.pnNotaxLimit = new System.Windows.Forms.Panel();
            this.cmbNotaxLimit = new Galvetix.Controls.ucComboBox();
            this.lblNotaxLimit = new GrapeCity.Win.Buttons.GcLabel();
            this.pnDetail02 = new System.Windows.Forms.Panel();
            this.chkIncomeTaxNocalc = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkHoursSalary = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkDaySalary = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkSalariy = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkMonthlySalary = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkWorkTimeCalcFlg = new GrapeCity.Win.Buttons.GcCheckBox();
            this.pnMoreDispChange = new System.Windows.Forms.Panel();
            this.picMoreIcon = new System.Windows.Forms.PictureBox();
            this.lblMoreDispMessage = new GrapeCity.Win.Buttons.GcLabel();
            this.pnMore = new System.Windows.Forms.Panel();
            this.chkTimeAccuracyChange = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkTankaAccuracyChange = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkOvertimePriceZero = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkAbsencePriceZero = new GrapeCity.Win.Buttons.GcCheckBox();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btnShotei = new Galvetix.Controls.ucButton();
            this.bntCancel = new Galvetix.Controls.ucButton();
            this.btnNext = new Galvetix.Controls.ucButton();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.lblTitleName = new System.Windows.Forms.Label();
            this.lblTitleDate = new System.Windows.Forms.Label();
            this.picIcon = new Galvetix.Controls.ucCircleIcon();
            this.pnHorizontalLine = new System.Windows.Forms.Panel();
            this.pnScreen.SuspendLayout();
            this.pnFlowInpurArea.SuspendLayout();
            this.pnDetail01.SuspendLayout();
            this.pnFuyoCntId.SuspendLayout();
            this.pnIncomeTaxRate.SuspendLayout();
            this.pnKohoRateSeq.SuspendLayout();
            this.pnNotaxLimit.SuspendLayout();
            this.pnDetail02.SuspendLayout();
            this.pnMoreDispChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreIcon)).BeginInit();
            this.pnMore.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.White;
            this.pnScreen.Controls.Add(this.pnFlowInpurArea);
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(750, 900);
            this.pnScreen.TabIndex = 4;
            // 
            // pnFlowInpurArea
            // 
            this.pnFlowInpurArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowInpurArea.AutoScroll = true;
            this.pnFlowInpurArea.Controls.Add(this.pnDetail01);
            this.pnFlowInpurArea.Controls.Add(this.pnFuyoCntId);
            this.pnFlowInpurArea.Controls.Add(this.pnIncomeTaxRate);
            this.pnFlowInpurArea.Controls.Add(this.pnKohoRateSeq);
            this.pnFlowInpurArea.Controls.Add(this.pnNotaxLimit);
            this.pnFlowInpurArea.Controls.Add(this.pnDetail02);
            this.pnFlowInpurArea.Controls.Add(this.pnMoreDispChange);
            this.pnFlowInpurArea.Controls.Add(this.pnMore);
            this.pnFlowInpurArea.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnFlowInpurArea.Location = new System.Drawing.Point(0, 100);
            this.pnFlowInpurArea.Margin = new System.Windows.Forms.Padding(0);
            this.pnFlowInpurArea.Name = "pnFlowInpurArea";
            this.pnFlowInpurArea.Size = new System.Drawing.Size(750, 750);
            this.pnFlowInpurArea.TabIndex = 31;
            this.pnFlowInpurArea.WrapContents = false;
            // 
            // pnDetail01
            // 
            this.pnDetail01.Controls.Add(this.cmbBeaPriceCalcType);
            this.pnDetail01.Controls.Add(this.lblBeaPriceCalcType);
            this.pnDetail01.Controls.Add(this.datSyahoApply);
            this.pnDetail01.Controls.Add(this.lblSyahoApply);
            this.pnDetail01.Controls.Add(this.datPayment);
            this.pnDetail01.Controls.Add(this.lblPayment);
            this.pnDetail01.Controls.Add(this.datCloseDate);
            this.pnDetail01.Controls.Add(this.lblCloseDate);
            this.pnDetail01.Location = new System.Drawing.Point(0, 0);
            this.pnDetail01.Margin = new System.Windows.Forms.Padding(0);
            this.pnDetail01.Name = "pnDetail01";
            this.pnDetail01.Size = new System.Drawing.Size(730, 190);
            this.pnDetail01.TabIndex = 28;
            // 
            // cmbBeaPriceCalcType
            // 
            this.cmbBeaPriceCalcType.AllowNextBackShortCut = true;
            this.cmbBeaPriceCalcType.BgColor = System.Drawing.Color.White;
            this.cmbBeaPriceCalcType.Border = true;
            this.cmbBeaPriceCalcType.BorderColor = System.Drawing.Color.LightGray;
            this.cmbBeaPriceCalcType.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBeaPriceCalcType.Disable = false;
            this.cmbBeaPriceCalcType.ErrorMessageShow = true;
            this.cmbBeaPriceCalcType.ErrorMsgFontSize = 0;
            this.cmbBeaPriceCalcType.HelpId = "OBVOBEX_007";
            this.cmbBeaPriceCalcType.HighlightText = false;
            this.cmbBeaPriceCalcType.ListHeaderShow = false;
            this.cmbBeaPriceCalcType.Location = new System.Drawing.Point(250, 160);
            this.cmbBeaPriceCalcType.Mandatory = false;
            this.cmbBeaPriceCalcType.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbBeaPriceCalcType.MultiColumnDispIndex = "1";
            this.cmbBeaPriceCalcType.MultiColumnSeparator = ":";
            this.cmbBeaPriceCalcType.Name = "cmbBeaPriceCalcType";
            this.cmbBeaPriceCalcType.PlaceHolderShow = false;
            this.cmbBeaPriceCalcType.PlaceHolderText = "";
            this.cmbBeaPriceCalcType.SelectIndex = -1;
            this.cmbBeaPriceCalcType.SelectText = "";
            this.cmbBeaPriceCalcType.SelectValue = "";
            this.cmbBeaPriceCalcType.ShowColumn = 0;
            this.cmbBeaPriceCalcType.Size = new System.Drawing.Size(400, 30);
            this.cmbBeaPriceCalcType.SpinOnWheel = false;
            this.cmbBeaPriceCalcType.TabIndex = 39;
            this.cmbBeaPriceCalcType.ToolTipMessage = "";
            // 
            // lblBeaPriceCalcType
            // 
            this.lblBeaPriceCalcType.AutoShrink = true;
            this.lblBeaPriceCalcType.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBeaPriceCalcType.Location = new System.Drawing.Point(50, 160);
            this.lblBeaPriceCalcType.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.lblBeaPriceCalcType.Name = "lblBeaPriceCalcType";
            this.lblBeaPriceCalcType.Size = new System.Drawing.Size(190, 30);
            this.lblBeaPriceCalcType.TabIndex = 38;
            this.lblBeaPriceCalcType.Text = "欠勤・遅早単価計算方法";
            this.lblBeaPriceCalcType.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // datSyahoApply
            // 
            this.datSyahoApply.AllowCalendar = false;
            this.datSyahoApply.AllowDataCheck = true;
            this.datSyahoApply.AllowToolTip = true;
            this.datSyahoApply.AllowYearDisplayTypeChange = false;
            this.datSyahoApply.BackColor = System.Drawing.Color.White;
            this.datSyahoApply.BgColor = System.Drawing.Color.White;
            this.datSyahoApply.Border = true;
            this.datSyahoApply.BorderColor = System.Drawing.Color.LightGray;
            this.datSyahoApply.CalendarZoom = true;
            this.datSyahoApply.ChkBackColor = System.Drawing.Color.Transparent;
            this.datSyahoApply.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datSyahoApply.CustomFormat = "yyyy年 MM月 dd日";
            this.datSyahoApply.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonth;
            this.datSyahoApply.DayFormat = " dd";
            this.datSyahoApply.DirectBgColor = System.Drawing.Color.White;
            this.datSyahoApply.Disable = false;
            this.datSyahoApply.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datSyahoApply.ErrorMessageShow = true;
            this.datSyahoApply.ErrorMsgFontSize = 0;
            this.datSyahoApply.ExitOnLastChar = false;
            this.datSyahoApply.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datSyahoApply.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Default;
            this.datSyahoApply.HelpId = "OBVOBEX_006";
            this.datSyahoApply.HelpMessage = "";
            this.datSyahoApply.HighlightText = GrapeCity.Win.Editors.HighlightText.False;
            this.datSyahoApply.Location = new System.Drawing.Point(250, 110);
            this.datSyahoApply.Mandatory = false;
            this.datSyahoApply.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.datSyahoApply.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datSyahoApply.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.datSyahoApply.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.datSyahoApply.MonthFormat = "MM月";
            this.datSyahoApply.Name = "datSyahoApply";
            this.datSyahoApply.PlaceHolderShow = false;
            this.datSyahoApply.PlaceHolderText = "";
            this.datSyahoApply.PromptChar = ' ';
            this.datSyahoApply.ReadOnly = false;
            this.datSyahoApply.SideButtonDisp = false;
            this.datSyahoApply.Size = new System.Drawing.Size(133, 30);
            this.datSyahoApply.TabIndex = 35;
            this.datSyahoApply.ToolTipMessage = "";
            this.datSyahoApply.Value = null;
            this.datSyahoApply.ValueString = "";
            this.datSyahoApply.ValueYmd = "";
            this.datSyahoApply.YearDisplayType = Galvetix.Controls.YearDisplayType.Wareki;
            this.datSyahoApply.YearFormat = "ggg ee年";
            // 
            // lblSyahoApply
            // 
            this.lblSyahoApply.AutoShrink = true;
            this.lblSyahoApply.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSyahoApply.Location = new System.Drawing.Point(50, 110);
            this.lblSyahoApply.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.lblSyahoApply.Name = "lblSyahoApply";
            this.lblSyahoApply.Size = new System.Drawing.Size(90, 30);
            this.lblSyahoApply.TabIndex = 34;
            this.lblSyahoApply.Text = "社保適用月";
            this.lblSyahoApply.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // datPayment
            // 
            this.datPayment.AllowCalendar = false;
            this.datPayment.AllowDataCheck = true;
            this.datPayment.AllowToolTip = true;
            this.datPayment.AllowYearDisplayTypeChange = false;
            this.datPayment.BackColor = System.Drawing.Color.White;
            this.datPayment.BgColor = System.Drawing.Color.White;
            this.datPayment.Border = true;
            this.datPayment.BorderColor = System.Drawing.Color.LightGray;
            this.datPayment.CalendarZoom = true;
            this.datPayment.ChkBackColor = System.Drawing.Color.Transparent;
            this.datPayment.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datPayment.CustomFormat = "yyyy年 MM月 dd日";
            this.datPayment.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
            this.datPayment.DayFormat = "dd日";
            this.datPayment.DirectBgColor = System.Drawing.Color.White;
            this.datPayment.Disable = false;
            this.datPayment.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datPayment.ErrorMessageShow = true;
            this.datPayment.ErrorMsgFontSize = 0;
            this.datPayment.ExitOnLastChar = false;
            this.datPayment.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datPayment.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Default;
            this.datPayment.HelpId = "OBVOBEX_005";
            this.datPayment.HelpMessage = "";
            this.datPayment.HighlightText = GrapeCity.Win.Editors.HighlightText.False;
            this.datPayment.Location = new System.Drawing.Point(250, 60);
            this.datPayment.Mandatory = false;
            this.datPayment.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.datPayment.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datPayment.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.datPayment.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.datPayment.MonthFormat = "MM月";
            this.datPayment.Name = "datPayment";
            this.datPayment.PlaceHolderShow = false;
            this.datPayment.PlaceHolderText = "";
            this.datPayment.PromptChar = ' ';
            this.datPayment.ReadOnly = false;
            this.datPayment.SideButtonDisp = false;
            this.datPayment.Size = new System.Drawing.Size(190, 30);
            this.datPayment.TabIndex = 33;
            this.datPayment.ToolTipMessage = "";
            this.datPayment.Value = new System.DateTime(2025, 2, 7, 0, 0, 0, 0);
            this.datPayment.ValueString = "20250207";
            this.datPayment.ValueYmd = "20250207";
            this.datPayment.YearDisplayType = Galvetix.Controls.YearDisplayType.Wareki;
            this.datPayment.YearFormat = "ggg ee年";
            // 
            // lblPayment
            // 
            this.lblPayment.AutoShrink = true;
            this.lblPayment.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPayment.Location = new System.Drawing.Point(50, 60);
            this.lblPayment.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(60, 30);
            this.lblPayment.TabIndex = 32;
            this.lblPayment.Text = "支払日";
            this.lblPayment.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // datCloseDate
            // 
            this.datCloseDate.AllowCalendar = false;
            this.datCloseDate.AllowDataCheck = true;
            this.datCloseDate.AllowToolTip = true;
            this.datCloseDate.AllowYearDisplayTypeChange = false;
            this.datCloseDate.BackColor = System.Drawing.Color.White;
            this.datCloseDate.BgColor = System.Drawing.Color.White;
            this.datCloseDate.Border = true;
            this.datCloseDate.BorderColor = System.Drawing.Color.LightGray;
            this.datCloseDate.CalendarZoom = true;
            this.datCloseDate.ChkBackColor = System.Drawing.Color.Transparent;
            this.datCloseDate.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datCloseDate.CustomFormat = "yyyy年 MM月 dd日";
            this.datCloseDate.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
            this.datCloseDate.DayFormat = "dd日";
            this.datCloseDate.DirectBgColor = System.Drawing.Color.White;
            this.datCloseDate.Disable = true;
            this.datCloseDate.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datCloseDate.ErrorMessageShow = true;
            this.datCloseDate.ErrorMsgFontSize = 0;
            this.datCloseDate.ExitOnLastChar = false;
            this.datCloseDate.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datCloseDate.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Default;
            this.datCloseDate.HelpId = "OBVOBEX_004";
            this.datCloseDate.HelpMessage = "";
            this.datCloseDate.HighlightText = GrapeCity.Win.Editors.HighlightText.False;
            this.datCloseDate.Location = new System.Drawing.Point(250, 10);
            this.datCloseDate.Mandatory = false;
            this.datCloseDate.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.datCloseDate.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datCloseDate.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.datCloseDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.datCloseDate.MonthFormat = "MM月";
            this.datCloseDate.Name = "datCloseDate";
            this.datCloseDate.PlaceHolderShow = false;
            this.datCloseDate.PlaceHolderText = "";
            this.datCloseDate.PromptChar = ' ';
            this.datCloseDate.ReadOnly = false;
            this.datCloseDate.SideButtonDisp = false;
            this.datCloseDate.Size = new System.Drawing.Size(190, 30);
            this.datCloseDate.TabIndex = 31;
            this.datCloseDate.ToolTipMessage = "";
            this.datCloseDate.Value = new System.DateTime(2025, 2, 7, 0, 0, 0, 0);
            this.datCloseDate.ValueString = "20250207";
            this.datCloseDate.ValueYmd = "20250207";
            this.datCloseDate.YearDisplayType = Galvetix.Controls.YearDisplayType.Wareki;
            this.datCloseDate.YearFormat = "ggg ee年";
            // 
            // lblCloseDate
            // 
            this.lblCloseDate.AutoShrink = true;
            this.lblCloseDate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCloseDate.Location = new System.Drawing.Point(50, 10);
            this.lblCloseDate.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.lblCloseDate.Name = "lblCloseDate";
            this.lblCloseDate.Size = new System.Drawing.Size(60, 30);
            this.lblCloseDate.TabIndex = 30;
            this.lblCloseDate.Text = "締め日";
            this.lblCloseDate.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnFuyoCntId
            // 
            this.pnFuyoCntId.Controls.Add(this.cmbFuyoCntId);
            this.pnFuyoCntId.Controls.Add(this.lblFuyoCntId);
            this.pnFuyoCntId.Location = new System.Drawing.Point(0, 190);
            this.pnFuyoCntId.Margin = new System.Windows.Forms.Padding(0);
            this.pnFuyoCntId.Name = "pnFuyoCntId";
            this.pnFuyoCntId.Size = new System.Drawing.Size(730, 50);
            this.pnFuyoCntId.TabIndex = 29;
            // 
            // cmbFuyoCntId
            // 
            this.cmbFuyoCntId.AllowNextBackShortCut = true;
            this.cmbFuyoCntId.BgColor = System.Drawing.Color.White;
            this.cmbFuyoCntId.Border = true;
            this.cmbFuyoCntId.BorderColor = System.Drawing.Color.LightGray;
            this.cmbFuyoCntId.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFuyoCntId.Disable = false;
            this.cmbFuyoCntId.ErrorMessageShow = true;
            this.cmbFuyoCntId.ErrorMsgFontSize = 0;
            this.cmbFuyoCntId.HelpId = "OBVOBEX_008";
            this.cmbFuyoCntId.HighlightText = false;
            this.cmbFuyoCntId.ListHeaderShow = false;
            this.cmbFuyoCntId.Location = new System.Drawing.Point(250, 20);
            this.cmbFuyoCntId.Mandatory = false;
            this.cmbFuyoCntId.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbFuyoCntId.MultiColumnDispIndex = "1";
            this.cmbFuyoCntId.MultiColumnSeparator = ":";
            this.cmbFuyoCntId.Name = "cmbFuyoCntId";
            this.cmbFuyoCntId.PlaceHolderShow = false;
            this.cmbFuyoCntId.PlaceHolderText = "";
            this.cmbFuyoCntId.SelectIndex = -1;
            this.cmbFuyoCntId.SelectText = "";
            this.cmbFuyoCntId.SelectValue = "";
            this.cmbFuyoCntId.ShowColumn = 0;
            this.cmbFuyoCntId.Size = new System.Drawing.Size(400, 30);
            this.cmbFuyoCntId.SpinOnWheel = false;
            this.cmbFuyoCntId.TabIndex = 39;
            this.cmbFuyoCntId.ToolTipMessage = "";
            // 
            // lblFuyoCntId
            // 
            this.lblFuyoCntId.AutoShrink = true;
            this.lblFuyoCntId.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFuyoCntId.Location = new System.Drawing.Point(50, 20);
            this.lblFuyoCntId.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.lblFuyoCntId.Name = "lblFuyoCntId";
            this.lblFuyoCntId.Size = new System.Drawing.Size(140, 30);
            this.lblFuyoCntId.TabIndex = 38;
            this.lblFuyoCntId.Text = "扶養人数適用区分";
            this.lblFuyoCntId.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnIncomeTaxRate
            // 
            this.pnIncomeTaxRate.Controls.Add(this.cmbIncomeTaxRate);
            this.pnIncomeTaxRate.Controls.Add(this.lblIncomeTaxRate);
            this.pnIncomeTaxRate.Location = new System.Drawing.Point(0, 240);
            this.pnIncomeTaxRate.Margin = new System.Windows.Forms.Padding(0);
            this.pnIncomeTaxRate.Name = "pnIncomeTaxRate";
            this.pnIncomeTaxRate.Size = new System.Drawing.Size(730, 50);
            this.pnIncomeTaxRate.TabIndex = 40;
            // 
            // cmbIncomeTaxRate
            // 
            this.cmbIncomeTaxRate.AllowNextBackShortCut = true;
            this.cmbIncomeTaxRate.BgColor = System.Drawing.Color.White;
            this.cmbIncomeTaxRate.Border = true;
            this.cmbIncomeTaxRate.BorderColor = System.Drawing.Color.LightGray;
            this.cmbIncomeTaxRate.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIncomeTaxRate.Disable = false;
            this.cmbIncomeTaxRate.ErrorMessageShow = true;
            this.cmbIncomeTaxRate.ErrorMsgFontSize = 0;
            this.cmbIncomeTaxRate.HelpId = "OBVOBEX_009";
            this.cmbIncomeTaxRate.HighlightText = false;
            this.cmbIncomeTaxRate.ListHeaderShow = false;
            this.cmbIncomeTaxRate.Location = new System.Drawing.Point(250, 20);
            this.cmbIncomeTaxRate.Mandatory = false;
            this.cmbIncomeTaxRate.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbIncomeTaxRate.MultiColumnDispIndex = "1";
            this.cmbIncomeTaxRate.MultiColumnSeparator = ":";
            this.cmbIncomeTaxRate.Name = "cmbIncomeTaxRate";
            this.cmbIncomeTaxRate.PlaceHolderShow = false;
            this.cmbIncomeTaxRate.PlaceHolderText = "";
            this.cmbIncomeTaxRate.SelectIndex = -1;
            this.cmbIncomeTaxRate.SelectText = "";
            this.cmbIncomeTaxRate.SelectValue = "";
            this.cmbIncomeTaxRate.ShowColumn = 0;
            this.cmbIncomeTaxRate.Size = new System.Drawing.Size(400, 30);
            this.cmbIncomeTaxRate.SpinOnWheel = false;
            this.cmbIncomeTaxRate.TabIndex = 39;
            this.cmbIncomeTaxRate.ToolTipMessage = "";
            // 
            // lblIncomeTaxRate
            // 
            this.lblIncomeTaxRate.AutoShrink = true;
            this.lblIncomeTaxRate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblIncomeTaxRate.Location = new System.Drawing.Point(50, 20);
            this.lblIncomeTaxRate.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.lblIncomeTaxRate.Name = "lblIncomeTaxRate";
            this.lblIncomeTaxRate.Size = new System.Drawing.Size(110, 30);
            this.lblIncomeTaxRate.TabIndex = 38;
            this.lblIncomeTaxRate.Text = "所得税率区分";
            this.lblIncomeTaxRate.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnKohoRateSeq
            // 
            this.pnKohoRateSeq.Controls.Add(this.cmbKohoRateSeq);
            this.pnKohoRateSeq.Controls.Add(this.lblKohoRateSeq);
            this.pnKohoRateSeq.Location = new System.Drawing.Point(0, 290);
            this.pnKohoRateSeq.Margin = new System.Windows.Forms.Padding(0);
            this.pnKohoRateSeq.Name = "pnKohoRateSeq";
            this.pnKohoRateSeq.Size = new System.Drawing.Size(730, 50);
            this.pnKohoRateSeq.TabIndex = 41;
            // 
            // cmbKohoRateSeq
            // 
            this.cmbKohoRateSeq.AllowNextBackShortCut = true;
            this.cmbKohoRateSeq.BgColor = System.Drawing.Color.White;
            this.cmbKohoRateSeq.Border = true;
            this.cmbKohoRateSeq.BorderColor = System.Drawing.Color.LightGray;
            this.cmbKohoRateSeq.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKohoRateSeq.Disable = false;
            this.cmbKohoRateSeq.ErrorMessageShow = true;
            this.cmbKohoRateSeq.ErrorMsgFontSize = 0;
            this.cmbKohoRateSeq.HelpId = "OBVOBEX_010";
            this.cmbKohoRateSeq.HighlightText = false;
            this.cmbKohoRateSeq.ListHeaderShow = false;
            this.cmbKohoRateSeq.Location = new System.Drawing.Point(250, 20);
            this.cmbKohoRateSeq.Mandatory = false;
            this.cmbKohoRateSeq.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbKohoRateSeq.MultiColumnDispIndex = "1";
            this.cmbKohoRateSeq.MultiColumnSeparator = ":";
            this.cmbKohoRateSeq.Name = "cmbKohoRateSeq";
            this.cmbKohoRateSeq.PlaceHolderShow = false;
            this.cmbKohoRateSeq.PlaceHolderText = "";
            this.cmbKohoRateSeq.SelectIndex = -1;
            this.cmbKohoRateSeq.SelectText = "";
            this.cmbKohoRateSeq.SelectValue = "";
            this.cmbKohoRateSeq.ShowColumn = 0;
            this.cmbKohoRateSeq.Size = new System.Drawing.Size(400, 30);
            this.cmbKohoRateSeq.SpinOnWheel = false;
            this.cmbKohoRateSeq.TabIndex = 39;
            this.cmbKohoRateSeq.ToolTipMessage = "";
            // 
            // lblKohoRateSeq
            // 
            this.lblKohoRateSeq.AutoShrink = true;
            this.lblKohoRateSeq.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKohoRateSeq.Location = new System.Drawing.Point(50, 20);
            this.lblKohoRateSeq.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.lblKohoRateSeq.Name = "lblKohoRateSeq";
            this.lblKohoRateSeq.Size = new System.Drawing.Size(120, 30);
            this.lblKohoRateSeq.TabIndex = 38;
            this.lblKohoRateSeq.Text = "雇用保険料計算";
            this.lblKohoRateSeq.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnNotaxLimit
            // 
            this.pnNotaxLimit.Controls.Add(this.cmbNotaxLimit);
            this.pnNotaxLimit.Controls.Add(this.lblNotaxLimit);
            this.pnNotaxLimit.Location = new System.Drawing.Point(0, 340);
            this.pnNotaxLimit.Margin = new System.Windows.Forms.Padding(0);
            this.pnNotaxLimit.Name = "pnNotaxLimit";
            this.pnNotaxLimit.Size = new System.Drawing.Size(730, 50);
            this.pnNotaxLimit.TabIndex = 42;
            // 
            // cmbNotaxLimit
            // 
            this.cmbNotaxLimit.AllowNextBackShortCut = true;
            this.cmbNotaxLimit.BgColor = System.Drawing.Color.White;
            this.cmbNotaxLimit.Border = true;
            this.cmbNotaxLimit.BorderColor = System.Drawing.Color.LightGray;
            this.cmbNotaxLimit.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNotaxLimit.Disable = false;
            this.cmbNotaxLimit.ErrorMessageShow = true;
            this.cmbNotaxLimit.ErrorMsgFontSize = 0;
            this.cmbNotaxLimit.HelpId = "OBVOBEX_011";
            this.cmbNotaxLimit.HighlightText = false;
            this.cmbNotaxLimit.ListHeaderShow = false;
            this.cmbNotaxLimit.Location = new System.Drawing.Point(250, 20);
            this.cmbNotaxLimit.Mandatory = false;
            this.cmbNotaxLimit.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbNotaxLimit.MultiColumnDispIndex = "1";
            this.cmbNotaxLimit.MultiColumnSeparator = ":";
            this.cmbNotaxLimit.Name = "cmbNotaxLimit";
            this.cmbNotaxLimit.PlaceHolderShow = false;
            this.cmbNotaxLimit.PlaceHolderText = "";
            this.cmbNotaxLimit.SelectIndex = -1;
            this.cmbNotaxLimit.SelectText = "";
            this.cmbNotaxLimit.SelectValue = "";
            this.cmbNotaxLimit.ShowColumn = 0;
            this.cmbNotaxLimit.Size = new System.Drawing.Size(400, 30);
            this.cmbNotaxLimit.SpinOnWheel = false;
            this.cmbNotaxLimit.TabIndex = 39;
            this.cmbNotaxLimit.ToolTipMessage = "";
            // 
            // lblNotaxLimit
            // 
            this.lblNotaxLimit.AutoShrink = true;
            this.lblNotaxLimit.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNotaxLimit.Location = new System.Drawing.Point(50, 20);
            this.lblNotaxLimit.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.lblNotaxLimit.Name = "lblNotaxLimit";
            this.lblNotaxLimit.Size = new System.Drawing.Size(110, 30);
            this.lblNotaxLimit.TabIndex = 38;
            this.lblNotaxLimit.Text = "非課税限度額";
            this.lblNotaxLimit.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnDetail02
            // 
            this.pnDetail02.Controls.Add(this.chkIncomeTaxNocalc);
            this.pnDetail02.Controls.Add(this.chkHoursSalary);
            this.pnDetail02.Controls.Add(this.chkDaySalary);
            this.pnDetail02.Controls.Add(this.chkSalariy);
            this.pnDetail02.Controls.Add(this.chkMonthlySalary);
            this.pnDetail02.Controls.Add(this.chkWorkTimeCalcFlg);
            this.pnDetail02.Location = new System.Drawing.Point(0, 390);
            this.pnDetail02.Margin = new System.Windows.Forms.Padding(0);
            this.pnDetail02.Name = "pnDetail02";
            this.pnDetail02.Size = new System.Drawing.Size(730, 100);
            this.pnDetail02.TabIndex = 43;
            // 
            // chkIncomeTaxNocalc
            // 
            this.chkIncomeTaxNocalc.AutoSize = true;
            this.chkIncomeTaxNocalc.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkIncomeTaxNocalc.Location = new System.Drawing.Point(50, 70);
            this.chkIncomeTaxNocalc.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.chkIncomeTaxNocalc.Name = "chkIncomeTaxNocalc";
            this.chkIncomeTaxNocalc.Size = new System.Drawing.Size(240, 27);
            this.chkIncomeTaxNocalc.TabIndex = 7;
            this.chkIncomeTaxNocalc.Text = "源泉所得税の計算を行わない";
            this.chkIncomeTaxNocalc.UseVisualStyleBackColor = true;
            // 
            // chkHoursSalary
            // 
            this.chkHoursSalary.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkHoursSalary.Location = new System.Drawing.Point(620, 20);
            this.chkHoursSalary.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.chkHoursSalary.Name = "chkHoursSalary";
            this.chkHoursSalary.Size = new System.Drawing.Size(100, 30);
            this.chkHoursSalary.TabIndex = 4;
            this.chkHoursSalary.Text = "時間給者";
            this.chkHoursSalary.UseVisualStyleBackColor = true;
            // 
            // chkDaySalary
            // 
            this.chkDaySalary.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkDaySalary.Location = new System.Drawing.Point(520, 20);
            this.chkDaySalary.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.chkDaySalary.Name = "chkDaySalary";
            this.chkDaySalary.Size = new System.Drawing.Size(80, 30);
            this.chkDaySalary.TabIndex = 3;
            this.chkDaySalary.Text = "日給者";
            this.chkDaySalary.UseVisualStyleBackColor = true;
            // 
            // chkSalariy
            // 
            this.chkSalariy.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkSalariy.Location = new System.Drawing.Point(380, 20);
            this.chkSalariy.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.chkSalariy.Name = "chkSalariy";
            this.chkSalariy.Size = new System.Drawing.Size(120, 30);
            this.chkSalariy.TabIndex = 2;
            this.chkSalariy.Text = "日給月給者";
            this.chkSalariy.UseVisualStyleBackColor = true;
            // 
            // chkMonthlySalary
            // 
            this.chkMonthlySalary.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkMonthlySalary.Location = new System.Drawing.Point(280, 20);
            this.chkMonthlySalary.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.chkMonthlySalary.Name = "chkMonthlySalary";
            this.chkMonthlySalary.Size = new System.Drawing.Size(80, 30);
            this.chkMonthlySalary.TabIndex = 1;
            this.chkMonthlySalary.Text = "月給者";
            this.chkMonthlySalary.UseVisualStyleBackColor = true;
            // 
            // chkWorkTimeCalcFlg
            // 
            this.chkWorkTimeCalcFlg.AutoSize = true;
            this.chkWorkTimeCalcFlg.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkWorkTimeCalcFlg.Location = new System.Drawing.Point(50, 20);
            this.chkWorkTimeCalcFlg.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.chkWorkTimeCalcFlg.Name = "chkWorkTimeCalcFlg";
            this.chkWorkTimeCalcFlg.Size = new System.Drawing.Size(208, 27);
            this.chkWorkTimeCalcFlg.TabIndex = 0;
            this.chkWorkTimeCalcFlg.Text = "労働時間を自動計算する";
            this.chkWorkTimeCalcFlg.UseVisualStyleBackColor = true;
            this.chkWorkTimeCalcFlg.CheckedChanged += new System.EventHandler(this.chkWorkTimeCalcFlg_CheckedChanged);
            // 
            // pnMoreDispChange
            // 
            this.pnMoreDispChange.Controls.Add(this.picMoreIcon);
            this.pnMoreDispChange.Controls.Add(this.lblMoreDispMessage);
            this.pnMoreDispChange.Location = new System.Drawing.Point(0, 490);
            this.pnMoreDispChange.Margin = new System.Windows.Forms.Padding(0);
            this.pnMoreDispChange.Name = "pnMoreDispChange";
            this.pnMoreDispChange.Size = new System.Drawing.Size(730, 50);
            this.pnMoreDispChange.TabIndex = 45;
            // 
            // picMoreIcon
            // 
            this.picMoreIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picMoreIcon.Location = new System.Drawing.Point(50, 20);
            this.picMoreIcon.Margin = new System.Windows.Forms.Padding(0);
            this.picMoreIcon.Name = "picMoreIcon";
            this.picMoreIcon.Size = new System.Drawing.Size(30, 30);
            this.picMoreIcon.TabIndex = 2;
            this.picMoreIcon.TabStop = false;
            this.picMoreIcon.Click += new System.EventHandler(this.picMoreIcon_Click);
            // 
            // lblMoreDispMessage
            // 
            this.lblMoreDispMessage.AutoShrink = true;
            this.lblMoreDispMessage.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMoreDispMessage.Location = new System.Drawing.Point(90, 20);
            this.lblMoreDispMessage.Margin = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.lblMoreDispMessage.Name = "lblMoreDispMessage";
            this.lblMoreDispMessage.Size = new System.Drawing.Size(150, 30);
            this.lblMoreDispMessage.TabIndex = 1;
            this.lblMoreDispMessage.Text = "詳細設定を非表示";
            this.lblMoreDispMessage.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.lblMoreDispMessage.Click += new System.EventHandler(this.lblMoreDispMessage_Click);
            // 
            // pnMore
            // 
            this.pnMore.Controls.Add(this.chkTimeAccuracyChange);
            this.pnMore.Controls.Add(this.chkTankaAccuracyChange);
            this.pnMore.Controls.Add(this.chkOvertimePriceZero);
            this.pnMore.Controls.Add(this.chkAbsencePriceZero);
            this.pnMore.Location = new System.Drawing.Point(0, 540);
            this.pnMore.Margin = new System.Windows.Forms.Padding(0);
            this.pnMore.Name = "pnMore";
            this.pnMore.Size = new System.Drawing.Size(730, 210);
            this.pnMore.TabIndex = 44;
            // 
            // chkTimeAccuracyChange
            // 
            this.chkTimeAccuracyChange.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkTimeAccuracyChange.Location = new System.Drawing.Point(50, 120);
            this.chkTimeAccuracyChange.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.chkTimeAccuracyChange.Name = "chkTimeAccuracyChange";
            this.chkTimeAccuracyChange.Size = new System.Drawing.Size(440, 30);
            this.chkTimeAccuracyChange.TabIndex = 7;
            this.chkTimeAccuracyChange.Text = "時間 + 分 計算精度変更";
            this.chkTimeAccuracyChange.UseVisualStyleBackColor = true;
            // 
            // chkTankaAccuracyChange
            // 
            this.chkTankaAccuracyChange.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkTankaAccuracyChange.Location = new System.Drawing.Point(50, 170);
            this.chkTankaAccuracyChange.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.chkTankaAccuracyChange.Name = "chkTankaAccuracyChange";
            this.chkTankaAccuracyChange.Size = new System.Drawing.Size(440, 30);
            this.chkTankaAccuracyChange.TabIndex = 8;
            this.chkTankaAccuracyChange.Text = "単価項目 計算精度変更";
            this.chkTankaAccuracyChange.UseVisualStyleBackColor = true;
            // 
            // chkOvertimePriceZero
            // 
            this.chkOvertimePriceZero.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkOvertimePriceZero.Location = new System.Drawing.Point(50, 20);
            this.chkOvertimePriceZero.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.chkOvertimePriceZero.Name = "chkOvertimePriceZero";
            this.chkOvertimePriceZero.Size = new System.Drawing.Size(440, 30);
            this.chkOvertimePriceZero.TabIndex = 5;
            this.chkOvertimePriceZero.Text = "残業・休出等の時間がゼロの時、該当単価をゼロにする";
            this.chkOvertimePriceZero.UseVisualStyleBackColor = true;
            // 
            // chkAbsencePriceZero
            // 
            this.chkAbsencePriceZero.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkAbsencePriceZero.Location = new System.Drawing.Point(50, 70);
            this.chkAbsencePriceZero.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
            this.chkAbsencePriceZero.Name = "chkAbsencePriceZero";
            this.chkAbsencePriceZero.Size = new System.Drawing.Size(440, 30);
            this.chkAbsencePriceZero.TabIndex = 6;
            this.chkAbsencePriceZero.Text = "欠勤・遅刻等の時間がゼロの時、該当単価をゼロにする";
            this.chkAbsencePriceZero.UseVisualStyleBackColor = true;
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFooter.Controls.Add(this.btnShotei);
            this.pnFooter.Controls.Add(this.bntCancel);
            this.pnFooter.Controls.Add(this.btnNext);
            this.pnFooter.Location = new System.Drawing.Point(0, 850);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(750, 50);
            this.pnFooter.TabIndex = 29;
            // 
            // btnShotei
            // 
            this.btnShotei.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnShotei.AutoShrink = true;
            this.btnShotei.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnShotei.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnShotei.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnShotei.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnShotei.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnShotei.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnShotei.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnShotei.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnShotei.BtnBorder = true;
            this.btnShotei.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnShotei.DebugDisable = true;
            this.btnShotei.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnShotei.EnableIcon = false;
            this.btnShotei.EnableTitle = true;
            this.btnShotei.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnShotei.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnShotei.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnShotei.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnShotei.IconKey = Galvetix.Controls.IconKey.None;
            this.btnShotei.IconSize = new System.Drawing.Size(20, 20);
            this.btnShotei.IconTextSpace = 0;
            this.btnShotei.Location = new System.Drawing.Point(20, 10);
            this.btnShotei.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.btnShotei.Name = "btnShotei";
            this.btnShotei.Pushable = true;
            this.btnShotei.Shortcut = System.Windows.Forms.Keys.None;
            this.btnShotei.Size = new System.Drawing.Size(120, 30);
            this.btnShotei.TabIndex = 2;
            this.btnShotei.Title = "所定日数確認";
            this.btnShotei.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnShotei.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnShotei.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnShotei.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnShotei.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShotei.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnShotei.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnShotei.ToolTipMessage = "";
            this.btnShotei.Click += new System.EventHandler(this.btnShotei_Click);
            // 
            // bntCancel
            // 
            this.bntCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bntCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.bntCancel.AutoShrink = true;
            this.bntCancel.BackColor = System.Drawing.SystemColors.Control;
            this.bntCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.bntCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.bntCancel.BackColorSet.Normal = System.Drawing.Color.White;
            this.bntCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.bntCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.bntCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.bntCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.bntCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.bntCancel.BtnBorder = true;
            this.bntCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.bntCancel.DebugDisable = true;
            this.bntCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bntCancel.EnableIcon = false;
            this.bntCancel.EnableTitle = true;
            this.bntCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.bntCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.bntCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.bntCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.bntCancel.IconKey = Galvetix.Controls.IconKey.None;
            this.bntCancel.IconSize = new System.Drawing.Size(20, 20);
            this.bntCancel.IconTextSpace = 0;
            this.bntCancel.Location = new System.Drawing.Point(560, 10);
            this.bntCancel.Margin = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.bntCancel.Name = "bntCancel";
            this.bntCancel.Pushable = true;
            this.bntCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.bntCancel.Size = new System.Drawing.Size(80, 30);
            this.bntCancel.TabIndex = 1;
            this.bntCancel.Title = "閉じる";
            this.bntCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.bntCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.bntCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.bntCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.bntCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bntCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.bntCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.bntCancel.ToolTipMessage = "";
            this.bntCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnNext.Location = new System.Drawing.Point(650, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Pushable = true;
            this.btnNext.Shortcut = System.Windows.Forms.Keys.None;
            this.btnNext.Size = new System.Drawing.Size(80, 30);
            this.btnNext.TabIndex = 0;
            this.btnNext.Title = "次へ";
            this.btnNext.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnNext.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNext.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnNext.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNext.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNext.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnNext.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnNext.ToolTipMessage = "";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.Controls.Add(this.lblTitleName);
            this.pnHeader.Controls.Add(this.lblTitleDate);
            this.pnHeader.Controls.Add(this.picIcon);
            this.pnHeader.Controls.Add(this.pnHorizontalLine);
            this.pnHeader.Location = new System.Drawing.Point(0, 1);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(750, 100);
            this.pnHeader.TabIndex = 27;
            // 
            // lblTitleName
            // 
            this.lblTitleName.AutoEllipsis = true;
            this.lblTitleName.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleName.Location = new System.Drawing.Point(91, 51);
            this.lblTitleName.Name = "lblTitleName";
            this.lblTitleName.Size = new System.Drawing.Size(640, 36);
            this.lblTitleName.TabIndex = 29;
            this.lblTitleName.Text = "体系グループ名称";
            // 
            // lblTitleDate
            // 
            this.lblTitleDate.AutoSize = true;
            this.lblTitleDate.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleDate.Location = new System.Drawing.Point(91, 18);
            this.lblTitleDate.Name = "lblTitleDate";
            this.lblTitleDate.Size = new System.Drawing.Size(313, 31);
            this.lblTitleDate.TabIndex = 28;
            this.lblTitleDate.Text = "給与月度設定：令和YY年MM月";
            // 
            // picIcon
            // 
            this.picIcon.CircleColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.picIcon.CircleSize = 48;
            this.picIcon.Icon = Galvetix.Controls.IconKey.Setting;
            this.picIcon.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.picIcon.IconSize = new System.Drawing.Size(28, 28);
            this.picIcon.Location = new System.Drawing.Point(30, 20);
            this.picIcon.Margin = new System.Windows.Forms.Padding(30, 20, 0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(55, 55);
            this.picIcon.TabIndex = 27;
            this.picIcon.TabStop = false;
            // 
            // pnHorizontalLine
            // 
            this.pnHorizontalLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHorizontalLine.BackColor = System.Drawing.Color.Silver;
            this.pnHorizontalLine.Location = new System.Drawing.Point(20, 90);
            this.pnHorizontalLine.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.pnHorizontalLine.Name = "pnHorizontalLine";
            this.pnHorizontalLine.Size = new System.Drawing.Size(710, 1);
            this.pnHorizontalLine.TabIndex = 26;
            // 
            // ucPayrollMonthlySetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucPayrollMonthlySetting";
            this.Size = new System.Drawing.Size(750, 900);
            this.pnScreen.ResumeLayout(false);
            this.pnFlowInpurArea.ResumeLayout(false);
            this.pnDetail01.ResumeLayout(false);
            this.pnFuyoCntId.ResumeLayout(false);
            this.pnIncomeTaxRate.ResumeLayout(false);
            this.pnKohoRateSeq.ResumeLayout(false);
            this.pnNotaxLimit.ResumeLayout(false);
            this.pnDetail02.ResumeLayout(false);
            this.pnDetail02.PerformLayout();
            this.pnMoreDispChange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMoreIcon)).EndInit();
            this.pnMore.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.pnHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private System.Windows.Forms.Panel pnHeader;
        private System.Windows.Forms.Panel pnHorizontalLine;
        private System.Windows.Forms.Panel pnFooter;
        private Galvetix.Controls.ucButton btnNext;
        private System.Windows.Forms.Panel pnDetail01;
        private GrapeCity.Win.Buttons.GcLabel lblCloseDate;
        private Galvetix.Controls.ucDate datCloseDate;
        private Galvetix.Controls.ucDate datSyahoApply;
        private GrapeCity.Win.Buttons.GcLabel lblSyahoApply;
        private Galvetix.Controls.ucDate datPayment;
        private GrapeCity.Win.Buttons.GcLabel lblPayment;
        private Galvetix.Controls.ucComboBox cmbBeaPriceCalcType;
        private GrapeCity.Win.Buttons.GcLabel lblBeaPriceCalcType;
        private System.Windows.Forms.Panel pnFuyoCntId;
        private Galvetix.Controls.ucComboBox cmbFuyoCntId;
        private GrapeCity.Win.Buttons.GcLabel lblFuyoCntId;
        private System.Windows.Forms.Panel pnIncomeTaxRate;
        private Galvetix.Controls.ucComboBox cmbIncomeTaxRate;
        private GrapeCity.Win.Buttons.GcLabel lblIncomeTaxRate;
        private System.Windows.Forms.Panel pnKohoRateSeq;
        private Galvetix.Controls.ucComboBox cmbKohoRateSeq;
        private GrapeCity.Win.Buttons.GcLabel lblKohoRateSeq;
        private System.Windows.Forms.Panel pnNotaxLimit;
        private Galvetix.Controls.ucComboBox cmbNotaxLimit;
        private GrapeCity.Win.Buttons.GcLabel lblNotaxLimit;
        private System.Windows.Forms.Panel pnDetail02;
        private GrapeCity.Win.Buttons.GcCheckBox chkWorkTimeCalcFlg;
        private GrapeCity.Win.Buttons.GcCheckBox chkMonthlySalary;
        private GrapeCity.Win.Buttons.GcCheckBox chkSalariy;
        private GrapeCity.Win.Buttons.GcCheckBox chkDaySalary;
        private GrapeCity.Win.Buttons.GcCheckBox chkHoursSalary;
        private GrapeCity.Win.Buttons.GcCheckBox chkIncomeTaxNocalc;
        private GrapeCity.Win.Buttons.GcCheckBox chkAbsencePriceZero;
        private GrapeCity.Win.Buttons.GcCheckBox chkOvertimePriceZero;
        private Galvetix.Controls.ucButton bntCancel;
        private System.Windows.Forms.Panel pnMoreDispChange;
        private System.Windows.Forms.Panel pnMore;
        private GrapeCity.Win.Buttons.GcLabel lblMoreDispMessage;
        private System.Windows.Forms.PictureBox picMoreIcon;
        private Galvetix.Controls.ucButton btnShotei;
        private Galvetix.Controls.ucCircleIcon picIcon;
        private System.Windows.Forms.Label lblTitleDate;
        private System.Windows.Forms.Label lblTitleName;
        private GrapeCity.Win.Buttons.GcCheckBox chkTimeAccuracyChange;
        private GrapeCity.Win.Buttons.GcCheckBox chkTankaAccuracyChange;
        private Galvetix.Controls.Components.SuppressFlowLayoutPanel pnFlowInpurArea;
    }
}
