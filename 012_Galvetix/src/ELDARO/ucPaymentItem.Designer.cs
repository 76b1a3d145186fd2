#nullable disable
namespace ELDARO
{
    partial class ucPaymentItem
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPaymentItem));
            this.spCalculationFormula = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("resource1"));
            this.spPayrollSystemRegisterState_Sheet1 = this.spCalculationFormula.GetSheet(0);
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnBottomArea = new System.Windows.Forms.Panel();
            this.pnPrinting = new System.Windows.Forms.Panel();
            this.lblPrinting = new GrapeCity.Win.Buttons.GcLabel();
            this.cmbPrinting = new Galvetix.Controls.ucComboBox();
            this.pnLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.pnDetail01 = new System.Windows.Forms.Panel();
            this.cmbInputUnit = new Galvetix.Controls.ucComboBox();
            this.lblInputUnit = new GrapeCity.Win.Buttons.GcLabel();
            this.txtInputType = new Galvetix.Controls.ucTextBox();
            this.lblItemName_6 = new GrapeCity.Win.Buttons.GcLabel();
            this.txtItemName_4 = new Galvetix.Controls.ucTextBox();
            this.lblItemName_4 = new GrapeCity.Win.Buttons.GcLabel();
            this.txtItemName_5 = new Galvetix.Controls.ucTextBox();
            this.lblItemName_5 = new GrapeCity.Win.Buttons.GcLabel();
            this.txtItemName_6 = new Galvetix.Controls.ucTextBox();
            this.cmbInputType = new Galvetix.Controls.ucComboBox();
            this.lblInputType = new GrapeCity.Win.Buttons.GcLabel();
            this.txtItemName_8 = new Galvetix.Controls.ucTextBox();
            this.lblItemName_8 = new GrapeCity.Win.Buttons.GcLabel();
            this.txtPayrollItemName = new Galvetix.Controls.ucTextBox();
            this.lblItemName = new GrapeCity.Win.Buttons.GcLabel();
            this.pnIntegerTimeDigits = new System.Windows.Forms.Panel();
            this.numDecimalFractionalDigits = new Galvetix.Controls.ucNumber();
            this.lblDecimalFractionalDigits = new GrapeCity.Win.Buttons.GcLabel();
            this.numIntegerTimeDigits = new Galvetix.Controls.ucNumber();
            this.lblIntegerTimeDigits = new GrapeCity.Win.Buttons.GcLabel();
            this.pnRounding = new System.Windows.Forms.Panel();
            this.cmbRounding = new Galvetix.Controls.ucComboBox();
            this.lblRounding = new GrapeCity.Win.Buttons.GcLabel();
            this.pnRounding_TypeJ = new System.Windows.Forms.Panel();
            this.txtRounding_TypeJ = new Galvetix.Controls.ucTextBox();
            this.lblRounding_TypeJ = new GrapeCity.Win.Buttons.GcLabel();
            this.pnRoundingSeason = new System.Windows.Forms.Panel();
            this.cmbRoundingSeason = new Galvetix.Controls.ucComboBox();
            this.lblRoundingSeason = new GrapeCity.Win.Buttons.GcLabel();
            this.pnAddTotalColumn = new System.Windows.Forms.Panel();
            this.cmbAddTotalColumn = new Galvetix.Controls.ucComboBox();
            this.lblAddTotalColumn = new GrapeCity.Win.Buttons.GcLabel();
            this.pnOvertimeBasicUnitAddTarget = new System.Windows.Forms.Panel();
            this.cmbOvertimeBasicUnitAddTarget = new Galvetix.Controls.ucComboBox();
            this.lblOvertimeBasicUnitAddTarget = new GrapeCity.Win.Buttons.GcLabel();
            this.pnNotWorkUnitAddTarget = new System.Windows.Forms.Panel();
            this.cmbNotWorkUnitAddTarget = new Galvetix.Controls.ucComboBox();
            this.lblNotWorkUnitAddTarget = new GrapeCity.Win.Buttons.GcLabel();
            this.pnExtraCalculationTargetBasicClass = new System.Windows.Forms.Panel();
            this.lblExtraCalculationTargetBasicClassUnit = new GrapeCity.Win.Buttons.GcLabel();
            this.cmbExtraCalculationTargetBasicClass = new Galvetix.Controls.ucComboBox();
            this.lblExtraCalculationTargetBasicClass = new GrapeCity.Win.Buttons.GcLabel();
            this.pnWhenNotWorkingDeduction = new System.Windows.Forms.Panel();
            this.cmbWhenNotWorkingDeduction = new Galvetix.Controls.ucComboBox();
            this.lblWhenNotWorkingDeduction = new GrapeCity.Win.Buttons.GcLabel();
            this.pnSocialInsuranceCalculationBasicClass = new System.Windows.Forms.Panel();
            this.cmbSocialInsuranceCalculationBasicClass = new Galvetix.Controls.ucComboBox();
            this.lblSocialInsuranceCalculationBasicClass = new GrapeCity.Win.Buttons.GcLabel();
            this.pnDailyHourlyWage = new System.Windows.Forms.Panel();
            this.cmbDailyHourlyWage = new Galvetix.Controls.ucComboBox();
            this.lblDailyHourlyWage = new GrapeCity.Win.Buttons.GcLabel();
            this.pnAddTarget = new System.Windows.Forms.Panel();
            this.cmbAddTarget = new Galvetix.Controls.ucComboBox();
            this.lblAddTarget = new GrapeCity.Win.Buttons.GcLabel();
            this.pnLaborInsuranceCalculationBasicClass = new System.Windows.Forms.Panel();
            this.cmbLaborInsuranceCalculationBasicClass = new Galvetix.Controls.ucComboBox();
            this.lblLaborInsuranceCalculationBasicClass = new GrapeCity.Win.Buttons.GcLabel();
            this.pnTaxClass = new System.Windows.Forms.Panel();
            this.cmbTaxClass = new Galvetix.Controls.ucComboBox();
            this.lblTaxClass = new GrapeCity.Win.Buttons.GcLabel();
            this.pnSalesTaxIncludedAllowance = new System.Windows.Forms.Panel();
            this.cmbSalesTaxIncludedAllowance = new Galvetix.Controls.ucComboBox();
            this.lblSalesTaxIncludedAllowance = new GrapeCity.Win.Buttons.GcLabel();
            this.pnFixedWagesTargetClass = new System.Windows.Forms.Panel();
            this.cmbFixedWagesTargetClass = new Galvetix.Controls.ucComboBox();
            this.lblFixedWagesTargetClass = new GrapeCity.Win.Buttons.GcLabel();
            this.pnDailyCalculationTargetClass = new System.Windows.Forms.Panel();
            this.cmbDailyCalculationTargetClass = new Galvetix.Controls.ucComboBox();
            this.lblDailyCalculationTargetClass = new GrapeCity.Win.Buttons.GcLabel();
            this.pnCalculationFormula = new System.Windows.Forms.Panel();
            this.btnAddNewFormula = new Galvetix.Controls.ucButton();
            this.pnVariousAllowances = new System.Windows.Forms.Panel();
            this.btnVariousAllowances = new Galvetix.Controls.ucButton();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.spCalculationFormula)).BeginInit();
            this.pnScreen.SuspendLayout();
            this.pnPrinting.SuspendLayout();
            this.pnLayout.SuspendLayout();
            this.pnDetail01.SuspendLayout();
            this.pnIntegerTimeDigits.SuspendLayout();
            this.pnRounding.SuspendLayout();
            this.pnRounding_TypeJ.SuspendLayout();
            this.pnRoundingSeason.SuspendLayout();
            this.pnAddTotalColumn.SuspendLayout();
            this.pnOvertimeBasicUnitAddTarget.SuspendLayout();
            this.pnNotWorkUnitAddTarget.SuspendLayout();
            this.pnExtraCalculationTargetBasicClass.SuspendLayout();
            this.pnWhenNotWorkingDeduction.SuspendLayout();
            this.pnSocialInsuranceCalculationBasicClass.SuspendLayout();
            this.pnDailyHourlyWage.SuspendLayout();
            this.pnAddTarget.SuspendLayout();
            this.pnLaborInsuranceCalculationBasicClass.SuspendLayout();
            this.pnTaxClass.SuspendLayout();
            this.pnSalesTaxIncludedAllowance.SuspendLayout();
            this.pnFixedWagesTargetClass.SuspendLayout();
            this.pnDailyCalculationTargetClass.SuspendLayout();
            this.pnCalculationFormula.SuspendLayout();
            this.pnVariousAllowances.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnScreen.BackColor = System.Drawing.SystemColors.Control;
            this.pnScreen.Controls.Add(this.pnLayout);
            this.pnScreen.Controls.Add(this.lblTitle);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(930, 1570);
            this.pnScreen.TabIndex = 0;
            // 
            // pnBottomArea
            // 
            this.pnBottomArea.BackColor = System.Drawing.SystemColors.Control;
            this.pnBottomArea.Location = new System.Drawing.Point(0, 1470);
            this.pnBottomArea.Margin = new System.Windows.Forms.Padding(0);
            this.pnBottomArea.Name = "pnBottomArea";
            this.pnBottomArea.Size = new System.Drawing.Size(930, 30);
            this.pnBottomArea.TabIndex = 33;
            this.pnBottomArea.Tag = "別途パネルを追加した際に高さの設定がしやすいよう配置しています。";
            // 
            // pnPrinting
            // 
            this.pnPrinting.Controls.Add(this.lblPrinting);
            this.pnPrinting.Controls.Add(this.cmbPrinting);
            this.pnPrinting.Location = new System.Drawing.Point(0, 1100);
            this.pnPrinting.Margin = new System.Windows.Forms.Padding(0);
            this.pnPrinting.Name = "pnPrinting";
            this.pnPrinting.Size = new System.Drawing.Size(930, 50);
            this.pnPrinting.TabIndex = 48;
            // 
            // lblPrinting
            // 
            this.lblPrinting.AutoShrink = true;
            this.lblPrinting.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPrinting.Location = new System.Drawing.Point(100, 20);
            this.lblPrinting.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblPrinting.Name = "lblPrinting";
            this.lblPrinting.Size = new System.Drawing.Size(100, 30);
            this.lblPrinting.TabIndex = 4;
            this.lblPrinting.Text = "印刷有無";
            this.lblPrinting.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // cmbPrinting
            // 
            this.cmbPrinting.AllowNextBackShortCut = true;
            this.cmbPrinting.BgColor = System.Drawing.Color.White;
            this.cmbPrinting.Border = true;
            this.cmbPrinting.BorderColor = System.Drawing.Color.LightGray;
            this.cmbPrinting.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinting.Disable = false;
            this.cmbPrinting.ErrorMessageShow = true;
            this.cmbPrinting.ErrorMsgFontSize = 0F;
            this.cmbPrinting.HelpId = "CALVERIA_080";
            this.cmbPrinting.HighlightText = true;
            this.cmbPrinting.ListHeaderShow = false;
            this.cmbPrinting.Location = new System.Drawing.Point(350, 20);
            this.cmbPrinting.Mandatory = false;
            this.cmbPrinting.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbPrinting.MultiColumnDispIndex = "1";
            this.cmbPrinting.MultiColumnSeparator = ":";
            this.cmbPrinting.Name = "cmbPrinting";
            this.cmbPrinting.PlaceHolderShow = false;
            this.cmbPrinting.PlaceHolderText = "";
            this.cmbPrinting.SelectIndex = -1;
            this.cmbPrinting.SelectText = "";
            this.cmbPrinting.SelectValue = "";
            this.cmbPrinting.ShowColumn = 0;
            this.cmbPrinting.Size = new System.Drawing.Size(150, 30);
            this.cmbPrinting.SpinOnWheel = false;
            this.cmbPrinting.TabIndex = 5;
            this.cmbPrinting.ToolTipMessage = "";
            // 
            // pnLayout
            // 
            this.pnLayout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnLayout.BackColor = System.Drawing.SystemColors.Control;
            this.pnLayout.Controls.Add(this.pnDetail01);
            this.pnLayout.Controls.Add(this.pnIntegerTimeDigits);
            this.pnLayout.Controls.Add(this.pnRounding);
            this.pnLayout.Controls.Add(this.pnRounding_TypeJ);
            this.pnLayout.Controls.Add(this.pnRoundingSeason);
            this.pnLayout.Controls.Add(this.pnAddTotalColumn);
            this.pnLayout.Controls.Add(this.pnOvertimeBasicUnitAddTarget);
            this.pnLayout.Controls.Add(this.pnNotWorkUnitAddTarget);
            this.pnLayout.Controls.Add(this.pnExtraCalculationTargetBasicClass);
            this.pnLayout.Controls.Add(this.pnWhenNotWorkingDeduction);
            this.pnLayout.Controls.Add(this.pnSocialInsuranceCalculationBasicClass);
            this.pnLayout.Controls.Add(this.pnDailyHourlyWage);
            this.pnLayout.Controls.Add(this.pnAddTarget);
            this.pnLayout.Controls.Add(this.pnLaborInsuranceCalculationBasicClass);
            this.pnLayout.Controls.Add(this.pnTaxClass);
            this.pnLayout.Controls.Add(this.pnSalesTaxIncludedAllowance);
            this.pnLayout.Controls.Add(this.pnFixedWagesTargetClass);
            this.pnLayout.Controls.Add(this.pnDailyCalculationTargetClass);
            this.pnLayout.Controls.Add(this.pnPrinting);
            this.pnLayout.Controls.Add(this.pnCalculationFormula);
            this.pnLayout.Controls.Add(this.pnVariousAllowances);
            this.pnLayout.Controls.Add(this.pnBottomArea);
            this.pnLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnLayout.Location = new System.Drawing.Point(0, 70);
            this.pnLayout.Margin = new System.Windows.Forms.Padding(0);
            this.pnLayout.Name = "pnLayout";
            this.pnLayout.Size = new System.Drawing.Size(930, 1500);
            this.pnLayout.TabIndex = 57;
            this.pnLayout.WrapContents = false;
            // 
            // pnDetail01
            // 
            this.pnDetail01.Controls.Add(this.cmbInputUnit);
            this.pnDetail01.Controls.Add(this.lblInputUnit);
            this.pnDetail01.Controls.Add(this.txtInputType);
            this.pnDetail01.Controls.Add(this.lblItemName_6);
            this.pnDetail01.Controls.Add(this.txtItemName_4);
            this.pnDetail01.Controls.Add(this.lblItemName_4);
            this.pnDetail01.Controls.Add(this.txtItemName_5);
            this.pnDetail01.Controls.Add(this.lblItemName_5);
            this.pnDetail01.Controls.Add(this.txtItemName_6);
            this.pnDetail01.Controls.Add(this.cmbInputType);
            this.pnDetail01.Controls.Add(this.lblInputType);
            this.pnDetail01.Controls.Add(this.txtItemName_8);
            this.pnDetail01.Controls.Add(this.lblItemName_8);
            this.pnDetail01.Controls.Add(this.txtPayrollItemName);
            this.pnDetail01.Controls.Add(this.lblItemName);
            this.pnDetail01.Location = new System.Drawing.Point(0, 0);
            this.pnDetail01.Margin = new System.Windows.Forms.Padding(0);
            this.pnDetail01.Name = "pnDetail01";
            this.pnDetail01.Size = new System.Drawing.Size(930, 250);
            this.pnDetail01.TabIndex = 0;
            // 
            // cmbInputUnit
            // 
            this.cmbInputUnit.AllowNextBackShortCut = true;
            this.cmbInputUnit.BgColor = System.Drawing.Color.White;
            this.cmbInputUnit.Border = true;
            this.cmbInputUnit.BorderColor = System.Drawing.Color.LightGray;
            this.cmbInputUnit.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputUnit.Disable = false;
            this.cmbInputUnit.ErrorMessageShow = true;
            this.cmbInputUnit.ErrorMsgFontSize = 0F;
            this.cmbInputUnit.HelpId = "CALVERIA_061";
            this.cmbInputUnit.HighlightText = true;
            this.cmbInputUnit.ListHeaderShow = false;
            this.cmbInputUnit.Location = new System.Drawing.Point(350, 220);
            this.cmbInputUnit.Mandatory = false;
            this.cmbInputUnit.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbInputUnit.MultiColumnDispIndex = "1";
            this.cmbInputUnit.MultiColumnSeparator = ":";
            this.cmbInputUnit.Name = "cmbInputUnit";
            this.cmbInputUnit.PlaceHolderShow = false;
            this.cmbInputUnit.PlaceHolderText = "";
            this.cmbInputUnit.SelectIndex = -1;
            this.cmbInputUnit.SelectText = "";
            this.cmbInputUnit.SelectValue = "";
            this.cmbInputUnit.ShowColumn = 0;
            this.cmbInputUnit.Size = new System.Drawing.Size(150, 30);
            this.cmbInputUnit.SpinOnWheel = false;
            this.cmbInputUnit.TabIndex = 14;
            this.cmbInputUnit.ToolTipMessage = "";
            this.cmbInputUnit.UcComboBox_SelectIndexChanged += new System.EventHandler(this.cmbInputUnit_SelectIndexChanged);
            // 
            // lblInputUnit
            // 
            this.lblInputUnit.AutoShrink = true;
            this.lblInputUnit.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInputUnit.Location = new System.Drawing.Point(100, 220);
            this.lblInputUnit.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblInputUnit.Name = "lblInputUnit";
            this.lblInputUnit.Size = new System.Drawing.Size(100, 30);
            this.lblInputUnit.TabIndex = 13;
            this.lblInputUnit.Text = "入力単位";
            this.lblInputUnit.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // txtInputType
            // 
            this.txtInputType.AllowDataCheck = true;
            this.txtInputType.AllowNextBackShortCut = true;
            this.txtInputType.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtInputType.AllowToolTip = true;
            this.txtInputType.BgColor = System.Drawing.Color.White;
            this.txtInputType.Border = true;
            this.txtInputType.BorderColor = System.Drawing.Color.LightGray;
            this.txtInputType.CaretHide = false;
            this.txtInputType.Disable = true;
            this.txtInputType.Enabled = false;
            this.txtInputType.ErrorMessageShow = true;
            this.txtInputType.ErrorMsgFontSize = 0F;
            this.txtInputType.ExitOnLastChar = false;
            this.txtInputType.HelpId = "CALVERIA_060";
            this.txtInputType.HighlightText = true;
            this.txtInputType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtInputType.InputText = "";
            this.txtInputType.InputTextFormat = "";
            this.txtInputType.LineSpace = 0;
            this.txtInputType.Location = new System.Drawing.Point(620, 170);
            this.txtInputType.Mandatory = true;
            this.txtInputType.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.txtInputType.MaxLength = 10;
            this.txtInputType.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.txtInputType.MultiRow = false;
            this.txtInputType.Name = "txtInputType";
            this.txtInputType.PlaceHolderShow = false;
            this.txtInputType.PlaceHolderText = "";
            this.txtInputType.ReadOnly = false;
            this.txtInputType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInputType.SelectionLength = 0;
            this.txtInputType.SelectionStart = 0;
            this.txtInputType.Size = new System.Drawing.Size(280, 30);
            this.txtInputType.TabIndex = 12;
            this.txtInputType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtInputType.ToolTipMessage = "";
            this.txtInputType.Visible = false;
            // 
            // lblItemName_6
            // 
            this.lblItemName_6.AutoShrink = true;
            this.lblItemName_6.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblItemName_6.Location = new System.Drawing.Point(580, 70);
            this.lblItemName_6.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblItemName_6.Name = "lblItemName_6";
            this.lblItemName_6.Size = new System.Drawing.Size(90, 30);
            this.lblItemName_6.TabIndex = 4;
            this.lblItemName_6.Text = "（6文字）";
            this.lblItemName_6.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblItemName_6.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // txtItemName_4
            // 
            this.txtItemName_4.AllowDataCheck = true;
            this.txtItemName_4.AllowNextBackShortCut = true;
            this.txtItemName_4.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtItemName_4.AllowToolTip = true;
            this.txtItemName_4.BgColor = System.Drawing.Color.White;
            this.txtItemName_4.Border = true;
            this.txtItemName_4.BorderColor = System.Drawing.Color.LightGray;
            this.txtItemName_4.CaretHide = false;
            this.txtItemName_4.Disable = false;
            this.txtItemName_4.ErrorMessageShow = true;
            this.txtItemName_4.ErrorMsgFontSize = 0F;
            this.txtItemName_4.ExitOnLastChar = false;
            this.txtItemName_4.HelpId = "CALVERIA_058";
            this.txtItemName_4.HighlightText = true;
            this.txtItemName_4.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtItemName_4.InputText = "";
            this.txtItemName_4.InputTextFormat = "";
            this.txtItemName_4.LineSpace = 0;
            this.txtItemName_4.Location = new System.Drawing.Point(675, 121);
            this.txtItemName_4.Mandatory = true;
            this.txtItemName_4.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.txtItemName_4.MaxLength = 8;
            this.txtItemName_4.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtItemName_4.MultiRow = false;
            this.txtItemName_4.Name = "txtItemName_4";
            this.txtItemName_4.PlaceHolderShow = false;
            this.txtItemName_4.PlaceHolderText = "";
            this.txtItemName_4.ReadOnly = false;
            this.txtItemName_4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtItemName_4.SelectionLength = 0;
            this.txtItemName_4.SelectionStart = 0;
            this.txtItemName_4.Size = new System.Drawing.Size(100, 30);
            this.txtItemName_4.TabIndex = 9;
            this.txtItemName_4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtItemName_4.ToolTipMessage = "";
            this.txtItemName_4.UcTextBox_TextChanged += new System.EventHandler(this.ItemName_TextChanged);
            this.txtItemName_4.Enter += new System.EventHandler(this.txtItemName_4_Enter);
            // 
            // lblItemName_4
            // 
            this.lblItemName_4.AutoShrink = true;
            this.lblItemName_4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblItemName_4.Location = new System.Drawing.Point(580, 120);
            this.lblItemName_4.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblItemName_4.Name = "lblItemName_4";
            this.lblItemName_4.Size = new System.Drawing.Size(90, 30);
            this.lblItemName_4.TabIndex = 8;
            this.lblItemName_4.Text = "（4文字）";
            this.lblItemName_4.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblItemName_4.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // txtItemName_5
            // 
            this.txtItemName_5.AllowDataCheck = true;
            this.txtItemName_5.AllowNextBackShortCut = true;
            this.txtItemName_5.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtItemName_5.AllowToolTip = true;
            this.txtItemName_5.BgColor = System.Drawing.Color.White;
            this.txtItemName_5.Border = true;
            this.txtItemName_5.BorderColor = System.Drawing.Color.LightGray;
            this.txtItemName_5.CaretHide = false;
            this.txtItemName_5.Disable = false;
            this.txtItemName_5.ErrorMessageShow = true;
            this.txtItemName_5.ErrorMsgFontSize = 0F;
            this.txtItemName_5.ExitOnLastChar = false;
            this.txtItemName_5.HelpId = "CALVERIA_057";
            this.txtItemName_5.HighlightText = true;
            this.txtItemName_5.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtItemName_5.InputText = "";
            this.txtItemName_5.InputTextFormat = "";
            this.txtItemName_5.LineSpace = 0;
            this.txtItemName_5.Location = new System.Drawing.Point(350, 121);
            this.txtItemName_5.Mandatory = true;
            this.txtItemName_5.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.txtItemName_5.MaxLength = 10;
            this.txtItemName_5.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtItemName_5.MultiRow = false;
            this.txtItemName_5.Name = "txtItemName_5";
            this.txtItemName_5.PlaceHolderShow = false;
            this.txtItemName_5.PlaceHolderText = "";
            this.txtItemName_5.ReadOnly = false;
            this.txtItemName_5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtItemName_5.SelectionLength = 0;
            this.txtItemName_5.SelectionStart = 0;
            this.txtItemName_5.Size = new System.Drawing.Size(120, 30);
            this.txtItemName_5.TabIndex = 7;
            this.txtItemName_5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtItemName_5.ToolTipMessage = "";
            this.txtItemName_5.UcTextBox_TextChanged += new System.EventHandler(this.ItemName_TextChanged);
            this.txtItemName_5.Enter += new System.EventHandler(this.txtItemName_5_Enter);
            // 
            // lblItemName_5
            // 
            this.lblItemName_5.AutoShrink = true;
            this.lblItemName_5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblItemName_5.Location = new System.Drawing.Point(157, 120);
            this.lblItemName_5.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblItemName_5.Name = "lblItemName_5";
            this.lblItemName_5.Size = new System.Drawing.Size(90, 30);
            this.lblItemName_5.TabIndex = 6;
            this.lblItemName_5.Text = "（5文字）";
            this.lblItemName_5.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblItemName_5.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // txtItemName_6
            // 
            this.txtItemName_6.AllowDataCheck = true;
            this.txtItemName_6.AllowNextBackShortCut = true;
            this.txtItemName_6.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtItemName_6.AllowToolTip = true;
            this.txtItemName_6.BgColor = System.Drawing.Color.White;
            this.txtItemName_6.Border = true;
            this.txtItemName_6.BorderColor = System.Drawing.Color.LightGray;
            this.txtItemName_6.CaretHide = false;
            this.txtItemName_6.Disable = false;
            this.txtItemName_6.ErrorMessageShow = true;
            this.txtItemName_6.ErrorMsgFontSize = 0F;
            this.txtItemName_6.ExitOnLastChar = false;
            this.txtItemName_6.HelpId = "CALVERIA_056";
            this.txtItemName_6.HighlightText = true;
            this.txtItemName_6.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtItemName_6.InputText = "";
            this.txtItemName_6.InputTextFormat = "";
            this.txtItemName_6.LineSpace = 0;
            this.txtItemName_6.Location = new System.Drawing.Point(674, 70);
            this.txtItemName_6.Mandatory = true;
            this.txtItemName_6.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.txtItemName_6.MaxLength = 12;
            this.txtItemName_6.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtItemName_6.MultiRow = false;
            this.txtItemName_6.Name = "txtItemName_6";
            this.txtItemName_6.PlaceHolderShow = false;
            this.txtItemName_6.PlaceHolderText = "";
            this.txtItemName_6.ReadOnly = false;
            this.txtItemName_6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtItemName_6.SelectionLength = 0;
            this.txtItemName_6.SelectionStart = 0;
            this.txtItemName_6.Size = new System.Drawing.Size(150, 30);
            this.txtItemName_6.TabIndex = 5;
            this.txtItemName_6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtItemName_6.ToolTipMessage = "";
            this.txtItemName_6.UcTextBox_TextChanged += new System.EventHandler(this.ItemName_TextChanged);
            this.txtItemName_6.Enter += new System.EventHandler(this.txtItemName_6_Enter);
            // 
            // cmbInputType
            // 
            this.cmbInputType.AllowNextBackShortCut = true;
            this.cmbInputType.BgColor = System.Drawing.Color.White;
            this.cmbInputType.Border = true;
            this.cmbInputType.BorderColor = System.Drawing.Color.LightGray;
            this.cmbInputType.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType.Disable = false;
            this.cmbInputType.ErrorMessageShow = true;
            this.cmbInputType.ErrorMsgFontSize = 0F;
            this.cmbInputType.HelpId = "CALVERIA_059";
            this.cmbInputType.HighlightText = true;
            this.cmbInputType.ListHeaderShow = false;
            this.cmbInputType.Location = new System.Drawing.Point(350, 170);
            this.cmbInputType.Mandatory = false;
            this.cmbInputType.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbInputType.MultiColumnDispIndex = "1";
            this.cmbInputType.MultiColumnSeparator = ":";
            this.cmbInputType.Name = "cmbInputType";
            this.cmbInputType.PlaceHolderShow = false;
            this.cmbInputType.PlaceHolderText = "";
            this.cmbInputType.SelectIndex = -1;
            this.cmbInputType.SelectText = "";
            this.cmbInputType.SelectValue = "";
            this.cmbInputType.ShowColumn = 0;
            this.cmbInputType.Size = new System.Drawing.Size(250, 30);
            this.cmbInputType.SpinOnWheel = false;
            this.cmbInputType.TabIndex = 11;
            this.cmbInputType.ToolTipMessage = "";
            this.cmbInputType.UcComboBox_SelectIndexChanged += new System.EventHandler(this.cmbInputType_UcComboBox_SelectIndexChanged);
            // 
            // lblInputType
            // 
            this.lblInputType.AutoShrink = true;
            this.lblInputType.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInputType.Location = new System.Drawing.Point(100, 170);
            this.lblInputType.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblInputType.Name = "lblInputType";
            this.lblInputType.Size = new System.Drawing.Size(100, 30);
            this.lblInputType.TabIndex = 10;
            this.lblInputType.Text = "入力区分";
            this.lblInputType.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // txtItemName_8
            // 
            this.txtItemName_8.AllowDataCheck = true;
            this.txtItemName_8.AllowNextBackShortCut = true;
            this.txtItemName_8.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtItemName_8.AllowToolTip = true;
            this.txtItemName_8.BgColor = System.Drawing.Color.White;
            this.txtItemName_8.Border = true;
            this.txtItemName_8.BorderColor = System.Drawing.Color.LightGray;
            this.txtItemName_8.CaretHide = false;
            this.txtItemName_8.Disable = false;
            this.txtItemName_8.ErrorMessageShow = true;
            this.txtItemName_8.ErrorMsgFontSize = 0F;
            this.txtItemName_8.ExitOnLastChar = false;
            this.txtItemName_8.HelpId = "CALVERIA_055";
            this.txtItemName_8.HighlightText = true;
            this.txtItemName_8.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtItemName_8.InputText = "";
            this.txtItemName_8.InputTextFormat = "";
            this.txtItemName_8.LineSpace = 0;
            this.txtItemName_8.Location = new System.Drawing.Point(350, 70);
            this.txtItemName_8.Mandatory = true;
            this.txtItemName_8.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.txtItemName_8.MaxLength = 16;
            this.txtItemName_8.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtItemName_8.MultiRow = false;
            this.txtItemName_8.Name = "txtItemName_8";
            this.txtItemName_8.PlaceHolderShow = false;
            this.txtItemName_8.PlaceHolderText = "";
            this.txtItemName_8.ReadOnly = false;
            this.txtItemName_8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtItemName_8.SelectionLength = 0;
            this.txtItemName_8.SelectionStart = 0;
            this.txtItemName_8.Size = new System.Drawing.Size(200, 30);
            this.txtItemName_8.TabIndex = 3;
            this.txtItemName_8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtItemName_8.ToolTipMessage = "";
            this.txtItemName_8.UcTextBox_TextChanged += new System.EventHandler(this.ItemName_TextChanged);
            this.txtItemName_8.Enter += new System.EventHandler(this.txtItemName_8_Enter);
            // 
            // lblItemName_8
            // 
            this.lblItemName_8.AutoShrink = true;
            this.lblItemName_8.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblItemName_8.Location = new System.Drawing.Point(100, 70);
            this.lblItemName_8.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblItemName_8.Name = "lblItemName_8";
            this.lblItemName_8.Size = new System.Drawing.Size(150, 30);
            this.lblItemName_8.TabIndex = 2;
            this.lblItemName_8.Text = "項目名称（8文字）";
            this.lblItemName_8.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // txtPayrollItemName
            // 
            this.txtPayrollItemName.AllowDataCheck = true;
            this.txtPayrollItemName.AllowNextBackShortCut = true;
            this.txtPayrollItemName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtPayrollItemName.AllowToolTip = true;
            this.txtPayrollItemName.BgColor = System.Drawing.Color.White;
            this.txtPayrollItemName.Border = true;
            this.txtPayrollItemName.BorderColor = System.Drawing.Color.LightGray;
            this.txtPayrollItemName.CaretHide = false;
            this.txtPayrollItemName.Disable = false;
            this.txtPayrollItemName.ErrorMessageShow = true;
            this.txtPayrollItemName.ErrorMsgFontSize = 0F;
            this.txtPayrollItemName.ExitOnLastChar = false;
            this.txtPayrollItemName.HelpId = "CALVERIA_054";
            this.txtPayrollItemName.HighlightText = true;
            this.txtPayrollItemName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtPayrollItemName.InputText = "";
            this.txtPayrollItemName.InputTextFormat = "";
            this.txtPayrollItemName.LineSpace = 0;
            this.txtPayrollItemName.Location = new System.Drawing.Point(350, 20);
            this.txtPayrollItemName.Mandatory = true;
            this.txtPayrollItemName.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.txtPayrollItemName.MaxLength = 30;
            this.txtPayrollItemName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtPayrollItemName.MultiRow = false;
            this.txtPayrollItemName.Name = "txtPayrollItemName";
            this.txtPayrollItemName.PlaceHolderShow = false;
            this.txtPayrollItemName.PlaceHolderText = "";
            this.txtPayrollItemName.ReadOnly = false;
            this.txtPayrollItemName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPayrollItemName.SelectionLength = 0;
            this.txtPayrollItemName.SelectionStart = 0;
            this.txtPayrollItemName.Size = new System.Drawing.Size(475, 30);
            this.txtPayrollItemName.TabIndex = 1;
            this.txtPayrollItemName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPayrollItemName.ToolTipMessage = "";
            this.txtPayrollItemName.UcTextBox_TextChanged += new System.EventHandler(this.ItemName_TextChanged);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoShrink = true;
            this.lblItemName.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblItemName.Location = new System.Drawing.Point(100, 20);
            this.lblItemName.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(100, 30);
            this.lblItemName.TabIndex = 0;
            this.lblItemName.Text = "項目名称";
            this.lblItemName.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnIntegerTimeDigits
            // 
            this.pnIntegerTimeDigits.Controls.Add(this.numDecimalFractionalDigits);
            this.pnIntegerTimeDigits.Controls.Add(this.lblDecimalFractionalDigits);
            this.pnIntegerTimeDigits.Controls.Add(this.numIntegerTimeDigits);
            this.pnIntegerTimeDigits.Controls.Add(this.lblIntegerTimeDigits);
            this.pnIntegerTimeDigits.Location = new System.Drawing.Point(0, 250);
            this.pnIntegerTimeDigits.Margin = new System.Windows.Forms.Padding(0);
            this.pnIntegerTimeDigits.Name = "pnIntegerTimeDigits";
            this.pnIntegerTimeDigits.Size = new System.Drawing.Size(930, 50);
            this.pnIntegerTimeDigits.TabIndex = 13;
            // 
            // numDecimalFractionalDigits
            // 
            this.numDecimalFractionalDigits.AllowDataCheck = true;
            this.numDecimalFractionalDigits.AllowNextBackShortCut = true;
            this.numDecimalFractionalDigits.AllowSpinButton = false;
            this.numDecimalFractionalDigits.AllowToolTip = true;
            this.numDecimalFractionalDigits.BgColor = System.Drawing.Color.White;
            this.numDecimalFractionalDigits.Border = true;
            this.numDecimalFractionalDigits.BorderColor = System.Drawing.Color.LightGray;
            this.numDecimalFractionalDigits.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Hidden;
            this.numDecimalFractionalDigits.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numDecimalFractionalDigits.Disable = false;
            this.numDecimalFractionalDigits.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numDecimalFractionalDigits.ErrorMessageShow = true;
            this.numDecimalFractionalDigits.ErrorMsgFontSize = 0F;
            this.numDecimalFractionalDigits.ExitOnLastChar = false;
            this.numDecimalFractionalDigits.FieldFormat = "0,,,-,";
            this.numDecimalFractionalDigits.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numDecimalFractionalDigits.HelpId = "CALVERIA_063";
            this.numDecimalFractionalDigits.HighlightText = true;
            this.numDecimalFractionalDigits.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.InputMin;
            this.numDecimalFractionalDigits.InputValue = null;
            this.numDecimalFractionalDigits.Location = new System.Drawing.Point(620, 20);
            this.numDecimalFractionalDigits.Mandatory = false;
            this.numDecimalFractionalDigits.Margin = new System.Windows.Forms.Padding(0);
            this.numDecimalFractionalDigits.MaxLength = 28;
            this.numDecimalFractionalDigits.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numDecimalFractionalDigits.MinValue = new decimal(new int[] {
            9,
            0,
            0,
            -2147483648});
            this.numDecimalFractionalDigits.Name = "numDecimalFractionalDigits";
            this.numDecimalFractionalDigits.NegativeForeColor = System.Drawing.Color.Black;
            this.numDecimalFractionalDigits.NegativeLength = 0;
            this.numDecimalFractionalDigits.PlaceHolderShow = false;
            this.numDecimalFractionalDigits.PlaceHolderText = "";
            this.numDecimalFractionalDigits.PositiveForeColor = System.Drawing.Color.Black;
            this.numDecimalFractionalDigits.PositiveLength = 1;
            this.numDecimalFractionalDigits.ReadOnly = false;
            this.numDecimalFractionalDigits.RoundType = GrapeCity.Win.Editors.RoundPattern.Round;
            this.numDecimalFractionalDigits.Size = new System.Drawing.Size(50, 30);
            this.numDecimalFractionalDigits.SpinIncrement = 1;
            this.numDecimalFractionalDigits.SpinOnKeys = false;
            this.numDecimalFractionalDigits.SpinOnWheel = false;
            this.numDecimalFractionalDigits.SpinOnWrap = false;
            this.numDecimalFractionalDigits.TabIndex = 7;
            this.numDecimalFractionalDigits.ToolTipMessage = "";
            this.numDecimalFractionalDigits.ValueSign = GrapeCity.Win.Editors.ValueSignControl.AllControl;
            // 
            // lblDecimalFractionalDigits
            // 
            this.lblDecimalFractionalDigits.AutoShrink = true;
            this.lblDecimalFractionalDigits.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDecimalFractionalDigits.Location = new System.Drawing.Point(470, 20);
            this.lblDecimalFractionalDigits.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblDecimalFractionalDigits.Name = "lblDecimalFractionalDigits";
            this.lblDecimalFractionalDigits.Size = new System.Drawing.Size(150, 30);
            this.lblDecimalFractionalDigits.TabIndex = 6;
            this.lblDecimalFractionalDigits.Text = "小数部・分桁数";
            this.lblDecimalFractionalDigits.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // numIntegerTimeDigits
            // 
            this.numIntegerTimeDigits.AllowDataCheck = true;
            this.numIntegerTimeDigits.AllowNextBackShortCut = true;
            this.numIntegerTimeDigits.AllowSpinButton = false;
            this.numIntegerTimeDigits.AllowToolTip = true;
            this.numIntegerTimeDigits.BgColor = System.Drawing.Color.White;
            this.numIntegerTimeDigits.Border = true;
            this.numIntegerTimeDigits.BorderColor = System.Drawing.Color.LightGray;
            this.numIntegerTimeDigits.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Hidden;
            this.numIntegerTimeDigits.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numIntegerTimeDigits.Disable = false;
            this.numIntegerTimeDigits.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numIntegerTimeDigits.ErrorMessageShow = true;
            this.numIntegerTimeDigits.ErrorMsgFontSize = 0F;
            this.numIntegerTimeDigits.ExitOnLastChar = false;
            this.numIntegerTimeDigits.FieldFormat = "0,,,-,";
            this.numIntegerTimeDigits.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numIntegerTimeDigits.HelpId = "CALVERIA_062";
            this.numIntegerTimeDigits.HighlightText = true;
            this.numIntegerTimeDigits.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.InputMin;
            this.numIntegerTimeDigits.InputValue = null;
            this.numIntegerTimeDigits.Location = new System.Drawing.Point(350, 20);
            this.numIntegerTimeDigits.Mandatory = false;
            this.numIntegerTimeDigits.Margin = new System.Windows.Forms.Padding(0);
            this.numIntegerTimeDigits.MaxLength = 28;
            this.numIntegerTimeDigits.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numIntegerTimeDigits.MinValue = new decimal(new int[] {
            9,
            0,
            0,
            -2147483648});
            this.numIntegerTimeDigits.Name = "numIntegerTimeDigits";
            this.numIntegerTimeDigits.NegativeForeColor = System.Drawing.Color.Black;
            this.numIntegerTimeDigits.NegativeLength = 0;
            this.numIntegerTimeDigits.PlaceHolderShow = false;
            this.numIntegerTimeDigits.PlaceHolderText = "";
            this.numIntegerTimeDigits.PositiveForeColor = System.Drawing.Color.Black;
            this.numIntegerTimeDigits.PositiveLength = 1;
            this.numIntegerTimeDigits.ReadOnly = false;
            this.numIntegerTimeDigits.RoundType = GrapeCity.Win.Editors.RoundPattern.Round;
            this.numIntegerTimeDigits.Size = new System.Drawing.Size(50, 30);
            this.numIntegerTimeDigits.SpinIncrement = 1;
            this.numIntegerTimeDigits.SpinOnKeys = false;
            this.numIntegerTimeDigits.SpinOnWheel = false;
            this.numIntegerTimeDigits.SpinOnWrap = false;
            this.numIntegerTimeDigits.TabIndex = 5;
            this.numIntegerTimeDigits.ToolTipMessage = "";
            this.numIntegerTimeDigits.ValueSign = GrapeCity.Win.Editors.ValueSignControl.AllControl;
            // 
            // lblIntegerTimeDigits
            // 
            this.lblIntegerTimeDigits.AutoShrink = true;
            this.lblIntegerTimeDigits.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblIntegerTimeDigits.Location = new System.Drawing.Point(100, 20);
            this.lblIntegerTimeDigits.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblIntegerTimeDigits.Name = "lblIntegerTimeDigits";
            this.lblIntegerTimeDigits.Size = new System.Drawing.Size(150, 30);
            this.lblIntegerTimeDigits.TabIndex = 4;
            this.lblIntegerTimeDigits.Text = "整数部・時間桁数";
            this.lblIntegerTimeDigits.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnRounding
            // 
            this.pnRounding.Controls.Add(this.cmbRounding);
            this.pnRounding.Controls.Add(this.lblRounding);
            this.pnRounding.Location = new System.Drawing.Point(0, 300);
            this.pnRounding.Margin = new System.Windows.Forms.Padding(0);
            this.pnRounding.Name = "pnRounding";
            this.pnRounding.Size = new System.Drawing.Size(930, 50);
            this.pnRounding.TabIndex = 14;
            // 
            // cmbRounding
            // 
            this.cmbRounding.AllowNextBackShortCut = true;
            this.cmbRounding.BgColor = System.Drawing.Color.White;
            this.cmbRounding.Border = true;
            this.cmbRounding.BorderColor = System.Drawing.Color.LightGray;
            this.cmbRounding.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRounding.Disable = false;
            this.cmbRounding.ErrorMessageShow = true;
            this.cmbRounding.ErrorMsgFontSize = 0F;
            this.cmbRounding.HelpId = "CALVERIA_064";
            this.cmbRounding.HighlightText = true;
            this.cmbRounding.ListHeaderShow = false;
            this.cmbRounding.Location = new System.Drawing.Point(350, 20);
            this.cmbRounding.Mandatory = false;
            this.cmbRounding.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbRounding.MultiColumnDispIndex = "1";
            this.cmbRounding.MultiColumnSeparator = ":";
            this.cmbRounding.Name = "cmbRounding";
            this.cmbRounding.PlaceHolderShow = false;
            this.cmbRounding.PlaceHolderText = "";
            this.cmbRounding.SelectIndex = -1;
            this.cmbRounding.SelectText = "";
            this.cmbRounding.SelectValue = "";
            this.cmbRounding.ShowColumn = 0;
            this.cmbRounding.Size = new System.Drawing.Size(150, 30);
            this.cmbRounding.SpinOnWheel = false;
            this.cmbRounding.TabIndex = 5;
            this.cmbRounding.ToolTipMessage = "";
            // 
            // lblRounding
            // 
            this.lblRounding.AutoShrink = true;
            this.lblRounding.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRounding.Location = new System.Drawing.Point(100, 20);
            this.lblRounding.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblRounding.Name = "lblRounding";
            this.lblRounding.Size = new System.Drawing.Size(100, 30);
            this.lblRounding.TabIndex = 4;
            this.lblRounding.Text = "まるめ方法";
            this.lblRounding.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnRounding_TypeJ
            // 
            this.pnRounding_TypeJ.Controls.Add(this.txtRounding_TypeJ);
            this.pnRounding_TypeJ.Controls.Add(this.lblRounding_TypeJ);
            this.pnRounding_TypeJ.Location = new System.Drawing.Point(0, 350);
            this.pnRounding_TypeJ.Margin = new System.Windows.Forms.Padding(0);
            this.pnRounding_TypeJ.Name = "pnRounding_TypeJ";
            this.pnRounding_TypeJ.Size = new System.Drawing.Size(930, 50);
            this.pnRounding_TypeJ.TabIndex = 32;
            // 
            // txtRounding_TypeJ
            // 
            this.txtRounding_TypeJ.AllowDataCheck = true;
            this.txtRounding_TypeJ.AllowNextBackShortCut = true;
            this.txtRounding_TypeJ.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtRounding_TypeJ.AllowToolTip = true;
            this.txtRounding_TypeJ.BgColor = System.Drawing.Color.White;
            this.txtRounding_TypeJ.Border = true;
            this.txtRounding_TypeJ.BorderColor = System.Drawing.Color.LightGray;
            this.txtRounding_TypeJ.CaretHide = false;
            this.txtRounding_TypeJ.Disable = true;
            this.txtRounding_TypeJ.ErrorMessageShow = true;
            this.txtRounding_TypeJ.ErrorMsgFontSize = 0F;
            this.txtRounding_TypeJ.ExitOnLastChar = false;
            this.txtRounding_TypeJ.HelpId = "CALVERIA_065";
            this.txtRounding_TypeJ.HighlightText = false;
            this.txtRounding_TypeJ.InputText = "事業所基本情報の設定";
            this.txtRounding_TypeJ.InputTextFormat = "";
            this.txtRounding_TypeJ.Lines = new string[] {
        "事業所基本情報の設定"};
            this.txtRounding_TypeJ.LineSpace = 0;
            this.txtRounding_TypeJ.Location = new System.Drawing.Point(350, 20);
            this.txtRounding_TypeJ.Mandatory = false;
            this.txtRounding_TypeJ.Margin = new System.Windows.Forms.Padding(0);
            this.txtRounding_TypeJ.MaxLength = 0;
            this.txtRounding_TypeJ.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.txtRounding_TypeJ.MultiRow = false;
            this.txtRounding_TypeJ.Name = "txtRounding_TypeJ";
            this.txtRounding_TypeJ.PlaceHolderShow = false;
            this.txtRounding_TypeJ.PlaceHolderText = "";
            this.txtRounding_TypeJ.ReadOnly = false;
            this.txtRounding_TypeJ.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRounding_TypeJ.SelectionLength = 0;
            this.txtRounding_TypeJ.SelectionStart = 0;
            this.txtRounding_TypeJ.Size = new System.Drawing.Size(200, 30);
            this.txtRounding_TypeJ.TabIndex = 5;
            this.txtRounding_TypeJ.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRounding_TypeJ.ToolTipMessage = "";
            // 
            // lblRounding_TypeJ
            // 
            this.lblRounding_TypeJ.AutoShrink = true;
            this.lblRounding_TypeJ.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRounding_TypeJ.Location = new System.Drawing.Point(100, 20);
            this.lblRounding_TypeJ.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblRounding_TypeJ.Name = "lblRounding_TypeJ";
            this.lblRounding_TypeJ.Size = new System.Drawing.Size(100, 30);
            this.lblRounding_TypeJ.TabIndex = 4;
            this.lblRounding_TypeJ.Text = "まるめ方法";
            this.lblRounding_TypeJ.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnRoundingSeason
            // 
            this.pnRoundingSeason.Controls.Add(this.cmbRoundingSeason);
            this.pnRoundingSeason.Controls.Add(this.lblRoundingSeason);
            this.pnRoundingSeason.Location = new System.Drawing.Point(0, 400);
            this.pnRoundingSeason.Margin = new System.Windows.Forms.Padding(0);
            this.pnRoundingSeason.Name = "pnRoundingSeason";
            this.pnRoundingSeason.Size = new System.Drawing.Size(930, 50);
            this.pnRoundingSeason.TabIndex = 34;
            // 
            // cmbRoundingSeason
            // 
            this.cmbRoundingSeason.AllowNextBackShortCut = true;
            this.cmbRoundingSeason.BgColor = System.Drawing.Color.White;
            this.cmbRoundingSeason.Border = true;
            this.cmbRoundingSeason.BorderColor = System.Drawing.Color.LightGray;
            this.cmbRoundingSeason.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoundingSeason.Disable = false;
            this.cmbRoundingSeason.ErrorMessageShow = true;
            this.cmbRoundingSeason.ErrorMsgFontSize = 0F;
            this.cmbRoundingSeason.HelpId = "CALVERIA_066";
            this.cmbRoundingSeason.HighlightText = true;
            this.cmbRoundingSeason.ListHeaderShow = false;
            this.cmbRoundingSeason.Location = new System.Drawing.Point(350, 20);
            this.cmbRoundingSeason.Mandatory = false;
            this.cmbRoundingSeason.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbRoundingSeason.MultiColumnDispIndex = "1";
            this.cmbRoundingSeason.MultiColumnSeparator = ":";
            this.cmbRoundingSeason.Name = "cmbRoundingSeason";
            this.cmbRoundingSeason.PlaceHolderShow = false;
            this.cmbRoundingSeason.PlaceHolderText = "";
            this.cmbRoundingSeason.SelectIndex = -1;
            this.cmbRoundingSeason.SelectText = "";
            this.cmbRoundingSeason.SelectValue = "";
            this.cmbRoundingSeason.ShowColumn = 0;
            this.cmbRoundingSeason.Size = new System.Drawing.Size(200, 30);
            this.cmbRoundingSeason.SpinOnWheel = false;
            this.cmbRoundingSeason.TabIndex = 1;
            this.cmbRoundingSeason.ToolTipMessage = "";
            // 
            // lblRoundingSeason
            // 
            this.lblRoundingSeason.AutoShrink = true;
            this.lblRoundingSeason.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRoundingSeason.Location = new System.Drawing.Point(100, 20);
            this.lblRoundingSeason.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblRoundingSeason.Name = "lblRoundingSeason";
            this.lblRoundingSeason.Size = new System.Drawing.Size(150, 30);
            this.lblRoundingSeason.TabIndex = 0;
            this.lblRoundingSeason.Text = "まるめ時期";
            this.lblRoundingSeason.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnAddTotalColumn
            // 
            this.pnAddTotalColumn.Controls.Add(this.cmbAddTotalColumn);
            this.pnAddTotalColumn.Controls.Add(this.lblAddTotalColumn);
            this.pnAddTotalColumn.Location = new System.Drawing.Point(0, 450);
            this.pnAddTotalColumn.Margin = new System.Windows.Forms.Padding(0);
            this.pnAddTotalColumn.Name = "pnAddTotalColumn";
            this.pnAddTotalColumn.Size = new System.Drawing.Size(930, 50);
            this.pnAddTotalColumn.TabIndex = 35;
            // 
            // cmbAddTotalColumn
            // 
            this.cmbAddTotalColumn.AllowNextBackShortCut = true;
            this.cmbAddTotalColumn.BgColor = System.Drawing.Color.White;
            this.cmbAddTotalColumn.Border = true;
            this.cmbAddTotalColumn.BorderColor = System.Drawing.Color.LightGray;
            this.cmbAddTotalColumn.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddTotalColumn.Disable = false;
            this.cmbAddTotalColumn.ErrorMessageShow = true;
            this.cmbAddTotalColumn.ErrorMsgFontSize = 0F;
            this.cmbAddTotalColumn.HelpId = "CALVERIA_067";
            this.cmbAddTotalColumn.HighlightText = true;
            this.cmbAddTotalColumn.ListHeaderShow = false;
            this.cmbAddTotalColumn.Location = new System.Drawing.Point(350, 20);
            this.cmbAddTotalColumn.Mandatory = false;
            this.cmbAddTotalColumn.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbAddTotalColumn.MultiColumnDispIndex = "1";
            this.cmbAddTotalColumn.MultiColumnSeparator = ":";
            this.cmbAddTotalColumn.Name = "cmbAddTotalColumn";
            this.cmbAddTotalColumn.PlaceHolderShow = false;
            this.cmbAddTotalColumn.PlaceHolderText = "";
            this.cmbAddTotalColumn.SelectIndex = -1;
            this.cmbAddTotalColumn.SelectText = "";
            this.cmbAddTotalColumn.SelectValue = "";
            this.cmbAddTotalColumn.ShowColumn = 0;
            this.cmbAddTotalColumn.Size = new System.Drawing.Size(150, 30);
            this.cmbAddTotalColumn.SpinOnWheel = false;
            this.cmbAddTotalColumn.TabIndex = 3;
            this.cmbAddTotalColumn.ToolTipMessage = "";
            // 
            // lblAddTotalColumn
            // 
            this.lblAddTotalColumn.AutoShrink = true;
            this.lblAddTotalColumn.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAddTotalColumn.Location = new System.Drawing.Point(100, 20);
            this.lblAddTotalColumn.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblAddTotalColumn.Name = "lblAddTotalColumn";
            this.lblAddTotalColumn.Size = new System.Drawing.Size(210, 30);
            this.lblAddTotalColumn.TabIndex = 2;
            this.lblAddTotalColumn.Text = "この項目の値を総合計欄に";
            this.lblAddTotalColumn.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnOvertimeBasicUnitAddTarget
            // 
            this.pnOvertimeBasicUnitAddTarget.Controls.Add(this.cmbOvertimeBasicUnitAddTarget);
            this.pnOvertimeBasicUnitAddTarget.Controls.Add(this.lblOvertimeBasicUnitAddTarget);
            this.pnOvertimeBasicUnitAddTarget.Location = new System.Drawing.Point(0, 500);
            this.pnOvertimeBasicUnitAddTarget.Margin = new System.Windows.Forms.Padding(0);
            this.pnOvertimeBasicUnitAddTarget.Name = "pnOvertimeBasicUnitAddTarget";
            this.pnOvertimeBasicUnitAddTarget.Size = new System.Drawing.Size(930, 50);
            this.pnOvertimeBasicUnitAddTarget.TabIndex = 36;
            // 
            // cmbOvertimeBasicUnitAddTarget
            // 
            this.cmbOvertimeBasicUnitAddTarget.AllowNextBackShortCut = true;
            this.cmbOvertimeBasicUnitAddTarget.BgColor = System.Drawing.Color.White;
            this.cmbOvertimeBasicUnitAddTarget.Border = true;
            this.cmbOvertimeBasicUnitAddTarget.BorderColor = System.Drawing.Color.LightGray;
            this.cmbOvertimeBasicUnitAddTarget.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOvertimeBasicUnitAddTarget.Disable = false;
            this.cmbOvertimeBasicUnitAddTarget.ErrorMessageShow = true;
            this.cmbOvertimeBasicUnitAddTarget.ErrorMsgFontSize = 0F;
            this.cmbOvertimeBasicUnitAddTarget.HelpId = "CALVERIA_068";
            this.cmbOvertimeBasicUnitAddTarget.HighlightText = true;
            this.cmbOvertimeBasicUnitAddTarget.ListHeaderShow = false;
            this.cmbOvertimeBasicUnitAddTarget.Location = new System.Drawing.Point(350, 20);
            this.cmbOvertimeBasicUnitAddTarget.Mandatory = false;
            this.cmbOvertimeBasicUnitAddTarget.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbOvertimeBasicUnitAddTarget.MultiColumnDispIndex = "1";
            this.cmbOvertimeBasicUnitAddTarget.MultiColumnSeparator = ":";
            this.cmbOvertimeBasicUnitAddTarget.Name = "cmbOvertimeBasicUnitAddTarget";
            this.cmbOvertimeBasicUnitAddTarget.PlaceHolderShow = false;
            this.cmbOvertimeBasicUnitAddTarget.PlaceHolderText = "";
            this.cmbOvertimeBasicUnitAddTarget.SelectIndex = -1;
            this.cmbOvertimeBasicUnitAddTarget.SelectText = "";
            this.cmbOvertimeBasicUnitAddTarget.SelectValue = "";
            this.cmbOvertimeBasicUnitAddTarget.ShowColumn = 0;
            this.cmbOvertimeBasicUnitAddTarget.Size = new System.Drawing.Size(150, 30);
            this.cmbOvertimeBasicUnitAddTarget.SpinOnWheel = false;
            this.cmbOvertimeBasicUnitAddTarget.TabIndex = 5;
            this.cmbOvertimeBasicUnitAddTarget.ToolTipMessage = "";
            this.cmbOvertimeBasicUnitAddTarget.UcComboBox_SelectIndexChanged += new System.EventHandler(this.cmbOvertimeBasicUnitAddTarget_UcComboBox_SelectIndexChanged);
            // 
            // lblOvertimeBasicUnitAddTarget
            // 
            this.lblOvertimeBasicUnitAddTarget.AutoShrink = true;
            this.lblOvertimeBasicUnitAddTarget.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOvertimeBasicUnitAddTarget.Location = new System.Drawing.Point(100, 20);
            this.lblOvertimeBasicUnitAddTarget.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblOvertimeBasicUnitAddTarget.Name = "lblOvertimeBasicUnitAddTarget";
            this.lblOvertimeBasicUnitAddTarget.Size = new System.Drawing.Size(230, 30);
            this.lblOvertimeBasicUnitAddTarget.TabIndex = 4;
            this.lblOvertimeBasicUnitAddTarget.Text = "時間外基礎単価加算対象";
            this.lblOvertimeBasicUnitAddTarget.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnNotWorkUnitAddTarget
            // 
            this.pnNotWorkUnitAddTarget.Controls.Add(this.cmbNotWorkUnitAddTarget);
            this.pnNotWorkUnitAddTarget.Controls.Add(this.lblNotWorkUnitAddTarget);
            this.pnNotWorkUnitAddTarget.Location = new System.Drawing.Point(0, 550);
            this.pnNotWorkUnitAddTarget.Margin = new System.Windows.Forms.Padding(0);
            this.pnNotWorkUnitAddTarget.Name = "pnNotWorkUnitAddTarget";
            this.pnNotWorkUnitAddTarget.Size = new System.Drawing.Size(930, 50);
            this.pnNotWorkUnitAddTarget.TabIndex = 37;
            // 
            // cmbNotWorkUnitAddTarget
            // 
            this.cmbNotWorkUnitAddTarget.AllowNextBackShortCut = true;
            this.cmbNotWorkUnitAddTarget.BgColor = System.Drawing.Color.White;
            this.cmbNotWorkUnitAddTarget.Border = true;
            this.cmbNotWorkUnitAddTarget.BorderColor = System.Drawing.Color.LightGray;
            this.cmbNotWorkUnitAddTarget.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNotWorkUnitAddTarget.Disable = false;
            this.cmbNotWorkUnitAddTarget.ErrorMessageShow = true;
            this.cmbNotWorkUnitAddTarget.ErrorMsgFontSize = 0F;
            this.cmbNotWorkUnitAddTarget.HelpId = "CALVERIA_069";
            this.cmbNotWorkUnitAddTarget.HighlightText = true;
            this.cmbNotWorkUnitAddTarget.ListHeaderShow = false;
            this.cmbNotWorkUnitAddTarget.Location = new System.Drawing.Point(350, 20);
            this.cmbNotWorkUnitAddTarget.Mandatory = false;
            this.cmbNotWorkUnitAddTarget.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbNotWorkUnitAddTarget.MultiColumnDispIndex = "1";
            this.cmbNotWorkUnitAddTarget.MultiColumnSeparator = ":";
            this.cmbNotWorkUnitAddTarget.Name = "cmbNotWorkUnitAddTarget";
            this.cmbNotWorkUnitAddTarget.PlaceHolderShow = false;
            this.cmbNotWorkUnitAddTarget.PlaceHolderText = "";
            this.cmbNotWorkUnitAddTarget.SelectIndex = -1;
            this.cmbNotWorkUnitAddTarget.SelectText = "";
            this.cmbNotWorkUnitAddTarget.SelectValue = "";
            this.cmbNotWorkUnitAddTarget.ShowColumn = 0;
            this.cmbNotWorkUnitAddTarget.Size = new System.Drawing.Size(200, 30);
            this.cmbNotWorkUnitAddTarget.SpinOnWheel = false;
            this.cmbNotWorkUnitAddTarget.TabIndex = 5;
            this.cmbNotWorkUnitAddTarget.ToolTipMessage = "";
            this.cmbNotWorkUnitAddTarget.UcComboBox_SelectIndexChanged += new System.EventHandler(this.cmbNotWorkUnitAddTarget_UcComboBox_SelectIndexChanged);
            // 
            // lblNotWorkUnitAddTarget
            // 
            this.lblNotWorkUnitAddTarget.AutoShrink = true;
            this.lblNotWorkUnitAddTarget.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNotWorkUnitAddTarget.Location = new System.Drawing.Point(100, 20);
            this.lblNotWorkUnitAddTarget.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblNotWorkUnitAddTarget.Name = "lblNotWorkUnitAddTarget";
            this.lblNotWorkUnitAddTarget.Size = new System.Drawing.Size(230, 30);
            this.lblNotWorkUnitAddTarget.TabIndex = 4;
            this.lblNotWorkUnitAddTarget.Text = "不就労単価加算対象";
            this.lblNotWorkUnitAddTarget.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnExtraCalculationTargetBasicClass
            // 
            this.pnExtraCalculationTargetBasicClass.Controls.Add(this.lblExtraCalculationTargetBasicClassUnit);
            this.pnExtraCalculationTargetBasicClass.Controls.Add(this.cmbExtraCalculationTargetBasicClass);
            this.pnExtraCalculationTargetBasicClass.Controls.Add(this.lblExtraCalculationTargetBasicClass);
            this.pnExtraCalculationTargetBasicClass.Location = new System.Drawing.Point(0, 600);
            this.pnExtraCalculationTargetBasicClass.Margin = new System.Windows.Forms.Padding(0);
            this.pnExtraCalculationTargetBasicClass.Name = "pnExtraCalculationTargetBasicClass";
            this.pnExtraCalculationTargetBasicClass.Size = new System.Drawing.Size(930, 50);
            this.pnExtraCalculationTargetBasicClass.TabIndex = 38;
            // 
            // lblExtraCalculationTargetBasicClassUnit
            // 
            this.lblExtraCalculationTargetBasicClassUnit.AutoShrink = true;
            this.lblExtraCalculationTargetBasicClassUnit.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExtraCalculationTargetBasicClassUnit.Location = new System.Drawing.Point(550, 20);
            this.lblExtraCalculationTargetBasicClassUnit.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblExtraCalculationTargetBasicClassUnit.Name = "lblExtraCalculationTargetBasicClassUnit";
            this.lblExtraCalculationTargetBasicClassUnit.Size = new System.Drawing.Size(270, 30);
            this.lblExtraCalculationTargetBasicClassUnit.TabIndex = 2;
            this.lblExtraCalculationTargetBasicClassUnit.Text = "の単価として割増基礎に加算する";
            this.lblExtraCalculationTargetBasicClassUnit.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // cmbExtraCalculationTargetBasicClass
            // 
            this.cmbExtraCalculationTargetBasicClass.AllowNextBackShortCut = true;
            this.cmbExtraCalculationTargetBasicClass.BgColor = System.Drawing.Color.White;
            this.cmbExtraCalculationTargetBasicClass.Border = true;
            this.cmbExtraCalculationTargetBasicClass.BorderColor = System.Drawing.Color.LightGray;
            this.cmbExtraCalculationTargetBasicClass.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtraCalculationTargetBasicClass.Disable = false;
            this.cmbExtraCalculationTargetBasicClass.ErrorMessageShow = true;
            this.cmbExtraCalculationTargetBasicClass.ErrorMsgFontSize = 0F;
            this.cmbExtraCalculationTargetBasicClass.HelpId = "CALVERIA_070";
            this.cmbExtraCalculationTargetBasicClass.HighlightText = true;
            this.cmbExtraCalculationTargetBasicClass.ListHeaderShow = false;
            this.cmbExtraCalculationTargetBasicClass.Location = new System.Drawing.Point(350, 20);
            this.cmbExtraCalculationTargetBasicClass.Mandatory = false;
            this.cmbExtraCalculationTargetBasicClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbExtraCalculationTargetBasicClass.MultiColumnDispIndex = "1";
            this.cmbExtraCalculationTargetBasicClass.MultiColumnSeparator = ":";
            this.cmbExtraCalculationTargetBasicClass.Name = "cmbExtraCalculationTargetBasicClass";
            this.cmbExtraCalculationTargetBasicClass.PlaceHolderShow = false;
            this.cmbExtraCalculationTargetBasicClass.PlaceHolderText = "";
            this.cmbExtraCalculationTargetBasicClass.SelectIndex = -1;
            this.cmbExtraCalculationTargetBasicClass.SelectText = "";
            this.cmbExtraCalculationTargetBasicClass.SelectValue = "";
            this.cmbExtraCalculationTargetBasicClass.ShowColumn = 0;
            this.cmbExtraCalculationTargetBasicClass.Size = new System.Drawing.Size(200, 30);
            this.cmbExtraCalculationTargetBasicClass.SpinOnWheel = false;
            this.cmbExtraCalculationTargetBasicClass.TabIndex = 1;
            this.cmbExtraCalculationTargetBasicClass.ToolTipMessage = "";
            // 
            // lblExtraCalculationTargetBasicClass
            // 
            this.lblExtraCalculationTargetBasicClass.AutoShrink = true;
            this.lblExtraCalculationTargetBasicClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExtraCalculationTargetBasicClass.Location = new System.Drawing.Point(100, 20);
            this.lblExtraCalculationTargetBasicClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblExtraCalculationTargetBasicClass.Name = "lblExtraCalculationTargetBasicClass";
            this.lblExtraCalculationTargetBasicClass.Size = new System.Drawing.Size(180, 30);
            this.lblExtraCalculationTargetBasicClass.TabIndex = 0;
            this.lblExtraCalculationTargetBasicClass.Text = "割増計算対象基礎区分";
            this.lblExtraCalculationTargetBasicClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnWhenNotWorkingDeduction
            // 
            this.pnWhenNotWorkingDeduction.Controls.Add(this.cmbWhenNotWorkingDeduction);
            this.pnWhenNotWorkingDeduction.Controls.Add(this.lblWhenNotWorkingDeduction);
            this.pnWhenNotWorkingDeduction.Location = new System.Drawing.Point(0, 650);
            this.pnWhenNotWorkingDeduction.Margin = new System.Windows.Forms.Padding(0);
            this.pnWhenNotWorkingDeduction.Name = "pnWhenNotWorkingDeduction";
            this.pnWhenNotWorkingDeduction.Size = new System.Drawing.Size(930, 50);
            this.pnWhenNotWorkingDeduction.TabIndex = 39;
            // 
            // cmbWhenNotWorkingDeduction
            // 
            this.cmbWhenNotWorkingDeduction.AllowNextBackShortCut = true;
            this.cmbWhenNotWorkingDeduction.BgColor = System.Drawing.Color.White;
            this.cmbWhenNotWorkingDeduction.Border = true;
            this.cmbWhenNotWorkingDeduction.BorderColor = System.Drawing.Color.LightGray;
            this.cmbWhenNotWorkingDeduction.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWhenNotWorkingDeduction.Disable = false;
            this.cmbWhenNotWorkingDeduction.ErrorMessageShow = true;
            this.cmbWhenNotWorkingDeduction.ErrorMsgFontSize = 0F;
            this.cmbWhenNotWorkingDeduction.HelpId = "CALVERIA_071";
            this.cmbWhenNotWorkingDeduction.HighlightText = true;
            this.cmbWhenNotWorkingDeduction.ListHeaderShow = false;
            this.cmbWhenNotWorkingDeduction.Location = new System.Drawing.Point(350, 20);
            this.cmbWhenNotWorkingDeduction.Mandatory = false;
            this.cmbWhenNotWorkingDeduction.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbWhenNotWorkingDeduction.MultiColumnDispIndex = "1";
            this.cmbWhenNotWorkingDeduction.MultiColumnSeparator = ":";
            this.cmbWhenNotWorkingDeduction.Name = "cmbWhenNotWorkingDeduction";
            this.cmbWhenNotWorkingDeduction.PlaceHolderShow = false;
            this.cmbWhenNotWorkingDeduction.PlaceHolderText = "";
            this.cmbWhenNotWorkingDeduction.SelectIndex = -1;
            this.cmbWhenNotWorkingDeduction.SelectText = "";
            this.cmbWhenNotWorkingDeduction.SelectValue = "";
            this.cmbWhenNotWorkingDeduction.ShowColumn = 0;
            this.cmbWhenNotWorkingDeduction.Size = new System.Drawing.Size(200, 30);
            this.cmbWhenNotWorkingDeduction.SpinOnWheel = false;
            this.cmbWhenNotWorkingDeduction.TabIndex = 1;
            this.cmbWhenNotWorkingDeduction.ToolTipMessage = "";
            // 
            // lblWhenNotWorkingDeduction
            // 
            this.lblWhenNotWorkingDeduction.AutoShrink = true;
            this.lblWhenNotWorkingDeduction.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWhenNotWorkingDeduction.Location = new System.Drawing.Point(100, 20);
            this.lblWhenNotWorkingDeduction.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblWhenNotWorkingDeduction.Name = "lblWhenNotWorkingDeduction";
            this.lblWhenNotWorkingDeduction.Size = new System.Drawing.Size(160, 30);
            this.lblWhenNotWorkingDeduction.TabIndex = 0;
            this.lblWhenNotWorkingDeduction.Text = "不就労控除がある時";
            this.lblWhenNotWorkingDeduction.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnSocialInsuranceCalculationBasicClass
            // 
            this.pnSocialInsuranceCalculationBasicClass.Controls.Add(this.cmbSocialInsuranceCalculationBasicClass);
            this.pnSocialInsuranceCalculationBasicClass.Controls.Add(this.lblSocialInsuranceCalculationBasicClass);
            this.pnSocialInsuranceCalculationBasicClass.Location = new System.Drawing.Point(0, 700);
            this.pnSocialInsuranceCalculationBasicClass.Margin = new System.Windows.Forms.Padding(0);
            this.pnSocialInsuranceCalculationBasicClass.Name = "pnSocialInsuranceCalculationBasicClass";
            this.pnSocialInsuranceCalculationBasicClass.Size = new System.Drawing.Size(930, 50);
            this.pnSocialInsuranceCalculationBasicClass.TabIndex = 40;
            // 
            // cmbSocialInsuranceCalculationBasicClass
            // 
            this.cmbSocialInsuranceCalculationBasicClass.AllowNextBackShortCut = true;
            this.cmbSocialInsuranceCalculationBasicClass.BgColor = System.Drawing.Color.White;
            this.cmbSocialInsuranceCalculationBasicClass.Border = true;
            this.cmbSocialInsuranceCalculationBasicClass.BorderColor = System.Drawing.Color.LightGray;
            this.cmbSocialInsuranceCalculationBasicClass.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSocialInsuranceCalculationBasicClass.Disable = false;
            this.cmbSocialInsuranceCalculationBasicClass.ErrorMessageShow = true;
            this.cmbSocialInsuranceCalculationBasicClass.ErrorMsgFontSize = 0F;
            this.cmbSocialInsuranceCalculationBasicClass.HelpId = "CALVERIA_072";
            this.cmbSocialInsuranceCalculationBasicClass.HighlightText = true;
            this.cmbSocialInsuranceCalculationBasicClass.ListHeaderShow = false;
            this.cmbSocialInsuranceCalculationBasicClass.Location = new System.Drawing.Point(350, 20);
            this.cmbSocialInsuranceCalculationBasicClass.Mandatory = false;
            this.cmbSocialInsuranceCalculationBasicClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbSocialInsuranceCalculationBasicClass.MultiColumnDispIndex = "1";
            this.cmbSocialInsuranceCalculationBasicClass.MultiColumnSeparator = ":";
            this.cmbSocialInsuranceCalculationBasicClass.Name = "cmbSocialInsuranceCalculationBasicClass";
            this.cmbSocialInsuranceCalculationBasicClass.PlaceHolderShow = false;
            this.cmbSocialInsuranceCalculationBasicClass.PlaceHolderText = "";
            this.cmbSocialInsuranceCalculationBasicClass.SelectIndex = -1;
            this.cmbSocialInsuranceCalculationBasicClass.SelectText = "";
            this.cmbSocialInsuranceCalculationBasicClass.SelectValue = "";
            this.cmbSocialInsuranceCalculationBasicClass.ShowColumn = 0;
            this.cmbSocialInsuranceCalculationBasicClass.Size = new System.Drawing.Size(150, 30);
            this.cmbSocialInsuranceCalculationBasicClass.SpinOnWheel = false;
            this.cmbSocialInsuranceCalculationBasicClass.TabIndex = 3;
            this.cmbSocialInsuranceCalculationBasicClass.ToolTipMessage = "";
            // 
            // lblSocialInsuranceCalculationBasicClass
            // 
            this.lblSocialInsuranceCalculationBasicClass.AutoShrink = true;
            this.lblSocialInsuranceCalculationBasicClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSocialInsuranceCalculationBasicClass.Location = new System.Drawing.Point(100, 20);
            this.lblSocialInsuranceCalculationBasicClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblSocialInsuranceCalculationBasicClass.Name = "lblSocialInsuranceCalculationBasicClass";
            this.lblSocialInsuranceCalculationBasicClass.Size = new System.Drawing.Size(210, 30);
            this.lblSocialInsuranceCalculationBasicClass.TabIndex = 2;
            this.lblSocialInsuranceCalculationBasicClass.Text = "社会保険算定基礎区分";
            this.lblSocialInsuranceCalculationBasicClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnDailyHourlyWage
            // 
            this.pnDailyHourlyWage.Controls.Add(this.cmbDailyHourlyWage);
            this.pnDailyHourlyWage.Controls.Add(this.lblDailyHourlyWage);
            this.pnDailyHourlyWage.Location = new System.Drawing.Point(0, 750);
            this.pnDailyHourlyWage.Margin = new System.Windows.Forms.Padding(0);
            this.pnDailyHourlyWage.Name = "pnDailyHourlyWage";
            this.pnDailyHourlyWage.Size = new System.Drawing.Size(930, 50);
            this.pnDailyHourlyWage.TabIndex = 41;
            // 
            // cmbDailyHourlyWage
            // 
            this.cmbDailyHourlyWage.AllowNextBackShortCut = true;
            this.cmbDailyHourlyWage.BgColor = System.Drawing.Color.White;
            this.cmbDailyHourlyWage.Border = true;
            this.cmbDailyHourlyWage.BorderColor = System.Drawing.Color.LightGray;
            this.cmbDailyHourlyWage.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDailyHourlyWage.Disable = false;
            this.cmbDailyHourlyWage.ErrorMessageShow = true;
            this.cmbDailyHourlyWage.ErrorMsgFontSize = 0F;
            this.cmbDailyHourlyWage.HelpId = "CALVERIA_073";
            this.cmbDailyHourlyWage.HighlightText = true;
            this.cmbDailyHourlyWage.ListHeaderShow = false;
            this.cmbDailyHourlyWage.Location = new System.Drawing.Point(350, 20);
            this.cmbDailyHourlyWage.Mandatory = false;
            this.cmbDailyHourlyWage.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbDailyHourlyWage.MultiColumnDispIndex = "1";
            this.cmbDailyHourlyWage.MultiColumnSeparator = ":";
            this.cmbDailyHourlyWage.Name = "cmbDailyHourlyWage";
            this.cmbDailyHourlyWage.PlaceHolderShow = false;
            this.cmbDailyHourlyWage.PlaceHolderText = "";
            this.cmbDailyHourlyWage.SelectIndex = -1;
            this.cmbDailyHourlyWage.SelectText = "";
            this.cmbDailyHourlyWage.SelectValue = "";
            this.cmbDailyHourlyWage.ShowColumn = 0;
            this.cmbDailyHourlyWage.Size = new System.Drawing.Size(250, 30);
            this.cmbDailyHourlyWage.SpinOnWheel = false;
            this.cmbDailyHourlyWage.TabIndex = 3;
            this.cmbDailyHourlyWage.ToolTipMessage = "";
            // 
            // lblDailyHourlyWage
            // 
            this.lblDailyHourlyWage.AutoShrink = true;
            this.lblDailyHourlyWage.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDailyHourlyWage.Location = new System.Drawing.Point(100, 20);
            this.lblDailyHourlyWage.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblDailyHourlyWage.Name = "lblDailyHourlyWage";
            this.lblDailyHourlyWage.Size = new System.Drawing.Size(120, 30);
            this.lblDailyHourlyWage.TabIndex = 2;
            this.lblDailyHourlyWage.Text = "日給・時間給者";
            this.lblDailyHourlyWage.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnAddTarget
            // 
            this.pnAddTarget.Controls.Add(this.cmbAddTarget);
            this.pnAddTarget.Controls.Add(this.lblAddTarget);
            this.pnAddTarget.Location = new System.Drawing.Point(0, 800);
            this.pnAddTarget.Margin = new System.Windows.Forms.Padding(0);
            this.pnAddTarget.Name = "pnAddTarget";
            this.pnAddTarget.Size = new System.Drawing.Size(930, 50);
            this.pnAddTarget.TabIndex = 42;
            // 
            // cmbAddTarget
            // 
            this.cmbAddTarget.AllowNextBackShortCut = true;
            this.cmbAddTarget.BgColor = System.Drawing.Color.White;
            this.cmbAddTarget.Border = true;
            this.cmbAddTarget.BorderColor = System.Drawing.Color.LightGray;
            this.cmbAddTarget.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddTarget.Disable = false;
            this.cmbAddTarget.ErrorMessageShow = true;
            this.cmbAddTarget.ErrorMsgFontSize = 0F;
            this.cmbAddTarget.HelpId = "CALVERIA_074";
            this.cmbAddTarget.HighlightText = true;
            this.cmbAddTarget.ListHeaderShow = false;
            this.cmbAddTarget.Location = new System.Drawing.Point(350, 20);
            this.cmbAddTarget.Mandatory = false;
            this.cmbAddTarget.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbAddTarget.MultiColumnDispIndex = "1";
            this.cmbAddTarget.MultiColumnSeparator = ":";
            this.cmbAddTarget.Name = "cmbAddTarget";
            this.cmbAddTarget.PlaceHolderShow = false;
            this.cmbAddTarget.PlaceHolderText = "";
            this.cmbAddTarget.SelectIndex = -1;
            this.cmbAddTarget.SelectText = "";
            this.cmbAddTarget.SelectValue = "";
            this.cmbAddTarget.ShowColumn = 0;
            this.cmbAddTarget.Size = new System.Drawing.Size(250, 30);
            this.cmbAddTarget.SpinOnWheel = false;
            this.cmbAddTarget.TabIndex = 3;
            this.cmbAddTarget.ToolTipMessage = "";
            // 
            // lblAddTarget
            // 
            this.lblAddTarget.AutoShrink = true;
            this.lblAddTarget.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAddTarget.Location = new System.Drawing.Point(100, 20);
            this.lblAddTarget.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblAddTarget.Name = "lblAddTarget";
            this.lblAddTarget.Size = new System.Drawing.Size(120, 30);
            this.lblAddTarget.TabIndex = 2;
            this.lblAddTarget.Text = "（加算対象者）";
            this.lblAddTarget.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnLaborInsuranceCalculationBasicClass
            // 
            this.pnLaborInsuranceCalculationBasicClass.Controls.Add(this.cmbLaborInsuranceCalculationBasicClass);
            this.pnLaborInsuranceCalculationBasicClass.Controls.Add(this.lblLaborInsuranceCalculationBasicClass);
            this.pnLaborInsuranceCalculationBasicClass.Location = new System.Drawing.Point(0, 850);
            this.pnLaborInsuranceCalculationBasicClass.Margin = new System.Windows.Forms.Padding(0);
            this.pnLaborInsuranceCalculationBasicClass.Name = "pnLaborInsuranceCalculationBasicClass";
            this.pnLaborInsuranceCalculationBasicClass.Size = new System.Drawing.Size(930, 50);
            this.pnLaborInsuranceCalculationBasicClass.TabIndex = 43;
            // 
            // cmbLaborInsuranceCalculationBasicClass
            // 
            this.cmbLaborInsuranceCalculationBasicClass.AllowNextBackShortCut = true;
            this.cmbLaborInsuranceCalculationBasicClass.BgColor = System.Drawing.Color.White;
            this.cmbLaborInsuranceCalculationBasicClass.Border = true;
            this.cmbLaborInsuranceCalculationBasicClass.BorderColor = System.Drawing.Color.LightGray;
            this.cmbLaborInsuranceCalculationBasicClass.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLaborInsuranceCalculationBasicClass.Disable = false;
            this.cmbLaborInsuranceCalculationBasicClass.ErrorMessageShow = true;
            this.cmbLaborInsuranceCalculationBasicClass.ErrorMsgFontSize = 0F;
            this.cmbLaborInsuranceCalculationBasicClass.HelpId = "CALVERIA_075";
            this.cmbLaborInsuranceCalculationBasicClass.HighlightText = true;
            this.cmbLaborInsuranceCalculationBasicClass.ListHeaderShow = false;
            this.cmbLaborInsuranceCalculationBasicClass.Location = new System.Drawing.Point(350, 20);
            this.cmbLaborInsuranceCalculationBasicClass.Mandatory = false;
            this.cmbLaborInsuranceCalculationBasicClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbLaborInsuranceCalculationBasicClass.MultiColumnDispIndex = "1";
            this.cmbLaborInsuranceCalculationBasicClass.MultiColumnSeparator = ":";
            this.cmbLaborInsuranceCalculationBasicClass.Name = "cmbLaborInsuranceCalculationBasicClass";
            this.cmbLaborInsuranceCalculationBasicClass.PlaceHolderShow = false;
            this.cmbLaborInsuranceCalculationBasicClass.PlaceHolderText = "";
            this.cmbLaborInsuranceCalculationBasicClass.SelectIndex = -1;
            this.cmbLaborInsuranceCalculationBasicClass.SelectText = "";
            this.cmbLaborInsuranceCalculationBasicClass.SelectValue = "";
            this.cmbLaborInsuranceCalculationBasicClass.ShowColumn = 0;
            this.cmbLaborInsuranceCalculationBasicClass.Size = new System.Drawing.Size(150, 30);
            this.cmbLaborInsuranceCalculationBasicClass.SpinOnWheel = false;
            this.cmbLaborInsuranceCalculationBasicClass.TabIndex = 5;
            this.cmbLaborInsuranceCalculationBasicClass.ToolTipMessage = "";
            // 
            // lblLaborInsuranceCalculationBasicClass
            // 
            this.lblLaborInsuranceCalculationBasicClass.AutoShrink = true;
            this.lblLaborInsuranceCalculationBasicClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLaborInsuranceCalculationBasicClass.Location = new System.Drawing.Point(100, 20);
            this.lblLaborInsuranceCalculationBasicClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblLaborInsuranceCalculationBasicClass.Name = "lblLaborInsuranceCalculationBasicClass";
            this.lblLaborInsuranceCalculationBasicClass.Size = new System.Drawing.Size(230, 30);
            this.lblLaborInsuranceCalculationBasicClass.TabIndex = 4;
            this.lblLaborInsuranceCalculationBasicClass.Text = "労働保険算定基礎区分";
            this.lblLaborInsuranceCalculationBasicClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnTaxClass
            // 
            this.pnTaxClass.Controls.Add(this.cmbTaxClass);
            this.pnTaxClass.Controls.Add(this.lblTaxClass);
            this.pnTaxClass.Location = new System.Drawing.Point(0, 900);
            this.pnTaxClass.Margin = new System.Windows.Forms.Padding(0);
            this.pnTaxClass.Name = "pnTaxClass";
            this.pnTaxClass.Size = new System.Drawing.Size(930, 50);
            this.pnTaxClass.TabIndex = 44;
            // 
            // cmbTaxClass
            // 
            this.cmbTaxClass.AllowNextBackShortCut = true;
            this.cmbTaxClass.BgColor = System.Drawing.Color.White;
            this.cmbTaxClass.Border = true;
            this.cmbTaxClass.BorderColor = System.Drawing.Color.LightGray;
            this.cmbTaxClass.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxClass.Disable = false;
            this.cmbTaxClass.ErrorMessageShow = true;
            this.cmbTaxClass.ErrorMsgFontSize = 0F;
            this.cmbTaxClass.HelpId = "CALVERIA_076";
            this.cmbTaxClass.HighlightText = true;
            this.cmbTaxClass.ListHeaderShow = false;
            this.cmbTaxClass.Location = new System.Drawing.Point(350, 20);
            this.cmbTaxClass.Mandatory = false;
            this.cmbTaxClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbTaxClass.MultiColumnDispIndex = "1";
            this.cmbTaxClass.MultiColumnSeparator = ":";
            this.cmbTaxClass.Name = "cmbTaxClass";
            this.cmbTaxClass.PlaceHolderShow = false;
            this.cmbTaxClass.PlaceHolderText = "";
            this.cmbTaxClass.SelectIndex = -1;
            this.cmbTaxClass.SelectText = "";
            this.cmbTaxClass.SelectValue = "";
            this.cmbTaxClass.ShowColumn = 0;
            this.cmbTaxClass.Size = new System.Drawing.Size(150, 30);
            this.cmbTaxClass.SpinOnWheel = false;
            this.cmbTaxClass.TabIndex = 5;
            this.cmbTaxClass.ToolTipMessage = "";
            // 
            // lblTaxClass
            // 
            this.lblTaxClass.AutoShrink = true;
            this.lblTaxClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTaxClass.Location = new System.Drawing.Point(100, 20);
            this.lblTaxClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblTaxClass.Name = "lblTaxClass";
            this.lblTaxClass.Size = new System.Drawing.Size(230, 30);
            this.lblTaxClass.TabIndex = 4;
            this.lblTaxClass.Text = "課税区分";
            this.lblTaxClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnSalesTaxIncludedAllowance
            // 
            this.pnSalesTaxIncludedAllowance.Controls.Add(this.cmbSalesTaxIncludedAllowance);
            this.pnSalesTaxIncludedAllowance.Controls.Add(this.lblSalesTaxIncludedAllowance);
            this.pnSalesTaxIncludedAllowance.Location = new System.Drawing.Point(0, 950);
            this.pnSalesTaxIncludedAllowance.Margin = new System.Windows.Forms.Padding(0);
            this.pnSalesTaxIncludedAllowance.Name = "pnSalesTaxIncludedAllowance";
            this.pnSalesTaxIncludedAllowance.Size = new System.Drawing.Size(930, 50);
            this.pnSalesTaxIncludedAllowance.TabIndex = 45;
            // 
            // cmbSalesTaxIncludedAllowance
            // 
            this.cmbSalesTaxIncludedAllowance.AllowNextBackShortCut = true;
            this.cmbSalesTaxIncludedAllowance.BgColor = System.Drawing.Color.White;
            this.cmbSalesTaxIncludedAllowance.Border = true;
            this.cmbSalesTaxIncludedAllowance.BorderColor = System.Drawing.Color.LightGray;
            this.cmbSalesTaxIncludedAllowance.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesTaxIncludedAllowance.Disable = false;
            this.cmbSalesTaxIncludedAllowance.ErrorMessageShow = true;
            this.cmbSalesTaxIncludedAllowance.ErrorMsgFontSize = 0F;
            this.cmbSalesTaxIncludedAllowance.HelpId = "CALVERIA_077";
            this.cmbSalesTaxIncludedAllowance.HighlightText = true;
            this.cmbSalesTaxIncludedAllowance.ListHeaderShow = false;
            this.cmbSalesTaxIncludedAllowance.Location = new System.Drawing.Point(350, 20);
            this.cmbSalesTaxIncludedAllowance.Mandatory = false;
            this.cmbSalesTaxIncludedAllowance.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbSalesTaxIncludedAllowance.MultiColumnDispIndex = "1";
            this.cmbSalesTaxIncludedAllowance.MultiColumnSeparator = ":";
            this.cmbSalesTaxIncludedAllowance.Name = "cmbSalesTaxIncludedAllowance";
            this.cmbSalesTaxIncludedAllowance.PlaceHolderShow = false;
            this.cmbSalesTaxIncludedAllowance.PlaceHolderText = "";
            this.cmbSalesTaxIncludedAllowance.SelectIndex = -1;
            this.cmbSalesTaxIncludedAllowance.SelectText = "";
            this.cmbSalesTaxIncludedAllowance.SelectValue = "";
            this.cmbSalesTaxIncludedAllowance.ShowColumn = 0;
            this.cmbSalesTaxIncludedAllowance.Size = new System.Drawing.Size(200, 30);
            this.cmbSalesTaxIncludedAllowance.SpinOnWheel = false;
            this.cmbSalesTaxIncludedAllowance.TabIndex = 1;
            this.cmbSalesTaxIncludedAllowance.ToolTipMessage = "";
            // 
            // lblSalesTaxIncludedAllowance
            // 
            this.lblSalesTaxIncludedAllowance.AutoShrink = true;
            this.lblSalesTaxIncludedAllowance.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSalesTaxIncludedAllowance.Location = new System.Drawing.Point(100, 20);
            this.lblSalesTaxIncludedAllowance.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblSalesTaxIncludedAllowance.Name = "lblSalesTaxIncludedAllowance";
            this.lblSalesTaxIncludedAllowance.Size = new System.Drawing.Size(180, 30);
            this.lblSalesTaxIncludedAllowance.TabIndex = 0;
            this.lblSalesTaxIncludedAllowance.Text = "手当に含まれる消費税";
            this.lblSalesTaxIncludedAllowance.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnFixedWagesTargetClass
            // 
            this.pnFixedWagesTargetClass.Controls.Add(this.cmbFixedWagesTargetClass);
            this.pnFixedWagesTargetClass.Controls.Add(this.lblFixedWagesTargetClass);
            this.pnFixedWagesTargetClass.Location = new System.Drawing.Point(0, 1000);
            this.pnFixedWagesTargetClass.Margin = new System.Windows.Forms.Padding(0);
            this.pnFixedWagesTargetClass.Name = "pnFixedWagesTargetClass";
            this.pnFixedWagesTargetClass.Size = new System.Drawing.Size(930, 50);
            this.pnFixedWagesTargetClass.TabIndex = 46;
            // 
            // cmbFixedWagesTargetClass
            // 
            this.cmbFixedWagesTargetClass.AllowNextBackShortCut = true;
            this.cmbFixedWagesTargetClass.BgColor = System.Drawing.Color.White;
            this.cmbFixedWagesTargetClass.Border = true;
            this.cmbFixedWagesTargetClass.BorderColor = System.Drawing.Color.LightGray;
            this.cmbFixedWagesTargetClass.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFixedWagesTargetClass.Disable = false;
            this.cmbFixedWagesTargetClass.ErrorMessageShow = true;
            this.cmbFixedWagesTargetClass.ErrorMsgFontSize = 0F;
            this.cmbFixedWagesTargetClass.HelpId = "CALVERIA_078";
            this.cmbFixedWagesTargetClass.HighlightText = true;
            this.cmbFixedWagesTargetClass.ListHeaderShow = false;
            this.cmbFixedWagesTargetClass.Location = new System.Drawing.Point(350, 20);
            this.cmbFixedWagesTargetClass.Mandatory = false;
            this.cmbFixedWagesTargetClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbFixedWagesTargetClass.MultiColumnDispIndex = "1";
            this.cmbFixedWagesTargetClass.MultiColumnSeparator = ":";
            this.cmbFixedWagesTargetClass.Name = "cmbFixedWagesTargetClass";
            this.cmbFixedWagesTargetClass.PlaceHolderShow = false;
            this.cmbFixedWagesTargetClass.PlaceHolderText = "";
            this.cmbFixedWagesTargetClass.SelectIndex = -1;
            this.cmbFixedWagesTargetClass.SelectText = "";
            this.cmbFixedWagesTargetClass.SelectValue = "";
            this.cmbFixedWagesTargetClass.ShowColumn = 0;
            this.cmbFixedWagesTargetClass.Size = new System.Drawing.Size(200, 30);
            this.cmbFixedWagesTargetClass.SpinOnWheel = false;
            this.cmbFixedWagesTargetClass.TabIndex = 3;
            this.cmbFixedWagesTargetClass.ToolTipMessage = "";
            // 
            // lblFixedWagesTargetClass
            // 
            this.lblFixedWagesTargetClass.AutoShrink = true;
            this.lblFixedWagesTargetClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFixedWagesTargetClass.Location = new System.Drawing.Point(100, 20);
            this.lblFixedWagesTargetClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblFixedWagesTargetClass.Name = "lblFixedWagesTargetClass";
            this.lblFixedWagesTargetClass.Size = new System.Drawing.Size(230, 30);
            this.lblFixedWagesTargetClass.TabIndex = 2;
            this.lblFixedWagesTargetClass.Text = "固定的賃金対象区分（社保）";
            this.lblFixedWagesTargetClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnDailyCalculationTargetClass
            // 
            this.pnDailyCalculationTargetClass.Controls.Add(this.cmbDailyCalculationTargetClass);
            this.pnDailyCalculationTargetClass.Controls.Add(this.lblDailyCalculationTargetClass);
            this.pnDailyCalculationTargetClass.Location = new System.Drawing.Point(0, 1050);
            this.pnDailyCalculationTargetClass.Margin = new System.Windows.Forms.Padding(0);
            this.pnDailyCalculationTargetClass.Name = "pnDailyCalculationTargetClass";
            this.pnDailyCalculationTargetClass.Size = new System.Drawing.Size(930, 50);
            this.pnDailyCalculationTargetClass.TabIndex = 47;
            // 
            // cmbDailyCalculationTargetClass
            // 
            this.cmbDailyCalculationTargetClass.AllowNextBackShortCut = true;
            this.cmbDailyCalculationTargetClass.BgColor = System.Drawing.Color.White;
            this.cmbDailyCalculationTargetClass.Border = true;
            this.cmbDailyCalculationTargetClass.BorderColor = System.Drawing.Color.LightGray;
            this.cmbDailyCalculationTargetClass.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDailyCalculationTargetClass.Disable = false;
            this.cmbDailyCalculationTargetClass.ErrorMessageShow = true;
            this.cmbDailyCalculationTargetClass.ErrorMsgFontSize = 0F;
            this.cmbDailyCalculationTargetClass.HelpId = "CALVERIA_079";
            this.cmbDailyCalculationTargetClass.HighlightText = true;
            this.cmbDailyCalculationTargetClass.ListHeaderShow = false;
            this.cmbDailyCalculationTargetClass.Location = new System.Drawing.Point(350, 20);
            this.cmbDailyCalculationTargetClass.Mandatory = false;
            this.cmbDailyCalculationTargetClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbDailyCalculationTargetClass.MultiColumnDispIndex = "1";
            this.cmbDailyCalculationTargetClass.MultiColumnSeparator = ":";
            this.cmbDailyCalculationTargetClass.Name = "cmbDailyCalculationTargetClass";
            this.cmbDailyCalculationTargetClass.PlaceHolderShow = false;
            this.cmbDailyCalculationTargetClass.PlaceHolderText = "";
            this.cmbDailyCalculationTargetClass.SelectIndex = -1;
            this.cmbDailyCalculationTargetClass.SelectText = "";
            this.cmbDailyCalculationTargetClass.SelectValue = "";
            this.cmbDailyCalculationTargetClass.ShowColumn = 0;
            this.cmbDailyCalculationTargetClass.Size = new System.Drawing.Size(150, 30);
            this.cmbDailyCalculationTargetClass.SpinOnWheel = false;
            this.cmbDailyCalculationTargetClass.TabIndex = 5;
            this.cmbDailyCalculationTargetClass.ToolTipMessage = "";
            // 
            // lblDailyCalculationTargetClass
            // 
            this.lblDailyCalculationTargetClass.AutoShrink = true;
            this.lblDailyCalculationTargetClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDailyCalculationTargetClass.Location = new System.Drawing.Point(100, 20);
            this.lblDailyCalculationTargetClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblDailyCalculationTargetClass.Name = "lblDailyCalculationTargetClass";
            this.lblDailyCalculationTargetClass.Size = new System.Drawing.Size(170, 30);
            this.lblDailyCalculationTargetClass.TabIndex = 4;
            this.lblDailyCalculationTargetClass.Text = "日割り計算対象区分";
            this.lblDailyCalculationTargetClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnCalculationFormula
            // 
            this.pnCalculationFormula.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnCalculationFormula.BackColor = System.Drawing.SystemColors.Control;
            this.pnCalculationFormula.Controls.Add(this.btnAddNewFormula);
            this.pnCalculationFormula.Controls.Add(this.spCalculationFormula);
            this.pnCalculationFormula.Location = new System.Drawing.Point(0, 1150);
            this.pnCalculationFormula.Margin = new System.Windows.Forms.Padding(0);
            this.pnCalculationFormula.Name = "pnCalculationFormula";
            this.pnCalculationFormula.Size = new System.Drawing.Size(930, 270);
            this.pnCalculationFormula.TabIndex = 49;
            // 
            // btnAddNewFormula
            // 
            this.btnAddNewFormula.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Custom;
            this.btnAddNewFormula.AutoShrink = true;
            this.btnAddNewFormula.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddNewFormula.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnAddNewFormula.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnAddNewFormula.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnAddNewFormula.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnAddNewFormula.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnAddNewFormula.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnAddNewFormula.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnAddNewFormula.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnAddNewFormula.BtnBorder = true;
            this.btnAddNewFormula.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnAddNewFormula.DebugDisable = true;
            this.btnAddNewFormula.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddNewFormula.EnableIcon = false;
            this.btnAddNewFormula.EnableTitle = true;
            this.btnAddNewFormula.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnAddNewFormula.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnAddNewFormula.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnAddNewFormula.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnAddNewFormula.IconKey = Galvetix.Controls.IconKey.None;
            this.btnAddNewFormula.IconSize = new System.Drawing.Size(20, 20);
            this.btnAddNewFormula.IconTextSpace = 0;
            this.btnAddNewFormula.Location = new System.Drawing.Point(100, 20);
            this.btnAddNewFormula.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddNewFormula.Name = "btnAddNewFormula";
            this.btnAddNewFormula.Pushable = true;
            this.btnAddNewFormula.Shortcut = System.Windows.Forms.Keys.None;
            this.btnAddNewFormula.Size = new System.Drawing.Size(130, 30);
            this.btnAddNewFormula.TabIndex = 0;
            this.btnAddNewFormula.Title = "計算式を登録する";
            this.btnAddNewFormula.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnAddNewFormula.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnAddNewFormula.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnAddNewFormula.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnAddNewFormula.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddNewFormula.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Justify;
            this.btnAddNewFormula.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnAddNewFormula.ToolTipMessage = "";
            this.btnAddNewFormula.Click += new System.EventHandler(this.btnAddNewFormula_Click);
            // 
            // spCalculationFormula
            // 
            this.spCalculationFormula.AccessibleDescription = "spPayrollSystemRegisterState, Sheet1, Row 0, Column 0";
            this.spCalculationFormula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.spCalculationFormula.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spCalculationFormula.Location = new System.Drawing.Point(100, 50);
            this.spCalculationFormula.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.spCalculationFormula.Name = "spCalculationFormula";
            this.spCalculationFormula.Size = new System.Drawing.Size(730, 220);
            this.spCalculationFormula.TabIndex = 1;
            this.spCalculationFormula.TabStop = false;
            this.spCalculationFormula.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spCalculationFormula_CellDoubleClick);
            // 
            // pnVariousAllowances
            // 
            this.pnVariousAllowances.BackColor = System.Drawing.SystemColors.Control;
            this.pnVariousAllowances.Controls.Add(this.btnVariousAllowances);
            this.pnVariousAllowances.Location = new System.Drawing.Point(0, 1420);
            this.pnVariousAllowances.Margin = new System.Windows.Forms.Padding(0);
            this.pnVariousAllowances.Name = "pnVariousAllowances";
            this.pnVariousAllowances.Size = new System.Drawing.Size(930, 50);
            this.pnVariousAllowances.TabIndex = 50;
            // 
            // btnVariousAllowances
            // 
            this.btnVariousAllowances.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Custom;
            this.btnVariousAllowances.AutoShrink = true;
            this.btnVariousAllowances.BackColor = System.Drawing.SystemColors.Control;
            this.btnVariousAllowances.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnVariousAllowances.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnVariousAllowances.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnVariousAllowances.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnVariousAllowances.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnVariousAllowances.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnVariousAllowances.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnVariousAllowances.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnVariousAllowances.BtnBorder = true;
            this.btnVariousAllowances.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnVariousAllowances.DebugDisable = true;
            this.btnVariousAllowances.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnVariousAllowances.EnableIcon = false;
            this.btnVariousAllowances.EnableTitle = true;
            this.btnVariousAllowances.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnVariousAllowances.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnVariousAllowances.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnVariousAllowances.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnVariousAllowances.IconKey = Galvetix.Controls.IconKey.None;
            this.btnVariousAllowances.IconSize = new System.Drawing.Size(20, 20);
            this.btnVariousAllowances.IconTextSpace = 0;
            this.btnVariousAllowances.Location = new System.Drawing.Point(100, 20);
            this.btnVariousAllowances.Margin = new System.Windows.Forms.Padding(100, 20, 0, 0);
            this.btnVariousAllowances.Name = "btnVariousAllowances";
            this.btnVariousAllowances.Pushable = true;
            this.btnVariousAllowances.Shortcut = System.Windows.Forms.Keys.None;
            this.btnVariousAllowances.Size = new System.Drawing.Size(130, 30);
            this.btnVariousAllowances.TabIndex = 1;
            this.btnVariousAllowances.Title = "諸手当設定";
            this.btnVariousAllowances.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnVariousAllowances.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnVariousAllowances.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnVariousAllowances.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnVariousAllowances.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnVariousAllowances.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Justify;
            this.btnVariousAllowances.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnVariousAllowances.ToolTipMessage = "";
            this.btnVariousAllowances.Click += new System.EventHandler(this.btnVariousAllowances_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(60, 30);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(125, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "■支給項目";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // ucPaymentItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucPaymentItem";
            this.Size = new System.Drawing.Size(930, 1570);
            ((System.ComponentModel.ISupportInitialize)(this.spCalculationFormula)).EndInit();
            this.pnScreen.ResumeLayout(false);
            this.pnPrinting.ResumeLayout(false);
            this.pnLayout.ResumeLayout(false);
            this.pnDetail01.ResumeLayout(false);
            this.pnIntegerTimeDigits.ResumeLayout(false);
            this.pnRounding.ResumeLayout(false);
            this.pnRounding_TypeJ.ResumeLayout(false);
            this.pnRoundingSeason.ResumeLayout(false);
            this.pnAddTotalColumn.ResumeLayout(false);
            this.pnOvertimeBasicUnitAddTarget.ResumeLayout(false);
            this.pnNotWorkUnitAddTarget.ResumeLayout(false);
            this.pnExtraCalculationTargetBasicClass.ResumeLayout(false);
            this.pnWhenNotWorkingDeduction.ResumeLayout(false);
            this.pnSocialInsuranceCalculationBasicClass.ResumeLayout(false);
            this.pnDailyHourlyWage.ResumeLayout(false);
            this.pnAddTarget.ResumeLayout(false);
            this.pnLaborInsuranceCalculationBasicClass.ResumeLayout(false);
            this.pnTaxClass.ResumeLayout(false);
            this.pnSalesTaxIncludedAllowance.ResumeLayout(false);
            this.pnFixedWagesTargetClass.ResumeLayout(false);
            this.pnDailyCalculationTargetClass.ResumeLayout(false);
            this.pnCalculationFormula.ResumeLayout(false);
            this.pnVariousAllowances.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
#nullable enable
