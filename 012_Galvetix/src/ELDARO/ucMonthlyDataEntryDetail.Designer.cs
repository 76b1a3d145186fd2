namespace ELDARO
{
    partial class ucMonthlyDataEntryDetail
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMonthlyDataEntryDetail));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnDetail = new System.Windows.Forms.Panel();
            this.pnFilter = new System.Windows.Forms.Panel();
            this.btnDayRateSetting = new Galvetix.Controls.ucButton();
            this.txtAge = new Galvetix.Controls.ucTextBox();
            this.lblPayDay = new GrapeCity.Win.Buttons.GcLabel();
            this.pnCalculationMethod = new System.Windows.Forms.Panel();
            this.optDailyRate = new GrapeCity.Win.Buttons.GcRadioButton();
            this.optWholePaymentNone = new GrapeCity.Win.Buttons.GcRadioButton();
            this.optNormal = new GrapeCity.Win.Buttons.GcRadioButton();
            this.lblCalculationMethod = new GrapeCity.Win.Buttons.GcLabel();
            this.lblEntryDay = new GrapeCity.Win.Buttons.GcLabel();
            this.pnSyahoDeductionSelectList = new System.Windows.Forms.Panel();
            this.lblShahoDeductionExistence = new GrapeCity.Win.Buttons.GcLabel();
            this.chkKoho = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkKenpo = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkKonen = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkKaigo = new GrapeCity.Win.Buttons.GcCheckBox();
            this.lblBirthDay = new GrapeCity.Win.Buttons.GcLabel();
            this.cmbPaymentType = new Galvetix.Controls.ucTextBox();
            this.lblCloseDay = new GrapeCity.Win.Buttons.GcLabel();
            this.txtTaikei = new Galvetix.Controls.ucTextBox();
            this.datEntryDay = new Galvetix.Controls.ucDate();
            this.lblPaymentType = new GrapeCity.Win.Buttons.GcLabel();
            this.lblRetireDay = new GrapeCity.Win.Buttons.GcLabel();
            this.lblTaikei = new GrapeCity.Win.Buttons.GcLabel();
            this.datBirthDay = new Galvetix.Controls.ucDate();
            this.datPayDay = new Galvetix.Controls.ucDate();
            this.datRetireDay = new Galvetix.Controls.ucDate();
            this.datCloseDay = new Galvetix.Controls.ucDate();
            this.pnList = new System.Windows.Forms.Panel();
            this.pnTableGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.spRaiseReductionDifference = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("panel1.Controls"));
            this.spRaiseReductionDifference_Sheet2 = this.spRaiseReductionDifference.GetSheet(0);
            this.panel2 = new System.Windows.Forms.Panel();
            this.spSupplySum = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("panel2.Controls"));
            this.spSupplySum_Sheet2 = this.spSupplySum.GetSheet(0);
            this.panel3 = new System.Windows.Forms.Panel();
            this.spDeductionSum = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("panel3.Controls"));
            this.spDeductionSum_Sheet2 = this.spDeductionSum.GetSheet(0);
            this.panel4 = new System.Windows.Forms.Panel();
            this.spTotalPayment = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("panel4.Controls"));
            this.spTotalPayment_Sheet2 = this.spTotalPayment.GetSheet(0);
            this.pnChangeType = new System.Windows.Forms.Panel();
            this.cmbFluctuationClass = new Galvetix.Controls.ucComboBox();
            this.lblFluctuationClass = new GrapeCity.Win.Buttons.GcLabel();
            this.pnTableIPayrolltemList = new System.Windows.Forms.TableLayoutPanel();
            this.spAttendance = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnTableIPayrolltemList.Controls"));
            this.spAttendance_Sheet1 = this.spAttendance.GetSheet(0);
            this.spDeduction = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnTableIPayrolltemList.Controls1"));
            this.spDeduction_Sheet1 = this.spDeduction.GetSheet(0);
            this.spUnitCost = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnTableIPayrolltemList.Controls2"));
            this.spUnitCost_Sheet1 = this.spUnitCost.GetSheet(0);
            this.spPayroll = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnTableIPayrolltemList.Controls3"));
            this.spPayroll_Sheet1 = this.spPayroll.GetSheet(0);
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnDelete = new Galvetix.Controls.ucButton();
            this.btnNext = new Galvetix.Controls.ucButton();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.picIcon = new Galvetix.Controls.ucCircleIcon();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.pnHorizontalLine1 = new System.Windows.Forms.Panel();
            this.btnMore = new Galvetix.Controls.ucButton();
            this.mouseHover = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.btnBack = new Galvetix.Controls.ucButton();
            this.pnScreen.SuspendLayout();
            this.pnDetail.SuspendLayout();
            this.pnFilter.SuspendLayout();
            this.pnCalculationMethod.SuspendLayout();
            this.pnSyahoDeductionSelectList.SuspendLayout();
            this.pnList.SuspendLayout();
            this.pnTableGeneral.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spRaiseReductionDifference)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spSupplySum)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spDeductionSum)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spTotalPayment)).BeginInit();
            this.pnChangeType.SuspendLayout();
            this.pnTableIPayrolltemList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spAttendance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spDeduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spUnitCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPayroll)).BeginInit();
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
            this.pnScreen.Controls.Add(this.pnDetail);
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(1220, 650);
            this.pnScreen.TabIndex = 0;
            this.pnScreen.Visible = false;
            // 
            // pnDetail
            // 
            this.pnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnDetail.AutoScroll = true;
            this.pnDetail.Controls.Add(this.pnFilter);
            this.pnDetail.Controls.Add(this.pnList);
            this.pnDetail.Location = new System.Drawing.Point(0, 71);
            this.pnDetail.Margin = new System.Windows.Forms.Padding(0);
            this.pnDetail.Name = "pnDetail";
            this.pnDetail.Size = new System.Drawing.Size(1220, 529);
            this.pnDetail.TabIndex = 29;
            // 
            // pnFilter
            // 
            this.pnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFilter.BackColor = System.Drawing.Color.White;
            this.pnFilter.Controls.Add(this.btnDayRateSetting);
            this.pnFilter.Controls.Add(this.txtAge);
            this.pnFilter.Controls.Add(this.lblPayDay);
            this.pnFilter.Controls.Add(this.pnCalculationMethod);
            this.pnFilter.Controls.Add(this.lblEntryDay);
            this.pnFilter.Controls.Add(this.pnSyahoDeductionSelectList);
            this.pnFilter.Controls.Add(this.lblBirthDay);
            this.pnFilter.Controls.Add(this.cmbPaymentType);
            this.pnFilter.Controls.Add(this.lblCloseDay);
            this.pnFilter.Controls.Add(this.txtTaikei);
            this.pnFilter.Controls.Add(this.datEntryDay);
            this.pnFilter.Controls.Add(this.lblPaymentType);
            this.pnFilter.Controls.Add(this.lblRetireDay);
            this.pnFilter.Controls.Add(this.lblTaikei);
            this.pnFilter.Controls.Add(this.datBirthDay);
            this.pnFilter.Controls.Add(this.datPayDay);
            this.pnFilter.Controls.Add(this.datRetireDay);
            this.pnFilter.Controls.Add(this.datCloseDay);
            this.pnFilter.Location = new System.Drawing.Point(0, 0);
            this.pnFilter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFilter.Name = "pnFilter";
            this.pnFilter.Size = new System.Drawing.Size(1220, 160);
            this.pnFilter.TabIndex = 46;
            // 
            // btnDayRateSetting
            // 
            this.btnDayRateSetting.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnDayRateSetting.AutoShrink = true;
            this.btnDayRateSetting.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.btnDayRateSetting.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.btnDayRateSetting.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnDayRateSetting.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            this.btnDayRateSetting.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnDayRateSetting.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnDayRateSetting.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnDayRateSetting.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnDayRateSetting.BtnBorder = true;
            this.btnDayRateSetting.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDayRateSetting.DebugDisable = true;
            this.btnDayRateSetting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDayRateSetting.EnableIcon = false;
            this.btnDayRateSetting.EnableTitle = true;
            this.btnDayRateSetting.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDayRateSetting.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDayRateSetting.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnDayRateSetting.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDayRateSetting.IconKey = Galvetix.Controls.IconKey.None;
            this.btnDayRateSetting.IconSize = new System.Drawing.Size(20, 20);
            this.btnDayRateSetting.IconTextSpace = 0;
            this.btnDayRateSetting.Location = new System.Drawing.Point(560, 130);
            this.btnDayRateSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnDayRateSetting.Name = "btnDayRateSetting";
            this.btnDayRateSetting.Pushable = true;
            this.btnDayRateSetting.Shortcut = System.Windows.Forms.Keys.None;
            this.btnDayRateSetting.Size = new System.Drawing.Size(120, 30);
            this.btnDayRateSetting.TabIndex = 45;
            this.btnDayRateSetting.Title = "日割り計算設定";
            this.btnDayRateSetting.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnDayRateSetting.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDayRateSetting.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnDayRateSetting.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDayRateSetting.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDayRateSetting.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnDayRateSetting.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnDayRateSetting.ToolTipMessage = "";
            this.btnDayRateSetting.Visible = false;
            this.btnDayRateSetting.Click += new System.EventHandler(this.btnDayRateSetting_Click);
            // 
            // txtAge
            // 
            this.txtAge.AllowDataCheck = true;
            this.txtAge.AllowNextBackShortCut = true;
            this.txtAge.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtAge.AllowToolTip = true;
            this.txtAge.BgColor = System.Drawing.Color.White;
            this.txtAge.Border = true;
            this.txtAge.BorderColor = System.Drawing.Color.LightGray;
            this.txtAge.CaretHide = false;
            this.txtAge.Disable = true;
            this.txtAge.ErrorMessageShow = true;
            this.txtAge.ErrorMsgFontSize = 0;
            this.txtAge.ExitOnLastChar = false;
            this.txtAge.HelpId = "OBVOBEX_030";
            this.txtAge.HighlightText = false;
            this.txtAge.InputText = "36歳";
            this.txtAge.InputTextFormat = "";
            this.txtAge.Lines = new string[] {
        "36歳"};
            this.txtAge.LineSpace = 0;
            this.txtAge.Location = new System.Drawing.Point(300, 90);
            this.txtAge.Mandatory = false;
            this.txtAge.Margin = new System.Windows.Forms.Padding(0);
            this.txtAge.MaxLength = 0;
            this.txtAge.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtAge.MultiRow = false;
            this.txtAge.Name = "txtAge";
            this.txtAge.PlaceHolderShow = false;
            this.txtAge.PlaceHolderText = "";
            this.txtAge.ReadOnly = false;
            this.txtAge.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAge.SelectionLength = 0;
            this.txtAge.SelectionStart = 0;
            this.txtAge.Size = new System.Drawing.Size(80, 30);
            this.txtAge.TabIndex = 14;
            this.txtAge.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtAge.ToolTipMessage = "";
            // 
            // lblPayDay
            // 
            this.lblPayDay.AutoShrink = true;
            this.lblPayDay.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPayDay.Location = new System.Drawing.Point(20, 10);
            this.lblPayDay.Margin = new System.Windows.Forms.Padding(20, 10, 20, 0);
            this.lblPayDay.Name = "lblPayDay";
            this.lblPayDay.Size = new System.Drawing.Size(80, 30);
            this.lblPayDay.TabIndex = 0;
            this.lblPayDay.Text = "支払日";
            this.lblPayDay.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnCalculationMethod
            // 
            this.pnCalculationMethod.Controls.Add(this.optDailyRate);
            this.pnCalculationMethod.Controls.Add(this.optWholePaymentNone);
            this.pnCalculationMethod.Controls.Add(this.optNormal);
            this.pnCalculationMethod.Controls.Add(this.lblCalculationMethod);
            this.pnCalculationMethod.Location = new System.Drawing.Point(20, 130);
            this.pnCalculationMethod.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnCalculationMethod.Name = "pnCalculationMethod";
            this.pnCalculationMethod.Size = new System.Drawing.Size(540, 30);
            this.pnCalculationMethod.TabIndex = 44;
            // 
            // optDailyRate
            // 
            this.optDailyRate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optDailyRate.Location = new System.Drawing.Point(420, 0);
            this.optDailyRate.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.optDailyRate.Name = "optDailyRate";
            this.optDailyRate.Size = new System.Drawing.Size(120, 30);
            this.optDailyRate.TabIndex = 23;
            this.optDailyRate.TabStop = true;
            this.optDailyRate.Text = "日割り計算";
            this.optDailyRate.UseVisualStyleBackColor = true;
            this.optDailyRate.CheckedChanged += new System.EventHandler(this.optDailyRate_CheckedChanged);
            // 
            // optWholePaymentNone
            // 
            this.optWholePaymentNone.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optWholePaymentNone.Location = new System.Drawing.Point(220, 0);
            this.optWholePaymentNone.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.optWholePaymentNone.Name = "optWholePaymentNone";
            this.optWholePaymentNone.Size = new System.Drawing.Size(180, 30);
            this.optWholePaymentNone.TabIndex = 22;
            this.optWholePaymentNone.TabStop = true;
            this.optWholePaymentNone.Text = "全体・支給0円計算";
            this.optWholePaymentNone.UseVisualStyleBackColor = true;
            this.optWholePaymentNone.CheckedChanged += new System.EventHandler(this.optWholePaymentNone_CheckedChanged);
            // 
            // optNormal
            // 
            this.optNormal.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optNormal.Location = new System.Drawing.Point(100, 0);
            this.optNormal.Margin = new System.Windows.Forms.Padding(0);
            this.optNormal.Name = "optNormal";
            this.optNormal.Size = new System.Drawing.Size(100, 30);
            this.optNormal.TabIndex = 21;
            this.optNormal.TabStop = true;
            this.optNormal.Text = "通常計算";
            this.optNormal.UseVisualStyleBackColor = true;
            this.optNormal.CheckedChanged += new System.EventHandler(this.optNormal_CheckedChanged);
            // 
            // lblCalculationMethod
            // 
            this.lblCalculationMethod.AutoShrink = true;
            this.lblCalculationMethod.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCalculationMethod.Location = new System.Drawing.Point(0, 0);
            this.lblCalculationMethod.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.lblCalculationMethod.Name = "lblCalculationMethod";
            this.lblCalculationMethod.Size = new System.Drawing.Size(80, 30);
            this.lblCalculationMethod.TabIndex = 20;
            this.lblCalculationMethod.Text = "計算方法";
            this.lblCalculationMethod.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblEntryDay
            // 
            this.lblEntryDay.AutoShrink = true;
            this.lblEntryDay.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntryDay.Location = new System.Drawing.Point(20, 50);
            this.lblEntryDay.Margin = new System.Windows.Forms.Padding(20, 10, 20, 0);
            this.lblEntryDay.Name = "lblEntryDay";
            this.lblEntryDay.Size = new System.Drawing.Size(80, 30);
            this.lblEntryDay.TabIndex = 6;
            this.lblEntryDay.Text = "入社日";
            this.lblEntryDay.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnSyahoDeductionSelectList
            // 
            this.pnSyahoDeductionSelectList.Controls.Add(this.lblShahoDeductionExistence);
            this.pnSyahoDeductionSelectList.Controls.Add(this.chkKoho);
            this.pnSyahoDeductionSelectList.Controls.Add(this.chkKenpo);
            this.pnSyahoDeductionSelectList.Controls.Add(this.chkKonen);
            this.pnSyahoDeductionSelectList.Controls.Add(this.chkKaigo);
            this.pnSyahoDeductionSelectList.Location = new System.Drawing.Point(420, 90);
            this.pnSyahoDeductionSelectList.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.pnSyahoDeductionSelectList.Name = "pnSyahoDeductionSelectList";
            this.pnSyahoDeductionSelectList.Size = new System.Drawing.Size(520, 30);
            this.pnSyahoDeductionSelectList.TabIndex = 43;
            // 
            // lblShahoDeductionExistence
            // 
            this.lblShahoDeductionExistence.AutoShrink = true;
            this.lblShahoDeductionExistence.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShahoDeductionExistence.Location = new System.Drawing.Point(0, 0);
            this.lblShahoDeductionExistence.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.lblShahoDeductionExistence.Name = "lblShahoDeductionExistence";
            this.lblShahoDeductionExistence.Size = new System.Drawing.Size(160, 30);
            this.lblShahoDeductionExistence.TabIndex = 15;
            this.lblShahoDeductionExistence.Text = "社会保険料 控除有無";
            this.lblShahoDeductionExistence.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // chkKoho
            // 
            this.chkKoho.AutoSize = true;
            this.chkKoho.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkKoho.Location = new System.Drawing.Point(450, 0);
            this.chkKoho.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.chkKoho.Name = "chkKoho";
            this.chkKoho.Size = new System.Drawing.Size(64, 27);
            this.chkKoho.TabIndex = 19;
            this.chkKoho.Text = "雇用";
            this.chkKoho.UseVisualStyleBackColor = true;
            this.chkKoho.CheckedChanged += new System.EventHandler(this.SyahoDeduction_CheckedChanged);
            // 
            // chkKenpo
            // 
            this.chkKenpo.AutoSize = true;
            this.chkKenpo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkKenpo.Location = new System.Drawing.Point(180, 0);
            this.chkKenpo.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.chkKenpo.Name = "chkKenpo";
            this.chkKenpo.Size = new System.Drawing.Size(64, 27);
            this.chkKenpo.TabIndex = 16;
            this.chkKenpo.Text = "健保";
            this.chkKenpo.UseVisualStyleBackColor = true;
            this.chkKenpo.CheckedChanged += new System.EventHandler(this.SyahoDeduction_CheckedChanged);
            // 
            // chkKonen
            // 
            this.chkKonen.AutoSize = true;
            this.chkKonen.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkKonen.Location = new System.Drawing.Point(360, 0);
            this.chkKonen.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.chkKonen.Name = "chkKonen";
            this.chkKonen.Size = new System.Drawing.Size(64, 27);
            this.chkKonen.TabIndex = 18;
            this.chkKonen.Text = "厚年";
            this.chkKonen.UseVisualStyleBackColor = true;
            this.chkKonen.CheckedChanged += new System.EventHandler(this.SyahoDeduction_CheckedChanged);
            // 
            // chkKaigo
            // 
            this.chkKaigo.AutoSize = true;
            this.chkKaigo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkKaigo.Location = new System.Drawing.Point(270, 0);
            this.chkKaigo.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.chkKaigo.Name = "chkKaigo";
            this.chkKaigo.Size = new System.Drawing.Size(64, 27);
            this.chkKaigo.TabIndex = 17;
            this.chkKaigo.Text = "介護";
            this.chkKaigo.UseVisualStyleBackColor = true;
            this.chkKaigo.CheckedChanged += new System.EventHandler(this.SyahoDeduction_CheckedChanged);
            // 
            // lblBirthDay
            // 
            this.lblBirthDay.AutoShrink = true;
            this.lblBirthDay.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBirthDay.Location = new System.Drawing.Point(20, 90);
            this.lblBirthDay.Margin = new System.Windows.Forms.Padding(20, 10, 20, 0);
            this.lblBirthDay.Name = "lblBirthDay";
            this.lblBirthDay.Size = new System.Drawing.Size(80, 30);
            this.lblBirthDay.TabIndex = 12;
            this.lblBirthDay.Text = "生年月日";
            this.lblBirthDay.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.AllowDataCheck = true;
            this.cmbPaymentType.AllowNextBackShortCut = true;
            this.cmbPaymentType.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.cmbPaymentType.AllowToolTip = true;
            this.cmbPaymentType.BgColor = System.Drawing.Color.White;
            this.cmbPaymentType.Border = true;
            this.cmbPaymentType.BorderColor = System.Drawing.Color.LightGray;
            this.cmbPaymentType.CaretHide = false;
            this.cmbPaymentType.Disable = true;
            this.cmbPaymentType.ErrorMessageShow = true;
            this.cmbPaymentType.ErrorMsgFontSize = 0;
            this.cmbPaymentType.ExitOnLastChar = false;
            this.cmbPaymentType.HelpId = "OBVOBEX_029";
            this.cmbPaymentType.HighlightText = false;
            this.cmbPaymentType.InputText = "";
            this.cmbPaymentType.InputTextFormat = "";
            this.cmbPaymentType.LineSpace = 0;
            this.cmbPaymentType.Location = new System.Drawing.Point(720, 50);
            this.cmbPaymentType.Mandatory = false;
            this.cmbPaymentType.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPaymentType.MaxLength = 0;
            this.cmbPaymentType.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.cmbPaymentType.MultiRow = false;
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.PlaceHolderShow = false;
            this.cmbPaymentType.PlaceHolderText = "";
            this.cmbPaymentType.ReadOnly = false;
            this.cmbPaymentType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cmbPaymentType.SelectionLength = 0;
            this.cmbPaymentType.SelectionStart = 0;
            this.cmbPaymentType.Size = new System.Drawing.Size(180, 30);
            this.cmbPaymentType.TabIndex = 11;
            this.cmbPaymentType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPaymentType.ToolTipMessage = "";
            // 
            // lblCloseDay
            // 
            this.lblCloseDay.AutoShrink = true;
            this.lblCloseDay.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCloseDay.Location = new System.Drawing.Point(320, 10);
            this.lblCloseDay.Margin = new System.Windows.Forms.Padding(20, 10, 20, 0);
            this.lblCloseDay.Name = "lblCloseDay";
            this.lblCloseDay.Size = new System.Drawing.Size(60, 30);
            this.lblCloseDay.TabIndex = 2;
            this.lblCloseDay.Text = "締め日";
            this.lblCloseDay.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // txtTaikei
            // 
            this.txtTaikei.AllowDataCheck = true;
            this.txtTaikei.AllowNextBackShortCut = true;
            this.txtTaikei.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtTaikei.AllowToolTip = true;
            this.txtTaikei.BgColor = System.Drawing.Color.White;
            this.txtTaikei.Border = true;
            this.txtTaikei.BorderColor = System.Drawing.Color.LightGray;
            this.txtTaikei.CaretHide = false;
            this.txtTaikei.Disable = true;
            this.txtTaikei.ErrorMessageShow = true;
            this.txtTaikei.ErrorMsgFontSize = 0;
            this.txtTaikei.ExitOnLastChar = false;
            this.txtTaikei.HelpId = "OBVOBEX_026";
            this.txtTaikei.HighlightText = false;
            this.txtTaikei.InputText = "";
            this.txtTaikei.InputTextFormat = "";
            this.txtTaikei.LineSpace = 0;
            this.txtTaikei.Location = new System.Drawing.Point(720, 10);
            this.txtTaikei.Mandatory = false;
            this.txtTaikei.Margin = new System.Windows.Forms.Padding(0);
            this.txtTaikei.MaxLength = 0;
            this.txtTaikei.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtTaikei.MultiRow = false;
            this.txtTaikei.Name = "txtTaikei";
            this.txtTaikei.PlaceHolderShow = false;
            this.txtTaikei.PlaceHolderText = "";
            this.txtTaikei.ReadOnly = false;
            this.txtTaikei.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTaikei.SelectionLength = 0;
            this.txtTaikei.SelectionStart = 0;
            this.txtTaikei.Size = new System.Drawing.Size(180, 30);
            this.txtTaikei.TabIndex = 5;
            this.txtTaikei.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTaikei.ToolTipMessage = "";
            // 
            // datEntryDay
            // 
            this.datEntryDay.AllowCalendar = false;
            this.datEntryDay.AllowDataCheck = true;
            this.datEntryDay.AllowToolTip = true;
            this.datEntryDay.AllowYearDisplayTypeChange = false;
            this.datEntryDay.BackColor = System.Drawing.Color.White;
            this.datEntryDay.BgColor = System.Drawing.Color.White;
            this.datEntryDay.Border = true;
            this.datEntryDay.BorderColor = System.Drawing.Color.LightGray;
            this.datEntryDay.CalendarZoom = true;
            this.datEntryDay.ChkBackColor = System.Drawing.Color.White;
            this.datEntryDay.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datEntryDay.CustomFormat = "yyyy年 MM月 dd日";
            this.datEntryDay.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
            this.datEntryDay.DayFormat = "dd日";
            this.datEntryDay.DirectBgColor = System.Drawing.Color.White;
            this.datEntryDay.Disable = true;
            this.datEntryDay.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datEntryDay.ErrorMessageShow = true;
            this.datEntryDay.ErrorMsgFontSize = 0;
            this.datEntryDay.ExitOnLastChar = false;
            this.datEntryDay.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datEntryDay.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.LeftToRight;
            this.datEntryDay.HelpId = "OBVOBEX_027";
            this.datEntryDay.HelpMessage = "";
            this.datEntryDay.HighlightText = GrapeCity.Win.Editors.HighlightText.All;
            this.datEntryDay.Location = new System.Drawing.Point(120, 50);
            this.datEntryDay.Mandatory = false;
            this.datEntryDay.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.datEntryDay.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datEntryDay.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.datEntryDay.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.datEntryDay.MonthFormat = "MM月";
            this.datEntryDay.Name = "datEntryDay";
            this.datEntryDay.PlaceHolderShow = false;
            this.datEntryDay.PlaceHolderText = "";
            this.datEntryDay.PromptChar = ' ';
            this.datEntryDay.ReadOnly = false;
            this.datEntryDay.Size = new System.Drawing.Size(180, 30);
            this.datEntryDay.TabIndex = 7;
            this.datEntryDay.ToolTipMessage = "";
            this.datEntryDay.Value = new System.DateTime(2025, 2, 7, 0, 0, 0, 0);
            this.datEntryDay.ValueString = "20250207";
            this.datEntryDay.ValueYmd = "20250207";
            this.datEntryDay.YearDisplayType = Galvetix.Controls.YearDisplayType.Western;
            this.datEntryDay.YearFormat = "yyyy年";
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoShrink = true;
            this.lblPaymentType.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPaymentType.Location = new System.Drawing.Point(620, 50);
            this.lblPaymentType.Margin = new System.Windows.Forms.Padding(20, 10, 20, 0);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(80, 30);
            this.lblPaymentType.TabIndex = 10;
            this.lblPaymentType.Text = "給与区分";
            this.lblPaymentType.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblRetireDay
            // 
            this.lblRetireDay.AutoShrink = true;
            this.lblRetireDay.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRetireDay.Location = new System.Drawing.Point(320, 50);
            this.lblRetireDay.Margin = new System.Windows.Forms.Padding(20, 10, 20, 0);
            this.lblRetireDay.Name = "lblRetireDay";
            this.lblRetireDay.Size = new System.Drawing.Size(60, 30);
            this.lblRetireDay.TabIndex = 8;
            this.lblRetireDay.Text = "退職日";
            this.lblRetireDay.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblTaikei
            // 
            this.lblTaikei.AutoShrink = true;
            this.lblTaikei.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTaikei.Location = new System.Drawing.Point(620, 10);
            this.lblTaikei.Margin = new System.Windows.Forms.Padding(20, 10, 20, 0);
            this.lblTaikei.Name = "lblTaikei";
            this.lblTaikei.Size = new System.Drawing.Size(80, 30);
            this.lblTaikei.TabIndex = 4;
            this.lblTaikei.Text = "体系";
            this.lblTaikei.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // datBirthDay
            // 
            this.datBirthDay.AllowCalendar = false;
            this.datBirthDay.AllowDataCheck = true;
            this.datBirthDay.AllowToolTip = true;
            this.datBirthDay.AllowYearDisplayTypeChange = false;
            this.datBirthDay.BackColor = System.Drawing.Color.White;
            this.datBirthDay.BgColor = System.Drawing.Color.White;
            this.datBirthDay.Border = true;
            this.datBirthDay.BorderColor = System.Drawing.Color.LightGray;
            this.datBirthDay.CalendarZoom = true;
            this.datBirthDay.ChkBackColor = System.Drawing.Color.White;
            this.datBirthDay.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datBirthDay.CustomFormat = "yyyy年 MM月 dd日";
            this.datBirthDay.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
            this.datBirthDay.DayFormat = "dd日";
            this.datBirthDay.DirectBgColor = System.Drawing.Color.White;
            this.datBirthDay.Disable = true;
            this.datBirthDay.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datBirthDay.ErrorMessageShow = true;
            this.datBirthDay.ErrorMsgFontSize = 0;
            this.datBirthDay.ExitOnLastChar = false;
            this.datBirthDay.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datBirthDay.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.LeftToRight;
            this.datBirthDay.HelpId = "OBVOBEX_031";
            this.datBirthDay.HelpMessage = "";
            this.datBirthDay.HighlightText = GrapeCity.Win.Editors.HighlightText.All;
            this.datBirthDay.Location = new System.Drawing.Point(120, 90);
            this.datBirthDay.Mandatory = false;
            this.datBirthDay.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.datBirthDay.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datBirthDay.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.datBirthDay.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.datBirthDay.MonthFormat = "MM月";
            this.datBirthDay.Name = "datBirthDay";
            this.datBirthDay.PlaceHolderShow = false;
            this.datBirthDay.PlaceHolderText = "";
            this.datBirthDay.PromptChar = ' ';
            this.datBirthDay.ReadOnly = false;
            this.datBirthDay.Size = new System.Drawing.Size(180, 30);
            this.datBirthDay.TabIndex = 13;
            this.datBirthDay.ToolTipMessage = "";
            this.datBirthDay.Value = new System.DateTime(2025, 2, 7, 0, 0, 0, 0);
            this.datBirthDay.ValueString = "20250207";
            this.datBirthDay.ValueYmd = "20250207";
            this.datBirthDay.YearDisplayType = Galvetix.Controls.YearDisplayType.Western;
            this.datBirthDay.YearFormat = "yyyy年";
            // 
            // datPayDay
            // 
            this.datPayDay.AllowCalendar = false;
            this.datPayDay.AllowDataCheck = true;
            this.datPayDay.AllowToolTip = true;
            this.datPayDay.AllowYearDisplayTypeChange = false;
            this.datPayDay.BackColor = System.Drawing.Color.White;
            this.datPayDay.BgColor = System.Drawing.Color.White;
            this.datPayDay.Border = true;
            this.datPayDay.BorderColor = System.Drawing.Color.LightGray;
            this.datPayDay.CalendarZoom = true;
            this.datPayDay.ChkBackColor = System.Drawing.Color.White;
            this.datPayDay.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datPayDay.CustomFormat = "yyyy年 MM月 dd日";
            this.datPayDay.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
            this.datPayDay.DayFormat = "dd日";
            this.datPayDay.DirectBgColor = System.Drawing.Color.White;
            this.datPayDay.Disable = true;
            this.datPayDay.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datPayDay.ErrorMessageShow = true;
            this.datPayDay.ErrorMsgFontSize = 0;
            this.datPayDay.ExitOnLastChar = false;
            this.datPayDay.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datPayDay.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.LeftToRight;
            this.datPayDay.HelpId = "OBVOBEX_024";
            this.datPayDay.HelpMessage = "";
            this.datPayDay.HighlightText = GrapeCity.Win.Editors.HighlightText.All;
            this.datPayDay.Location = new System.Drawing.Point(120, 10);
            this.datPayDay.Mandatory = false;
            this.datPayDay.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.datPayDay.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datPayDay.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.datPayDay.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.datPayDay.MonthFormat = "MM月";
            this.datPayDay.Name = "datPayDay";
            this.datPayDay.PlaceHolderShow = false;
            this.datPayDay.PlaceHolderText = "";
            this.datPayDay.PromptChar = ' ';
            this.datPayDay.ReadOnly = false;
            this.datPayDay.Size = new System.Drawing.Size(180, 30);
            this.datPayDay.TabIndex = 1;
            this.datPayDay.ToolTipMessage = "";
            this.datPayDay.Value = new System.DateTime(2025, 2, 7, 0, 0, 0, 0);
            this.datPayDay.ValueString = "20250207";
            this.datPayDay.ValueYmd = "20250207";
            this.datPayDay.YearDisplayType = Galvetix.Controls.YearDisplayType.Western;
            this.datPayDay.YearFormat = "yyyy年";
            // 
            // datRetireDay
            // 
            this.datRetireDay.AllowCalendar = false;
            this.datRetireDay.AllowDataCheck = true;
            this.datRetireDay.AllowToolTip = true;
            this.datRetireDay.AllowYearDisplayTypeChange = false;
            this.datRetireDay.BackColor = System.Drawing.Color.White;
            this.datRetireDay.BgColor = System.Drawing.Color.White;
            this.datRetireDay.Border = true;
            this.datRetireDay.BorderColor = System.Drawing.Color.LightGray;
            this.datRetireDay.CalendarZoom = true;
            this.datRetireDay.ChkBackColor = System.Drawing.Color.White;
            this.datRetireDay.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datRetireDay.CustomFormat = "yyyy年 MM月 dd日";
            this.datRetireDay.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
            this.datRetireDay.DayFormat = "dd日";
            this.datRetireDay.DirectBgColor = System.Drawing.Color.White;
            this.datRetireDay.Disable = true;
            this.datRetireDay.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datRetireDay.ErrorMessageShow = true;
            this.datRetireDay.ErrorMsgFontSize = 0;
            this.datRetireDay.ExitOnLastChar = false;
            this.datRetireDay.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datRetireDay.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.LeftToRight;
            this.datRetireDay.HelpId = "OBVOBEX_028";
            this.datRetireDay.HelpMessage = "";
            this.datRetireDay.HighlightText = GrapeCity.Win.Editors.HighlightText.All;
            this.datRetireDay.Location = new System.Drawing.Point(420, 50);
            this.datRetireDay.Mandatory = false;
            this.datRetireDay.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.datRetireDay.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datRetireDay.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.datRetireDay.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.datRetireDay.MonthFormat = "MM月";
            this.datRetireDay.Name = "datRetireDay";
            this.datRetireDay.PlaceHolderShow = false;
            this.datRetireDay.PlaceHolderText = "";
            this.datRetireDay.PromptChar = ' ';
            this.datRetireDay.ReadOnly = false;
            this.datRetireDay.Size = new System.Drawing.Size(180, 30);
            this.datRetireDay.TabIndex = 9;
            this.datRetireDay.ToolTipMessage = "";
            this.datRetireDay.Value = new System.DateTime(2025, 2, 7, 0, 0, 0, 0);
            this.datRetireDay.ValueString = "20250207";
            this.datRetireDay.ValueYmd = "20250207";
            this.datRetireDay.YearDisplayType = Galvetix.Controls.YearDisplayType.Western;
            this.datRetireDay.YearFormat = "yyyy年";
            // 
            // datCloseDay
            // 
            this.datCloseDay.AllowCalendar = false;
            this.datCloseDay.AllowDataCheck = true;
            this.datCloseDay.AllowToolTip = true;
            this.datCloseDay.AllowYearDisplayTypeChange = false;
            this.datCloseDay.BackColor = System.Drawing.Color.White;
            this.datCloseDay.BgColor = System.Drawing.Color.White;
            this.datCloseDay.Border = true;
            this.datCloseDay.BorderColor = System.Drawing.Color.LightGray;
            this.datCloseDay.CalendarZoom = true;
            this.datCloseDay.ChkBackColor = System.Drawing.Color.White;
            this.datCloseDay.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datCloseDay.CustomFormat = "yyyy年 MM月 dd日";
            this.datCloseDay.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
            this.datCloseDay.DayFormat = "dd日";
            this.datCloseDay.DirectBgColor = System.Drawing.Color.White;
            this.datCloseDay.Disable = true;
            this.datCloseDay.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datCloseDay.ErrorMessageShow = true;
            this.datCloseDay.ErrorMsgFontSize = 0;
            this.datCloseDay.ExitOnLastChar = false;
            this.datCloseDay.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datCloseDay.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.LeftToRight;
            this.datCloseDay.HelpId = "OBVOBEX_025";
            this.datCloseDay.HelpMessage = "";
            this.datCloseDay.HighlightText = GrapeCity.Win.Editors.HighlightText.All;
            this.datCloseDay.Location = new System.Drawing.Point(420, 10);
            this.datCloseDay.Mandatory = false;
            this.datCloseDay.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.datCloseDay.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datCloseDay.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.datCloseDay.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.datCloseDay.MonthFormat = "MM月";
            this.datCloseDay.Name = "datCloseDay";
            this.datCloseDay.PlaceHolderShow = false;
            this.datCloseDay.PlaceHolderText = "";
            this.datCloseDay.PromptChar = ' ';
            this.datCloseDay.ReadOnly = false;
            this.datCloseDay.Size = new System.Drawing.Size(180, 30);
            this.datCloseDay.TabIndex = 3;
            this.datCloseDay.ToolTipMessage = "";
            this.datCloseDay.Value = new System.DateTime(2025, 2, 7, 0, 0, 0, 0);
            this.datCloseDay.ValueString = "20250207";
            this.datCloseDay.ValueYmd = "20250207";
            this.datCloseDay.YearDisplayType = Galvetix.Controls.YearDisplayType.Western;
            this.datCloseDay.YearFormat = "yyyy年";
            // 
            // pnList
            // 
            this.pnList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnList.Controls.Add(this.pnTableGeneral);
            this.pnList.Controls.Add(this.pnTableIPayrolltemList);
            this.pnList.Location = new System.Drawing.Point(0, 160);
            this.pnList.Margin = new System.Windows.Forms.Padding(0);
            this.pnList.Name = "pnList";
            this.pnList.Size = new System.Drawing.Size(1220, 369);
            this.pnList.TabIndex = 47;
            // 
            // pnTableGeneral
            // 
            this.pnTableGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnTableGeneral.ColumnCount = 4;
            this.pnTableGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnTableGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnTableGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnTableGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnTableGeneral.Controls.Add(this.panel1, 1, 0);
            this.pnTableGeneral.Controls.Add(this.panel2, 2, 0);
            this.pnTableGeneral.Controls.Add(this.panel3, 3, 0);
            this.pnTableGeneral.Controls.Add(this.panel4, 3, 1);
            this.pnTableGeneral.Controls.Add(this.pnChangeType, 0, 0);
            this.pnTableGeneral.Location = new System.Drawing.Point(10, 289);
            this.pnTableGeneral.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.pnTableGeneral.Name = "pnTableGeneral";
            this.pnTableGeneral.RowCount = 2;
            this.pnTableGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnTableGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnTableGeneral.Size = new System.Drawing.Size(1200, 80);
            this.pnTableGeneral.TabIndex = 50;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.spRaiseReductionDifference);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(300, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 40);
            this.panel1.TabIndex = 34;
            // 
            // spRaiseReductionDifference
            // 
            this.spRaiseReductionDifference.AccessibleDescription = "spRaiseReductionDifference, Sheet1, Row 0, Column 0";
            this.spRaiseReductionDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spRaiseReductionDifference.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spRaiseReductionDifference.Location = new System.Drawing.Point(5, 8);
            this.spRaiseReductionDifference.Margin = new System.Windows.Forms.Padding(0);
            this.spRaiseReductionDifference.Name = "spRaiseReductionDifference";
            this.spRaiseReductionDifference.Size = new System.Drawing.Size(290, 32);
            this.spRaiseReductionDifference.TabIndex = 30;
            this.spRaiseReductionDifference.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.spSupplySum);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(600, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 40);
            this.panel2.TabIndex = 35;
            // 
            // spSupplySum
            // 
            this.spSupplySum.AccessibleDescription = "spAttendance, Sheet1, Row 0, Column 0";
            this.spSupplySum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spSupplySum.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spSupplySum.Location = new System.Drawing.Point(5, 8);
            this.spSupplySum.Margin = new System.Windows.Forms.Padding(0);
            this.spSupplySum.Name = "spSupplySum";
            this.spSupplySum.Size = new System.Drawing.Size(290, 32);
            this.spSupplySum.TabIndex = 31;
            this.spSupplySum.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.spDeductionSum);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(900, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(300, 40);
            this.panel3.TabIndex = 36;
            // 
            // spDeductionSum
            // 
            this.spDeductionSum.AccessibleDescription = "spAttendance, Sheet1, Row 0, Column 0";
            this.spDeductionSum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spDeductionSum.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spDeductionSum.Location = new System.Drawing.Point(5, 8);
            this.spDeductionSum.Margin = new System.Windows.Forms.Padding(0);
            this.spDeductionSum.Name = "spDeductionSum";
            this.spDeductionSum.Size = new System.Drawing.Size(290, 32);
            this.spDeductionSum.TabIndex = 32;
            this.spDeductionSum.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.spTotalPayment);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(900, 40);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(300, 40);
            this.panel4.TabIndex = 37;
            // 
            // spTotalPayment
            // 
            this.spTotalPayment.AccessibleDescription = "spAttendance, Sheet1, Row 0, Column 0";
            this.spTotalPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spTotalPayment.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spTotalPayment.Location = new System.Drawing.Point(5, 8);
            this.spTotalPayment.Margin = new System.Windows.Forms.Padding(0);
            this.spTotalPayment.Name = "spTotalPayment";
            this.spTotalPayment.Size = new System.Drawing.Size(290, 32);
            this.spTotalPayment.TabIndex = 33;
            this.spTotalPayment.TabStop = false;
            // 
            // pnChangeType
            // 
            this.pnChangeType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnChangeType.Controls.Add(this.cmbFluctuationClass);
            this.pnChangeType.Controls.Add(this.lblFluctuationClass);
            this.pnChangeType.Location = new System.Drawing.Point(0, 0);
            this.pnChangeType.Margin = new System.Windows.Forms.Padding(0);
            this.pnChangeType.Name = "pnChangeType";
            this.pnChangeType.Size = new System.Drawing.Size(300, 40);
            this.pnChangeType.TabIndex = 38;
            // 
            // cmbFluctuationClass
            // 
            this.cmbFluctuationClass.AllowNextBackShortCut = true;
            this.cmbFluctuationClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFluctuationClass.BgColor = System.Drawing.Color.White;
            this.cmbFluctuationClass.Border = true;
            this.cmbFluctuationClass.BorderColor = System.Drawing.Color.LightGray;
            this.cmbFluctuationClass.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFluctuationClass.Disable = false;
            this.cmbFluctuationClass.ErrorMessageShow = true;
            this.cmbFluctuationClass.ErrorMsgFontSize = 0;
            this.cmbFluctuationClass.HelpId = "OBVOBEX_032";
            this.cmbFluctuationClass.HighlightText = false;
            this.cmbFluctuationClass.ListHeaderShow = false;
            this.cmbFluctuationClass.Location = new System.Drawing.Point(116, 5);
            this.cmbFluctuationClass.Mandatory = false;
            this.cmbFluctuationClass.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.cmbFluctuationClass.MultiColumnDispIndex = "1";
            this.cmbFluctuationClass.MultiColumnSeparator = ":";
            this.cmbFluctuationClass.Name = "cmbFluctuationClass";
            this.cmbFluctuationClass.PlaceHolderShow = false;
            this.cmbFluctuationClass.PlaceHolderText = "";
            this.cmbFluctuationClass.SelectIndex = -1;
            this.cmbFluctuationClass.SelectText = "";
            this.cmbFluctuationClass.SelectValue = "";
            this.cmbFluctuationClass.ShowColumn = 0;
            this.cmbFluctuationClass.Size = new System.Drawing.Size(179, 30);
            this.cmbFluctuationClass.SpinOnWheel = false;
            this.cmbFluctuationClass.TabIndex = 29;
            this.cmbFluctuationClass.ToolTipMessage = "";
            this.cmbFluctuationClass.UcComboBox_SelectIndexChanged += new System.EventHandler(this.cmbFluctuationClass_UcComboBox_SelectIndexChanged);
            // 
            // lblFluctuationClass
            // 
            this.lblFluctuationClass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFluctuationClass.AutoShrink = true;
            this.lblFluctuationClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFluctuationClass.Location = new System.Drawing.Point(5, 5);
            this.lblFluctuationClass.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lblFluctuationClass.Name = "lblFluctuationClass";
            this.lblFluctuationClass.Size = new System.Drawing.Size(111, 30);
            this.lblFluctuationClass.TabIndex = 28;
            this.lblFluctuationClass.Text = "変動区分";
            this.lblFluctuationClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnTableIPayrolltemList
            // 
            this.pnTableIPayrolltemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnTableIPayrolltemList.ColumnCount = 4;
            this.pnTableIPayrolltemList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnTableIPayrolltemList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnTableIPayrolltemList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnTableIPayrolltemList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnTableIPayrolltemList.Controls.Add(this.spAttendance, 0, 0);
            this.pnTableIPayrolltemList.Controls.Add(this.spDeduction, 3, 0);
            this.pnTableIPayrolltemList.Controls.Add(this.spUnitCost, 1, 0);
            this.pnTableIPayrolltemList.Controls.Add(this.spPayroll, 2, 0);
            this.pnTableIPayrolltemList.Location = new System.Drawing.Point(10, 0);
            this.pnTableIPayrolltemList.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pnTableIPayrolltemList.Name = "pnTableIPayrolltemList";
            this.pnTableIPayrolltemList.RowCount = 1;
            this.pnTableIPayrolltemList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnTableIPayrolltemList.Size = new System.Drawing.Size(1200, 289);
            this.pnTableIPayrolltemList.TabIndex = 49;
            this.pnTableIPayrolltemList.Resize += new System.EventHandler(this.pnTableIPayrolltemList_Resize);
            // 
            // spAttendance
            // 
            this.spAttendance.AccessibleDescription = "spAttendance, Sheet1, Row 0, Column 0";
            this.spAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spAttendance.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spAttendance.Location = new System.Drawing.Point(5, 10);
            this.spAttendance.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.spAttendance.Name = "spAttendance";
            this.spAttendance.Size = new System.Drawing.Size(290, 274);
            this.spAttendance.TabIndex = 24;
            this.spAttendance.EditModeOn += new System.EventHandler(this.Spread_EditModeOn);
            this.spAttendance.EditModeOff += new System.EventHandler(this.Spread_EditModeOff);
            this.spAttendance.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spAttendance_CellDoubleClick);
            this.spAttendance.Enter += new System.EventHandler(this.spread_Enter);
            this.spAttendance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Spread_KeyDown);
            this.spAttendance.Leave += new System.EventHandler(this.spread_Leave);
            this.spAttendance.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Spread_PreviewKeyDown);
            // 
            // spDeduction
            // 
            this.spDeduction.AccessibleDescription = "spDeduction, Sheet1, Row 0, Column 0";
            this.spDeduction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spDeduction.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spDeduction.Location = new System.Drawing.Point(905, 10);
            this.spDeduction.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.spDeduction.Name = "spDeduction";
            this.spDeduction.Size = new System.Drawing.Size(290, 274);
            this.spDeduction.TabIndex = 27;
            this.spDeduction.EditModeOn += new System.EventHandler(this.Spread_EditModeOn);
            this.spDeduction.EditModeOff += new System.EventHandler(this.Spread_EditModeOff);
            this.spDeduction.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spAttendance_CellDoubleClick);
            this.spDeduction.Enter += new System.EventHandler(this.spread_Enter);
            this.spDeduction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Spread_KeyDown);
            this.spDeduction.Leave += new System.EventHandler(this.spread_Leave);
            this.spDeduction.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Spread_PreviewKeyDown);
            // 
            // spUnitCost
            // 
            this.spUnitCost.AccessibleDescription = "spUnitCost, Sheet1, Row 0, Column 0";
            this.spUnitCost.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spUnitCost.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spUnitCost.Location = new System.Drawing.Point(305, 10);
            this.spUnitCost.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.spUnitCost.Name = "spUnitCost";
            this.spUnitCost.Size = new System.Drawing.Size(290, 274);
            this.spUnitCost.TabIndex = 25;
            this.spUnitCost.EditModeOn += new System.EventHandler(this.Spread_EditModeOn);
            this.spUnitCost.EditModeOff += new System.EventHandler(this.Spread_EditModeOff);
            this.spUnitCost.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spAttendance_CellDoubleClick);
            this.spUnitCost.Enter += new System.EventHandler(this.spread_Enter);
            this.spUnitCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Spread_KeyDown);
            this.spUnitCost.Leave += new System.EventHandler(this.spread_Leave);
            this.spUnitCost.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Spread_PreviewKeyDown);
            // 
            // spPayroll
            // 
            this.spPayroll.AccessibleDescription = "spPayroll, Sheet1, Row 0, Column 0";
            this.spPayroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spPayroll.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spPayroll.Location = new System.Drawing.Point(605, 10);
            this.spPayroll.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.spPayroll.Name = "spPayroll";
            this.spPayroll.Size = new System.Drawing.Size(290, 274);
            this.spPayroll.TabIndex = 26;
            this.spPayroll.EditModeOn += new System.EventHandler(this.Spread_EditModeOn);
            this.spPayroll.EditModeOff += new System.EventHandler(this.Spread_EditModeOff);
            this.spPayroll.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spAttendance_CellDoubleClick);
            this.spPayroll.Enter += new System.EventHandler(this.spread_Enter);
            this.spPayroll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Spread_KeyDown);
            this.spPayroll.Leave += new System.EventHandler(this.spread_Leave);
            this.spPayroll.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Spread_PreviewKeyDown);
            // 
            // pnFooter
            // 
            this.pnFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFooter.Controls.Add(this.btnCancel);
            this.pnFooter.Controls.Add(this.btnDelete);
            this.pnFooter.Controls.Add(this.btnNext);
            this.pnFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFooter.Location = new System.Drawing.Point(0, 600);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(1220, 50);
            this.pnFooter.TabIndex = 28;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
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
            this.btnCancel.TabIndex = 35;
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
            // btnDelete
            // 
            this.btnDelete.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnDelete.AutoShrink = true;
            this.btnDelete.BackColor = System.Drawing.Color.White;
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
            this.btnDelete.Margin = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Pushable = true;
            this.btnDelete.Shortcut = System.Windows.Forms.Keys.None;
            this.btnDelete.Size = new System.Drawing.Size(80, 30);
            this.btnDelete.TabIndex = 34;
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
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnNext.AutoShrink = true;
            this.btnNext.BackColor = System.Drawing.SystemColors.Control;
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
            this.btnNext.Location = new System.Drawing.Point(1120, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Pushable = true;
            this.btnNext.Shortcut = System.Windows.Forms.Keys.None;
            this.btnNext.Size = new System.Drawing.Size(80, 30);
            this.btnNext.TabIndex = 36;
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
            this.pnHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnHeader.Controls.Add(this.picIcon);
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Controls.Add(this.pnHorizontalLine1);
            this.pnHeader.Controls.Add(this.btnMore);
            this.pnHeader.Controls.Add(this.btnBack);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(1220, 71);
            this.pnHeader.TabIndex = 2;
            // 
            // picIcon
            // 
            this.picIcon.CircleColor = System.Drawing.Color.FromArgb(225, 230, 242);
            this.picIcon.CircleSize = 48;
            this.picIcon.Icon = Galvetix.Controls.IconKey.Calculator;
            this.picIcon.IconColor = System.Drawing.Color.FromArgb(65, 109, 191);
            this.picIcon.IconSize = new System.Drawing.Size(28, 28);
            this.picIcon.Location = new System.Drawing.Point(30, 8);
            this.picIcon.Margin = new System.Windows.Forms.Padding(30, 8, 0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(55, 55);
            this.picIcon.TabIndex = 26;
            this.picIcon.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("Yu Gothic UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(95, 10);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(911, 51);
            this.lblTitle.TabIndex = 21;
            this.lblTitle.Text = "令和07年03月／000001 日本 太郎";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnHorizontalLine1
            // 
            this.pnHorizontalLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHorizontalLine1.BackColor = System.Drawing.Color.Silver;
            this.pnHorizontalLine1.Location = new System.Drawing.Point(0, 70);
            this.pnHorizontalLine1.Margin = new System.Windows.Forms.Padding(0);
            this.pnHorizontalLine1.Name = "pnHorizontalLine1";
            this.pnHorizontalLine1.Size = new System.Drawing.Size(2240, 1);
            this.pnHorizontalLine1.TabIndex = 25;
            // 
            // btnMore
            // 
            this.btnMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMore.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnMore.AutoShrink = true;
            this.btnMore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnMore.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnMore.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            this.btnMore.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnMore.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnMore.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnMore.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnMore.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnMore.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnMore.BtnBorder = true;
            this.btnMore.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnMore.ContextMenuStrip = this.mouseHover;
            this.btnMore.DebugDisable = true;
            this.btnMore.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMore.EnableIcon = false;
            this.btnMore.EnableTitle = true;
            this.btnMore.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnMore.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnMore.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnMore.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnMore.IconKey = Galvetix.Controls.IconKey.None;
            this.btnMore.IconSize = new System.Drawing.Size(20, 20);
            this.btnMore.IconTextSpace = 0;
            this.btnMore.Location = new System.Drawing.Point(1110, 20);
            this.btnMore.Margin = new System.Windows.Forms.Padding(0, 20, 30, 20);
            this.btnMore.Name = "btnMore";
            this.btnMore.Pushable = true;
            this.btnMore.Shortcut = System.Windows.Forms.Keys.None;
            this.btnMore.Size = new System.Drawing.Size(80, 30);
            this.btnMore.TabIndex = 24;
            this.btnMore.Title = "その他";
            this.btnMore.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnMore.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnMore.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnMore.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnMore.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMore.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnMore.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnMore.ToolTipMessage = "";
            this.btnMore.Visible = false;
            // 
            // mouseHover
            // 
            this.mouseHover.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.mouseHover.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.mouseHover.Name = "mouseHover";
            this.mouseHover.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.mouseHover.ShowImageMargin = false;
            this.mouseHover.ShowOffset = new System.Drawing.Point(0, 0);
            this.mouseHover.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
            this.mouseHover.Size = new System.Drawing.Size(36, 4);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            this.btnBack.AutoShrink = true;
            this.btnBack.BackColor = System.Drawing.SystemColors.Control;
            this.btnBack.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnBack.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnBack.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnBack.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnBack.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnBack.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnBack.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnBack.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnBack.BtnBorder = false;
            this.btnBack.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnBack.DebugDisable = true;
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBack.EnableIcon = true;
            this.btnBack.EnableTitle = true;
            this.btnBack.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnBack.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnBack.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnBack.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnBack.IconKey = Galvetix.Controls.IconKey.Back;
            this.btnBack.IconSize = new System.Drawing.Size(20, 20);
            this.btnBack.IconTextSpace = 0;
            this.btnBack.Location = new System.Drawing.Point(1102, 0);
            this.btnBack.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Pushable = true;
            this.btnBack.Shortcut = System.Windows.Forms.Keys.None;
            this.btnBack.Size = new System.Drawing.Size(120, 30);
            this.btnBack.TabIndex = 23;
            this.btnBack.Title = "一覧に戻る";
            this.btnBack.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnBack.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnBack.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnBack.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnBack.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBack.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnBack.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnBack.ToolTipMessage = "";
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // ucMonthlyDataEntryDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucMonthlyDataEntryDetail";
            this.Size = new System.Drawing.Size(1220, 650);
            this.pnScreen.ResumeLayout(false);
            this.pnDetail.ResumeLayout(false);
            this.pnFilter.ResumeLayout(false);
            this.pnCalculationMethod.ResumeLayout(false);
            this.pnSyahoDeductionSelectList.ResumeLayout(false);
            this.pnSyahoDeductionSelectList.PerformLayout();
            this.pnList.ResumeLayout(false);
            this.pnTableGeneral.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spRaiseReductionDifference)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spSupplySum)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spDeductionSum)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spTotalPayment)).EndInit();
            this.pnChangeType.ResumeLayout(false);
            this.pnTableIPayrolltemList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spAttendance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spDeduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spUnitCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPayroll)).EndInit();
            this.pnFooter.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private System.Windows.Forms.Panel pnHeader;
        private System.Windows.Forms.Panel pnHorizontalLine1;
        private Galvetix.Controls.ucButton btnMore;
        private Galvetix.Controls.ucButton btnBack;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private System.Windows.Forms.Panel pnFooter;
        private Galvetix.Controls.ucButton btnNext;
        private System.Windows.Forms.Panel pnDetail;
        private Galvetix.Controls.ucButton btnDelete;
        private Galvetix.Controls.ucButton btnCancel;
        private System.Windows.Forms.Panel pnFilter;
        private Galvetix.Controls.ucTextBox txtAge;
        private GrapeCity.Win.Buttons.GcLabel lblPayDay;
        private System.Windows.Forms.Panel pnCalculationMethod;
        private GrapeCity.Win.Buttons.GcRadioButton optDailyRate;
        private GrapeCity.Win.Buttons.GcRadioButton optWholePaymentNone;
        private GrapeCity.Win.Buttons.GcRadioButton optNormal;
        private GrapeCity.Win.Buttons.GcLabel lblCalculationMethod;
        private GrapeCity.Win.Buttons.GcLabel lblEntryDay;
        private System.Windows.Forms.Panel pnSyahoDeductionSelectList;
        private GrapeCity.Win.Buttons.GcLabel lblShahoDeductionExistence;
        private GrapeCity.Win.Buttons.GcCheckBox chkKoho;
        private GrapeCity.Win.Buttons.GcCheckBox chkKenpo;
        private GrapeCity.Win.Buttons.GcCheckBox chkKonen;
        private GrapeCity.Win.Buttons.GcCheckBox chkKaigo;
        private GrapeCity.Win.Buttons.GcLabel lblBirthDay;
        private Galvetix.Controls.ucTextBox cmbPaymentType;
        private GrapeCity.Win.Buttons.GcLabel lblCloseDay;
        private Galvetix.Controls.ucTextBox txtTaikei;
        private Galvetix.Controls.ucDate datEntryDay;
        private GrapeCity.Win.Buttons.GcLabel lblPaymentType;
        private GrapeCity.Win.Buttons.GcLabel lblRetireDay;
        private GrapeCity.Win.Buttons.GcLabel lblTaikei;
        private Galvetix.Controls.ucDate datBirthDay;
        private Galvetix.Controls.ucDate datPayDay;
        private Galvetix.Controls.ucDate datRetireDay;
        private Galvetix.Controls.ucDate datCloseDay;
        private System.Windows.Forms.Panel pnList;
        private System.Windows.Forms.TableLayoutPanel pnTableGeneral;
        private FarPoint.Win.Spread.FpSpread spDeductionSum;
        private FarPoint.Win.Spread.FpSpread spSupplySum;
        private FarPoint.Win.Spread.FpSpread spRaiseReductionDifference;
        private FarPoint.Win.Spread.FpSpread spTotalPayment;
        private GrapeCity.Win.Buttons.GcLabel lblFluctuationClass;
        private System.Windows.Forms.TableLayoutPanel pnTableIPayrolltemList;
        private FarPoint.Win.Spread.FpSpread spAttendance;
        private FarPoint.Win.Spread.FpSpread spDeduction;
        private FarPoint.Win.Spread.FpSpread spUnitCost;
        private FarPoint.Win.Spread.FpSpread spPayroll;
        private FarPoint.Win.Spread.SheetView spDeductionSum_Sheet1;
        private FarPoint.Win.Spread.SheetView spSupplySum_Sheet1;
        private FarPoint.Win.Spread.SheetView spRaiseReductionDifference_Sheet1;
        private FarPoint.Win.Spread.SheetView spTotalPayment_Sheet1;
        private Galvetix.Controls.ucComboBox cmbFluctuationClass;
        private FarPoint.Win.Spread.SheetView spSupplySum_Sheet2;
        private FarPoint.Win.Spread.SheetView spDeductionSum_Sheet2;
        private FarPoint.Win.Spread.SheetView spTotalPayment_Sheet2;
        private FarPoint.Win.Spread.SheetView spAttendance_Sheet1;
        private FarPoint.Win.Spread.SheetView spUnitCost_Sheet1;
        private FarPoint.Win.Spread.SheetView spPayroll_Sheet1;
        private FarPoint.Win.Spread.SheetView spDeduction_Sheet1;
        private Galvetix.Controls.ucCircleIcon picIcon;
        private FarPoint.Win.Spread.SheetView spRaiseReductionDifference_Sheet2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private Galvetix.Controls.MouseHoverContextMenuStrip mouseHover;
        private Galvetix.Controls.ucButton btnDayRateSetting;
        private System.Windows.Forms.Panel pnChangeType;
    }
}
