namespace ELDARO
{
    partial class ucUnitCostItem
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucUnitCostItem));
            this.pnScreen = new System.Windows.Forms.Panel();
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
            this.pnSettingMethod = new System.Windows.Forms.Panel();
            this.cmbSettingMethod = new Galvetix.Controls.ucComboBox();
            this.lblSettingMethod = new GrapeCity.Win.Buttons.GcLabel();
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
            this.pnVariousRate = new System.Windows.Forms.Panel();
            this.lblVariousRateUnit = new GrapeCity.Win.Buttons.GcLabel();
            this.numVariousRate = new Galvetix.Controls.ucNumber();
            this.lblVariousRate = new GrapeCity.Win.Buttons.GcLabel();
            this.pnBasicUnitUseClass = new System.Windows.Forms.Panel();
            this.lblBasicUnitUseClassUnit = new GrapeCity.Win.Buttons.GcLabel();
            this.cmbBasicUnitUseClass = new Galvetix.Controls.ucComboBox();
            this.lblBasicUnitUseClass = new GrapeCity.Win.Buttons.GcLabel();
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
            this.pnFixedWageTargetClass = new System.Windows.Forms.Panel();
            this.cmbFixedWageTargetClass = new Galvetix.Controls.ucComboBox();
            this.lblFixedWageTargetClass = new GrapeCity.Win.Buttons.GcLabel();
            this.pnPrinting = new System.Windows.Forms.Panel();
            this.cmbPrinting = new Galvetix.Controls.ucComboBox();
            this.lblPrinting = new GrapeCity.Win.Buttons.GcLabel();
            this.pnCalculationFormula = new System.Windows.Forms.Panel();
            this.btnAddNewFormula = new Galvetix.Controls.ucButton();
            this.spCalculationFormula = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnCalculationFormula.Controls"));
            this.spPayrollSystemRegisterState_Sheet1 = this.spCalculationFormula.GetSheet(0);
            this.pnBottomArea = new System.Windows.Forms.Panel();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.pnScreen.SuspendLayout();
            this.pnLayout.SuspendLayout();
            this.pnDetail01.SuspendLayout();
            this.pnSettingMethod.SuspendLayout();
            this.pnIntegerTimeDigits.SuspendLayout();
            this.pnRounding.SuspendLayout();
            this.pnRounding_TypeJ.SuspendLayout();
            this.pnVariousRate.SuspendLayout();
            this.pnBasicUnitUseClass.SuspendLayout();
            this.pnOvertimeBasicUnitAddTarget.SuspendLayout();
            this.pnNotWorkUnitAddTarget.SuspendLayout();
            this.pnExtraCalculationTargetBasicClass.SuspendLayout();
            this.pnFixedWageTargetClass.SuspendLayout();
            this.pnPrinting.SuspendLayout();
            this.pnCalculationFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spCalculationFormula)).BeginInit();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.Controls.Add(this.pnLayout);
            this.pnScreen.Controls.Add(this.lblTitle);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(930, 1170);
            this.pnScreen.TabIndex = 0;
            // 
            // pnLayout
            // 
            this.pnLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnLayout.Controls.Add(this.pnDetail01);
            this.pnLayout.Controls.Add(this.pnSettingMethod);
            this.pnLayout.Controls.Add(this.pnIntegerTimeDigits);
            this.pnLayout.Controls.Add(this.pnRounding);
            this.pnLayout.Controls.Add(this.pnRounding_TypeJ);
            this.pnLayout.Controls.Add(this.pnVariousRate);
            this.pnLayout.Controls.Add(this.pnBasicUnitUseClass);
            this.pnLayout.Controls.Add(this.pnOvertimeBasicUnitAddTarget);
            this.pnLayout.Controls.Add(this.pnNotWorkUnitAddTarget);
            this.pnLayout.Controls.Add(this.pnExtraCalculationTargetBasicClass);
            this.pnLayout.Controls.Add(this.pnFixedWageTargetClass);
            this.pnLayout.Controls.Add(this.pnPrinting);
            this.pnLayout.Controls.Add(this.pnCalculationFormula);
            this.pnLayout.Controls.Add(this.pnBottomArea);
            this.pnLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnLayout.Location = new System.Drawing.Point(0, 70);
            this.pnLayout.Margin = new System.Windows.Forms.Padding(0);
            this.pnLayout.Name = "pnLayout";
            this.pnLayout.Size = new System.Drawing.Size(930, 1100);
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
            this.cmbInputUnit.ErrorMsgFontSize = 0;
            this.cmbInputUnit.HelpId = "CALVERIA_041";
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
            this.lblInputUnit.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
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
            this.txtInputType.ErrorMsgFontSize = 0;
            this.txtInputType.ExitOnLastChar = false;
            this.txtInputType.HelpId = "CALVERIA_040";
            this.txtInputType.HighlightText = true;
            this.txtInputType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtInputType.InputText = "";
            this.txtInputType.InputTextFormat = "";
            this.txtInputType.LineSpace = 0;
            this.txtInputType.Location = new System.Drawing.Point(620, 170);
            this.txtInputType.Mandatory = true;
            this.txtInputType.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.txtInputType.MaxLength = 10;
            this.txtInputType.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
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
            this.lblItemName_6.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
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
            this.txtItemName_4.ErrorMsgFontSize = 0;
            this.txtItemName_4.ExitOnLastChar = false;
            this.txtItemName_4.HelpId = "CALVERIA_038";
            this.txtItemName_4.HighlightText = true;
            this.txtItemName_4.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtItemName_4.InputText = "";
            this.txtItemName_4.InputTextFormat = "";
            this.txtItemName_4.LineSpace = 0;
            this.txtItemName_4.Location = new System.Drawing.Point(675, 121);
            this.txtItemName_4.Mandatory = true;
            this.txtItemName_4.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.txtItemName_4.MaxLength = 8;
            this.txtItemName_4.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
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
            this.lblItemName_4.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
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
            this.txtItemName_5.ErrorMsgFontSize = 0;
            this.txtItemName_5.ExitOnLastChar = false;
            this.txtItemName_5.HelpId = "CALVERIA_037";
            this.txtItemName_5.HighlightText = true;
            this.txtItemName_5.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtItemName_5.InputText = "";
            this.txtItemName_5.InputTextFormat = "";
            this.txtItemName_5.LineSpace = 0;
            this.txtItemName_5.Location = new System.Drawing.Point(350, 121);
            this.txtItemName_5.Mandatory = true;
            this.txtItemName_5.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.txtItemName_5.MaxLength = 10;
            this.txtItemName_5.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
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
            this.lblItemName_5.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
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
            this.txtItemName_6.ErrorMsgFontSize = 0;
            this.txtItemName_6.ExitOnLastChar = false;
            this.txtItemName_6.HelpId = "CALVERIA_036";
            this.txtItemName_6.HighlightText = true;
            this.txtItemName_6.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtItemName_6.InputText = "";
            this.txtItemName_6.InputTextFormat = "";
            this.txtItemName_6.LineSpace = 0;
            this.txtItemName_6.Location = new System.Drawing.Point(674, 70);
            this.txtItemName_6.Mandatory = true;
            this.txtItemName_6.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.txtItemName_6.MaxLength = 12;
            this.txtItemName_6.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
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
            this.cmbInputType.ErrorMsgFontSize = 0;
            this.cmbInputType.HelpId = "CALVERIA_039";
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
            this.lblInputType.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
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
            this.txtItemName_8.ErrorMsgFontSize = 0;
            this.txtItemName_8.ExitOnLastChar = false;
            this.txtItemName_8.HelpId = "CALVERIA_035";
            this.txtItemName_8.HighlightText = true;
            this.txtItemName_8.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtItemName_8.InputText = "";
            this.txtItemName_8.InputTextFormat = "";
            this.txtItemName_8.LineSpace = 0;
            this.txtItemName_8.Location = new System.Drawing.Point(350, 70);
            this.txtItemName_8.Mandatory = true;
            this.txtItemName_8.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.txtItemName_8.MaxLength = 16;
            this.txtItemName_8.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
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
            this.lblItemName_8.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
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
            this.txtPayrollItemName.ErrorMsgFontSize = 0;
            this.txtPayrollItemName.ExitOnLastChar = false;
            this.txtPayrollItemName.HelpId = "CALVERIA_034";
            this.txtPayrollItemName.HighlightText = true;
            this.txtPayrollItemName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtPayrollItemName.InputText = "";
            this.txtPayrollItemName.InputTextFormat = "";
            this.txtPayrollItemName.LineSpace = 0;
            this.txtPayrollItemName.Location = new System.Drawing.Point(350, 20);
            this.txtPayrollItemName.Mandatory = true;
            this.txtPayrollItemName.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.txtPayrollItemName.MaxLength = 30;
            this.txtPayrollItemName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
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
            this.lblItemName.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnSettingMethod
            // 
            this.pnSettingMethod.Controls.Add(this.cmbSettingMethod);
            this.pnSettingMethod.Controls.Add(this.lblSettingMethod);
            this.pnSettingMethod.Location = new System.Drawing.Point(0, 250);
            this.pnSettingMethod.Margin = new System.Windows.Forms.Padding(0);
            this.pnSettingMethod.Name = "pnSettingMethod";
            this.pnSettingMethod.Size = new System.Drawing.Size(930, 50);
            this.pnSettingMethod.TabIndex = 1;
            // 
            // cmbSettingMethod
            // 
            this.cmbSettingMethod.AllowNextBackShortCut = true;
            this.cmbSettingMethod.BgColor = System.Drawing.Color.White;
            this.cmbSettingMethod.Border = true;
            this.cmbSettingMethod.BorderColor = System.Drawing.Color.LightGray;
            this.cmbSettingMethod.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSettingMethod.Disable = false;
            this.cmbSettingMethod.ErrorMessageShow = true;
            this.cmbSettingMethod.ErrorMsgFontSize = 0;
            this.cmbSettingMethod.HelpId = "CALVERIA_042";
            this.cmbSettingMethod.HighlightText = true;
            this.cmbSettingMethod.ListHeaderShow = false;
            this.cmbSettingMethod.Location = new System.Drawing.Point(350, 20);
            this.cmbSettingMethod.Mandatory = false;
            this.cmbSettingMethod.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbSettingMethod.MultiColumnDispIndex = "1";
            this.cmbSettingMethod.MultiColumnSeparator = ":";
            this.cmbSettingMethod.Name = "cmbSettingMethod";
            this.cmbSettingMethod.PlaceHolderShow = false;
            this.cmbSettingMethod.PlaceHolderText = "";
            this.cmbSettingMethod.SelectIndex = -1;
            this.cmbSettingMethod.SelectText = "";
            this.cmbSettingMethod.SelectValue = "";
            this.cmbSettingMethod.ShowColumn = 0;
            this.cmbSettingMethod.Size = new System.Drawing.Size(250, 30);
            this.cmbSettingMethod.SpinOnWheel = false;
            this.cmbSettingMethod.TabIndex = 1;
            this.cmbSettingMethod.ToolTipMessage = "";
            // 
            // lblSettingMethod
            // 
            this.lblSettingMethod.AutoShrink = true;
            this.lblSettingMethod.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSettingMethod.Location = new System.Drawing.Point(100, 20);
            this.lblSettingMethod.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblSettingMethod.Name = "lblSettingMethod";
            this.lblSettingMethod.Size = new System.Drawing.Size(100, 30);
            this.lblSettingMethod.TabIndex = 0;
            this.lblSettingMethod.Text = "設定方法";
            this.lblSettingMethod.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnIntegerTimeDigits
            // 
            this.pnIntegerTimeDigits.Controls.Add(this.numDecimalFractionalDigits);
            this.pnIntegerTimeDigits.Controls.Add(this.lblDecimalFractionalDigits);
            this.pnIntegerTimeDigits.Controls.Add(this.numIntegerTimeDigits);
            this.pnIntegerTimeDigits.Controls.Add(this.lblIntegerTimeDigits);
            this.pnIntegerTimeDigits.Location = new System.Drawing.Point(0, 300);
            this.pnIntegerTimeDigits.Margin = new System.Windows.Forms.Padding(0);
            this.pnIntegerTimeDigits.Name = "pnIntegerTimeDigits";
            this.pnIntegerTimeDigits.Size = new System.Drawing.Size(930, 50);
            this.pnIntegerTimeDigits.TabIndex = 8;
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
            this.numDecimalFractionalDigits.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.numDecimalFractionalDigits.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numDecimalFractionalDigits.Disable = false;
            this.numDecimalFractionalDigits.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.numDecimalFractionalDigits.ErrorMessageShow = true;
            this.numDecimalFractionalDigits.ErrorMsgFontSize = 0;
            this.numDecimalFractionalDigits.ExitOnLastChar = false;
            this.numDecimalFractionalDigits.FieldFormat = "0,,,-,";
            this.numDecimalFractionalDigits.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numDecimalFractionalDigits.HelpId = "CALVERIA_044";
            this.numDecimalFractionalDigits.HighlightText = true;
            this.numDecimalFractionalDigits.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.numDecimalFractionalDigits.InputValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.numDecimalFractionalDigits.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.numDecimalFractionalDigits.Size = new System.Drawing.Size(50, 30);
            this.numDecimalFractionalDigits.SpinIncrement = 1;
            this.numDecimalFractionalDigits.SpinOnKeys = false;
            this.numDecimalFractionalDigits.SpinOnWheel = false;
            this.numDecimalFractionalDigits.SpinOnWrap = false;
            this.numDecimalFractionalDigits.TabIndex = 7;
            this.numDecimalFractionalDigits.ToolTipMessage = "";
            this.numDecimalFractionalDigits.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Both;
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
            this.lblDecimalFractionalDigits.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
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
            this.numIntegerTimeDigits.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.numIntegerTimeDigits.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numIntegerTimeDigits.Disable = false;
            this.numIntegerTimeDigits.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.numIntegerTimeDigits.ErrorMessageShow = true;
            this.numIntegerTimeDigits.ErrorMsgFontSize = 0;
            this.numIntegerTimeDigits.ExitOnLastChar = false;
            this.numIntegerTimeDigits.FieldFormat = "0,,,-,";
            this.numIntegerTimeDigits.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numIntegerTimeDigits.HelpId = "CALVERIA_043";
            this.numIntegerTimeDigits.HighlightText = true;
            this.numIntegerTimeDigits.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.numIntegerTimeDigits.InputValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.numIntegerTimeDigits.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.numIntegerTimeDigits.Size = new System.Drawing.Size(50, 30);
            this.numIntegerTimeDigits.SpinIncrement = 1;
            this.numIntegerTimeDigits.SpinOnKeys = false;
            this.numIntegerTimeDigits.SpinOnWheel = false;
            this.numIntegerTimeDigits.SpinOnWrap = false;
            this.numIntegerTimeDigits.TabIndex = 5;
            this.numIntegerTimeDigits.ToolTipMessage = "";
            this.numIntegerTimeDigits.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Both;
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
            this.lblIntegerTimeDigits.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnRounding
            // 
            this.pnRounding.Controls.Add(this.cmbRounding);
            this.pnRounding.Controls.Add(this.lblRounding);
            this.pnRounding.Location = new System.Drawing.Point(0, 350);
            this.pnRounding.Margin = new System.Windows.Forms.Padding(0);
            this.pnRounding.Name = "pnRounding";
            this.pnRounding.Size = new System.Drawing.Size(930, 50);
            this.pnRounding.TabIndex = 9;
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
            this.cmbRounding.ErrorMsgFontSize = 0;
            this.cmbRounding.HelpId = "CALVERIA_045";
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
            this.cmbRounding.TabIndex = 7;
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
            this.lblRounding.TabIndex = 6;
            this.lblRounding.Text = "まるめ方法";
            this.lblRounding.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnRounding_TypeJ
            // 
            this.pnRounding_TypeJ.Controls.Add(this.txtRounding_TypeJ);
            this.pnRounding_TypeJ.Controls.Add(this.lblRounding_TypeJ);
            this.pnRounding_TypeJ.Location = new System.Drawing.Point(0, 400);
            this.pnRounding_TypeJ.Margin = new System.Windows.Forms.Padding(0);
            this.pnRounding_TypeJ.Name = "pnRounding_TypeJ";
            this.pnRounding_TypeJ.Size = new System.Drawing.Size(930, 50);
            this.pnRounding_TypeJ.TabIndex = 18;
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
            this.txtRounding_TypeJ.ErrorMsgFontSize = 0;
            this.txtRounding_TypeJ.ExitOnLastChar = false;
            this.txtRounding_TypeJ.HelpId = "CALVERIA_046";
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
            this.txtRounding_TypeJ.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtRounding_TypeJ.MultiRow = false;
            this.txtRounding_TypeJ.Name = "txtRounding_TypeJ";
            this.txtRounding_TypeJ.PlaceHolderShow = false;
            this.txtRounding_TypeJ.PlaceHolderText = "";
            this.txtRounding_TypeJ.ReadOnly = false;
            this.txtRounding_TypeJ.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRounding_TypeJ.SelectionLength = 0;
            this.txtRounding_TypeJ.SelectionStart = 0;
            this.txtRounding_TypeJ.Size = new System.Drawing.Size(200, 30);
            this.txtRounding_TypeJ.TabIndex = 7;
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
            this.lblRounding_TypeJ.TabIndex = 6;
            this.lblRounding_TypeJ.Text = "まるめ方法";
            this.lblRounding_TypeJ.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnVariousRate
            // 
            this.pnVariousRate.Controls.Add(this.lblVariousRateUnit);
            this.pnVariousRate.Controls.Add(this.numVariousRate);
            this.pnVariousRate.Controls.Add(this.lblVariousRate);
            this.pnVariousRate.Location = new System.Drawing.Point(0, 450);
            this.pnVariousRate.Margin = new System.Windows.Forms.Padding(0);
            this.pnVariousRate.Name = "pnVariousRate";
            this.pnVariousRate.Size = new System.Drawing.Size(930, 50);
            this.pnVariousRate.TabIndex = 20;
            // 
            // lblVariousRateUnit
            // 
            this.lblVariousRateUnit.AutoShrink = true;
            this.lblVariousRateUnit.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVariousRateUnit.Location = new System.Drawing.Point(421, 20);
            this.lblVariousRateUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lblVariousRateUnit.Name = "lblVariousRateUnit";
            this.lblVariousRateUnit.Size = new System.Drawing.Size(25, 30);
            this.lblVariousRateUnit.TabIndex = 8;
            this.lblVariousRateUnit.Text = "％";
            this.lblVariousRateUnit.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // numVariousRate
            // 
            this.numVariousRate.AllowDataCheck = true;
            this.numVariousRate.AllowNextBackShortCut = true;
            this.numVariousRate.AllowSpinButton = false;
            this.numVariousRate.AllowToolTip = true;
            this.numVariousRate.BgColor = System.Drawing.Color.White;
            this.numVariousRate.Border = true;
            this.numVariousRate.BorderColor = System.Drawing.Color.LightGray;
            this.numVariousRate.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.numVariousRate.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numVariousRate.Disable = false;
            this.numVariousRate.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.numVariousRate.ErrorMessageShow = true;
            this.numVariousRate.ErrorMsgFontSize = 0;
            this.numVariousRate.ExitOnLastChar = false;
            this.numVariousRate.FieldFormat = null;
            this.numVariousRate.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numVariousRate.HelpId = "CALVERIA_047";
            this.numVariousRate.HighlightText = true;
            this.numVariousRate.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.numVariousRate.InputValue = null;
            this.numVariousRate.Location = new System.Drawing.Point(350, 20);
            this.numVariousRate.Mandatory = false;
            this.numVariousRate.Margin = new System.Windows.Forms.Padding(0);
            this.numVariousRate.MaxLength = 28;
            this.numVariousRate.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.numVariousRate.MinValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            -2147483648});
            this.numVariousRate.Name = "numVariousRate";
            this.numVariousRate.NegativeForeColor = System.Drawing.Color.Black;
            this.numVariousRate.NegativeLength = 0;
            this.numVariousRate.PlaceHolderShow = false;
            this.numVariousRate.PlaceHolderText = "";
            this.numVariousRate.PositiveForeColor = System.Drawing.Color.Black;
            this.numVariousRate.PositiveLength = 28;
            this.numVariousRate.ReadOnly = false;
            this.numVariousRate.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.numVariousRate.Size = new System.Drawing.Size(70, 30);
            this.numVariousRate.SpinIncrement = 1;
            this.numVariousRate.SpinOnKeys = false;
            this.numVariousRate.SpinOnWheel = false;
            this.numVariousRate.SpinOnWrap = false;
            this.numVariousRate.TabIndex = 7;
            this.numVariousRate.ToolTipMessage = "";
            this.numVariousRate.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Both;
            // 
            // lblVariousRate
            // 
            this.lblVariousRate.AutoShrink = true;
            this.lblVariousRate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVariousRate.Location = new System.Drawing.Point(100, 20);
            this.lblVariousRate.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblVariousRate.Name = "lblVariousRate";
            this.lblVariousRate.Size = new System.Drawing.Size(230, 30);
            this.lblVariousRate.TabIndex = 6;
            this.lblVariousRate.Text = "時間外・不就労 割増・減額率";
            this.lblVariousRate.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnBasicUnitUseClass
            // 
            this.pnBasicUnitUseClass.Controls.Add(this.lblBasicUnitUseClassUnit);
            this.pnBasicUnitUseClass.Controls.Add(this.cmbBasicUnitUseClass);
            this.pnBasicUnitUseClass.Controls.Add(this.lblBasicUnitUseClass);
            this.pnBasicUnitUseClass.Location = new System.Drawing.Point(0, 500);
            this.pnBasicUnitUseClass.Margin = new System.Windows.Forms.Padding(0);
            this.pnBasicUnitUseClass.Name = "pnBasicUnitUseClass";
            this.pnBasicUnitUseClass.Size = new System.Drawing.Size(930, 50);
            this.pnBasicUnitUseClass.TabIndex = 21;
            // 
            // lblBasicUnitUseClassUnit
            // 
            this.lblBasicUnitUseClassUnit.AutoShrink = true;
            this.lblBasicUnitUseClassUnit.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBasicUnitUseClassUnit.Location = new System.Drawing.Point(550, 20);
            this.lblBasicUnitUseClassUnit.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblBasicUnitUseClassUnit.Name = "lblBasicUnitUseClassUnit";
            this.lblBasicUnitUseClassUnit.Size = new System.Drawing.Size(150, 30);
            this.lblBasicUnitUseClassUnit.TabIndex = 2;
            this.lblBasicUnitUseClassUnit.Text = "を使用する";
            this.lblBasicUnitUseClassUnit.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // cmbBasicUnitUseClass
            // 
            this.cmbBasicUnitUseClass.AllowNextBackShortCut = true;
            this.cmbBasicUnitUseClass.BgColor = System.Drawing.Color.White;
            this.cmbBasicUnitUseClass.Border = true;
            this.cmbBasicUnitUseClass.BorderColor = System.Drawing.Color.LightGray;
            this.cmbBasicUnitUseClass.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBasicUnitUseClass.Disable = false;
            this.cmbBasicUnitUseClass.ErrorMessageShow = true;
            this.cmbBasicUnitUseClass.ErrorMsgFontSize = 0;
            this.cmbBasicUnitUseClass.HelpId = "CALVERIA_048";
            this.cmbBasicUnitUseClass.HighlightText = true;
            this.cmbBasicUnitUseClass.ListHeaderShow = false;
            this.cmbBasicUnitUseClass.Location = new System.Drawing.Point(350, 20);
            this.cmbBasicUnitUseClass.Mandatory = false;
            this.cmbBasicUnitUseClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbBasicUnitUseClass.MultiColumnDispIndex = "1";
            this.cmbBasicUnitUseClass.MultiColumnSeparator = ":";
            this.cmbBasicUnitUseClass.Name = "cmbBasicUnitUseClass";
            this.cmbBasicUnitUseClass.PlaceHolderShow = false;
            this.cmbBasicUnitUseClass.PlaceHolderText = "";
            this.cmbBasicUnitUseClass.SelectIndex = -1;
            this.cmbBasicUnitUseClass.SelectText = "";
            this.cmbBasicUnitUseClass.SelectValue = "";
            this.cmbBasicUnitUseClass.ShowColumn = 0;
            this.cmbBasicUnitUseClass.Size = new System.Drawing.Size(200, 30);
            this.cmbBasicUnitUseClass.SpinOnWheel = false;
            this.cmbBasicUnitUseClass.TabIndex = 1;
            this.cmbBasicUnitUseClass.ToolTipMessage = "";
            // 
            // lblBasicUnitUseClass
            // 
            this.lblBasicUnitUseClass.AutoShrink = true;
            this.lblBasicUnitUseClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBasicUnitUseClass.Location = new System.Drawing.Point(100, 20);
            this.lblBasicUnitUseClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblBasicUnitUseClass.Name = "lblBasicUnitUseClass";
            this.lblBasicUnitUseClass.Size = new System.Drawing.Size(150, 30);
            this.lblBasicUnitUseClass.TabIndex = 0;
            this.lblBasicUnitUseClass.Text = "基礎単価使用区分";
            this.lblBasicUnitUseClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnOvertimeBasicUnitAddTarget
            // 
            this.pnOvertimeBasicUnitAddTarget.Controls.Add(this.cmbOvertimeBasicUnitAddTarget);
            this.pnOvertimeBasicUnitAddTarget.Controls.Add(this.lblOvertimeBasicUnitAddTarget);
            this.pnOvertimeBasicUnitAddTarget.Location = new System.Drawing.Point(0, 550);
            this.pnOvertimeBasicUnitAddTarget.Margin = new System.Windows.Forms.Padding(0);
            this.pnOvertimeBasicUnitAddTarget.Name = "pnOvertimeBasicUnitAddTarget";
            this.pnOvertimeBasicUnitAddTarget.Size = new System.Drawing.Size(930, 50);
            this.pnOvertimeBasicUnitAddTarget.TabIndex = 22;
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
            this.cmbOvertimeBasicUnitAddTarget.ErrorMsgFontSize = 0;
            this.cmbOvertimeBasicUnitAddTarget.HelpId = "CALVERIA_049";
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
            this.cmbOvertimeBasicUnitAddTarget.TabIndex = 3;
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
            this.lblOvertimeBasicUnitAddTarget.Size = new System.Drawing.Size(190, 30);
            this.lblOvertimeBasicUnitAddTarget.TabIndex = 2;
            this.lblOvertimeBasicUnitAddTarget.Text = "時間外基礎単価加算対象";
            this.lblOvertimeBasicUnitAddTarget.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnNotWorkUnitAddTarget
            // 
            this.pnNotWorkUnitAddTarget.Controls.Add(this.cmbNotWorkUnitAddTarget);
            this.pnNotWorkUnitAddTarget.Controls.Add(this.lblNotWorkUnitAddTarget);
            this.pnNotWorkUnitAddTarget.Location = new System.Drawing.Point(0, 600);
            this.pnNotWorkUnitAddTarget.Margin = new System.Windows.Forms.Padding(0);
            this.pnNotWorkUnitAddTarget.Name = "pnNotWorkUnitAddTarget";
            this.pnNotWorkUnitAddTarget.Size = new System.Drawing.Size(930, 50);
            this.pnNotWorkUnitAddTarget.TabIndex = 23;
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
            this.cmbNotWorkUnitAddTarget.ErrorMsgFontSize = 0;
            this.cmbNotWorkUnitAddTarget.HelpId = "CALVERIA_050";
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
            this.cmbNotWorkUnitAddTarget.TabIndex = 3;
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
            this.lblNotWorkUnitAddTarget.TabIndex = 2;
            this.lblNotWorkUnitAddTarget.Text = "不就労単価加算対象";
            this.lblNotWorkUnitAddTarget.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnExtraCalculationTargetBasicClass
            // 
            this.pnExtraCalculationTargetBasicClass.Controls.Add(this.lblExtraCalculationTargetBasicClassUnit);
            this.pnExtraCalculationTargetBasicClass.Controls.Add(this.cmbExtraCalculationTargetBasicClass);
            this.pnExtraCalculationTargetBasicClass.Controls.Add(this.lblExtraCalculationTargetBasicClass);
            this.pnExtraCalculationTargetBasicClass.Location = new System.Drawing.Point(0, 650);
            this.pnExtraCalculationTargetBasicClass.Margin = new System.Windows.Forms.Padding(0);
            this.pnExtraCalculationTargetBasicClass.Name = "pnExtraCalculationTargetBasicClass";
            this.pnExtraCalculationTargetBasicClass.Size = new System.Drawing.Size(930, 50);
            this.pnExtraCalculationTargetBasicClass.TabIndex = 24;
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
            this.lblExtraCalculationTargetBasicClassUnit.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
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
            this.cmbExtraCalculationTargetBasicClass.ErrorMsgFontSize = 0;
            this.cmbExtraCalculationTargetBasicClass.HelpId = "CALVERIA_051";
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
            this.lblExtraCalculationTargetBasicClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnFixedWageTargetClass
            // 
            this.pnFixedWageTargetClass.Controls.Add(this.cmbFixedWageTargetClass);
            this.pnFixedWageTargetClass.Controls.Add(this.lblFixedWageTargetClass);
            this.pnFixedWageTargetClass.Location = new System.Drawing.Point(0, 700);
            this.pnFixedWageTargetClass.Margin = new System.Windows.Forms.Padding(0);
            this.pnFixedWageTargetClass.Name = "pnFixedWageTargetClass";
            this.pnFixedWageTargetClass.Size = new System.Drawing.Size(930, 50);
            this.pnFixedWageTargetClass.TabIndex = 25;
            // 
            // cmbFixedWageTargetClass
            // 
            this.cmbFixedWageTargetClass.AllowNextBackShortCut = true;
            this.cmbFixedWageTargetClass.BgColor = System.Drawing.Color.White;
            this.cmbFixedWageTargetClass.Border = true;
            this.cmbFixedWageTargetClass.BorderColor = System.Drawing.Color.LightGray;
            this.cmbFixedWageTargetClass.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFixedWageTargetClass.Disable = false;
            this.cmbFixedWageTargetClass.ErrorMessageShow = true;
            this.cmbFixedWageTargetClass.ErrorMsgFontSize = 0;
            this.cmbFixedWageTargetClass.HelpId = "CALVERIA_052";
            this.cmbFixedWageTargetClass.HighlightText = true;
            this.cmbFixedWageTargetClass.ListHeaderShow = false;
            this.cmbFixedWageTargetClass.Location = new System.Drawing.Point(350, 20);
            this.cmbFixedWageTargetClass.Mandatory = false;
            this.cmbFixedWageTargetClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbFixedWageTargetClass.MultiColumnDispIndex = "1";
            this.cmbFixedWageTargetClass.MultiColumnSeparator = ":";
            this.cmbFixedWageTargetClass.Name = "cmbFixedWageTargetClass";
            this.cmbFixedWageTargetClass.PlaceHolderShow = false;
            this.cmbFixedWageTargetClass.PlaceHolderText = "";
            this.cmbFixedWageTargetClass.SelectIndex = -1;
            this.cmbFixedWageTargetClass.SelectText = "";
            this.cmbFixedWageTargetClass.SelectValue = "";
            this.cmbFixedWageTargetClass.ShowColumn = 0;
            this.cmbFixedWageTargetClass.Size = new System.Drawing.Size(200, 30);
            this.cmbFixedWageTargetClass.SpinOnWheel = false;
            this.cmbFixedWageTargetClass.TabIndex = 3;
            this.cmbFixedWageTargetClass.ToolTipMessage = "";
            // 
            // lblFixedWageTargetClass
            // 
            this.lblFixedWageTargetClass.AutoShrink = true;
            this.lblFixedWageTargetClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFixedWageTargetClass.Location = new System.Drawing.Point(100, 20);
            this.lblFixedWageTargetClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblFixedWageTargetClass.Name = "lblFixedWageTargetClass";
            this.lblFixedWageTargetClass.Size = new System.Drawing.Size(210, 30);
            this.lblFixedWageTargetClass.TabIndex = 2;
            this.lblFixedWageTargetClass.Text = "固定的賃金対象区分（社保）";
            this.lblFixedWageTargetClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnPrinting
            // 
            this.pnPrinting.Controls.Add(this.cmbPrinting);
            this.pnPrinting.Controls.Add(this.lblPrinting);
            this.pnPrinting.Location = new System.Drawing.Point(0, 750);
            this.pnPrinting.Margin = new System.Windows.Forms.Padding(0);
            this.pnPrinting.Name = "pnPrinting";
            this.pnPrinting.Size = new System.Drawing.Size(930, 50);
            this.pnPrinting.TabIndex = 26;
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
            this.cmbPrinting.ErrorMsgFontSize = 0;
            this.cmbPrinting.HelpId = "CALVERIA_053";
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
            this.cmbPrinting.TabIndex = 3;
            this.cmbPrinting.ToolTipMessage = "";
            // 
            // lblPrinting
            // 
            this.lblPrinting.AutoShrink = true;
            this.lblPrinting.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPrinting.Location = new System.Drawing.Point(100, 20);
            this.lblPrinting.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblPrinting.Name = "lblPrinting";
            this.lblPrinting.Size = new System.Drawing.Size(230, 30);
            this.lblPrinting.TabIndex = 2;
            this.lblPrinting.Text = "印刷有無";
            this.lblPrinting.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnCalculationFormula
            // 
            this.pnCalculationFormula.Controls.Add(this.btnAddNewFormula);
            this.pnCalculationFormula.Controls.Add(this.spCalculationFormula);
            this.pnCalculationFormula.Location = new System.Drawing.Point(0, 800);
            this.pnCalculationFormula.Margin = new System.Windows.Forms.Padding(0);
            this.pnCalculationFormula.Name = "pnCalculationFormula";
            this.pnCalculationFormula.Size = new System.Drawing.Size(930, 270);
            this.pnCalculationFormula.TabIndex = 27;
            // 
            // btnAddNewFormula
            // 
            this.btnAddNewFormula.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnAddNewFormula.AutoShrink = true;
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
            this.btnAddNewFormula.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.btnAddNewFormula.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnAddNewFormula.ToolTipMessage = "";
            this.btnAddNewFormula.Click += new System.EventHandler(this.btnAddNewFormula_Click);
            // 
            // spCalculationFormula
            // 
            this.spCalculationFormula.AccessibleDescription = "spPayrollSystemRegisterState, Sheet1, Row 0, Column 0";
            this.spCalculationFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spCalculationFormula.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spCalculationFormula.Location = new System.Drawing.Point(100, 50);
            this.spCalculationFormula.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.spCalculationFormula.Name = "spCalculationFormula";
            this.spCalculationFormula.Size = new System.Drawing.Size(730, 220);
            this.spCalculationFormula.TabIndex = 1;
            this.spCalculationFormula.TabStop = false;
            this.spCalculationFormula.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spCalculationFormula_CellDoubleClick);
            // 
            // pnBottomArea
            // 
            this.pnBottomArea.Location = new System.Drawing.Point(0, 1070);
            this.pnBottomArea.Margin = new System.Windows.Forms.Padding(0);
            this.pnBottomArea.Name = "pnBottomArea";
            this.pnBottomArea.Size = new System.Drawing.Size(930, 30);
            this.pnBottomArea.TabIndex = 19;
            this.pnBottomArea.Tag = "別途パネルを追加した際に高さの設定がしやすいよう配置しています。";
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
            this.lblTitle.Text = "■単価項目";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucUnitCostItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucUnitCostItem";
            this.Size = new System.Drawing.Size(930, 1170);
            this.pnScreen.ResumeLayout(false);
            this.pnLayout.ResumeLayout(false);
            this.pnDetail01.ResumeLayout(false);
            this.pnSettingMethod.ResumeLayout(false);
            this.pnIntegerTimeDigits.ResumeLayout(false);
            this.pnRounding.ResumeLayout(false);
            this.pnRounding_TypeJ.ResumeLayout(false);
            this.pnVariousRate.ResumeLayout(false);
            this.pnBasicUnitUseClass.ResumeLayout(false);
            this.pnOvertimeBasicUnitAddTarget.ResumeLayout(false);
            this.pnNotWorkUnitAddTarget.ResumeLayout(false);
            this.pnExtraCalculationTargetBasicClass.ResumeLayout(false);
            this.pnFixedWageTargetClass.ResumeLayout(false);
            this.pnPrinting.ResumeLayout(false);
            this.pnCalculationFormula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spCalculationFormula)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private System.Windows.Forms.FlowLayoutPanel pnLayout;
        private System.Windows.Forms.Panel pnDetail01;
        private Galvetix.Controls.ucComboBox cmbInputUnit;
        private GrapeCity.Win.Buttons.GcLabel lblInputUnit;
        private Galvetix.Controls.ucTextBox txtInputType;
        private GrapeCity.Win.Buttons.GcLabel lblItemName_6;
        private Galvetix.Controls.ucTextBox txtItemName_4;
        private GrapeCity.Win.Buttons.GcLabel lblItemName_4;
        private Galvetix.Controls.ucTextBox txtItemName_5;
        private GrapeCity.Win.Buttons.GcLabel lblItemName_5;
        private Galvetix.Controls.ucTextBox txtItemName_6;
        private Galvetix.Controls.ucComboBox cmbInputType;
        private GrapeCity.Win.Buttons.GcLabel lblInputType;
        private Galvetix.Controls.ucTextBox txtItemName_8;
        private GrapeCity.Win.Buttons.GcLabel lblItemName_8;
        private Galvetix.Controls.ucTextBox txtPayrollItemName;
        private GrapeCity.Win.Buttons.GcLabel lblItemName;
        private System.Windows.Forms.Panel pnSettingMethod;
        private Galvetix.Controls.ucComboBox cmbSettingMethod;
        private GrapeCity.Win.Buttons.GcLabel lblSettingMethod;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.Panel pnIntegerTimeDigits;
        private Galvetix.Controls.ucNumber numDecimalFractionalDigits;
        private GrapeCity.Win.Buttons.GcLabel lblDecimalFractionalDigits;
        private Galvetix.Controls.ucNumber numIntegerTimeDigits;
        private GrapeCity.Win.Buttons.GcLabel lblIntegerTimeDigits;
        private System.Windows.Forms.Panel pnRounding;
        private Galvetix.Controls.ucComboBox cmbRounding;
        private GrapeCity.Win.Buttons.GcLabel lblRounding;
        private System.Windows.Forms.Panel pnRounding_TypeJ;
        private Galvetix.Controls.ucTextBox txtRounding_TypeJ;
        private GrapeCity.Win.Buttons.GcLabel lblRounding_TypeJ;
        private System.Windows.Forms.Panel pnVariousRate;
        private GrapeCity.Win.Buttons.GcLabel lblVariousRateUnit;
        private Galvetix.Controls.ucNumber numVariousRate;
        private GrapeCity.Win.Buttons.GcLabel lblVariousRate;
        private System.Windows.Forms.Panel pnBasicUnitUseClass;
        private GrapeCity.Win.Buttons.GcLabel lblBasicUnitUseClassUnit;
        private Galvetix.Controls.ucComboBox cmbBasicUnitUseClass;
        private GrapeCity.Win.Buttons.GcLabel lblBasicUnitUseClass;
        private System.Windows.Forms.Panel pnOvertimeBasicUnitAddTarget;
        private Galvetix.Controls.ucComboBox cmbOvertimeBasicUnitAddTarget;
        private GrapeCity.Win.Buttons.GcLabel lblOvertimeBasicUnitAddTarget;
        private System.Windows.Forms.Panel pnNotWorkUnitAddTarget;
        private Galvetix.Controls.ucComboBox cmbNotWorkUnitAddTarget;
        private GrapeCity.Win.Buttons.GcLabel lblNotWorkUnitAddTarget;
        private System.Windows.Forms.Panel pnExtraCalculationTargetBasicClass;
        private GrapeCity.Win.Buttons.GcLabel lblExtraCalculationTargetBasicClassUnit;
        private Galvetix.Controls.ucComboBox cmbExtraCalculationTargetBasicClass;
        private GrapeCity.Win.Buttons.GcLabel lblExtraCalculationTargetBasicClass;
        private System.Windows.Forms.Panel pnFixedWageTargetClass;
        private Galvetix.Controls.ucComboBox cmbFixedWageTargetClass;
        private GrapeCity.Win.Buttons.GcLabel lblFixedWageTargetClass;
        private System.Windows.Forms.Panel pnPrinting;
        private Galvetix.Controls.ucComboBox cmbPrinting;
        private GrapeCity.Win.Buttons.GcLabel lblPrinting;
        private System.Windows.Forms.Panel pnCalculationFormula;
        private Galvetix.Controls.ucButton btnAddNewFormula;
        private FarPoint.Win.Spread.FpSpread spCalculationFormula;
        private System.Windows.Forms.Panel pnBottomArea;
        private FarPoint.Win.Spread.SheetView spPayrollSystemRegisterState_Sheet1;
    }
}
