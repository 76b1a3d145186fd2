namespace ELDARO
{
    partial class ucDeductionItem
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDeductionItem));
            pnScreen = new System.Windows.Forms.Panel();
            pnLayout = new System.Windows.Forms.FlowLayoutPanel();
            pnDetail01 = new System.Windows.Forms.Panel();
            cmbInputUnit = new Galvetix.Controls.ucComboBox();
            lblInputUnit = new GrapeCity.Win.Buttons.GcLabel();
            txtInputType = new Galvetix.Controls.ucTextBox();
            lblItemName_6 = new GrapeCity.Win.Buttons.GcLabel();
            txtItemName_4 = new Galvetix.Controls.ucTextBox();
            lblItemName_4 = new GrapeCity.Win.Buttons.GcLabel();
            txtItemName_5 = new Galvetix.Controls.ucTextBox();
            lblItemName_5 = new GrapeCity.Win.Buttons.GcLabel();
            txtItemName_6 = new Galvetix.Controls.ucTextBox();
            cmbInputType = new Galvetix.Controls.ucComboBox();
            lblInputType = new GrapeCity.Win.Buttons.GcLabel();
            txtItemName_8 = new Galvetix.Controls.ucTextBox();
            lblItemName_8 = new GrapeCity.Win.Buttons.GcLabel();
            txtPayrollItemName = new Galvetix.Controls.ucTextBox();
            lblItemName = new GrapeCity.Win.Buttons.GcLabel();
            pnCareInsuranceDeduction = new System.Windows.Forms.Panel();
            cmbCareInsuranceDeduction = new Galvetix.Controls.ucComboBox();
            lblCareInsuranceDeduction = new GrapeCity.Win.Buttons.GcLabel();
            pnIntegerTimeDigits = new System.Windows.Forms.Panel();
            lblIntegerTimeDigits = new GrapeCity.Win.Buttons.GcLabel();
            numIntegerTimeDigits = new Galvetix.Controls.ucNumber();
            lblDecimalFractionalDigits = new GrapeCity.Win.Buttons.GcLabel();
            numDecimalFractionalDigits = new Galvetix.Controls.ucNumber();
            pnRounding = new System.Windows.Forms.Panel();
            cmbRounding = new Galvetix.Controls.ucComboBox();
            lblRounding = new GrapeCity.Win.Buttons.GcLabel();
            pnRounding_TypeJ = new System.Windows.Forms.Panel();
            txtRounding_TypeJ = new Galvetix.Controls.ucTextBox();
            lblRounding_TypeJ = new GrapeCity.Win.Buttons.GcLabel();
            pnAddTotalColumn = new System.Windows.Forms.Panel();
            cmbAddTotalColumn = new Galvetix.Controls.ucComboBox();
            lblAddTotalColumn = new GrapeCity.Win.Buttons.GcLabel();
            pnDailyCalculationTargetClass = new System.Windows.Forms.Panel();
            cmbDailyCalculationTargetClass = new Galvetix.Controls.ucComboBox();
            lblDailyCalculationTargetClass = new GrapeCity.Win.Buttons.GcLabel();
            pnPrinting = new System.Windows.Forms.Panel();
            cmbPrinting = new Galvetix.Controls.ucComboBox();
            lblPrinting = new GrapeCity.Win.Buttons.GcLabel();
            pnCalculationFormula = new System.Windows.Forms.Panel();
            btnAddNewFormula = new Galvetix.Controls.ucButton();
            spCalculationFormula = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("resource1"));
            spPayrollSystemRegisterState_Sheet1 = spCalculationFormula.GetSheet(0);
            pnVariousDeductions = new System.Windows.Forms.Panel();
            btnVariousDeductions = new Galvetix.Controls.ucButton();
            pnBottomArea = new System.Windows.Forms.Panel();
            lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(components);
            pnScreen.SuspendLayout();
            pnLayout.SuspendLayout();
            pnDetail01.SuspendLayout();
            pnCareInsuranceDeduction.SuspendLayout();
            pnIntegerTimeDigits.SuspendLayout();
            pnRounding.SuspendLayout();
            pnRounding_TypeJ.SuspendLayout();
            pnAddTotalColumn.SuspendLayout();
            pnDailyCalculationTargetClass.SuspendLayout();
            pnPrinting.SuspendLayout();
            pnCalculationFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spCalculationFormula).BeginInit();
            pnVariousDeductions.SuspendLayout();
            SuspendLayout();
            // 
            // pnScreen
            // 
            pnScreen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnScreen.Controls.Add(pnLayout);
            pnScreen.Controls.Add(lblTitle);
            pnScreen.Location = new System.Drawing.Point(0, 0);
            pnScreen.Margin = new System.Windows.Forms.Padding(0);
            pnScreen.Name = "pnScreen";
            pnScreen.Size = new System.Drawing.Size(930, 1020);
            pnScreen.TabIndex = 0;
            // 
            // pnLayout
            // 
            pnLayout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnLayout.Controls.Add(pnDetail01);
            pnLayout.Controls.Add(pnCareInsuranceDeduction);
            pnLayout.Controls.Add(pnIntegerTimeDigits);
            pnLayout.Controls.Add(pnRounding);
            pnLayout.Controls.Add(pnRounding_TypeJ);
            pnLayout.Controls.Add(pnAddTotalColumn);
            pnLayout.Controls.Add(pnDailyCalculationTargetClass);
            pnLayout.Controls.Add(pnPrinting);
            pnLayout.Controls.Add(pnCalculationFormula);
            pnLayout.Controls.Add(pnVariousDeductions);
            pnLayout.Controls.Add(pnBottomArea);
            pnLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            pnLayout.Location = new System.Drawing.Point(0, 70);
            pnLayout.Margin = new System.Windows.Forms.Padding(0);
            pnLayout.Name = "pnLayout";
            pnLayout.Size = new System.Drawing.Size(930, 950);
            pnLayout.TabIndex = 57;
            pnLayout.WrapContents = false;
            // 
            // pnDetail01
            // 
            pnDetail01.Controls.Add(cmbInputUnit);
            pnDetail01.Controls.Add(lblInputUnit);
            pnDetail01.Controls.Add(txtInputType);
            pnDetail01.Controls.Add(lblItemName_6);
            pnDetail01.Controls.Add(txtItemName_4);
            pnDetail01.Controls.Add(lblItemName_4);
            pnDetail01.Controls.Add(txtItemName_5);
            pnDetail01.Controls.Add(lblItemName_5);
            pnDetail01.Controls.Add(txtItemName_6);
            pnDetail01.Controls.Add(cmbInputType);
            pnDetail01.Controls.Add(lblInputType);
            pnDetail01.Controls.Add(txtItemName_8);
            pnDetail01.Controls.Add(lblItemName_8);
            pnDetail01.Controls.Add(txtPayrollItemName);
            pnDetail01.Controls.Add(lblItemName);
            pnDetail01.Location = new System.Drawing.Point(0, 0);
            pnDetail01.Margin = new System.Windows.Forms.Padding(0);
            pnDetail01.Name = "pnDetail01";
            pnDetail01.Size = new System.Drawing.Size(930, 250);
            pnDetail01.TabIndex = 0;
            // 
            // cmbInputUnit
            // 
            cmbInputUnit.AllowNextBackShortCut = true;
            cmbInputUnit.BgColor = System.Drawing.Color.White;
            cmbInputUnit.Border = true;
            cmbInputUnit.BorderColor = System.Drawing.Color.LightGray;
            cmbInputUnit.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbInputUnit.Disable = false;
            cmbInputUnit.ErrorMessageShow = true;
            cmbInputUnit.ErrorMsgFontSize = 0;
            cmbInputUnit.HelpId = "CALVERIA_088";
            cmbInputUnit.HighlightText = true;
            cmbInputUnit.ListHeaderShow = false;
            cmbInputUnit.Location = new System.Drawing.Point(350, 220);
            cmbInputUnit.Mandatory = false;
            cmbInputUnit.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            cmbInputUnit.MultiColumnDispIndex = "1";
            cmbInputUnit.MultiColumnSeparator = ":";
            cmbInputUnit.Name = "cmbInputUnit";
            cmbInputUnit.PlaceHolderShow = false;
            cmbInputUnit.PlaceHolderText = "";
            cmbInputUnit.SelectIndex = -1;
            cmbInputUnit.SelectText = "";
            cmbInputUnit.SelectValue = "";
            cmbInputUnit.ShowColumn = 0;
            cmbInputUnit.Size = new System.Drawing.Size(150, 30);
            cmbInputUnit.SpinOnWheel = false;
            cmbInputUnit.TabIndex = 14;
            cmbInputUnit.ToolTipMessage = "";
            cmbInputUnit.UcComboBox_SelectIndexChanged += cmbInputUnit_SelectIndexChanged;
            // 
            // lblInputUnit
            // 
            lblInputUnit.AutoShrink = true;
            lblInputUnit.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblInputUnit.Location = new System.Drawing.Point(100, 220);
            lblInputUnit.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblInputUnit.Name = "lblInputUnit";
            lblInputUnit.Size = new System.Drawing.Size(100, 30);
            lblInputUnit.TabIndex = 13;
            lblInputUnit.Text = "入力単位";
            lblInputUnit.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // txtInputType
            // 
            txtInputType.AllowDataCheck = true;
            txtInputType.AllowNextBackShortCut = true;
            txtInputType.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            txtInputType.AllowToolTip = true;
            txtInputType.BgColor = System.Drawing.Color.White;
            txtInputType.Border = true;
            txtInputType.BorderColor = System.Drawing.Color.LightGray;
            txtInputType.CaretHide = false;
            txtInputType.Disable = true;
            txtInputType.ErrorMessageShow = true;
            txtInputType.ErrorMsgFontSize = 0;
            txtInputType.ExitOnLastChar = false;
            txtInputType.HelpId = "CALVERIA_087";
            txtInputType.HighlightText = true;
            txtInputType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtInputType.InputText = "";
            txtInputType.InputTextFormat = "";
            txtInputType.LineSpace = 0;
            txtInputType.Location = new System.Drawing.Point(620, 170);
            txtInputType.Mandatory = true;
            txtInputType.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            txtInputType.MaxLength = 10;
            txtInputType.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            txtInputType.MultiRow = false;
            txtInputType.Name = "txtInputType";
            txtInputType.PlaceHolderShow = false;
            txtInputType.PlaceHolderText = "";
            txtInputType.ReadOnly = false;
            txtInputType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtInputType.SelectionLength = 0;
            txtInputType.SelectionStart = 0;
            txtInputType.Size = new System.Drawing.Size(280, 30);
            txtInputType.TabIndex = 12;
            txtInputType.TabStop = false;
            txtInputType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            txtInputType.ToolTipMessage = "";
            txtInputType.Visible = false;
            // 
            // lblItemName_6
            // 
            lblItemName_6.AutoShrink = true;
            lblItemName_6.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblItemName_6.Location = new System.Drawing.Point(580, 70);
            lblItemName_6.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblItemName_6.Name = "lblItemName_6";
            lblItemName_6.Size = new System.Drawing.Size(90, 30);
            lblItemName_6.TabIndex = 4;
            lblItemName_6.Text = "（6文字）";
            lblItemName_6.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            lblItemName_6.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // txtItemName_4
            // 
            txtItemName_4.AllowDataCheck = true;
            txtItemName_4.AllowNextBackShortCut = true;
            txtItemName_4.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            txtItemName_4.AllowToolTip = true;
            txtItemName_4.BgColor = System.Drawing.Color.White;
            txtItemName_4.Border = true;
            txtItemName_4.BorderColor = System.Drawing.Color.LightGray;
            txtItemName_4.CaretHide = false;
            txtItemName_4.Disable = false;
            txtItemName_4.ErrorMessageShow = true;
            txtItemName_4.ErrorMsgFontSize = 0;
            txtItemName_4.ExitOnLastChar = false;
            txtItemName_4.HelpId = "CALVERIA_085";
            txtItemName_4.HighlightText = true;
            txtItemName_4.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            txtItemName_4.InputText = "";
            txtItemName_4.InputTextFormat = "";
            txtItemName_4.LineSpace = 0;
            txtItemName_4.Location = new System.Drawing.Point(675, 121);
            txtItemName_4.Mandatory = true;
            txtItemName_4.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            txtItemName_4.MaxLength = 8;
            txtItemName_4.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            txtItemName_4.MultiRow = false;
            txtItemName_4.Name = "txtItemName_4";
            txtItemName_4.PlaceHolderShow = false;
            txtItemName_4.PlaceHolderText = "";
            txtItemName_4.ReadOnly = false;
            txtItemName_4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtItemName_4.SelectionLength = 0;
            txtItemName_4.SelectionStart = 0;
            txtItemName_4.Size = new System.Drawing.Size(100, 30);
            txtItemName_4.TabIndex = 9;
            txtItemName_4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            txtItemName_4.ToolTipMessage = "";
            txtItemName_4.UcTextBox_TextChanged += ItemName_TextChanged;
            txtItemName_4.Enter += txtItemName_4_Enter;
            // 
            // lblItemName_4
            // 
            lblItemName_4.AutoShrink = true;
            lblItemName_4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblItemName_4.Location = new System.Drawing.Point(580, 120);
            lblItemName_4.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblItemName_4.Name = "lblItemName_4";
            lblItemName_4.Size = new System.Drawing.Size(90, 30);
            lblItemName_4.TabIndex = 8;
            lblItemName_4.Text = "（4文字）";
            lblItemName_4.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            lblItemName_4.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // txtItemName_5
            // 
            txtItemName_5.AllowDataCheck = true;
            txtItemName_5.AllowNextBackShortCut = true;
            txtItemName_5.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            txtItemName_5.AllowToolTip = true;
            txtItemName_5.BgColor = System.Drawing.Color.White;
            txtItemName_5.Border = true;
            txtItemName_5.BorderColor = System.Drawing.Color.LightGray;
            txtItemName_5.CaretHide = false;
            txtItemName_5.Disable = false;
            txtItemName_5.ErrorMessageShow = true;
            txtItemName_5.ErrorMsgFontSize = 0;
            txtItemName_5.ExitOnLastChar = false;
            txtItemName_5.HelpId = "CALVERIA_084";
            txtItemName_5.HighlightText = true;
            txtItemName_5.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            txtItemName_5.InputText = "";
            txtItemName_5.InputTextFormat = "";
            txtItemName_5.LineSpace = 0;
            txtItemName_5.Location = new System.Drawing.Point(350, 120);
            txtItemName_5.Mandatory = true;
            txtItemName_5.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            txtItemName_5.MaxLength = 10;
            txtItemName_5.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            txtItemName_5.MultiRow = false;
            txtItemName_5.Name = "txtItemName_5";
            txtItemName_5.PlaceHolderShow = false;
            txtItemName_5.PlaceHolderText = "";
            txtItemName_5.ReadOnly = false;
            txtItemName_5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtItemName_5.SelectionLength = 0;
            txtItemName_5.SelectionStart = 0;
            txtItemName_5.Size = new System.Drawing.Size(120, 30);
            txtItemName_5.TabIndex = 7;
            txtItemName_5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            txtItemName_5.ToolTipMessage = "";
            txtItemName_5.UcTextBox_TextChanged += ItemName_TextChanged;
            txtItemName_5.Enter += txtItemName_5_Enter;
            // 
            // lblItemName_5
            // 
            lblItemName_5.AutoShrink = true;
            lblItemName_5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblItemName_5.Location = new System.Drawing.Point(157, 120);
            lblItemName_5.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblItemName_5.Name = "lblItemName_5";
            lblItemName_5.Size = new System.Drawing.Size(90, 30);
            lblItemName_5.TabIndex = 6;
            lblItemName_5.Text = "（5文字）";
            lblItemName_5.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            lblItemName_5.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // txtItemName_6
            // 
            txtItemName_6.AllowDataCheck = true;
            txtItemName_6.AllowNextBackShortCut = true;
            txtItemName_6.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            txtItemName_6.AllowToolTip = true;
            txtItemName_6.BgColor = System.Drawing.Color.White;
            txtItemName_6.Border = true;
            txtItemName_6.BorderColor = System.Drawing.Color.LightGray;
            txtItemName_6.CaretHide = false;
            txtItemName_6.Disable = false;
            txtItemName_6.ErrorMessageShow = true;
            txtItemName_6.ErrorMsgFontSize = 0;
            txtItemName_6.ExitOnLastChar = false;
            txtItemName_6.HelpId = "CALVERIA_083";
            txtItemName_6.HighlightText = true;
            txtItemName_6.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            txtItemName_6.InputText = "";
            txtItemName_6.InputTextFormat = "";
            txtItemName_6.LineSpace = 0;
            txtItemName_6.Location = new System.Drawing.Point(674, 70);
            txtItemName_6.Mandatory = true;
            txtItemName_6.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            txtItemName_6.MaxLength = 12;
            txtItemName_6.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            txtItemName_6.MultiRow = false;
            txtItemName_6.Name = "txtItemName_6";
            txtItemName_6.PlaceHolderShow = false;
            txtItemName_6.PlaceHolderText = "";
            txtItemName_6.ReadOnly = false;
            txtItemName_6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtItemName_6.SelectionLength = 0;
            txtItemName_6.SelectionStart = 0;
            txtItemName_6.Size = new System.Drawing.Size(150, 30);
            txtItemName_6.TabIndex = 5;
            txtItemName_6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            txtItemName_6.ToolTipMessage = "";
            txtItemName_6.UcTextBox_TextChanged += ItemName_TextChanged;
            txtItemName_6.Enter += txtItemName_6_Enter;
            // 
            // cmbInputType
            // 
            cmbInputType.AllowNextBackShortCut = true;
            cmbInputType.BgColor = System.Drawing.Color.White;
            cmbInputType.Border = true;
            cmbInputType.BorderColor = System.Drawing.Color.LightGray;
            cmbInputType.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbInputType.Disable = false;
            cmbInputType.ErrorMessageShow = true;
            cmbInputType.ErrorMsgFontSize = 0;
            cmbInputType.HelpId = "CALVERIA_086";
            cmbInputType.HighlightText = true;
            cmbInputType.ListHeaderShow = false;
            cmbInputType.Location = new System.Drawing.Point(350, 170);
            cmbInputType.Mandatory = false;
            cmbInputType.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            cmbInputType.MultiColumnDispIndex = "1";
            cmbInputType.MultiColumnSeparator = ":";
            cmbInputType.Name = "cmbInputType";
            cmbInputType.PlaceHolderShow = false;
            cmbInputType.PlaceHolderText = "";
            cmbInputType.SelectIndex = -1;
            cmbInputType.SelectText = "";
            cmbInputType.SelectValue = "";
            cmbInputType.ShowColumn = 0;
            cmbInputType.Size = new System.Drawing.Size(250, 30);
            cmbInputType.SpinOnWheel = false;
            cmbInputType.TabIndex = 11;
            cmbInputType.ToolTipMessage = "";
            cmbInputType.UcComboBox_SelectIndexChanged += cmbInputType_UcComboBox_SelectIndexChanged;
            // 
            // lblInputType
            // 
            lblInputType.AutoShrink = true;
            lblInputType.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblInputType.Location = new System.Drawing.Point(100, 170);
            lblInputType.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblInputType.Name = "lblInputType";
            lblInputType.Size = new System.Drawing.Size(100, 30);
            lblInputType.TabIndex = 10;
            lblInputType.Text = "入力区分";
            lblInputType.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // txtItemName_8
            // 
            txtItemName_8.AllowDataCheck = true;
            txtItemName_8.AllowNextBackShortCut = true;
            txtItemName_8.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            txtItemName_8.AllowToolTip = true;
            txtItemName_8.BgColor = System.Drawing.Color.White;
            txtItemName_8.Border = true;
            txtItemName_8.BorderColor = System.Drawing.Color.LightGray;
            txtItemName_8.CaretHide = false;
            txtItemName_8.Disable = false;
            txtItemName_8.ErrorMessageShow = true;
            txtItemName_8.ErrorMsgFontSize = 0;
            txtItemName_8.ExitOnLastChar = false;
            txtItemName_8.HelpId = "CALVERIA_082";
            txtItemName_8.HighlightText = true;
            txtItemName_8.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            txtItemName_8.InputText = "";
            txtItemName_8.InputTextFormat = "";
            txtItemName_8.LineSpace = 0;
            txtItemName_8.Location = new System.Drawing.Point(350, 70);
            txtItemName_8.Mandatory = true;
            txtItemName_8.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            txtItemName_8.MaxLength = 16;
            txtItemName_8.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            txtItemName_8.MultiRow = false;
            txtItemName_8.Name = "txtItemName_8";
            txtItemName_8.PlaceHolderShow = false;
            txtItemName_8.PlaceHolderText = "";
            txtItemName_8.ReadOnly = false;
            txtItemName_8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtItemName_8.SelectionLength = 0;
            txtItemName_8.SelectionStart = 0;
            txtItemName_8.Size = new System.Drawing.Size(200, 30);
            txtItemName_8.TabIndex = 3;
            txtItemName_8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            txtItemName_8.ToolTipMessage = "";
            txtItemName_8.UcTextBox_TextChanged += ItemName_TextChanged;
            txtItemName_8.Enter += txtItemName_8_Enter;
            // 
            // lblItemName_8
            // 
            lblItemName_8.AutoShrink = true;
            lblItemName_8.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblItemName_8.Location = new System.Drawing.Point(100, 70);
            lblItemName_8.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblItemName_8.Name = "lblItemName_8";
            lblItemName_8.Size = new System.Drawing.Size(150, 30);
            lblItemName_8.TabIndex = 2;
            lblItemName_8.Text = "項目名称（8文字）";
            lblItemName_8.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // txtPayrollItemName
            // 
            txtPayrollItemName.AllowDataCheck = true;
            txtPayrollItemName.AllowNextBackShortCut = true;
            txtPayrollItemName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            txtPayrollItemName.AllowToolTip = true;
            txtPayrollItemName.BgColor = System.Drawing.Color.White;
            txtPayrollItemName.Border = true;
            txtPayrollItemName.BorderColor = System.Drawing.Color.LightGray;
            txtPayrollItemName.CaretHide = false;
            txtPayrollItemName.Disable = false;
            txtPayrollItemName.ErrorMessageShow = true;
            txtPayrollItemName.ErrorMsgFontSize = 0;
            txtPayrollItemName.ExitOnLastChar = false;
            txtPayrollItemName.HelpId = "CALVERIA_081";
            txtPayrollItemName.HighlightText = true;
            txtPayrollItemName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            txtPayrollItemName.InputText = "";
            txtPayrollItemName.InputTextFormat = "";
            txtPayrollItemName.LineSpace = 0;
            txtPayrollItemName.Location = new System.Drawing.Point(355, 20);
            txtPayrollItemName.Mandatory = true;
            txtPayrollItemName.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            txtPayrollItemName.MaxLength = 30;
            txtPayrollItemName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            txtPayrollItemName.MultiRow = false;
            txtPayrollItemName.Name = "txtPayrollItemName";
            txtPayrollItemName.PlaceHolderShow = false;
            txtPayrollItemName.PlaceHolderText = "";
            txtPayrollItemName.ReadOnly = false;
            txtPayrollItemName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtPayrollItemName.SelectionLength = 0;
            txtPayrollItemName.SelectionStart = 0;
            txtPayrollItemName.Size = new System.Drawing.Size(475, 30);
            txtPayrollItemName.TabIndex = 1;
            txtPayrollItemName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            txtPayrollItemName.ToolTipMessage = "";
            txtPayrollItemName.UcTextBox_TextChanged += ItemName_TextChanged;
            // 
            // lblItemName
            // 
            lblItemName.AutoShrink = true;
            lblItemName.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblItemName.Location = new System.Drawing.Point(100, 20);
            lblItemName.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblItemName.Name = "lblItemName";
            lblItemName.Size = new System.Drawing.Size(100, 30);
            lblItemName.TabIndex = 0;
            lblItemName.Text = "項目名称";
            lblItemName.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnCareInsuranceDeduction
            // 
            pnCareInsuranceDeduction.Controls.Add(cmbCareInsuranceDeduction);
            pnCareInsuranceDeduction.Controls.Add(lblCareInsuranceDeduction);
            pnCareInsuranceDeduction.Location = new System.Drawing.Point(0, 250);
            pnCareInsuranceDeduction.Margin = new System.Windows.Forms.Padding(0);
            pnCareInsuranceDeduction.Name = "pnCareInsuranceDeduction";
            pnCareInsuranceDeduction.Size = new System.Drawing.Size(930, 50);
            pnCareInsuranceDeduction.TabIndex = 1;
            // 
            // cmbCareInsuranceDeduction
            // 
            cmbCareInsuranceDeduction.AllowNextBackShortCut = true;
            cmbCareInsuranceDeduction.BgColor = System.Drawing.Color.White;
            cmbCareInsuranceDeduction.Border = true;
            cmbCareInsuranceDeduction.BorderColor = System.Drawing.Color.LightGray;
            cmbCareInsuranceDeduction.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCareInsuranceDeduction.Disable = false;
            cmbCareInsuranceDeduction.ErrorMessageShow = true;
            cmbCareInsuranceDeduction.ErrorMsgFontSize = 0;
            cmbCareInsuranceDeduction.HelpId = "CALVERIA_089";
            cmbCareInsuranceDeduction.HighlightText = true;
            cmbCareInsuranceDeduction.ListHeaderShow = false;
            cmbCareInsuranceDeduction.Location = new System.Drawing.Point(350, 20);
            cmbCareInsuranceDeduction.Mandatory = false;
            cmbCareInsuranceDeduction.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            cmbCareInsuranceDeduction.MultiColumnDispIndex = "1";
            cmbCareInsuranceDeduction.MultiColumnSeparator = ":";
            cmbCareInsuranceDeduction.Name = "cmbCareInsuranceDeduction";
            cmbCareInsuranceDeduction.PlaceHolderShow = false;
            cmbCareInsuranceDeduction.PlaceHolderText = "";
            cmbCareInsuranceDeduction.SelectIndex = -1;
            cmbCareInsuranceDeduction.SelectText = "";
            cmbCareInsuranceDeduction.SelectValue = "";
            cmbCareInsuranceDeduction.ShowColumn = 0;
            cmbCareInsuranceDeduction.Size = new System.Drawing.Size(250, 30);
            cmbCareInsuranceDeduction.SpinOnWheel = false;
            cmbCareInsuranceDeduction.TabIndex = 1;
            cmbCareInsuranceDeduction.ToolTipMessage = "";
            // 
            // lblCareInsuranceDeduction
            // 
            lblCareInsuranceDeduction.AutoShrink = true;
            lblCareInsuranceDeduction.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblCareInsuranceDeduction.Location = new System.Drawing.Point(100, 20);
            lblCareInsuranceDeduction.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblCareInsuranceDeduction.Name = "lblCareInsuranceDeduction";
            lblCareInsuranceDeduction.Size = new System.Drawing.Size(120, 30);
            lblCareInsuranceDeduction.TabIndex = 0;
            lblCareInsuranceDeduction.Text = "介護保険控除";
            lblCareInsuranceDeduction.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnIntegerTimeDigits
            // 
            pnIntegerTimeDigits.Controls.Add(lblIntegerTimeDigits);
            pnIntegerTimeDigits.Controls.Add(numIntegerTimeDigits);
            pnIntegerTimeDigits.Controls.Add(lblDecimalFractionalDigits);
            pnIntegerTimeDigits.Controls.Add(numDecimalFractionalDigits);
            pnIntegerTimeDigits.Location = new System.Drawing.Point(0, 300);
            pnIntegerTimeDigits.Margin = new System.Windows.Forms.Padding(0);
            pnIntegerTimeDigits.Name = "pnIntegerTimeDigits";
            pnIntegerTimeDigits.Size = new System.Drawing.Size(930, 50);
            pnIntegerTimeDigits.TabIndex = 5;
            // 
            // lblIntegerTimeDigits
            // 
            lblIntegerTimeDigits.AutoShrink = true;
            lblIntegerTimeDigits.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblIntegerTimeDigits.Location = new System.Drawing.Point(101, 20);
            lblIntegerTimeDigits.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblIntegerTimeDigits.Name = "lblIntegerTimeDigits";
            lblIntegerTimeDigits.Size = new System.Drawing.Size(150, 30);
            lblIntegerTimeDigits.TabIndex = 0;
            lblIntegerTimeDigits.Text = "整数部・時間桁数";
            lblIntegerTimeDigits.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // numIntegerTimeDigits
            // 
            numIntegerTimeDigits.AllowDataCheck = true;
            numIntegerTimeDigits.AllowNextBackShortCut = true;
            numIntegerTimeDigits.AllowSpinButton = false;
            numIntegerTimeDigits.AllowToolTip = true;
            numIntegerTimeDigits.BgColor = System.Drawing.Color.White;
            numIntegerTimeDigits.Border = true;
            numIntegerTimeDigits.BorderColor = System.Drawing.Color.LightGray;
            numIntegerTimeDigits.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            numIntegerTimeDigits.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            numIntegerTimeDigits.Disable = false;
            numIntegerTimeDigits.EditMode = GrapeCity.Win.Editors.EditMode.Off;
            numIntegerTimeDigits.ErrorMessageShow = true;
            numIntegerTimeDigits.ErrorMsgFontSize = 0;
            numIntegerTimeDigits.ExitOnLastChar = false;
            numIntegerTimeDigits.FieldFormat = "0,,,-,";
            numIntegerTimeDigits.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.WindowsXP;
            numIntegerTimeDigits.HelpId = "CALVERIA_090";
            numIntegerTimeDigits.HighlightText = true;
            numIntegerTimeDigits.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.LimitValue;
            numIntegerTimeDigits.InputValue = null;
            numIntegerTimeDigits.Location = new System.Drawing.Point(351, 20);
            numIntegerTimeDigits.Mandatory = false;
            numIntegerTimeDigits.Margin = new System.Windows.Forms.Padding(0);
            numIntegerTimeDigits.MaxLength = 28;
            numIntegerTimeDigits.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            numIntegerTimeDigits.MinValue = new decimal(new int[] { 9, 0, 0, int.MinValue });
            numIntegerTimeDigits.Name = "numIntegerTimeDigits";
            numIntegerTimeDigits.NegativeForeColor = System.Drawing.Color.Black;
            numIntegerTimeDigits.NegativeLength = 0;
            numIntegerTimeDigits.PlaceHolderShow = false;
            numIntegerTimeDigits.PlaceHolderText = "";
            numIntegerTimeDigits.PositiveForeColor = System.Drawing.Color.Black;
            numIntegerTimeDigits.PositiveLength = 1;
            numIntegerTimeDigits.ReadOnly = false;
            numIntegerTimeDigits.RoundType = GrapeCity.Win.Editors.RoundPattern.Round;
            numIntegerTimeDigits.Size = new System.Drawing.Size(50, 30);
            numIntegerTimeDigits.SpinIncrement = 1;
            numIntegerTimeDigits.SpinOnKeys = false;
            numIntegerTimeDigits.SpinOnWheel = false;
            numIntegerTimeDigits.SpinOnWrap = false;
            numIntegerTimeDigits.TabIndex = 1;
            numIntegerTimeDigits.ToolTipMessage = "";
            numIntegerTimeDigits.ValueSign = GrapeCity.Win.Editors.ValueSignControl.MinusSign;
            // 
            // lblDecimalFractionalDigits
            // 
            lblDecimalFractionalDigits.AutoShrink = true;
            lblDecimalFractionalDigits.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblDecimalFractionalDigits.Location = new System.Drawing.Point(471, 20);
            lblDecimalFractionalDigits.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblDecimalFractionalDigits.Name = "lblDecimalFractionalDigits";
            lblDecimalFractionalDigits.Size = new System.Drawing.Size(150, 30);
            lblDecimalFractionalDigits.TabIndex = 2;
            lblDecimalFractionalDigits.Text = "小数部・分桁数";
            lblDecimalFractionalDigits.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // numDecimalFractionalDigits
            // 
            numDecimalFractionalDigits.AllowDataCheck = true;
            numDecimalFractionalDigits.AllowNextBackShortCut = true;
            numDecimalFractionalDigits.AllowSpinButton = false;
            numDecimalFractionalDigits.AllowToolTip = true;
            numDecimalFractionalDigits.BgColor = System.Drawing.Color.White;
            numDecimalFractionalDigits.Border = true;
            numDecimalFractionalDigits.BorderColor = System.Drawing.Color.LightGray;
            numDecimalFractionalDigits.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            numDecimalFractionalDigits.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            numDecimalFractionalDigits.Disable = false;
            numDecimalFractionalDigits.EditMode = GrapeCity.Win.Editors.EditMode.Off;
            numDecimalFractionalDigits.ErrorMessageShow = true;
            numDecimalFractionalDigits.ErrorMsgFontSize = 0;
            numDecimalFractionalDigits.ExitOnLastChar = false;
            numDecimalFractionalDigits.FieldFormat = "0,,,-,";
            numDecimalFractionalDigits.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.WindowsXP;
            numDecimalFractionalDigits.HelpId = "CALVERIA_091";
            numDecimalFractionalDigits.HighlightText = true;
            numDecimalFractionalDigits.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.LimitValue;
            numDecimalFractionalDigits.InputValue = null;
            numDecimalFractionalDigits.Location = new System.Drawing.Point(621, 20);
            numDecimalFractionalDigits.Mandatory = false;
            numDecimalFractionalDigits.Margin = new System.Windows.Forms.Padding(0);
            numDecimalFractionalDigits.MaxLength = 28;
            numDecimalFractionalDigits.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            numDecimalFractionalDigits.MinValue = new decimal(new int[] { 9, 0, 0, int.MinValue });
            numDecimalFractionalDigits.Name = "numDecimalFractionalDigits";
            numDecimalFractionalDigits.NegativeForeColor = System.Drawing.Color.Black;
            numDecimalFractionalDigits.NegativeLength = 0;
            numDecimalFractionalDigits.PlaceHolderShow = false;
            numDecimalFractionalDigits.PlaceHolderText = "";
            numDecimalFractionalDigits.PositiveForeColor = System.Drawing.Color.Black;
            numDecimalFractionalDigits.PositiveLength = 1;
            numDecimalFractionalDigits.ReadOnly = false;
            numDecimalFractionalDigits.RoundType = GrapeCity.Win.Editors.RoundPattern.Round;
            numDecimalFractionalDigits.Size = new System.Drawing.Size(50, 30);
            numDecimalFractionalDigits.SpinIncrement = 1;
            numDecimalFractionalDigits.SpinOnKeys = false;
            numDecimalFractionalDigits.SpinOnWheel = false;
            numDecimalFractionalDigits.SpinOnWrap = false;
            numDecimalFractionalDigits.TabIndex = 3;
            numDecimalFractionalDigits.ToolTipMessage = "";
            numDecimalFractionalDigits.ValueSign = GrapeCity.Win.Editors.ValueSignControl.MinusSign;
            // 
            // pnRounding
            // 
            pnRounding.Controls.Add(cmbRounding);
            pnRounding.Controls.Add(lblRounding);
            pnRounding.Location = new System.Drawing.Point(0, 350);
            pnRounding.Margin = new System.Windows.Forms.Padding(0);
            pnRounding.Name = "pnRounding";
            pnRounding.Size = new System.Drawing.Size(930, 50);
            pnRounding.TabIndex = 6;
            // 
            // cmbRounding
            // 
            cmbRounding.AllowNextBackShortCut = true;
            cmbRounding.BgColor = System.Drawing.Color.White;
            cmbRounding.Border = true;
            cmbRounding.BorderColor = System.Drawing.Color.LightGray;
            cmbRounding.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRounding.Disable = false;
            cmbRounding.ErrorMessageShow = true;
            cmbRounding.ErrorMsgFontSize = 0;
            cmbRounding.HelpId = "CALVERIA_092";
            cmbRounding.HighlightText = false;
            cmbRounding.ListHeaderShow = false;
            cmbRounding.Location = new System.Drawing.Point(351, 20);
            cmbRounding.Mandatory = false;
            cmbRounding.Margin = new System.Windows.Forms.Padding(0);
            cmbRounding.MultiColumnDispIndex = "1";
            cmbRounding.MultiColumnSeparator = ":";
            cmbRounding.Name = "cmbRounding";
            cmbRounding.PlaceHolderShow = false;
            cmbRounding.PlaceHolderText = "";
            cmbRounding.SelectIndex = -1;
            cmbRounding.SelectText = "";
            cmbRounding.SelectValue = "";
            cmbRounding.ShowColumn = 0;
            cmbRounding.Size = new System.Drawing.Size(148, 30);
            cmbRounding.SpinOnWheel = false;
            cmbRounding.TabIndex = 5;
            cmbRounding.ToolTipMessage = "";
            // 
            // lblRounding
            // 
            lblRounding.AutoShrink = true;
            lblRounding.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblRounding.Location = new System.Drawing.Point(100, 20);
            lblRounding.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblRounding.Name = "lblRounding";
            lblRounding.Size = new System.Drawing.Size(100, 30);
            lblRounding.TabIndex = 4;
            lblRounding.Text = "まるめ方法";
            lblRounding.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnRounding_TypeJ
            // 
            pnRounding_TypeJ.Controls.Add(txtRounding_TypeJ);
            pnRounding_TypeJ.Controls.Add(lblRounding_TypeJ);
            pnRounding_TypeJ.Location = new System.Drawing.Point(0, 400);
            pnRounding_TypeJ.Margin = new System.Windows.Forms.Padding(0);
            pnRounding_TypeJ.Name = "pnRounding_TypeJ";
            pnRounding_TypeJ.Size = new System.Drawing.Size(930, 50);
            pnRounding_TypeJ.TabIndex = 9;
            // 
            // txtRounding_TypeJ
            // 
            txtRounding_TypeJ.AllowDataCheck = true;
            txtRounding_TypeJ.AllowNextBackShortCut = true;
            txtRounding_TypeJ.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            txtRounding_TypeJ.AllowToolTip = true;
            txtRounding_TypeJ.BgColor = System.Drawing.Color.White;
            txtRounding_TypeJ.Border = true;
            txtRounding_TypeJ.BorderColor = System.Drawing.Color.LightGray;
            txtRounding_TypeJ.CaretHide = false;
            txtRounding_TypeJ.Disable = true;
            txtRounding_TypeJ.Enabled = false;
            txtRounding_TypeJ.ErrorMessageShow = true;
            txtRounding_TypeJ.ErrorMsgFontSize = 0;
            txtRounding_TypeJ.ExitOnLastChar = false;
            txtRounding_TypeJ.HelpId = "CALVERIA_093";
            txtRounding_TypeJ.HighlightText = true;
            txtRounding_TypeJ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtRounding_TypeJ.InputText = "事業所基本情報の設定";
            txtRounding_TypeJ.InputTextFormat = "";
            txtRounding_TypeJ.Lines = new string[] { "事業所基本情報の設定" };
            txtRounding_TypeJ.LineSpace = 0;
            txtRounding_TypeJ.Location = new System.Drawing.Point(350, 20);
            txtRounding_TypeJ.Mandatory = false;
            txtRounding_TypeJ.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            txtRounding_TypeJ.MaxLength = 20;
            txtRounding_TypeJ.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            txtRounding_TypeJ.MultiRow = false;
            txtRounding_TypeJ.Name = "txtRounding_TypeJ";
            txtRounding_TypeJ.PlaceHolderShow = false;
            txtRounding_TypeJ.PlaceHolderText = "";
            txtRounding_TypeJ.ReadOnly = false;
            txtRounding_TypeJ.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtRounding_TypeJ.SelectionLength = 0;
            txtRounding_TypeJ.SelectionStart = 0;
            txtRounding_TypeJ.Size = new System.Drawing.Size(217, 30);
            txtRounding_TypeJ.TabIndex = 5;
            txtRounding_TypeJ.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            txtRounding_TypeJ.ToolTipMessage = "";
            // 
            // lblRounding_TypeJ
            // 
            lblRounding_TypeJ.AutoShrink = true;
            lblRounding_TypeJ.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblRounding_TypeJ.Location = new System.Drawing.Point(100, 20);
            lblRounding_TypeJ.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblRounding_TypeJ.Name = "lblRounding_TypeJ";
            lblRounding_TypeJ.Size = new System.Drawing.Size(100, 30);
            lblRounding_TypeJ.TabIndex = 4;
            lblRounding_TypeJ.Text = "まるめ方法";
            lblRounding_TypeJ.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnAddTotalColumn
            // 
            pnAddTotalColumn.Controls.Add(cmbAddTotalColumn);
            pnAddTotalColumn.Controls.Add(lblAddTotalColumn);
            pnAddTotalColumn.Location = new System.Drawing.Point(0, 450);
            pnAddTotalColumn.Margin = new System.Windows.Forms.Padding(0);
            pnAddTotalColumn.Name = "pnAddTotalColumn";
            pnAddTotalColumn.Size = new System.Drawing.Size(930, 50);
            pnAddTotalColumn.TabIndex = 14;
            // 
            // cmbAddTotalColumn
            // 
            cmbAddTotalColumn.AllowNextBackShortCut = true;
            cmbAddTotalColumn.BgColor = System.Drawing.Color.White;
            cmbAddTotalColumn.Border = true;
            cmbAddTotalColumn.BorderColor = System.Drawing.Color.LightGray;
            cmbAddTotalColumn.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAddTotalColumn.Disable = false;
            cmbAddTotalColumn.ErrorMessageShow = true;
            cmbAddTotalColumn.ErrorMsgFontSize = 0;
            cmbAddTotalColumn.HelpId = "CALVERIA_094";
            cmbAddTotalColumn.HighlightText = true;
            cmbAddTotalColumn.ListHeaderShow = false;
            cmbAddTotalColumn.Location = new System.Drawing.Point(349, 20);
            cmbAddTotalColumn.Mandatory = false;
            cmbAddTotalColumn.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            cmbAddTotalColumn.MultiColumnDispIndex = "1";
            cmbAddTotalColumn.MultiColumnSeparator = ":";
            cmbAddTotalColumn.Name = "cmbAddTotalColumn";
            cmbAddTotalColumn.PlaceHolderShow = false;
            cmbAddTotalColumn.PlaceHolderText = "";
            cmbAddTotalColumn.SelectIndex = -1;
            cmbAddTotalColumn.SelectText = "";
            cmbAddTotalColumn.SelectValue = "";
            cmbAddTotalColumn.ShowColumn = 0;
            cmbAddTotalColumn.Size = new System.Drawing.Size(150, 30);
            cmbAddTotalColumn.SpinOnWheel = false;
            cmbAddTotalColumn.TabIndex = 7;
            cmbAddTotalColumn.ToolTipMessage = "";
            // 
            // lblAddTotalColumn
            // 
            lblAddTotalColumn.AutoShrink = true;
            lblAddTotalColumn.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblAddTotalColumn.Location = new System.Drawing.Point(99, 20);
            lblAddTotalColumn.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblAddTotalColumn.Name = "lblAddTotalColumn";
            lblAddTotalColumn.Size = new System.Drawing.Size(210, 30);
            lblAddTotalColumn.TabIndex = 6;
            lblAddTotalColumn.Text = "この項目の値を総合計欄に";
            lblAddTotalColumn.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnDailyCalculationTargetClass
            // 
            pnDailyCalculationTargetClass.Controls.Add(cmbDailyCalculationTargetClass);
            pnDailyCalculationTargetClass.Controls.Add(lblDailyCalculationTargetClass);
            pnDailyCalculationTargetClass.Location = new System.Drawing.Point(0, 500);
            pnDailyCalculationTargetClass.Margin = new System.Windows.Forms.Padding(0);
            pnDailyCalculationTargetClass.Name = "pnDailyCalculationTargetClass";
            pnDailyCalculationTargetClass.Size = new System.Drawing.Size(930, 50);
            pnDailyCalculationTargetClass.TabIndex = 15;
            // 
            // cmbDailyCalculationTargetClass
            // 
            cmbDailyCalculationTargetClass.AllowNextBackShortCut = true;
            cmbDailyCalculationTargetClass.BgColor = System.Drawing.Color.White;
            cmbDailyCalculationTargetClass.Border = true;
            cmbDailyCalculationTargetClass.BorderColor = System.Drawing.Color.LightGray;
            cmbDailyCalculationTargetClass.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDailyCalculationTargetClass.Disable = false;
            cmbDailyCalculationTargetClass.ErrorMessageShow = true;
            cmbDailyCalculationTargetClass.ErrorMsgFontSize = 0;
            cmbDailyCalculationTargetClass.HelpId = "CALVERIA_095";
            cmbDailyCalculationTargetClass.HighlightText = true;
            cmbDailyCalculationTargetClass.ListHeaderShow = false;
            cmbDailyCalculationTargetClass.Location = new System.Drawing.Point(350, 20);
            cmbDailyCalculationTargetClass.Mandatory = false;
            cmbDailyCalculationTargetClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            cmbDailyCalculationTargetClass.MultiColumnDispIndex = "1";
            cmbDailyCalculationTargetClass.MultiColumnSeparator = ":";
            cmbDailyCalculationTargetClass.Name = "cmbDailyCalculationTargetClass";
            cmbDailyCalculationTargetClass.PlaceHolderShow = false;
            cmbDailyCalculationTargetClass.PlaceHolderText = "";
            cmbDailyCalculationTargetClass.SelectIndex = -1;
            cmbDailyCalculationTargetClass.SelectText = "";
            cmbDailyCalculationTargetClass.SelectValue = "";
            cmbDailyCalculationTargetClass.ShowColumn = 0;
            cmbDailyCalculationTargetClass.Size = new System.Drawing.Size(150, 30);
            cmbDailyCalculationTargetClass.SpinOnWheel = false;
            cmbDailyCalculationTargetClass.TabIndex = 9;
            cmbDailyCalculationTargetClass.ToolTipMessage = "";
            // 
            // lblDailyCalculationTargetClass
            // 
            lblDailyCalculationTargetClass.AutoShrink = true;
            lblDailyCalculationTargetClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblDailyCalculationTargetClass.Location = new System.Drawing.Point(100, 20);
            lblDailyCalculationTargetClass.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblDailyCalculationTargetClass.Name = "lblDailyCalculationTargetClass";
            lblDailyCalculationTargetClass.Size = new System.Drawing.Size(170, 30);
            lblDailyCalculationTargetClass.TabIndex = 8;
            lblDailyCalculationTargetClass.Text = "日割り計算対象区分";
            lblDailyCalculationTargetClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnPrinting
            // 
            pnPrinting.Controls.Add(cmbPrinting);
            pnPrinting.Controls.Add(lblPrinting);
            pnPrinting.Location = new System.Drawing.Point(0, 550);
            pnPrinting.Margin = new System.Windows.Forms.Padding(0);
            pnPrinting.Name = "pnPrinting";
            pnPrinting.Size = new System.Drawing.Size(930, 50);
            pnPrinting.TabIndex = 10;
            // 
            // cmbPrinting
            // 
            cmbPrinting.AllowNextBackShortCut = true;
            cmbPrinting.BgColor = System.Drawing.Color.White;
            cmbPrinting.Border = true;
            cmbPrinting.BorderColor = System.Drawing.Color.LightGray;
            cmbPrinting.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPrinting.Disable = false;
            cmbPrinting.ErrorMessageShow = true;
            cmbPrinting.ErrorMsgFontSize = 0;
            cmbPrinting.HelpId = "CALVERIA_096";
            cmbPrinting.HighlightText = true;
            cmbPrinting.ListHeaderShow = false;
            cmbPrinting.Location = new System.Drawing.Point(349, 20);
            cmbPrinting.Mandatory = false;
            cmbPrinting.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            cmbPrinting.MultiColumnDispIndex = "1";
            cmbPrinting.MultiColumnSeparator = ":";
            cmbPrinting.Name = "cmbPrinting";
            cmbPrinting.PlaceHolderShow = false;
            cmbPrinting.PlaceHolderText = "";
            cmbPrinting.SelectIndex = -1;
            cmbPrinting.SelectText = "";
            cmbPrinting.SelectValue = "";
            cmbPrinting.ShowColumn = 0;
            cmbPrinting.Size = new System.Drawing.Size(150, 30);
            cmbPrinting.SpinOnWheel = false;
            cmbPrinting.TabIndex = 11;
            cmbPrinting.ToolTipMessage = "";
            // 
            // lblPrinting
            // 
            lblPrinting.AutoShrink = true;
            lblPrinting.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblPrinting.Location = new System.Drawing.Point(99, 20);
            lblPrinting.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            lblPrinting.Name = "lblPrinting";
            lblPrinting.Size = new System.Drawing.Size(100, 30);
            lblPrinting.TabIndex = 10;
            lblPrinting.Text = "印刷有無";
            lblPrinting.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnCalculationFormula
            // 
            pnCalculationFormula.Anchor = System.Windows.Forms.AnchorStyles.None;
            pnCalculationFormula.Controls.Add(btnAddNewFormula);
            pnCalculationFormula.Controls.Add(spCalculationFormula);
            pnCalculationFormula.Location = new System.Drawing.Point(0, 600);
            pnCalculationFormula.Margin = new System.Windows.Forms.Padding(0);
            pnCalculationFormula.Name = "pnCalculationFormula";
            pnCalculationFormula.Size = new System.Drawing.Size(930, 270);
            pnCalculationFormula.TabIndex = 11;
            // 
            // btnAddNewFormula
            // 
            btnAddNewFormula.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.ApplyStyle_1;
            btnAddNewFormula.AutoShrink = true;
            btnAddNewFormula.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            btnAddNewFormula.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            btnAddNewFormula.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnAddNewFormula.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            btnAddNewFormula.BorderColorSet.Disable = System.Drawing.Color.Black;
            btnAddNewFormula.BorderColorSet.Hover = System.Drawing.Color.Black;
            btnAddNewFormula.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnAddNewFormula.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnAddNewFormula.BtnBorder = true;
            btnAddNewFormula.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnAddNewFormula.DebugDisable = true;
            btnAddNewFormula.DialogResult = System.Windows.Forms.DialogResult.None;
            btnAddNewFormula.EnableIcon = false;
            btnAddNewFormula.EnableTitle = true;
            btnAddNewFormula.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnAddNewFormula.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnAddNewFormula.IconColorSet.Normal = System.Drawing.Color.White;
            btnAddNewFormula.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnAddNewFormula.IconKey = Galvetix.Controls.IconKey.Add;
            btnAddNewFormula.IconSize = new System.Drawing.Size(20, 20);
            btnAddNewFormula.IconTextSpace = 0;
            btnAddNewFormula.Location = new System.Drawing.Point(100, 20);
            btnAddNewFormula.Margin = new System.Windows.Forms.Padding(100, 20, 0, 0);
            btnAddNewFormula.Name = "btnAddNewFormula";
            btnAddNewFormula.Pushable = true;
            btnAddNewFormula.Shortcut = System.Windows.Forms.Keys.None;
            btnAddNewFormula.Size = new System.Drawing.Size(130, 30);
            btnAddNewFormula.TabIndex = 0;
            btnAddNewFormula.Title = "計算式を登録する";
            btnAddNewFormula.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            btnAddNewFormula.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnAddNewFormula.TitleColorSet.Normal = System.Drawing.Color.White;
            btnAddNewFormula.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnAddNewFormula.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnAddNewFormula.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            btnAddNewFormula.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnAddNewFormula.ToolTipMessage = "";
            btnAddNewFormula.Click += btnAddNewFormula_Click;
            // 
            // spCalculationFormula
            // 
            spCalculationFormula.AccessibleDescription = "spPayrollSystemRegisterState, Sheet1, Row 0, Column 0";
            spCalculationFormula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            spCalculationFormula.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            spCalculationFormula.Location = new System.Drawing.Point(100, 50);
            spCalculationFormula.Margin = new System.Windows.Forms.Padding(100, 20, 0, 0);
            spCalculationFormula.Name = "spCalculationFormula";
            spCalculationFormula.Size = new System.Drawing.Size(730, 220);
            spCalculationFormula.TabIndex = 1;
            spCalculationFormula.TabStop = false;
            spCalculationFormula.CellDoubleClick += spCalculationFormula_CellDoubleClick;
            // 
            // pnVariousDeductions
            // 
            pnVariousDeductions.Controls.Add(btnVariousDeductions);
            pnVariousDeductions.Location = new System.Drawing.Point(0, 870);
            pnVariousDeductions.Margin = new System.Windows.Forms.Padding(0);
            pnVariousDeductions.Name = "pnVariousDeductions";
            pnVariousDeductions.Size = new System.Drawing.Size(930, 50);
            pnVariousDeductions.TabIndex = 12;
            // 
            // btnVariousDeductions
            // 
            btnVariousDeductions.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.ApplyStyle_1;
            btnVariousDeductions.AutoShrink = true;
            btnVariousDeductions.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            btnVariousDeductions.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            btnVariousDeductions.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnVariousDeductions.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            btnVariousDeductions.BorderColorSet.Disable = System.Drawing.Color.Black;
            btnVariousDeductions.BorderColorSet.Hover = System.Drawing.Color.Black;
            btnVariousDeductions.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnVariousDeductions.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnVariousDeductions.BtnBorder = true;
            btnVariousDeductions.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnVariousDeductions.DebugDisable = true;
            btnVariousDeductions.DialogResult = System.Windows.Forms.DialogResult.None;
            btnVariousDeductions.EnableIcon = false;
            btnVariousDeductions.EnableTitle = true;
            btnVariousDeductions.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnVariousDeductions.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnVariousDeductions.IconColorSet.Normal = System.Drawing.Color.White;
            btnVariousDeductions.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnVariousDeductions.IconKey = Galvetix.Controls.IconKey.Add;
            btnVariousDeductions.IconSize = new System.Drawing.Size(20, 20);
            btnVariousDeductions.IconTextSpace = 0;
            btnVariousDeductions.Location = new System.Drawing.Point(100, 20);
            btnVariousDeductions.Margin = new System.Windows.Forms.Padding(100, 20, 0, 0);
            btnVariousDeductions.Name = "btnVariousDeductions";
            btnVariousDeductions.Pushable = true;
            btnVariousDeductions.Shortcut = System.Windows.Forms.Keys.None;
            btnVariousDeductions.Size = new System.Drawing.Size(130, 30);
            btnVariousDeductions.TabIndex = 1;
            btnVariousDeductions.Title = "諸控除設定";
            btnVariousDeductions.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            btnVariousDeductions.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnVariousDeductions.TitleColorSet.Normal = System.Drawing.Color.White;
            btnVariousDeductions.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnVariousDeductions.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnVariousDeductions.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            btnVariousDeductions.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnVariousDeductions.ToolTipMessage = "";
            btnVariousDeductions.Click += btnVariousDeductions_Click;
            // 
            // pnBottomArea
            // 
            pnBottomArea.Location = new System.Drawing.Point(0, 920);
            pnBottomArea.Margin = new System.Windows.Forms.Padding(0);
            pnBottomArea.Name = "pnBottomArea";
            pnBottomArea.Size = new System.Drawing.Size(930, 30);
            pnBottomArea.TabIndex = 13;
            pnBottomArea.Tag = "別途パネルを追加した際に高さの設定がしやすいよう配置しています。";
            // 
            // lblTitle
            // 
            lblTitle.AutoShrink = true;
            lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblTitle.Location = new System.Drawing.Point(60, 30);
            lblTitle.Margin = new System.Windows.Forms.Padding(0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(125, 40);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "■控除項目";
            lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucDeductionItem
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnScreen);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "ucDeductionItem";
            Size = new System.Drawing.Size(930, 1020);
            pnScreen.ResumeLayout(false);
            pnLayout.ResumeLayout(false);
            pnDetail01.ResumeLayout(false);
            pnCareInsuranceDeduction.ResumeLayout(false);
            pnIntegerTimeDigits.ResumeLayout(false);
            pnRounding.ResumeLayout(false);
            pnRounding_TypeJ.ResumeLayout(false);
            pnAddTotalColumn.ResumeLayout(false);
            pnDailyCalculationTargetClass.ResumeLayout(false);
            pnPrinting.ResumeLayout(false);
            pnCalculationFormula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spCalculationFormula).EndInit();
            pnVariousDeductions.ResumeLayout(false);
            ResumeLayout(false);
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
        private System.Windows.Forms.Panel pnCareInsuranceDeduction;
        private Galvetix.Controls.ucComboBox cmbCareInsuranceDeduction;
        private GrapeCity.Win.Buttons.GcLabel lblCareInsuranceDeduction;
        private GrapeCity.Win.Buttons.GcLabel lblRounding;
        private Galvetix.Controls.ucNumber numDecimalFractionalDigits;
        private GrapeCity.Win.Buttons.GcLabel lblDecimalFractionalDigits;
        private Galvetix.Controls.ucNumber numIntegerTimeDigits;
        private GrapeCity.Win.Buttons.GcLabel lblIntegerTimeDigits;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.Panel pnIntegerTimeDigits;
        private System.Windows.Forms.Panel pnRounding;
        private System.Windows.Forms.Panel pnRounding_TypeJ;
        private GrapeCity.Win.Buttons.GcLabel lblRounding_TypeJ;
        private System.Windows.Forms.Panel pnAddTotalColumn;
        private Galvetix.Controls.ucComboBox cmbAddTotalColumn;
        private GrapeCity.Win.Buttons.GcLabel lblAddTotalColumn;
        private System.Windows.Forms.Panel pnDailyCalculationTargetClass;
        private Galvetix.Controls.ucComboBox cmbDailyCalculationTargetClass;
        private GrapeCity.Win.Buttons.GcLabel lblDailyCalculationTargetClass;
        private System.Windows.Forms.Panel pnPrinting;
        private Galvetix.Controls.ucComboBox cmbPrinting;
        private GrapeCity.Win.Buttons.GcLabel lblPrinting;
        private System.Windows.Forms.Panel pnCalculationFormula;
        private Galvetix.Controls.ucButton btnAddNewFormula;
        private FarPoint.Win.Spread.FpSpread spCalculationFormula;
        private System.Windows.Forms.Panel pnVariousDeductions;
        private Galvetix.Controls.ucButton btnVariousDeductions;
        private System.Windows.Forms.Panel pnBottomArea;
        private FarPoint.Win.Spread.SheetView spPayrollSystemRegisterState_Sheet1;
        private Galvetix.Controls.ucComboBox cmbRounding;
        private Galvetix.Controls.ucTextBox txtRounding_TypeJ;
    }
}
