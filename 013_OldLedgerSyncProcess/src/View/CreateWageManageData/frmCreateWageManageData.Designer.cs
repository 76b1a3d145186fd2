namespace OldLedgerSyncProcess.View.CreateWageManageData {
  partial class frmCreateWageManageData {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateWageManageData));
      this.pnScreen = new System.Windows.Forms.Panel();
      this.pnFooter = new System.Windows.Forms.Panel();
      this.btnCnacel = new Galvetix.Controls.ucButton();
      this.btnNext = new Galvetix.Controls.ucButton();
      this.pnBody = new System.Windows.Forms.Panel();
      this.pnSearch = new System.Windows.Forms.Panel();
      this.btnSearch = new Galvetix.Controls.ucButton();
      this.datEnd = new Galvetix.Controls.ucDate();
      this.gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
      this.datStart = new Galvetix.Controls.ucDate();
      this.pnFlowOther = new System.Windows.Forms.FlowLayoutPanel();
      this.pnOtherTitle = new System.Windows.Forms.Panel();
      this.lblOtherTitle = new GrapeCity.Win.Buttons.GcLabel();
      this.pnOverTime = new System.Windows.Forms.Panel();
      this.optLateNight = new GrapeCity.Win.Buttons.GcRadioButton();
      this.optEarly = new GrapeCity.Win.Buttons.GcRadioButton();
      this.pnOverTimeTitle = new GrapeCity.Win.Buttons.GcLabel();
      this.pnSecondSalary = new System.Windows.Forms.Panel();
      this.optBaseSalary = new GrapeCity.Win.Buttons.GcRadioButton();
      this.optGeneralAmount = new GrapeCity.Win.Buttons.GcRadioButton();
      this.lblSecondSalaryTitle = new GrapeCity.Win.Buttons.GcLabel();
      this.pnPaidLeave = new System.Windows.Forms.Panel();
      this.lblPaidLeave = new GrapeCity.Win.Buttons.GcLabel();
      this.optUnUse = new GrapeCity.Win.Buttons.GcRadioButton();
      this.optUse = new GrapeCity.Win.Buttons.GcRadioButton();
      this.pnRegisterPaidLeaveToLedger = new System.Windows.Forms.Panel();
      this.chkRegisterPaidLeaveToLedger = new GrapeCity.Win.Buttons.GcCheckBox();
      this.pnPaddingArea = new System.Windows.Forms.Panel();
      this.pnWageList = new System.Windows.Forms.Panel();
      this.spWageList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnWageList.Controls"));
      this.spWageList_Sheet1 = this.spWageList.GetSheet(0);
      this.pnHeader = new System.Windows.Forms.Panel();
      this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
      this.icPay = new Galvetix.Controls.ucCircleIcon();
      this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
      this.pnScreen.SuspendLayout();
      this.pnFooter.SuspendLayout();
      this.pnBody.SuspendLayout();
      this.pnSearch.SuspendLayout();
      this.pnFlowOther.SuspendLayout();
      this.pnOtherTitle.SuspendLayout();
      this.pnOverTime.SuspendLayout();
      this.pnSecondSalary.SuspendLayout();
      this.pnPaidLeave.SuspendLayout();
      this.pnRegisterPaidLeaveToLedger.SuspendLayout();
      this.pnWageList.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spWageList)).BeginInit();
      this.pnHeader.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnScreen
      // 
      this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnScreen.Controls.Add(this.pnFooter);
      this.pnScreen.Controls.Add(this.pnBody);
      this.pnScreen.Controls.Add(this.pnHeader);
      this.pnScreen.Location = new System.Drawing.Point(0, 0);
      this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
      this.pnScreen.Name = "pnScreen";
      this.pnScreen.Size = new System.Drawing.Size(935, 750);
      this.pnScreen.TabIndex = 0;
      // 
      // pnFooter
      // 
      this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnFooter.BackColor = System.Drawing.SystemColors.Control;
      this.pnFooter.Controls.Add(this.btnCnacel);
      this.pnFooter.Controls.Add(this.btnNext);
      this.pnFooter.Location = new System.Drawing.Point(0, 700);
      this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
      this.pnFooter.Name = "pnFooter";
      this.pnFooter.Size = new System.Drawing.Size(935, 50);
      this.pnFooter.TabIndex = 2;
      // 
      // btnCnacel
      // 
      this.btnCnacel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCnacel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
      this.btnCnacel.AutoShrink = true;
      this.btnCnacel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
      this.btnCnacel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
      this.btnCnacel.BackColorSet.Normal = System.Drawing.Color.White;
      this.btnCnacel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
      this.btnCnacel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
      this.btnCnacel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
      this.btnCnacel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
      this.btnCnacel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
      this.btnCnacel.BtnBorder = true;
      this.btnCnacel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
      this.btnCnacel.DebugDisable = true;
      this.btnCnacel.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnCnacel.EnableIcon = false;
      this.btnCnacel.EnableTitle = true;
      this.btnCnacel.IconColorSet.Disable = System.Drawing.Color.Gray;
      this.btnCnacel.IconColorSet.Hover = System.Drawing.Color.Empty;
      this.btnCnacel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
      this.btnCnacel.IconColorSet.Selected = System.Drawing.Color.Empty;
      this.btnCnacel.IconKey = Galvetix.Controls.IconKey.None;
      this.btnCnacel.IconSize = new System.Drawing.Size(20, 20);
      this.btnCnacel.IconTextSpace = 0;
      this.btnCnacel.Location = new System.Drawing.Point(675, 10);
      this.btnCnacel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
      this.btnCnacel.Name = "btnCnacel";
      this.btnCnacel.Pushable = true;
      this.btnCnacel.Shortcut = System.Windows.Forms.Keys.None;
      this.btnCnacel.Size = new System.Drawing.Size(80, 30);
      this.btnCnacel.TabIndex = 1;
      this.btnCnacel.Title = "キャンセル";
      this.btnCnacel.TitleColorSet.Disable = System.Drawing.Color.Gray;
      this.btnCnacel.TitleColorSet.Hover = System.Drawing.Color.Empty;
      this.btnCnacel.TitleColorSet.Normal = System.Drawing.Color.Black;
      this.btnCnacel.TitleColorSet.Selected = System.Drawing.Color.Empty;
      this.btnCnacel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnCnacel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
      this.btnCnacel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
      this.btnCnacel.ToolTipMessage = "";
      this.btnCnacel.Click += new System.EventHandler(this.btnCnacel_Click);
      // 
      // btnNext
      // 
      this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnNext.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
      this.btnNext.AutoShrink = true;
      this.btnNext.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
      this.btnNext.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
      this.btnNext.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
      this.btnNext.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
      this.btnNext.BorderColorSet.Disable = System.Drawing.Color.Black;
      this.btnNext.BorderColorSet.Hover = System.Drawing.Color.Black;
      this.btnNext.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
      this.btnNext.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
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
      this.btnNext.Location = new System.Drawing.Point(765, 10);
      this.btnNext.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
      this.btnNext.Name = "btnNext";
      this.btnNext.Pushable = true;
      this.btnNext.Shortcut = System.Windows.Forms.Keys.None;
      this.btnNext.Size = new System.Drawing.Size(150, 30);
      this.btnNext.TabIndex = 0;
      this.btnNext.Title = "賃金データを作成する";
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
      // pnBody
      // 
      this.pnBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnBody.Controls.Add(this.pnSearch);
      this.pnBody.Controls.Add(this.pnFlowOther);
      this.pnBody.Controls.Add(this.pnWageList);
      this.pnBody.Location = new System.Drawing.Point(0, 70);
      this.pnBody.Margin = new System.Windows.Forms.Padding(0);
      this.pnBody.Name = "pnBody";
      this.pnBody.Size = new System.Drawing.Size(935, 630);
      this.pnBody.TabIndex = 1;
      // 
      // pnSearch
      // 
      this.pnSearch.Controls.Add(this.btnSearch);
      this.pnSearch.Controls.Add(this.datEnd);
      this.pnSearch.Controls.Add(this.gcLabel1);
      this.pnSearch.Controls.Add(this.datStart);
      this.pnSearch.Location = new System.Drawing.Point(0, 0);
      this.pnSearch.Margin = new System.Windows.Forms.Padding(0);
      this.pnSearch.Name = "pnSearch";
      this.pnSearch.Size = new System.Drawing.Size(935, 40);
      this.pnSearch.TabIndex = 4;
      // 
      // btnSearch
      // 
      this.btnSearch.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
      this.btnSearch.AutoShrink = true;
      this.btnSearch.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
      this.btnSearch.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
      this.btnSearch.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
      this.btnSearch.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
      this.btnSearch.BorderColorSet.Disable = System.Drawing.Color.Black;
      this.btnSearch.BorderColorSet.Hover = System.Drawing.Color.Black;
      this.btnSearch.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
      this.btnSearch.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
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
      this.btnSearch.Location = new System.Drawing.Point(316, 10);
      this.btnSearch.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Pushable = true;
      this.btnSearch.Shortcut = System.Windows.Forms.Keys.None;
      this.btnSearch.Size = new System.Drawing.Size(80, 30);
      this.btnSearch.TabIndex = 3;
      this.btnSearch.Title = "検索";
      this.btnSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
      this.btnSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
      this.btnSearch.TitleColorSet.Normal = System.Drawing.Color.White;
      this.btnSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
      this.btnSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnSearch.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
      this.btnSearch.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
      this.btnSearch.ToolTipMessage = "";
      this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
      // 
      // datEnd
      // 
      this.datEnd.AllowCalendar = false;
      this.datEnd.AllowDataCheck = true;
      this.datEnd.AllowToolTip = true;
      this.datEnd.AllowYearDisplayTypeChange = false;
      this.datEnd.BackColor = System.Drawing.SystemColors.Control;
      this.datEnd.BgColor = System.Drawing.Color.White;
      this.datEnd.Border = true;
      this.datEnd.BorderColor = System.Drawing.Color.LightGray;
      this.datEnd.CalendarZoom = false;
      this.datEnd.ChkBackColor = System.Drawing.Color.Transparent;
      this.datEnd.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.datEnd.CustomFormat = "yyyy年 MM月 dd日";
      this.datEnd.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
      this.datEnd.DayFormat = "dd日";
      this.datEnd.DirectBgColor = System.Drawing.Color.White;
      this.datEnd.Disable = false;
      this.datEnd.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
      this.datEnd.ErrorMessageShow = true;
      this.datEnd.ErrorMsgFontSize = 0;
      this.datEnd.ExitOnLastChar = false;
      this.datEnd.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
      this.datEnd.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.LeftToRight;
      this.datEnd.HelpId = "CMN003_011";
      this.datEnd.HelpMessage = "";
      this.datEnd.HighlightText = GrapeCity.Win.Editors.HighlightText.None;
      this.datEnd.Location = new System.Drawing.Point(176, 10);
      this.datEnd.Mandatory = false;
      this.datEnd.Margin = new System.Windows.Forms.Padding(0);
      this.datEnd.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
      this.datEnd.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
      this.datEnd.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
      this.datEnd.MonthFormat = "MM月";
      this.datEnd.Name = "datEnd";
      this.datEnd.PlaceHolderShow = false;
      this.datEnd.PlaceHolderText = "";
      this.datEnd.PromptChar = ' ';
      this.datEnd.ReadOnly = false;
      this.datEnd.Size = new System.Drawing.Size(120, 30);
      this.datEnd.TabIndex = 2;
      this.datEnd.ToolTipMessage = "";
      this.datEnd.Value = null;
      this.datEnd.ValueString = "";
      this.datEnd.ValueYmd = "";
      this.datEnd.YearDisplayType = Galvetix.Controls.YearDisplayType.Wareki;
      this.datEnd.YearFormat = "ggg ee年";
      // 
      // gcLabel1
      // 
      this.gcLabel1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.gcLabel1.Location = new System.Drawing.Point(143, 10);
      this.gcLabel1.Name = "gcLabel1";
      this.gcLabel1.Size = new System.Drawing.Size(30, 30);
      this.gcLabel1.TabIndex = 1;
      this.gcLabel1.Text = "～";
      this.gcLabel1.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
      this.gcLabel1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
      // 
      // datStart
      // 
      this.datStart.AllowCalendar = false;
      this.datStart.AllowDataCheck = true;
      this.datStart.AllowToolTip = true;
      this.datStart.AllowYearDisplayTypeChange = false;
      this.datStart.BackColor = System.Drawing.SystemColors.Control;
      this.datStart.BgColor = System.Drawing.Color.White;
      this.datStart.Border = true;
      this.datStart.BorderColor = System.Drawing.Color.LightGray;
      this.datStart.CalendarZoom = false;
      this.datStart.ChkBackColor = System.Drawing.Color.Transparent;
      this.datStart.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.datStart.CustomFormat = "yyyy年 MM月 dd日";
      this.datStart.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
      this.datStart.DayFormat = "dd日";
      this.datStart.DirectBgColor = System.Drawing.Color.White;
      this.datStart.Disable = false;
      this.datStart.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
      this.datStart.ErrorMessageShow = true;
      this.datStart.ErrorMsgFontSize = 0;
      this.datStart.ExitOnLastChar = false;
      this.datStart.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
      this.datStart.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.LeftToRight;
      this.datStart.HelpId = "CMN003_010";
      this.datStart.HelpMessage = "";
      this.datStart.HighlightText = GrapeCity.Win.Editors.HighlightText.None;
      this.datStart.Location = new System.Drawing.Point(20, 10);
      this.datStart.Mandatory = false;
      this.datStart.Margin = new System.Windows.Forms.Padding(0);
      this.datStart.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
      this.datStart.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
      this.datStart.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
      this.datStart.MonthFormat = "MM月";
      this.datStart.Name = "datStart";
      this.datStart.PlaceHolderShow = false;
      this.datStart.PlaceHolderText = "";
      this.datStart.PromptChar = ' ';
      this.datStart.ReadOnly = false;
      this.datStart.Size = new System.Drawing.Size(120, 30);
      this.datStart.TabIndex = 0;
      this.datStart.ToolTipMessage = "";
      this.datStart.Value = null;
      this.datStart.ValueString = "";
      this.datStart.ValueYmd = "";
      this.datStart.YearDisplayType = Galvetix.Controls.YearDisplayType.Wareki;
      this.datStart.YearFormat = "ggg ee年";
      // 
      // pnFlowOther
      // 
      this.pnFlowOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnFlowOther.Controls.Add(this.pnOtherTitle);
      this.pnFlowOther.Controls.Add(this.pnOverTime);
      this.pnFlowOther.Controls.Add(this.pnSecondSalary);
      this.pnFlowOther.Controls.Add(this.pnPaidLeave);
      this.pnFlowOther.Controls.Add(this.pnRegisterPaidLeaveToLedger);
      this.pnFlowOther.Controls.Add(this.pnPaddingArea);
      this.pnFlowOther.Location = new System.Drawing.Point(0, 335);
      this.pnFlowOther.Margin = new System.Windows.Forms.Padding(0);
      this.pnFlowOther.Name = "pnFlowOther";
      this.pnFlowOther.Size = new System.Drawing.Size(935, 295);
      this.pnFlowOther.TabIndex = 3;
      // 
      // pnOtherTitle
      // 
      this.pnOtherTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnOtherTitle.Controls.Add(this.lblOtherTitle);
      this.pnOtherTitle.Location = new System.Drawing.Point(0, 0);
      this.pnOtherTitle.Margin = new System.Windows.Forms.Padding(0);
      this.pnOtherTitle.Name = "pnOtherTitle";
      this.pnOtherTitle.Size = new System.Drawing.Size(935, 40);
      this.pnOtherTitle.TabIndex = 0;
      // 
      // lblOtherTitle
      // 
      this.lblOtherTitle.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblOtherTitle.Location = new System.Drawing.Point(20, 10);
      this.lblOtherTitle.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
      this.lblOtherTitle.Name = "lblOtherTitle";
      this.lblOtherTitle.Size = new System.Drawing.Size(200, 30);
      this.lblOtherTitle.TabIndex = 0;
      this.lblOtherTitle.Text = "【賃金管理データ移送先】";
      this.lblOtherTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
      // 
      // pnOverTime
      // 
      this.pnOverTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnOverTime.Controls.Add(this.optLateNight);
      this.pnOverTime.Controls.Add(this.optEarly);
      this.pnOverTime.Controls.Add(this.pnOverTimeTitle);
      this.pnOverTime.Location = new System.Drawing.Point(0, 40);
      this.pnOverTime.Margin = new System.Windows.Forms.Padding(0);
      this.pnOverTime.Name = "pnOverTime";
      this.pnOverTime.Size = new System.Drawing.Size(935, 65);
      this.pnOverTime.TabIndex = 1;
      // 
      // optLateNight
      // 
      this.optLateNight.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.optLateNight.Location = new System.Drawing.Point(500, 35);
      this.optLateNight.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.optLateNight.Name = "optLateNight";
      this.optLateNight.Size = new System.Drawing.Size(300, 30);
      this.optLateNight.TabIndex = 3;
      this.optLateNight.TabStop = true;
      this.optLateNight.Text = "「深夜労働時間数」欄に加算表示";
      this.optLateNight.UseVisualStyleBackColor = true;
      // 
      // optEarly
      // 
      this.optEarly.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.optEarly.Location = new System.Drawing.Point(180, 35);
      this.optEarly.Margin = new System.Windows.Forms.Padding(180, 0, 10, 0);
      this.optEarly.Name = "optEarly";
      this.optEarly.Size = new System.Drawing.Size(300, 30);
      this.optEarly.TabIndex = 2;
      this.optEarly.TabStop = true;
      this.optEarly.Text = "「早出残業時間数」欄に加算表示";
      this.optEarly.UseVisualStyleBackColor = true;
      // 
      // pnOverTimeTitle
      // 
      this.pnOverTimeTitle.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.pnOverTimeTitle.Location = new System.Drawing.Point(80, 5);
      this.pnOverTimeTitle.Margin = new System.Windows.Forms.Padding(80, 5, 0, 0);
      this.pnOverTimeTitle.Name = "pnOverTimeTitle";
      this.pnOverTimeTitle.Size = new System.Drawing.Size(220, 30);
      this.pnOverTimeTitle.TabIndex = 1;
      this.pnOverTimeTitle.Text = "● 深夜残業時間数（勤務CD）";
      this.pnOverTimeTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
      // 
      // pnSecondSalary
      // 
      this.pnSecondSalary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnSecondSalary.Controls.Add(this.optBaseSalary);
      this.pnSecondSalary.Controls.Add(this.optGeneralAmount);
      this.pnSecondSalary.Controls.Add(this.lblSecondSalaryTitle);
      this.pnSecondSalary.Location = new System.Drawing.Point(0, 105);
      this.pnSecondSalary.Margin = new System.Windows.Forms.Padding(0);
      this.pnSecondSalary.Name = "pnSecondSalary";
      this.pnSecondSalary.Size = new System.Drawing.Size(935, 65);
      this.pnSecondSalary.TabIndex = 2;
      // 
      // optBaseSalary
      // 
      this.optBaseSalary.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.optBaseSalary.Location = new System.Drawing.Point(500, 35);
      this.optBaseSalary.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.optBaseSalary.Name = "optBaseSalary";
      this.optBaseSalary.Size = new System.Drawing.Size(300, 30);
      this.optBaseSalary.TabIndex = 5;
      this.optBaseSalary.TabStop = true;
      this.optBaseSalary.Text = "「基本給」欄に加算表示";
      this.optBaseSalary.UseVisualStyleBackColor = true;
      // 
      // optGeneralAmount
      // 
      this.optGeneralAmount.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.optGeneralAmount.Location = new System.Drawing.Point(180, 35);
      this.optGeneralAmount.Margin = new System.Windows.Forms.Padding(180, 0, 10, 0);
      this.optGeneralAmount.Name = "optGeneralAmount";
      this.optGeneralAmount.Size = new System.Drawing.Size(300, 30);
      this.optGeneralAmount.TabIndex = 4;
      this.optGeneralAmount.TabStop = true;
      this.optGeneralAmount.Text = "「一般手当金額」欄に表示";
      this.optGeneralAmount.UseVisualStyleBackColor = true;
      // 
      // lblSecondSalaryTitle
      // 
      this.lblSecondSalaryTitle.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblSecondSalaryTitle.Location = new System.Drawing.Point(80, 5);
      this.lblSecondSalaryTitle.Margin = new System.Windows.Forms.Padding(80, 5, 0, 0);
      this.lblSecondSalaryTitle.Name = "lblSecondSalaryTitle";
      this.lblSecondSalaryTitle.Size = new System.Drawing.Size(220, 30);
      this.lblSecondSalaryTitle.TabIndex = 2;
      this.lblSecondSalaryTitle.Text = "● 第2基本給（支給BB）";
      this.lblSecondSalaryTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
      // 
      // pnPaidLeave
      // 
      this.pnPaidLeave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnPaidLeave.Controls.Add(this.lblPaidLeave);
      this.pnPaidLeave.Controls.Add(this.optUnUse);
      this.pnPaidLeave.Controls.Add(this.optUse);
      this.pnPaidLeave.Location = new System.Drawing.Point(0, 170);
      this.pnPaidLeave.Margin = new System.Windows.Forms.Padding(0);
      this.pnPaidLeave.Name = "pnPaidLeave";
      this.pnPaidLeave.Size = new System.Drawing.Size(935, 65);
      this.pnPaidLeave.TabIndex = 6;
      // 
      // lblPaidLeave
      // 
      this.lblPaidLeave.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblPaidLeave.Location = new System.Drawing.Point(80, 5);
      this.lblPaidLeave.Margin = new System.Windows.Forms.Padding(80, 5, 0, 0);
      this.lblPaidLeave.Name = "lblPaidLeave";
      this.lblPaidLeave.Size = new System.Drawing.Size(290, 30);
      this.lblPaidLeave.TabIndex = 2;
      this.lblPaidLeave.Text = "● 半日有給休暇（0.5日）の使用状況";
      this.lblPaidLeave.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
      // 
      // optUnUse
      // 
      this.optUnUse.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.optUnUse.Location = new System.Drawing.Point(500, 35);
      this.optUnUse.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.optUnUse.Name = "optUnUse";
      this.optUnUse.Size = new System.Drawing.Size(300, 30);
      this.optUnUse.TabIndex = 5;
      this.optUnUse.TabStop = true;
      this.optUnUse.Text = "使用しない";
      this.optUnUse.UseVisualStyleBackColor = true;
      // 
      // optUse
      // 
      this.optUse.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.optUse.Location = new System.Drawing.Point(180, 35);
      this.optUse.Margin = new System.Windows.Forms.Padding(180, 0, 10, 0);
      this.optUse.Name = "optUse";
      this.optUse.Size = new System.Drawing.Size(300, 30);
      this.optUse.TabIndex = 4;
      this.optUse.TabStop = true;
      this.optUse.Text = "使用する";
      this.optUse.UseVisualStyleBackColor = true;
      // 
      // pnRegisterPaidLeaveToLedger
      // 
      this.pnRegisterPaidLeaveToLedger.Controls.Add(this.chkRegisterPaidLeaveToLedger);
      this.pnRegisterPaidLeaveToLedger.Location = new System.Drawing.Point(0, 235);
      this.pnRegisterPaidLeaveToLedger.Margin = new System.Windows.Forms.Padding(0);
      this.pnRegisterPaidLeaveToLedger.Name = "pnRegisterPaidLeaveToLedger";
      this.pnRegisterPaidLeaveToLedger.Size = new System.Drawing.Size(935, 40);
      this.pnRegisterPaidLeaveToLedger.TabIndex = 7;
      // 
      // chkRegisterPaidLeaveToLedger
      // 
      this.chkRegisterPaidLeaveToLedger.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.chkRegisterPaidLeaveToLedger.Location = new System.Drawing.Point(80, 10);
      this.chkRegisterPaidLeaveToLedger.Margin = new System.Windows.Forms.Padding(80, 10, 0, 0);
      this.chkRegisterPaidLeaveToLedger.Name = "chkRegisterPaidLeaveToLedger";
      this.chkRegisterPaidLeaveToLedger.Size = new System.Drawing.Size(450, 30);
      this.chkRegisterPaidLeaveToLedger.TabIndex = 0;
      this.chkRegisterPaidLeaveToLedger.Text = "年次有給休暇管理簿に有給休暇日数等を登録する";
      this.chkRegisterPaidLeaveToLedger.UseVisualStyleBackColor = true;
      // 
      // pnPaddingArea
      // 
      this.pnPaddingArea.Location = new System.Drawing.Point(0, 275);
      this.pnPaddingArea.Margin = new System.Windows.Forms.Padding(0);
      this.pnPaddingArea.Name = "pnPaddingArea";
      this.pnPaddingArea.Size = new System.Drawing.Size(935, 20);
      this.pnPaddingArea.TabIndex = 8;
      // 
      // pnWageList
      // 
      this.pnWageList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnWageList.Controls.Add(this.spWageList);
      this.pnWageList.Location = new System.Drawing.Point(0, 40);
      this.pnWageList.Margin = new System.Windows.Forms.Padding(0);
      this.pnWageList.Name = "pnWageList";
      this.pnWageList.Size = new System.Drawing.Size(935, 295);
      this.pnWageList.TabIndex = 3;
      // 
      // spWageList
      // 
      this.spWageList.AccessibleDescription = "spWageList, Sheet1, Row 0, Column 0";
      this.spWageList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.spWageList.BackColor = System.Drawing.Color.White;
      this.spWageList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
      this.spWageList.Location = new System.Drawing.Point(20, 10);
      this.spWageList.Margin = new System.Windows.Forms.Padding(20, 10, 20, 10);
      this.spWageList.Name = "spWageList";
      this.spWageList.Size = new System.Drawing.Size(911, 280);
      this.spWageList.TabIndex = 0;
      this.spWageList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spWageList_CellClick);
      this.spWageList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spWageList_CellDoubleClick);
      // 
      // pnHeader
      // 
      this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnHeader.BackColor = System.Drawing.SystemColors.Control;
      this.pnHeader.Controls.Add(this.lblTitle);
      this.pnHeader.Controls.Add(this.icPay);
      this.pnHeader.Location = new System.Drawing.Point(0, 0);
      this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
      this.pnHeader.Name = "pnHeader";
      this.pnHeader.Size = new System.Drawing.Size(935, 70);
      this.pnHeader.TabIndex = 0;
      // 
      // lblTitle
      // 
      this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblTitle.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblTitle.Location = new System.Drawing.Point(80, 10);
      this.lblTitle.Margin = new System.Windows.Forms.Padding(10);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(845, 50);
      this.lblTitle.TabIndex = 1;
      this.lblTitle.Text = "タイトル";
      this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
      // 
      // icPay
      // 
      this.icPay.CircleColor = System.Drawing.Color.FromArgb(240, 243, 250);
      this.icPay.CircleSize = 60;
      this.icPay.Icon = Galvetix.Controls.IconKey.Pay;
      this.icPay.IconColor = System.Drawing.Color.FromArgb(65, 109, 191);
      this.icPay.IconSize = new System.Drawing.Size(30, 30);
      this.icPay.Location = new System.Drawing.Point(10, 5);
      this.icPay.Margin = new System.Windows.Forms.Padding(10, 5, 0, 5);
      this.icPay.Name = "icPay";
      this.icPay.Size = new System.Drawing.Size(60, 60);
      this.icPay.TabIndex = 0;
      // 
      // frmCreateWageManageData
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(934, 751);
      this.Controls.Add(this.pnScreen);
      this.Name = "frmCreateWageManageData";
      this.Text = "賃金管理データ作成";
      this.pnScreen.ResumeLayout(false);
      this.pnFooter.ResumeLayout(false);
      this.pnBody.ResumeLayout(false);
      this.pnSearch.ResumeLayout(false);
      this.pnFlowOther.ResumeLayout(false);
      this.pnOtherTitle.ResumeLayout(false);
      this.pnOverTime.ResumeLayout(false);
      this.pnSecondSalary.ResumeLayout(false);
      this.pnPaidLeave.ResumeLayout(false);
      this.pnRegisterPaidLeaveToLedger.ResumeLayout(false);
      this.pnWageList.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spWageList)).EndInit();
      this.pnHeader.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.Panel pnScreen;
    private System.Windows.Forms.Panel pnFooter;
    private System.Windows.Forms.Panel pnBody;
    private System.Windows.Forms.Panel pnHeader;
    private Galvetix.Controls.ucCircleIcon icPay;
    private GrapeCity.Win.Buttons.GcLabel lblTitle;
    private Galvetix.Controls.ucButton btnCnacel;
    private Galvetix.Controls.ucButton btnNext;
    private System.Windows.Forms.Panel pnWageList;
    private FarPoint.Win.Spread.FpSpread spWageList;
    private GrapeCity.Win.Buttons.GcLabel lblOtherTitle;
    private GrapeCity.Win.Buttons.GcLabel pnOverTimeTitle;
    private GrapeCity.Win.Buttons.GcLabel lblSecondSalaryTitle;
    private System.Windows.Forms.FlowLayoutPanel pnFlowOther;
    private System.Windows.Forms.Panel pnOtherTitle;
    private System.Windows.Forms.Panel pnOverTime;
    private System.Windows.Forms.Panel pnSecondSalary;
    private GrapeCity.Win.Buttons.GcRadioButton optEarly;
    private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
    private GrapeCity.Win.Buttons.GcRadioButton optLateNight;
    private GrapeCity.Win.Buttons.GcRadioButton optBaseSalary;
    private GrapeCity.Win.Buttons.GcRadioButton optGeneralAmount;
    private System.Windows.Forms.Panel pnPaidLeave;
    private GrapeCity.Win.Buttons.GcRadioButton optUnUse;
    private GrapeCity.Win.Buttons.GcRadioButton optUse;
    private GrapeCity.Win.Buttons.GcLabel lblPaidLeave;
    private System.Windows.Forms.Panel pnRegisterPaidLeaveToLedger;
    private GrapeCity.Win.Buttons.GcCheckBox chkRegisterPaidLeaveToLedger;
    private System.Windows.Forms.Panel pnPaddingArea;
    private System.Windows.Forms.Panel pnSearch;
    private GrapeCity.Win.Buttons.GcLabel gcLabel1;
    private Galvetix.Controls.ucDate datStart;
    private Galvetix.Controls.ucDate datEnd;
    private Galvetix.Controls.ucButton btnSearch;
    private FarPoint.Win.Spread.SheetView spWageList_Sheet1;
  }
}
