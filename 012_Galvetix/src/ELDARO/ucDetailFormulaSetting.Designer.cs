namespace ELDARO
{
    partial class ucDetailFormulaSetting
    {
        #region コンポーネントデザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDetailFormulaSetting));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.pnHorizontalLine2 = new System.Windows.Forms.Panel();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnOK = new Galvetix.Controls.ucButton();
            this.btnDelete = new Galvetix.Controls.ucButton();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.picIcon = new Galvetix.Controls.ucCircleIcon();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.pnMain = new System.Windows.Forms.Panel();
            this.pnFlowChangeArea = new System.Windows.Forms.FlowLayoutPanel();
            this.pnSelectArea = new System.Windows.Forms.Panel();
            this.pnSelectButtonArea = new System.Windows.Forms.Panel();
            this.pnCalculationIAuxiliaryFunctions = new System.Windows.Forms.Panel();
            this.btnOperationEdit = new Galvetix.Controls.ucButton();
            this.btnOperationClear = new Galvetix.Controls.ucButton();
            this.btnOperationBackSpace = new Galvetix.Controls.ucButton();
            this.pnFlowCalculationItemList = new System.Windows.Forms.FlowLayoutPanel();
            this.pnCalculationArithmeticOperators = new System.Windows.Forms.Panel();
            this.btnOperationsDiv = new Galvetix.Controls.ucButton();
            this.btnOperationsMul = new Galvetix.Controls.ucButton();
            this.btnOperationsSub = new Galvetix.Controls.ucButton();
            this.btnOperationsAdd = new Galvetix.Controls.ucButton();
            this.pnCalculationGroupingParent = new System.Windows.Forms.Panel();
            this.btnOperationParenthesesEnd = new Galvetix.Controls.ucButton();
            this.btnOperationParenthesesStart = new Galvetix.Controls.ucButton();
            this.pnCalculationNumber = new System.Windows.Forms.Panel();
            this.btnOperationNumber = new Galvetix.Controls.ucButton();
            this.pnCalculationComparisonOperators = new System.Windows.Forms.Panel();
            this.btnOperationMoreEqualThan = new Galvetix.Controls.ucButton();
            this.btnOperationLessEqualThan = new Galvetix.Controls.ucButton();
            this.btnOperationMoreThan = new Galvetix.Controls.ucButton();
            this.btnOperationLessThan = new Galvetix.Controls.ucButton();
            this.btnOperationNotEqual = new Galvetix.Controls.ucButton();
            this.btnOperationEqual = new Galvetix.Controls.ucButton();
            this.pnCalculationLogicalOperators = new System.Windows.Forms.Panel();
            this.btnOperationOr = new Galvetix.Controls.ucButton();
            this.btnOperationAnd = new Galvetix.Controls.ucButton();
            this.pnCalculationRounding = new System.Windows.Forms.Panel();
            this.btnOperationRoundDown = new Galvetix.Controls.ucButton();
            this.btnOperationRoundUp = new Galvetix.Controls.ucButton();
            this.btnOperationRound = new Galvetix.Controls.ucButton();
            this.pnSelectItemArea = new System.Windows.Forms.Panel();
            this.pnRoundFlowAttendanceItemList = new Galvetix.Controls.RoundedPanel();
            this.pnFlowAttendanceItemList = new System.Windows.Forms.FlowLayoutPanel();
            this.pnRoundFlowUnitItemList = new Galvetix.Controls.RoundedPanel();
            this.pnFlowUnitItemList = new System.Windows.Forms.FlowLayoutPanel();
            this.pnRoundFlowPaymentItemList = new Galvetix.Controls.RoundedPanel();
            this.pnFlowPaymentItemList = new System.Windows.Forms.FlowLayoutPanel();
            this.pnRoundFlowDeductionItemList = new Galvetix.Controls.RoundedPanel();
            this.pnFlowDeductionItemList = new System.Windows.Forms.FlowLayoutPanel();
            this.pnRoundFlowMoreItemList = new Galvetix.Controls.RoundedPanel();
            this.pnFlowMoreItemList = new System.Windows.Forms.FlowLayoutPanel();
            this.pnTabMoreItem = new System.Windows.Forms.Panel();
            this.lblTabMore = new GrapeCity.Win.Buttons.GcLabel();
            this.pnTabDeduction = new System.Windows.Forms.Panel();
            this.lblTabDeduction = new GrapeCity.Win.Buttons.GcLabel();
            this.pnTabPayment = new System.Windows.Forms.Panel();
            this.lblTabPayment = new GrapeCity.Win.Buttons.GcLabel();
            this.pnTabUnitCost = new System.Windows.Forms.Panel();
            this.lblTabUnitCost = new GrapeCity.Win.Buttons.GcLabel();
            this.pnTabAttendance = new System.Windows.Forms.Panel();
            this.lblTabAttendance = new GrapeCity.Win.Buttons.GcLabel();
            this.pnDetailEditArea = new System.Windows.Forms.Panel();
            this.pnIDetailItemArea = new System.Windows.Forms.Panel();
            this.pnSpreadHeaderFormula = new System.Windows.Forms.Panel();
            this.lblSpreadHeaderFormula = new GrapeCity.Win.Buttons.GcLabel();
            this.spFormula = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnIDetailItemArea.Controls"));
            this.spFormula_Sheet2 = this.spFormula.GetSheet(0);
            this.pnSpreadHeaderTerms = new System.Windows.Forms.Panel();
            this.lblSpreadHeaderTerms = new GrapeCity.Win.Buttons.GcLabel();
            this.spTerms = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnIDetailItemArea.Controls1"));
            this.spTerms_Sheet1 = this.spTerms.GetSheet(0);
            this.pnDetailButtonArea = new System.Windows.Forms.Panel();
            this.btnOperationSelect = new Galvetix.Controls.ucButton();
            this.pnDisplayArea = new System.Windows.Forms.Panel();
            this.txtTerms = new Galvetix.Controls.ucTextBox();
            this.pnFormula = new System.Windows.Forms.Panel();
            this.gcLabel2 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnTerms = new System.Windows.Forms.Panel();
            this.gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
            this.txtFormula = new Galvetix.Controls.ucTextBox();
            this.pnScreen.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.pnMain.SuspendLayout();
            this.pnFlowChangeArea.SuspendLayout();
            this.pnSelectArea.SuspendLayout();
            this.pnSelectButtonArea.SuspendLayout();
            this.pnCalculationIAuxiliaryFunctions.SuspendLayout();
            this.pnFlowCalculationItemList.SuspendLayout();
            this.pnCalculationArithmeticOperators.SuspendLayout();
            this.pnCalculationGroupingParent.SuspendLayout();
            this.pnCalculationNumber.SuspendLayout();
            this.pnCalculationComparisonOperators.SuspendLayout();
            this.pnCalculationLogicalOperators.SuspendLayout();
            this.pnCalculationRounding.SuspendLayout();
            this.pnSelectItemArea.SuspendLayout();
            this.pnRoundFlowAttendanceItemList.SuspendLayout();
            this.pnRoundFlowUnitItemList.SuspendLayout();
            this.pnRoundFlowPaymentItemList.SuspendLayout();
            this.pnRoundFlowDeductionItemList.SuspendLayout();
            this.pnRoundFlowMoreItemList.SuspendLayout();
            this.pnTabMoreItem.SuspendLayout();
            this.pnTabDeduction.SuspendLayout();
            this.pnTabPayment.SuspendLayout();
            this.pnTabUnitCost.SuspendLayout();
            this.pnTabAttendance.SuspendLayout();
            this.pnDetailEditArea.SuspendLayout();
            this.pnIDetailItemArea.SuspendLayout();
            this.pnSpreadHeaderFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spFormula)).BeginInit();
            this.pnSpreadHeaderTerms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spTerms)).BeginInit();
            this.pnDetailButtonArea.SuspendLayout();
            this.pnDisplayArea.SuspendLayout();
            this.pnFormula.SuspendLayout();
            this.pnTerms.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.White;
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.Controls.Add(this.pnMain);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(1220, 1000);
            this.pnScreen.TabIndex = 0;
            this.pnScreen.Visible = false;
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooter.Controls.Add(this.pnHorizontalLine2);
            this.pnFooter.Controls.Add(this.btnCancel);
            this.pnFooter.Controls.Add(this.btnOK);
            this.pnFooter.Controls.Add(this.btnDelete);
            this.pnFooter.Location = new System.Drawing.Point(0, 950);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(1220, 50);
            this.pnFooter.TabIndex = 1;
            // 
            // pnHorizontalLine2
            // 
            this.pnHorizontalLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHorizontalLine2.BackColor = System.Drawing.Color.Silver;
            this.pnHorizontalLine2.Location = new System.Drawing.Point(0, 0);
            this.pnHorizontalLine2.Margin = new System.Windows.Forms.Padding(0);
            this.pnHorizontalLine2.Name = "pnHorizontalLine2";
            this.pnHorizontalLine2.Size = new System.Drawing.Size(1220, 1);
            this.pnHorizontalLine2.TabIndex = 27;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnCancel.AutoShrink = true;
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
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(1040, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(10, 10, 5, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 2;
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
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Action;
            this.btnOK.AutoShrink = true;
            this.btnOK.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnOK.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnOK.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOK.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnOK.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnOK.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnOK.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOK.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOK.BtnBorder = true;
            this.btnOK.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOK.DebugDisable = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.EnableIcon = false;
            this.btnOK.EnableTitle = true;
            this.btnOK.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOK.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOK.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnOK.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOK.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOK.IconSize = new System.Drawing.Size(20, 20);
            this.btnOK.IconTextSpace = 0;
            this.btnOK.Location = new System.Drawing.Point(1130, 10);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Pushable = true;
            this.btnOK.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOK.Size = new System.Drawing.Size(80, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Title = "OK";
            this.btnOK.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnOK.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOK.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnOK.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOK.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOK.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOK.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOK.ToolTipMessage = "";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnDelete.AutoShrink = true;
            this.btnDelete.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnDelete.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnDelete.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnDelete.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnDelete.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnDelete.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnDelete.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnDelete.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnDelete.BtnBorder = true;
            this.btnDelete.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDelete.DebugDisable = true;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.EnableIcon = false;
            this.btnDelete.EnableTitle = true;
            this.btnDelete.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDelete.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDelete.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnDelete.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDelete.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnDelete.IconSize = new System.Drawing.Size(20, 20);
            this.btnDelete.IconTextSpace = 0;
            this.btnDelete.Location = new System.Drawing.Point(10, 10);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Pushable = true;
            this.btnDelete.Shortcut = System.Windows.Forms.Keys.None;
            this.btnDelete.Size = new System.Drawing.Size(80, 30);
            this.btnDelete.TabIndex = 0;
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
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.Controls.Add(this.picIcon);
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(1220, 70);
            this.pnHeader.TabIndex = 5;
            // 
            // picIcon
            // 
            this.picIcon.CircleColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.picIcon.CircleSize = 48;
            this.picIcon.Icon = Galvetix.Controls.IconKey.Calc;
            this.picIcon.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.picIcon.IconSize = new System.Drawing.Size(28, 28);
            this.picIcon.Location = new System.Drawing.Point(30, 8);
            this.picIcon.Margin = new System.Windows.Forms.Padding(30, 8, 0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(55, 55);
            this.picIcon.TabIndex = 23;
            this.picIcon.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(95, 10);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(640, 50);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "計算式設定";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnMain
            // 
            this.pnMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnMain.Controls.Add(this.pnFlowChangeArea);
            this.pnMain.Controls.Add(this.pnDisplayArea);
            this.pnMain.Location = new System.Drawing.Point(0, 70);
            this.pnMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(1220, 880);
            this.pnMain.TabIndex = 4;
            // 
            // pnFlowChangeArea
            // 
            this.pnFlowChangeArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowChangeArea.Controls.Add(this.pnSelectArea);
            this.pnFlowChangeArea.Controls.Add(this.pnDetailEditArea);
            this.pnFlowChangeArea.Location = new System.Drawing.Point(0, 170);
            this.pnFlowChangeArea.Margin = new System.Windows.Forms.Padding(0);
            this.pnFlowChangeArea.Name = "pnFlowChangeArea";
            this.pnFlowChangeArea.Size = new System.Drawing.Size(1220, 710);
            this.pnFlowChangeArea.TabIndex = 5;
            // 
            // pnSelectArea
            // 
            this.pnSelectArea.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnSelectArea.Controls.Add(this.pnSelectButtonArea);
            this.pnSelectArea.Controls.Add(this.pnSelectItemArea);
            this.pnSelectArea.Location = new System.Drawing.Point(10, 5);
            this.pnSelectArea.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnSelectArea.Name = "pnSelectArea";
            this.pnSelectArea.Size = new System.Drawing.Size(1200, 350);
            this.pnSelectArea.TabIndex = 4;
            // 
            // pnSelectButtonArea
            // 
            this.pnSelectButtonArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnSelectButtonArea.Controls.Add(this.pnCalculationIAuxiliaryFunctions);
            this.pnSelectButtonArea.Controls.Add(this.pnFlowCalculationItemList);
            this.pnSelectButtonArea.Location = new System.Drawing.Point(0, 10);
            this.pnSelectButtonArea.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pnSelectButtonArea.Name = "pnSelectButtonArea";
            this.pnSelectButtonArea.Size = new System.Drawing.Size(1200, 70);
            this.pnSelectButtonArea.TabIndex = 3;
            // 
            // pnCalculationIAuxiliaryFunctions
            // 
            this.pnCalculationIAuxiliaryFunctions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnCalculationIAuxiliaryFunctions.Controls.Add(this.btnOperationEdit);
            this.pnCalculationIAuxiliaryFunctions.Controls.Add(this.btnOperationClear);
            this.pnCalculationIAuxiliaryFunctions.Controls.Add(this.btnOperationBackSpace);
            this.pnCalculationIAuxiliaryFunctions.Location = new System.Drawing.Point(1085, 0);
            this.pnCalculationIAuxiliaryFunctions.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pnCalculationIAuxiliaryFunctions.Name = "pnCalculationIAuxiliaryFunctions";
            this.pnCalculationIAuxiliaryFunctions.Size = new System.Drawing.Size(115, 70);
            this.pnCalculationIAuxiliaryFunctions.TabIndex = 5;
            // 
            // btnOperationEdit
            // 
            this.btnOperationEdit.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationEdit.AutoShrink = true;
            this.btnOperationEdit.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationEdit.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationEdit.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationEdit.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationEdit.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationEdit.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationEdit.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationEdit.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationEdit.BtnBorder = true;
            this.btnOperationEdit.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationEdit.DebugDisable = true;
            this.btnOperationEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationEdit.EnableIcon = false;
            this.btnOperationEdit.EnableTitle = true;
            this.btnOperationEdit.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationEdit.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationEdit.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationEdit.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationEdit.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationEdit.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationEdit.IconTextSpace = 0;
            this.btnOperationEdit.Location = new System.Drawing.Point(5, 40);
            this.btnOperationEdit.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btnOperationEdit.Name = "btnOperationEdit";
            this.btnOperationEdit.Pushable = true;
            this.btnOperationEdit.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationEdit.Size = new System.Drawing.Size(105, 30);
            this.btnOperationEdit.TabIndex = 3;
            this.btnOperationEdit.Title = "詳細編集にする";
            this.btnOperationEdit.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationEdit.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationEdit.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationEdit.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationEdit.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationEdit.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationEdit.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationEdit.ToolTipMessage = "";
            this.btnOperationEdit.Click += new System.EventHandler(this.btnOperationEdit_Click);
            // 
            // btnOperationClear
            // 
            this.btnOperationClear.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationClear.AutoShrink = true;
            this.btnOperationClear.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationClear.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationClear.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationClear.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationClear.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationClear.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationClear.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationClear.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationClear.BtnBorder = true;
            this.btnOperationClear.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationClear.DebugDisable = true;
            this.btnOperationClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationClear.EnableIcon = false;
            this.btnOperationClear.EnableTitle = true;
            this.btnOperationClear.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationClear.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationClear.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationClear.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationClear.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationClear.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationClear.IconTextSpace = 0;
            this.btnOperationClear.Location = new System.Drawing.Point(60, 6);
            this.btnOperationClear.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnOperationClear.Name = "btnOperationClear";
            this.btnOperationClear.Pushable = true;
            this.btnOperationClear.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationClear.Size = new System.Drawing.Size(50, 30);
            this.btnOperationClear.TabIndex = 2;
            this.btnOperationClear.Title = "クリア";
            this.btnOperationClear.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationClear.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationClear.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationClear.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationClear.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationClear.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationClear.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationClear.ToolTipMessage = "";
            this.btnOperationClear.Click += new System.EventHandler(this.btnOperationClear_Click);
            // 
            // btnOperationBackSpace
            // 
            this.btnOperationBackSpace.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationBackSpace.AutoShrink = true;
            this.btnOperationBackSpace.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationBackSpace.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationBackSpace.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationBackSpace.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationBackSpace.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationBackSpace.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationBackSpace.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationBackSpace.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationBackSpace.BtnBorder = true;
            this.btnOperationBackSpace.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationBackSpace.DebugDisable = true;
            this.btnOperationBackSpace.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationBackSpace.EnableIcon = false;
            this.btnOperationBackSpace.EnableTitle = true;
            this.btnOperationBackSpace.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationBackSpace.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationBackSpace.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationBackSpace.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationBackSpace.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationBackSpace.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationBackSpace.IconTextSpace = 0;
            this.btnOperationBackSpace.Location = new System.Drawing.Point(5, 5);
            this.btnOperationBackSpace.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btnOperationBackSpace.Name = "btnOperationBackSpace";
            this.btnOperationBackSpace.Pushable = true;
            this.btnOperationBackSpace.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationBackSpace.Size = new System.Drawing.Size(50, 30);
            this.btnOperationBackSpace.TabIndex = 1;
            this.btnOperationBackSpace.Title = "前削除";
            this.btnOperationBackSpace.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationBackSpace.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationBackSpace.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationBackSpace.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationBackSpace.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationBackSpace.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationBackSpace.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationBackSpace.ToolTipMessage = "";
            this.btnOperationBackSpace.Click += new System.EventHandler(this.btnOperationBackSpace_Click);
            // 
            // pnFlowCalculationItemList
            // 
            this.pnFlowCalculationItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowCalculationItemList.AutoScroll = true;
            this.pnFlowCalculationItemList.Controls.Add(this.pnCalculationArithmeticOperators);
            this.pnFlowCalculationItemList.Controls.Add(this.pnCalculationGroupingParent);
            this.pnFlowCalculationItemList.Controls.Add(this.pnCalculationNumber);
            this.pnFlowCalculationItemList.Controls.Add(this.pnCalculationComparisonOperators);
            this.pnFlowCalculationItemList.Controls.Add(this.pnCalculationLogicalOperators);
            this.pnFlowCalculationItemList.Controls.Add(this.pnCalculationRounding);
            this.pnFlowCalculationItemList.Location = new System.Drawing.Point(0, 0);
            this.pnFlowCalculationItemList.Margin = new System.Windows.Forms.Padding(0);
            this.pnFlowCalculationItemList.Name = "pnFlowCalculationItemList";
            this.pnFlowCalculationItemList.Size = new System.Drawing.Size(998, 70);
            this.pnFlowCalculationItemList.TabIndex = 0;
            // 
            // pnCalculationArithmeticOperators
            // 
            this.pnCalculationArithmeticOperators.Controls.Add(this.btnOperationsDiv);
            this.pnCalculationArithmeticOperators.Controls.Add(this.btnOperationsMul);
            this.pnCalculationArithmeticOperators.Controls.Add(this.btnOperationsSub);
            this.pnCalculationArithmeticOperators.Controls.Add(this.btnOperationsAdd);
            this.pnCalculationArithmeticOperators.Location = new System.Drawing.Point(10, 0);
            this.pnCalculationArithmeticOperators.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pnCalculationArithmeticOperators.Name = "pnCalculationArithmeticOperators";
            this.pnCalculationArithmeticOperators.Size = new System.Drawing.Size(140, 35);
            this.pnCalculationArithmeticOperators.TabIndex = 0;
            // 
            // btnOperationsDiv
            // 
            this.btnOperationsDiv.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationsDiv.AutoShrink = true;
            this.btnOperationsDiv.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationsDiv.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationsDiv.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationsDiv.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationsDiv.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationsDiv.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationsDiv.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationsDiv.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationsDiv.BtnBorder = true;
            this.btnOperationsDiv.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationsDiv.DebugDisable = true;
            this.btnOperationsDiv.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationsDiv.EnableIcon = false;
            this.btnOperationsDiv.EnableTitle = true;
            this.btnOperationsDiv.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationsDiv.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationsDiv.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationsDiv.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationsDiv.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationsDiv.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationsDiv.IconTextSpace = 0;
            this.btnOperationsDiv.Location = new System.Drawing.Point(105, 5);
            this.btnOperationsDiv.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationsDiv.Name = "btnOperationsDiv";
            this.btnOperationsDiv.Pushable = true;
            this.btnOperationsDiv.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationsDiv.Size = new System.Drawing.Size(30, 30);
            this.btnOperationsDiv.TabIndex = 3;
            this.btnOperationsDiv.Tag = "FormulaItemType.ArithmeticOperators";
            this.btnOperationsDiv.Title = "÷";
            this.btnOperationsDiv.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationsDiv.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationsDiv.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationsDiv.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationsDiv.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationsDiv.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationsDiv.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationsDiv.ToolTipMessage = "";
            this.btnOperationsDiv.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationsMul
            // 
            this.btnOperationsMul.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationsMul.AutoShrink = true;
            this.btnOperationsMul.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationsMul.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationsMul.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationsMul.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationsMul.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationsMul.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationsMul.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationsMul.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationsMul.BtnBorder = true;
            this.btnOperationsMul.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationsMul.DebugDisable = true;
            this.btnOperationsMul.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationsMul.EnableIcon = false;
            this.btnOperationsMul.EnableTitle = true;
            this.btnOperationsMul.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationsMul.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationsMul.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationsMul.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationsMul.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationsMul.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationsMul.IconTextSpace = 0;
            this.btnOperationsMul.Location = new System.Drawing.Point(70, 5);
            this.btnOperationsMul.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationsMul.Name = "btnOperationsMul";
            this.btnOperationsMul.Pushable = true;
            this.btnOperationsMul.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationsMul.Size = new System.Drawing.Size(30, 30);
            this.btnOperationsMul.TabIndex = 2;
            this.btnOperationsMul.Tag = "FormulaItemType.ArithmeticOperators";
            this.btnOperationsMul.Title = "✕";
            this.btnOperationsMul.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationsMul.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationsMul.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationsMul.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationsMul.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationsMul.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationsMul.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationsMul.ToolTipMessage = "";
            this.btnOperationsMul.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationsSub
            // 
            this.btnOperationsSub.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationsSub.AutoShrink = true;
            this.btnOperationsSub.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationsSub.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationsSub.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationsSub.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationsSub.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationsSub.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationsSub.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationsSub.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationsSub.BtnBorder = true;
            this.btnOperationsSub.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationsSub.DebugDisable = true;
            this.btnOperationsSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationsSub.EnableIcon = false;
            this.btnOperationsSub.EnableTitle = true;
            this.btnOperationsSub.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationsSub.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationsSub.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationsSub.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationsSub.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationsSub.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationsSub.IconTextSpace = 0;
            this.btnOperationsSub.Location = new System.Drawing.Point(35, 5);
            this.btnOperationsSub.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationsSub.Name = "btnOperationsSub";
            this.btnOperationsSub.Pushable = true;
            this.btnOperationsSub.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationsSub.Size = new System.Drawing.Size(30, 30);
            this.btnOperationsSub.TabIndex = 1;
            this.btnOperationsSub.Tag = "FormulaItemType.ArithmeticOperators";
            this.btnOperationsSub.Title = "ー";
            this.btnOperationsSub.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationsSub.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationsSub.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationsSub.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationsSub.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationsSub.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationsSub.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationsSub.ToolTipMessage = "";
            this.btnOperationsSub.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationsAdd
            // 
            this.btnOperationsAdd.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationsAdd.AutoShrink = true;
            this.btnOperationsAdd.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationsAdd.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationsAdd.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationsAdd.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationsAdd.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationsAdd.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationsAdd.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationsAdd.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationsAdd.BtnBorder = true;
            this.btnOperationsAdd.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationsAdd.DebugDisable = true;
            this.btnOperationsAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationsAdd.EnableIcon = false;
            this.btnOperationsAdd.EnableTitle = true;
            this.btnOperationsAdd.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationsAdd.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationsAdd.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationsAdd.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationsAdd.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationsAdd.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationsAdd.IconTextSpace = 0;
            this.btnOperationsAdd.Location = new System.Drawing.Point(0, 5);
            this.btnOperationsAdd.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationsAdd.Name = "btnOperationsAdd";
            this.btnOperationsAdd.Pushable = true;
            this.btnOperationsAdd.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationsAdd.Size = new System.Drawing.Size(30, 30);
            this.btnOperationsAdd.TabIndex = 0;
            this.btnOperationsAdd.Tag = "FormulaItemType.ArithmeticOperators";
            this.btnOperationsAdd.Title = "＋";
            this.btnOperationsAdd.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationsAdd.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationsAdd.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationsAdd.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationsAdd.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationsAdd.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationsAdd.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationsAdd.ToolTipMessage = "";
            this.btnOperationsAdd.Click += new System.EventHandler(this.Operation_Click);
            // 
            // pnCalculationGroupingParent
            // 
            this.pnCalculationGroupingParent.Controls.Add(this.btnOperationParenthesesEnd);
            this.pnCalculationGroupingParent.Controls.Add(this.btnOperationParenthesesStart);
            this.pnCalculationGroupingParent.Location = new System.Drawing.Point(160, 0);
            this.pnCalculationGroupingParent.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pnCalculationGroupingParent.Name = "pnCalculationGroupingParent";
            this.pnCalculationGroupingParent.Size = new System.Drawing.Size(90, 35);
            this.pnCalculationGroupingParent.TabIndex = 1;
            // 
            // btnOperationParenthesesEnd
            // 
            this.btnOperationParenthesesEnd.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationParenthesesEnd.AutoShrink = true;
            this.btnOperationParenthesesEnd.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationParenthesesEnd.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationParenthesesEnd.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationParenthesesEnd.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationParenthesesEnd.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationParenthesesEnd.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationParenthesesEnd.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationParenthesesEnd.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationParenthesesEnd.BtnBorder = true;
            this.btnOperationParenthesesEnd.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationParenthesesEnd.DebugDisable = true;
            this.btnOperationParenthesesEnd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationParenthesesEnd.EnableIcon = false;
            this.btnOperationParenthesesEnd.EnableTitle = true;
            this.btnOperationParenthesesEnd.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationParenthesesEnd.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationParenthesesEnd.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationParenthesesEnd.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationParenthesesEnd.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationParenthesesEnd.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationParenthesesEnd.IconTextSpace = 0;
            this.btnOperationParenthesesEnd.Location = new System.Drawing.Point(45, 5);
            this.btnOperationParenthesesEnd.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationParenthesesEnd.Name = "btnOperationParenthesesEnd";
            this.btnOperationParenthesesEnd.Pushable = true;
            this.btnOperationParenthesesEnd.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationParenthesesEnd.Size = new System.Drawing.Size(40, 30);
            this.btnOperationParenthesesEnd.TabIndex = 1;
            this.btnOperationParenthesesEnd.Tag = "FormulaItemType.GroupingParent";
            this.btnOperationParenthesesEnd.Title = "）";
            this.btnOperationParenthesesEnd.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationParenthesesEnd.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationParenthesesEnd.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationParenthesesEnd.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationParenthesesEnd.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationParenthesesEnd.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationParenthesesEnd.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationParenthesesEnd.ToolTipMessage = "";
            this.btnOperationParenthesesEnd.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationParenthesesStart
            // 
            this.btnOperationParenthesesStart.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationParenthesesStart.AutoShrink = true;
            this.btnOperationParenthesesStart.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationParenthesesStart.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationParenthesesStart.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationParenthesesStart.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationParenthesesStart.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationParenthesesStart.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationParenthesesStart.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationParenthesesStart.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationParenthesesStart.BtnBorder = true;
            this.btnOperationParenthesesStart.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationParenthesesStart.DebugDisable = true;
            this.btnOperationParenthesesStart.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationParenthesesStart.EnableIcon = false;
            this.btnOperationParenthesesStart.EnableTitle = true;
            this.btnOperationParenthesesStart.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationParenthesesStart.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationParenthesesStart.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationParenthesesStart.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationParenthesesStart.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationParenthesesStart.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationParenthesesStart.IconTextSpace = 0;
            this.btnOperationParenthesesStart.Location = new System.Drawing.Point(0, 5);
            this.btnOperationParenthesesStart.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationParenthesesStart.Name = "btnOperationParenthesesStart";
            this.btnOperationParenthesesStart.Pushable = true;
            this.btnOperationParenthesesStart.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationParenthesesStart.Size = new System.Drawing.Size(40, 30);
            this.btnOperationParenthesesStart.TabIndex = 0;
            this.btnOperationParenthesesStart.Tag = "FormulaItemType.GroupingParent";
            this.btnOperationParenthesesStart.Title = "（";
            this.btnOperationParenthesesStart.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationParenthesesStart.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationParenthesesStart.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationParenthesesStart.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationParenthesesStart.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationParenthesesStart.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationParenthesesStart.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationParenthesesStart.ToolTipMessage = "";
            this.btnOperationParenthesesStart.Click += new System.EventHandler(this.Operation_Click);
            // 
            // pnCalculationNumber
            // 
            this.pnCalculationNumber.Controls.Add(this.btnOperationNumber);
            this.pnCalculationNumber.Location = new System.Drawing.Point(260, 0);
            this.pnCalculationNumber.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pnCalculationNumber.Name = "pnCalculationNumber";
            this.pnCalculationNumber.Size = new System.Drawing.Size(55, 35);
            this.pnCalculationNumber.TabIndex = 2;
            // 
            // btnOperationNumber
            // 
            this.btnOperationNumber.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationNumber.AutoShrink = true;
            this.btnOperationNumber.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationNumber.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationNumber.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationNumber.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationNumber.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationNumber.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationNumber.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationNumber.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationNumber.BtnBorder = true;
            this.btnOperationNumber.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationNumber.DebugDisable = true;
            this.btnOperationNumber.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationNumber.EnableIcon = false;
            this.btnOperationNumber.EnableTitle = true;
            this.btnOperationNumber.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationNumber.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationNumber.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationNumber.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationNumber.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationNumber.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationNumber.IconTextSpace = 0;
            this.btnOperationNumber.Location = new System.Drawing.Point(0, 5);
            this.btnOperationNumber.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationNumber.Name = "btnOperationNumber";
            this.btnOperationNumber.Pushable = true;
            this.btnOperationNumber.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationNumber.Size = new System.Drawing.Size(50, 30);
            this.btnOperationNumber.TabIndex = 0;
            this.btnOperationNumber.Tag = "FormulaItemType.Number";
            this.btnOperationNumber.Title = "数値";
            this.btnOperationNumber.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationNumber.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationNumber.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationNumber.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationNumber.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationNumber.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationNumber.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationNumber.ToolTipMessage = "";
            this.btnOperationNumber.Click += new System.EventHandler(this.Operation_Click);
            // 
            // pnCalculationComparisonOperators
            // 
            this.pnCalculationComparisonOperators.Controls.Add(this.btnOperationMoreEqualThan);
            this.pnCalculationComparisonOperators.Controls.Add(this.btnOperationLessEqualThan);
            this.pnCalculationComparisonOperators.Controls.Add(this.btnOperationMoreThan);
            this.pnCalculationComparisonOperators.Controls.Add(this.btnOperationLessThan);
            this.pnCalculationComparisonOperators.Controls.Add(this.btnOperationNotEqual);
            this.pnCalculationComparisonOperators.Controls.Add(this.btnOperationEqual);
            this.pnCalculationComparisonOperators.Location = new System.Drawing.Point(325, 0);
            this.pnCalculationComparisonOperators.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pnCalculationComparisonOperators.Name = "pnCalculationComparisonOperators";
            this.pnCalculationComparisonOperators.Size = new System.Drawing.Size(210, 35);
            this.pnCalculationComparisonOperators.TabIndex = 3;
            // 
            // btnOperationMoreEqualThan
            // 
            this.btnOperationMoreEqualThan.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationMoreEqualThan.AutoShrink = true;
            this.btnOperationMoreEqualThan.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationMoreEqualThan.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationMoreEqualThan.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationMoreEqualThan.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationMoreEqualThan.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationMoreEqualThan.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationMoreEqualThan.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationMoreEqualThan.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationMoreEqualThan.BtnBorder = true;
            this.btnOperationMoreEqualThan.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationMoreEqualThan.DebugDisable = true;
            this.btnOperationMoreEqualThan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationMoreEqualThan.EnableIcon = false;
            this.btnOperationMoreEqualThan.EnableTitle = true;
            this.btnOperationMoreEqualThan.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationMoreEqualThan.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationMoreEqualThan.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationMoreEqualThan.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationMoreEqualThan.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationMoreEqualThan.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationMoreEqualThan.IconTextSpace = 0;
            this.btnOperationMoreEqualThan.Location = new System.Drawing.Point(175, 5);
            this.btnOperationMoreEqualThan.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationMoreEqualThan.Name = "btnOperationMoreEqualThan";
            this.btnOperationMoreEqualThan.Pushable = true;
            this.btnOperationMoreEqualThan.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationMoreEqualThan.Size = new System.Drawing.Size(30, 30);
            this.btnOperationMoreEqualThan.TabIndex = 9;
            this.btnOperationMoreEqualThan.Tag = "FormulaItemType.ComparisonOperators";
            this.btnOperationMoreEqualThan.Title = "≧";
            this.btnOperationMoreEqualThan.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationMoreEqualThan.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationMoreEqualThan.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationMoreEqualThan.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationMoreEqualThan.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationMoreEqualThan.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationMoreEqualThan.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationMoreEqualThan.ToolTipMessage = "";
            this.btnOperationMoreEqualThan.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationLessEqualThan
            // 
            this.btnOperationLessEqualThan.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationLessEqualThan.AutoShrink = true;
            this.btnOperationLessEqualThan.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationLessEqualThan.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationLessEqualThan.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationLessEqualThan.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationLessEqualThan.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationLessEqualThan.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationLessEqualThan.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationLessEqualThan.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationLessEqualThan.BtnBorder = true;
            this.btnOperationLessEqualThan.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationLessEqualThan.DebugDisable = true;
            this.btnOperationLessEqualThan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationLessEqualThan.EnableIcon = false;
            this.btnOperationLessEqualThan.EnableTitle = true;
            this.btnOperationLessEqualThan.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationLessEqualThan.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationLessEqualThan.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationLessEqualThan.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationLessEqualThan.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationLessEqualThan.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationLessEqualThan.IconTextSpace = 0;
            this.btnOperationLessEqualThan.Location = new System.Drawing.Point(140, 5);
            this.btnOperationLessEqualThan.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationLessEqualThan.Name = "btnOperationLessEqualThan";
            this.btnOperationLessEqualThan.Pushable = true;
            this.btnOperationLessEqualThan.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationLessEqualThan.Size = new System.Drawing.Size(30, 30);
            this.btnOperationLessEqualThan.TabIndex = 8;
            this.btnOperationLessEqualThan.Tag = "FormulaItemType.ComparisonOperators";
            this.btnOperationLessEqualThan.Title = "≦";
            this.btnOperationLessEqualThan.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationLessEqualThan.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationLessEqualThan.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationLessEqualThan.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationLessEqualThan.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationLessEqualThan.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationLessEqualThan.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationLessEqualThan.ToolTipMessage = "";
            this.btnOperationLessEqualThan.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationMoreThan
            // 
            this.btnOperationMoreThan.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationMoreThan.AutoShrink = true;
            this.btnOperationMoreThan.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationMoreThan.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationMoreThan.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationMoreThan.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationMoreThan.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationMoreThan.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationMoreThan.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationMoreThan.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationMoreThan.BtnBorder = true;
            this.btnOperationMoreThan.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationMoreThan.DebugDisable = true;
            this.btnOperationMoreThan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationMoreThan.EnableIcon = false;
            this.btnOperationMoreThan.EnableTitle = true;
            this.btnOperationMoreThan.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationMoreThan.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationMoreThan.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationMoreThan.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationMoreThan.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationMoreThan.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationMoreThan.IconTextSpace = 0;
            this.btnOperationMoreThan.Location = new System.Drawing.Point(105, 5);
            this.btnOperationMoreThan.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationMoreThan.Name = "btnOperationMoreThan";
            this.btnOperationMoreThan.Pushable = true;
            this.btnOperationMoreThan.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationMoreThan.Size = new System.Drawing.Size(30, 30);
            this.btnOperationMoreThan.TabIndex = 7;
            this.btnOperationMoreThan.Tag = "FormulaItemType.ComparisonOperators";
            this.btnOperationMoreThan.Title = "＞";
            this.btnOperationMoreThan.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationMoreThan.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationMoreThan.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationMoreThan.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationMoreThan.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationMoreThan.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationMoreThan.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationMoreThan.ToolTipMessage = "";
            this.btnOperationMoreThan.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationLessThan
            // 
            this.btnOperationLessThan.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationLessThan.AutoShrink = true;
            this.btnOperationLessThan.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationLessThan.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationLessThan.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationLessThan.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationLessThan.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationLessThan.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationLessThan.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationLessThan.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationLessThan.BtnBorder = true;
            this.btnOperationLessThan.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationLessThan.DebugDisable = true;
            this.btnOperationLessThan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationLessThan.EnableIcon = false;
            this.btnOperationLessThan.EnableTitle = true;
            this.btnOperationLessThan.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationLessThan.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationLessThan.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationLessThan.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationLessThan.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationLessThan.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationLessThan.IconTextSpace = 0;
            this.btnOperationLessThan.Location = new System.Drawing.Point(70, 5);
            this.btnOperationLessThan.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationLessThan.Name = "btnOperationLessThan";
            this.btnOperationLessThan.Pushable = true;
            this.btnOperationLessThan.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationLessThan.Size = new System.Drawing.Size(30, 30);
            this.btnOperationLessThan.TabIndex = 6;
            this.btnOperationLessThan.Tag = "FormulaItemType.ComparisonOperators";
            this.btnOperationLessThan.Title = "＜";
            this.btnOperationLessThan.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationLessThan.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationLessThan.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationLessThan.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationLessThan.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationLessThan.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationLessThan.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationLessThan.ToolTipMessage = "";
            this.btnOperationLessThan.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationNotEqual
            // 
            this.btnOperationNotEqual.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationNotEqual.AutoShrink = true;
            this.btnOperationNotEqual.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationNotEqual.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationNotEqual.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationNotEqual.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationNotEqual.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationNotEqual.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationNotEqual.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationNotEqual.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationNotEqual.BtnBorder = true;
            this.btnOperationNotEqual.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationNotEqual.DebugDisable = true;
            this.btnOperationNotEqual.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationNotEqual.EnableIcon = false;
            this.btnOperationNotEqual.EnableTitle = true;
            this.btnOperationNotEqual.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationNotEqual.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationNotEqual.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationNotEqual.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationNotEqual.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationNotEqual.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationNotEqual.IconTextSpace = 0;
            this.btnOperationNotEqual.Location = new System.Drawing.Point(35, 5);
            this.btnOperationNotEqual.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationNotEqual.Name = "btnOperationNotEqual";
            this.btnOperationNotEqual.Pushable = true;
            this.btnOperationNotEqual.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationNotEqual.Size = new System.Drawing.Size(30, 30);
            this.btnOperationNotEqual.TabIndex = 5;
            this.btnOperationNotEqual.Tag = "FormulaItemType.ComparisonOperators";
            this.btnOperationNotEqual.Title = "≠";
            this.btnOperationNotEqual.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationNotEqual.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationNotEqual.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationNotEqual.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationNotEqual.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationNotEqual.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationNotEqual.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationNotEqual.ToolTipMessage = "";
            this.btnOperationNotEqual.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationEqual
            // 
            this.btnOperationEqual.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationEqual.AutoShrink = true;
            this.btnOperationEqual.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationEqual.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationEqual.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationEqual.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationEqual.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationEqual.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationEqual.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationEqual.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationEqual.BtnBorder = true;
            this.btnOperationEqual.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationEqual.DebugDisable = true;
            this.btnOperationEqual.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationEqual.EnableIcon = false;
            this.btnOperationEqual.EnableTitle = true;
            this.btnOperationEqual.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationEqual.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationEqual.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationEqual.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationEqual.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationEqual.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationEqual.IconTextSpace = 0;
            this.btnOperationEqual.Location = new System.Drawing.Point(0, 5);
            this.btnOperationEqual.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationEqual.Name = "btnOperationEqual";
            this.btnOperationEqual.Pushable = true;
            this.btnOperationEqual.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationEqual.Size = new System.Drawing.Size(30, 30);
            this.btnOperationEqual.TabIndex = 4;
            this.btnOperationEqual.Tag = "FormulaItemType.ComparisonOperators";
            this.btnOperationEqual.Title = "＝";
            this.btnOperationEqual.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationEqual.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationEqual.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationEqual.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationEqual.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationEqual.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationEqual.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationEqual.ToolTipMessage = "";
            this.btnOperationEqual.Click += new System.EventHandler(this.Operation_Click);
            // 
            // pnCalculationLogicalOperators
            // 
            this.pnCalculationLogicalOperators.Controls.Add(this.btnOperationOr);
            this.pnCalculationLogicalOperators.Controls.Add(this.btnOperationAnd);
            this.pnCalculationLogicalOperators.Location = new System.Drawing.Point(545, 0);
            this.pnCalculationLogicalOperators.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pnCalculationLogicalOperators.Name = "pnCalculationLogicalOperators";
            this.pnCalculationLogicalOperators.Size = new System.Drawing.Size(110, 35);
            this.pnCalculationLogicalOperators.TabIndex = 4;
            // 
            // btnOperationOr
            // 
            this.btnOperationOr.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationOr.AutoShrink = true;
            this.btnOperationOr.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationOr.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationOr.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationOr.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationOr.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationOr.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationOr.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationOr.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationOr.BtnBorder = true;
            this.btnOperationOr.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationOr.DebugDisable = true;
            this.btnOperationOr.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationOr.EnableIcon = false;
            this.btnOperationOr.EnableTitle = true;
            this.btnOperationOr.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationOr.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationOr.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationOr.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationOr.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationOr.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationOr.IconTextSpace = 0;
            this.btnOperationOr.Location = new System.Drawing.Point(55, 5);
            this.btnOperationOr.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationOr.Name = "btnOperationOr";
            this.btnOperationOr.Pushable = true;
            this.btnOperationOr.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationOr.Size = new System.Drawing.Size(50, 30);
            this.btnOperationOr.TabIndex = 1;
            this.btnOperationOr.Tag = "FormulaItemType.LogicalOperators";
            this.btnOperationOr.Title = "または";
            this.btnOperationOr.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationOr.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationOr.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationOr.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationOr.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationOr.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationOr.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationOr.ToolTipMessage = "";
            this.btnOperationOr.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationAnd
            // 
            this.btnOperationAnd.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationAnd.AutoShrink = true;
            this.btnOperationAnd.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationAnd.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationAnd.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationAnd.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationAnd.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationAnd.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationAnd.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationAnd.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationAnd.BtnBorder = true;
            this.btnOperationAnd.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationAnd.DebugDisable = true;
            this.btnOperationAnd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationAnd.EnableIcon = false;
            this.btnOperationAnd.EnableTitle = true;
            this.btnOperationAnd.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationAnd.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationAnd.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationAnd.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationAnd.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationAnd.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationAnd.IconTextSpace = 0;
            this.btnOperationAnd.Location = new System.Drawing.Point(0, 5);
            this.btnOperationAnd.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationAnd.Name = "btnOperationAnd";
            this.btnOperationAnd.Pushable = true;
            this.btnOperationAnd.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationAnd.Size = new System.Drawing.Size(50, 30);
            this.btnOperationAnd.TabIndex = 0;
            this.btnOperationAnd.Tag = "FormulaItemType.LogicalOperators";
            this.btnOperationAnd.Title = "かつ";
            this.btnOperationAnd.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationAnd.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationAnd.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationAnd.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationAnd.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationAnd.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationAnd.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationAnd.ToolTipMessage = "";
            this.btnOperationAnd.Click += new System.EventHandler(this.Operation_Click);
            // 
            // pnCalculationRounding
            // 
            this.pnCalculationRounding.Controls.Add(this.btnOperationRoundDown);
            this.pnCalculationRounding.Controls.Add(this.btnOperationRoundUp);
            this.pnCalculationRounding.Controls.Add(this.btnOperationRound);
            this.pnCalculationRounding.Location = new System.Drawing.Point(665, 0);
            this.pnCalculationRounding.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pnCalculationRounding.Name = "pnCalculationRounding";
            this.pnCalculationRounding.Size = new System.Drawing.Size(315, 35);
            this.pnCalculationRounding.TabIndex = 5;
            // 
            // btnOperationRoundDown
            // 
            this.btnOperationRoundDown.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationRoundDown.AutoShrink = true;
            this.btnOperationRoundDown.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationRoundDown.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationRoundDown.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationRoundDown.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationRoundDown.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationRoundDown.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationRoundDown.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationRoundDown.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationRoundDown.BtnBorder = true;
            this.btnOperationRoundDown.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationRoundDown.DebugDisable = true;
            this.btnOperationRoundDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationRoundDown.EnableIcon = false;
            this.btnOperationRoundDown.EnableTitle = true;
            this.btnOperationRoundDown.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationRoundDown.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationRoundDown.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationRoundDown.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationRoundDown.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationRoundDown.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationRoundDown.IconTextSpace = 0;
            this.btnOperationRoundDown.Location = new System.Drawing.Point(210, 5);
            this.btnOperationRoundDown.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationRoundDown.Name = "btnOperationRoundDown";
            this.btnOperationRoundDown.Pushable = true;
            this.btnOperationRoundDown.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationRoundDown.Size = new System.Drawing.Size(100, 30);
            this.btnOperationRoundDown.TabIndex = 0;
            this.btnOperationRoundDown.Tag = "FormulaItemType.Rounding";
            this.btnOperationRoundDown.Title = "切り捨て";
            this.btnOperationRoundDown.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationRoundDown.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationRoundDown.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationRoundDown.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationRoundDown.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationRoundDown.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationRoundDown.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationRoundDown.ToolTipMessage = "";
            this.btnOperationRoundDown.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationRoundUp
            // 
            this.btnOperationRoundUp.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationRoundUp.AutoShrink = true;
            this.btnOperationRoundUp.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationRoundUp.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationRoundUp.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationRoundUp.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationRoundUp.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationRoundUp.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationRoundUp.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationRoundUp.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationRoundUp.BtnBorder = true;
            this.btnOperationRoundUp.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationRoundUp.DebugDisable = true;
            this.btnOperationRoundUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationRoundUp.EnableIcon = false;
            this.btnOperationRoundUp.EnableTitle = true;
            this.btnOperationRoundUp.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationRoundUp.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationRoundUp.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationRoundUp.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationRoundUp.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationRoundUp.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationRoundUp.IconTextSpace = 0;
            this.btnOperationRoundUp.Location = new System.Drawing.Point(105, 5);
            this.btnOperationRoundUp.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationRoundUp.Name = "btnOperationRoundUp";
            this.btnOperationRoundUp.Pushable = true;
            this.btnOperationRoundUp.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationRoundUp.Size = new System.Drawing.Size(100, 30);
            this.btnOperationRoundUp.TabIndex = 0;
            this.btnOperationRoundUp.Tag = "FormulaItemType.Rounding";
            this.btnOperationRoundUp.Title = "切り上げ";
            this.btnOperationRoundUp.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationRoundUp.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationRoundUp.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationRoundUp.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationRoundUp.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationRoundUp.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationRoundUp.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationRoundUp.ToolTipMessage = "";
            this.btnOperationRoundUp.Click += new System.EventHandler(this.Operation_Click);
            // 
            // btnOperationRound
            // 
            this.btnOperationRound.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationRound.AutoShrink = true;
            this.btnOperationRound.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationRound.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationRound.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationRound.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationRound.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationRound.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationRound.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationRound.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationRound.BtnBorder = true;
            this.btnOperationRound.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationRound.DebugDisable = true;
            this.btnOperationRound.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationRound.EnableIcon = false;
            this.btnOperationRound.EnableTitle = true;
            this.btnOperationRound.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationRound.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationRound.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationRound.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationRound.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationRound.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationRound.IconTextSpace = 0;
            this.btnOperationRound.Location = new System.Drawing.Point(0, 5);
            this.btnOperationRound.Margin = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.btnOperationRound.Name = "btnOperationRound";
            this.btnOperationRound.Pushable = true;
            this.btnOperationRound.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationRound.Size = new System.Drawing.Size(100, 30);
            this.btnOperationRound.TabIndex = 0;
            this.btnOperationRound.Tag = "FormulaItemType.Rounding";
            this.btnOperationRound.Title = "四捨五入";
            this.btnOperationRound.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationRound.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationRound.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationRound.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationRound.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationRound.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationRound.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationRound.ToolTipMessage = "";
            this.btnOperationRound.Click += new System.EventHandler(this.Operation_Click);
            // 
            // pnSelectItemArea
            // 
            this.pnSelectItemArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnSelectItemArea.Controls.Add(this.pnRoundFlowAttendanceItemList);
            this.pnSelectItemArea.Controls.Add(this.pnRoundFlowUnitItemList);
            this.pnSelectItemArea.Controls.Add(this.pnRoundFlowPaymentItemList);
            this.pnSelectItemArea.Controls.Add(this.pnRoundFlowDeductionItemList);
            this.pnSelectItemArea.Controls.Add(this.pnRoundFlowMoreItemList);
            this.pnSelectItemArea.Controls.Add(this.pnTabMoreItem);
            this.pnSelectItemArea.Controls.Add(this.pnTabDeduction);
            this.pnSelectItemArea.Controls.Add(this.pnTabPayment);
            this.pnSelectItemArea.Controls.Add(this.pnTabUnitCost);
            this.pnSelectItemArea.Controls.Add(this.pnTabAttendance);
            this.pnSelectItemArea.Location = new System.Drawing.Point(0, 80);
            this.pnSelectItemArea.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.pnSelectItemArea.Name = "pnSelectItemArea";
            this.pnSelectItemArea.Size = new System.Drawing.Size(1200, 260);
            this.pnSelectItemArea.TabIndex = 2;
            // 
            // pnRoundFlowAttendanceItemList
            // 
            this.pnRoundFlowAttendanceItemList.BorderColor = System.Drawing.Color.LightGray;
            this.pnRoundFlowAttendanceItemList.BorderThin = 1;
            this.pnRoundFlowAttendanceItemList.Controls.Add(this.pnFlowAttendanceItemList);
            this.pnRoundFlowAttendanceItemList.CornerRadius = 3;
            this.pnRoundFlowAttendanceItemList.Location = new System.Drawing.Point(10, 35);
            this.pnRoundFlowAttendanceItemList.Name = "pnRoundFlowAttendanceItemList";
            this.pnRoundFlowAttendanceItemList.Size = new System.Drawing.Size(1180, 220);
            this.pnRoundFlowAttendanceItemList.TabIndex = 12;
            // 
            // pnFlowAttendanceItemList
            // 
            this.pnFlowAttendanceItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowAttendanceItemList.AutoScroll = true;
            this.pnFlowAttendanceItemList.BackColor = System.Drawing.SystemColors.Control;
            this.pnFlowAttendanceItemList.Location = new System.Drawing.Point(3, 3);
            this.pnFlowAttendanceItemList.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.pnFlowAttendanceItemList.Name = "pnFlowAttendanceItemList";
            this.pnFlowAttendanceItemList.Size = new System.Drawing.Size(1174, 214);
            this.pnFlowAttendanceItemList.TabIndex = 0;
            this.pnFlowAttendanceItemList.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Panel_Scroll);
            // 
            // pnRoundFlowUnitItemList
            // 
            this.pnRoundFlowUnitItemList.BorderColor = System.Drawing.Color.LightGray;
            this.pnRoundFlowUnitItemList.BorderThin = 1;
            this.pnRoundFlowUnitItemList.Controls.Add(this.pnFlowUnitItemList);
            this.pnRoundFlowUnitItemList.CornerRadius = 3;
            this.pnRoundFlowUnitItemList.Location = new System.Drawing.Point(10, 35);
            this.pnRoundFlowUnitItemList.Name = "pnRoundFlowUnitItemList";
            this.pnRoundFlowUnitItemList.Size = new System.Drawing.Size(1180, 220);
            this.pnRoundFlowUnitItemList.TabIndex = 11;
            // 
            // pnFlowUnitItemList
            // 
            this.pnFlowUnitItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowUnitItemList.AutoScroll = true;
            this.pnFlowUnitItemList.BackColor = System.Drawing.SystemColors.Control;
            this.pnFlowUnitItemList.Location = new System.Drawing.Point(3, 3);
            this.pnFlowUnitItemList.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.pnFlowUnitItemList.Name = "pnFlowUnitItemList";
            this.pnFlowUnitItemList.Size = new System.Drawing.Size(1174, 214);
            this.pnFlowUnitItemList.TabIndex = 4;
            this.pnFlowUnitItemList.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Panel_Scroll);
            // 
            // pnRoundFlowPaymentItemList
            // 
            this.pnRoundFlowPaymentItemList.BorderColor = System.Drawing.Color.LightGray;
            this.pnRoundFlowPaymentItemList.BorderThin = 1;
            this.pnRoundFlowPaymentItemList.Controls.Add(this.pnFlowPaymentItemList);
            this.pnRoundFlowPaymentItemList.CornerRadius = 3;
            this.pnRoundFlowPaymentItemList.Location = new System.Drawing.Point(10, 35);
            this.pnRoundFlowPaymentItemList.Name = "pnRoundFlowPaymentItemList";
            this.pnRoundFlowPaymentItemList.Size = new System.Drawing.Size(1180, 220);
            this.pnRoundFlowPaymentItemList.TabIndex = 10;
            // 
            // pnFlowPaymentItemList
            // 
            this.pnFlowPaymentItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowPaymentItemList.AutoScroll = true;
            this.pnFlowPaymentItemList.BackColor = System.Drawing.SystemColors.Control;
            this.pnFlowPaymentItemList.Location = new System.Drawing.Point(3, 3);
            this.pnFlowPaymentItemList.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.pnFlowPaymentItemList.Name = "pnFlowPaymentItemList";
            this.pnFlowPaymentItemList.Size = new System.Drawing.Size(1174, 214);
            this.pnFlowPaymentItemList.TabIndex = 5;
            this.pnFlowPaymentItemList.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Panel_Scroll);
            // 
            // pnRoundFlowDeductionItemList
            // 
            this.pnRoundFlowDeductionItemList.BorderColor = System.Drawing.Color.LightGray;
            this.pnRoundFlowDeductionItemList.BorderThin = 1;
            this.pnRoundFlowDeductionItemList.Controls.Add(this.pnFlowDeductionItemList);
            this.pnRoundFlowDeductionItemList.CornerRadius = 3;
            this.pnRoundFlowDeductionItemList.Location = new System.Drawing.Point(10, 35);
            this.pnRoundFlowDeductionItemList.Name = "pnRoundFlowDeductionItemList";
            this.pnRoundFlowDeductionItemList.Size = new System.Drawing.Size(1180, 220);
            this.pnRoundFlowDeductionItemList.TabIndex = 9;
            // 
            // pnFlowDeductionItemList
            // 
            this.pnFlowDeductionItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowDeductionItemList.AutoScroll = true;
            this.pnFlowDeductionItemList.BackColor = System.Drawing.SystemColors.Control;
            this.pnFlowDeductionItemList.Location = new System.Drawing.Point(3, 3);
            this.pnFlowDeductionItemList.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.pnFlowDeductionItemList.Name = "pnFlowDeductionItemList";
            this.pnFlowDeductionItemList.Size = new System.Drawing.Size(1174, 214);
            this.pnFlowDeductionItemList.TabIndex = 6;
            this.pnFlowDeductionItemList.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Panel_Scroll);
            // 
            // pnRoundFlowMoreItemList
            // 
            this.pnRoundFlowMoreItemList.BorderColor = System.Drawing.Color.LightGray;
            this.pnRoundFlowMoreItemList.BorderThin = 1;
            this.pnRoundFlowMoreItemList.Controls.Add(this.pnFlowMoreItemList);
            this.pnRoundFlowMoreItemList.CornerRadius = 3;
            this.pnRoundFlowMoreItemList.Location = new System.Drawing.Point(10, 35);
            this.pnRoundFlowMoreItemList.Name = "pnRoundFlowMoreItemList";
            this.pnRoundFlowMoreItemList.Size = new System.Drawing.Size(1180, 220);
            this.pnRoundFlowMoreItemList.TabIndex = 8;
            // 
            // pnFlowMoreItemList
            // 
            this.pnFlowMoreItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowMoreItemList.AutoScroll = true;
            this.pnFlowMoreItemList.BackColor = System.Drawing.SystemColors.Control;
            this.pnFlowMoreItemList.Location = new System.Drawing.Point(3, 3);
            this.pnFlowMoreItemList.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.pnFlowMoreItemList.Name = "pnFlowMoreItemList";
            this.pnFlowMoreItemList.Size = new System.Drawing.Size(1174, 214);
            this.pnFlowMoreItemList.TabIndex = 7;
            this.pnFlowMoreItemList.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Panel_Scroll);
            this.pnFlowMoreItemList.Resize += new System.EventHandler(this.Panel_Resize);
            // 
            // pnTabMoreItem
            // 
            this.pnTabMoreItem.BackColor = System.Drawing.SystemColors.Control;
            this.pnTabMoreItem.Controls.Add(this.lblTabMore);
            this.pnTabMoreItem.Location = new System.Drawing.Point(410, 5);
            this.pnTabMoreItem.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnTabMoreItem.Name = "pnTabMoreItem";
            this.pnTabMoreItem.Size = new System.Drawing.Size(100, 31);
            this.pnTabMoreItem.TabIndex = 3;
            this.pnTabMoreItem.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // lblTabMore
            // 
            this.lblTabMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTabMore.AutoShrink = true;
            this.lblTabMore.BackColor = System.Drawing.Color.Transparent;
            this.lblTabMore.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTabMore.Location = new System.Drawing.Point(5, 4);
            this.lblTabMore.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.lblTabMore.Name = "lblTabMore";
            this.lblTabMore.Size = new System.Drawing.Size(90, 25);
            this.lblTabMore.TabIndex = 2;
            this.lblTabMore.Text = "その他";
            this.lblTabMore.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblTabMore.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnTabDeduction
            // 
            this.pnTabDeduction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(222)))), ((int)(((byte)(232)))));
            this.pnTabDeduction.Controls.Add(this.lblTabDeduction);
            this.pnTabDeduction.Location = new System.Drawing.Point(310, 5);
            this.pnTabDeduction.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnTabDeduction.Name = "pnTabDeduction";
            this.pnTabDeduction.Size = new System.Drawing.Size(100, 31);
            this.pnTabDeduction.TabIndex = 2;
            this.pnTabDeduction.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // lblTabDeduction
            // 
            this.lblTabDeduction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTabDeduction.AutoShrink = true;
            this.lblTabDeduction.BackColor = System.Drawing.Color.Transparent;
            this.lblTabDeduction.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTabDeduction.Location = new System.Drawing.Point(5, 4);
            this.lblTabDeduction.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.lblTabDeduction.Name = "lblTabDeduction";
            this.lblTabDeduction.Size = new System.Drawing.Size(90, 25);
            this.lblTabDeduction.TabIndex = 1;
            this.lblTabDeduction.Text = "控除";
            this.lblTabDeduction.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblTabDeduction.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnTabPayment
            // 
            this.pnTabPayment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(230)))), ((int)(((byte)(245)))));
            this.pnTabPayment.Controls.Add(this.lblTabPayment);
            this.pnTabPayment.Location = new System.Drawing.Point(210, 5);
            this.pnTabPayment.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnTabPayment.Name = "pnTabPayment";
            this.pnTabPayment.Size = new System.Drawing.Size(100, 31);
            this.pnTabPayment.TabIndex = 3;
            this.pnTabPayment.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // lblTabPayment
            // 
            this.lblTabPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTabPayment.AutoShrink = true;
            this.lblTabPayment.BackColor = System.Drawing.Color.Transparent;
            this.lblTabPayment.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTabPayment.Location = new System.Drawing.Point(5, 4);
            this.lblTabPayment.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.lblTabPayment.Name = "lblTabPayment";
            this.lblTabPayment.Size = new System.Drawing.Size(90, 25);
            this.lblTabPayment.TabIndex = 1;
            this.lblTabPayment.Text = "支給";
            this.lblTabPayment.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblTabPayment.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnTabUnitCost
            // 
            this.pnTabUnitCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.pnTabUnitCost.Controls.Add(this.lblTabUnitCost);
            this.pnTabUnitCost.Location = new System.Drawing.Point(110, 5);
            this.pnTabUnitCost.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnTabUnitCost.Name = "pnTabUnitCost";
            this.pnTabUnitCost.Size = new System.Drawing.Size(100, 31);
            this.pnTabUnitCost.TabIndex = 2;
            this.pnTabUnitCost.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // lblTabUnitCost
            // 
            this.lblTabUnitCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTabUnitCost.AutoShrink = true;
            this.lblTabUnitCost.BackColor = System.Drawing.Color.Transparent;
            this.lblTabUnitCost.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTabUnitCost.Location = new System.Drawing.Point(5, 4);
            this.lblTabUnitCost.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.lblTabUnitCost.Name = "lblTabUnitCost";
            this.lblTabUnitCost.Size = new System.Drawing.Size(90, 25);
            this.lblTabUnitCost.TabIndex = 1;
            this.lblTabUnitCost.Text = "基礎単価";
            this.lblTabUnitCost.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblTabUnitCost.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnTabAttendance
            // 
            this.pnTabAttendance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(245)))), ((int)(((byte)(232)))));
            this.pnTabAttendance.Controls.Add(this.lblTabAttendance);
            this.pnTabAttendance.Location = new System.Drawing.Point(10, 5);
            this.pnTabAttendance.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.pnTabAttendance.Name = "pnTabAttendance";
            this.pnTabAttendance.Size = new System.Drawing.Size(100, 31);
            this.pnTabAttendance.TabIndex = 1;
            this.pnTabAttendance.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // lblTabAttendance
            // 
            this.lblTabAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTabAttendance.AutoShrink = true;
            this.lblTabAttendance.BackColor = System.Drawing.Color.Transparent;
            this.lblTabAttendance.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTabAttendance.Location = new System.Drawing.Point(5, 4);
            this.lblTabAttendance.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.lblTabAttendance.Name = "lblTabAttendance";
            this.lblTabAttendance.Size = new System.Drawing.Size(90, 25);
            this.lblTabAttendance.TabIndex = 0;
            this.lblTabAttendance.Text = "勤怠";
            this.lblTabAttendance.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblTabAttendance.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnDetailEditArea
            // 
            this.pnDetailEditArea.Controls.Add(this.pnIDetailItemArea);
            this.pnDetailEditArea.Controls.Add(this.pnDetailButtonArea);
            this.pnDetailEditArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDetailEditArea.Location = new System.Drawing.Point(10, 360);
            this.pnDetailEditArea.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.pnDetailEditArea.Name = "pnDetailEditArea";
            this.pnDetailEditArea.Size = new System.Drawing.Size(1200, 350);
            this.pnDetailEditArea.TabIndex = 5;
            // 
            // pnIDetailItemArea
            // 
            this.pnIDetailItemArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnIDetailItemArea.Controls.Add(this.pnSpreadHeaderFormula);
            this.pnIDetailItemArea.Controls.Add(this.spFormula);
            this.pnIDetailItemArea.Controls.Add(this.pnSpreadHeaderTerms);
            this.pnIDetailItemArea.Controls.Add(this.spTerms);
            this.pnIDetailItemArea.Location = new System.Drawing.Point(10, 45);
            this.pnIDetailItemArea.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnIDetailItemArea.Name = "pnIDetailItemArea";
            this.pnIDetailItemArea.Size = new System.Drawing.Size(1180, 295);
            this.pnIDetailItemArea.TabIndex = 3;
            // 
            // pnSpreadHeaderFormula
            // 
            this.pnSpreadHeaderFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.pnSpreadHeaderFormula.Controls.Add(this.lblSpreadHeaderFormula);
            this.pnSpreadHeaderFormula.Location = new System.Drawing.Point(595, 5);
            this.pnSpreadHeaderFormula.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.pnSpreadHeaderFormula.Name = "pnSpreadHeaderFormula";
            this.pnSpreadHeaderFormula.Size = new System.Drawing.Size(580, 30);
            this.pnSpreadHeaderFormula.TabIndex = 4;
            this.pnSpreadHeaderFormula.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // lblSpreadHeaderFormula
            // 
            this.lblSpreadHeaderFormula.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpreadHeaderFormula.AutoShrink = true;
            this.lblSpreadHeaderFormula.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSpreadHeaderFormula.Location = new System.Drawing.Point(10, 2);
            this.lblSpreadHeaderFormula.Margin = new System.Windows.Forms.Padding(10, 1, 10, 1);
            this.lblSpreadHeaderFormula.Name = "lblSpreadHeaderFormula";
            this.lblSpreadHeaderFormula.Size = new System.Drawing.Size(560, 28);
            this.lblSpreadHeaderFormula.TabIndex = 0;
            this.lblSpreadHeaderFormula.Text = "計算式";
            this.lblSpreadHeaderFormula.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            // 
            // spFormula
            // 
            this.spFormula.AccessibleDescription = "spFormula, Sheet1, Row 0, Column 0";
            this.spFormula.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spFormula.Location = new System.Drawing.Point(595, 35);
            this.spFormula.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.spFormula.Name = "spFormula";
            this.spFormula.Size = new System.Drawing.Size(580, 250);
            this.spFormula.TabIndex = 3;
            this.spFormula.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.Spread_CellClick);
            this.spFormula.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.Spread_CellDoubleClick);
            this.spFormula.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.Spread_ButtonClicked);
            this.spFormula.ComboSelChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.Spread_ComboSelChange);
            this.spFormula.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.Spread_ComboSelChange);
            // 
            // pnSpreadHeaderTerms
            // 
            this.pnSpreadHeaderTerms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.pnSpreadHeaderTerms.Controls.Add(this.lblSpreadHeaderTerms);
            this.pnSpreadHeaderTerms.Location = new System.Drawing.Point(5, 5);
            this.pnSpreadHeaderTerms.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.pnSpreadHeaderTerms.Name = "pnSpreadHeaderTerms";
            this.pnSpreadHeaderTerms.Size = new System.Drawing.Size(580, 30);
            this.pnSpreadHeaderTerms.TabIndex = 2;
            this.pnSpreadHeaderTerms.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // lblSpreadHeaderTerms
            // 
            this.lblSpreadHeaderTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpreadHeaderTerms.AutoShrink = true;
            this.lblSpreadHeaderTerms.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSpreadHeaderTerms.Location = new System.Drawing.Point(10, 2);
            this.lblSpreadHeaderTerms.Margin = new System.Windows.Forms.Padding(10, 1, 10, 1);
            this.lblSpreadHeaderTerms.Name = "lblSpreadHeaderTerms";
            this.lblSpreadHeaderTerms.Size = new System.Drawing.Size(560, 28);
            this.lblSpreadHeaderTerms.TabIndex = 0;
            this.lblSpreadHeaderTerms.Text = "条件";
            this.lblSpreadHeaderTerms.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            // 
            // spTerms
            // 
            this.spTerms.AccessibleDescription = "spTerms, Sheet1, Row 0, Column 0";
            this.spTerms.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spTerms.Location = new System.Drawing.Point(5, 35);
            this.spTerms.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.spTerms.Name = "spTerms";
            this.spTerms.Size = new System.Drawing.Size(580, 250);
            this.spTerms.TabIndex = 1;
            this.spTerms.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.Spread_CellClick);
            this.spTerms.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.Spread_CellDoubleClick);
            this.spTerms.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.Spread_ButtonClicked);
            this.spTerms.ComboSelChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.Spread_ComboSelChange);
            this.spTerms.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.Spread_ComboSelChange);
            // 
            // pnDetailButtonArea
            // 
            this.pnDetailButtonArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnDetailButtonArea.Controls.Add(this.btnOperationSelect);
            this.pnDetailButtonArea.Location = new System.Drawing.Point(0, 5);
            this.pnDetailButtonArea.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pnDetailButtonArea.Name = "pnDetailButtonArea";
            this.pnDetailButtonArea.Size = new System.Drawing.Size(1200, 30);
            this.pnDetailButtonArea.TabIndex = 0;
            // 
            // btnOperationSelect
            // 
            this.btnOperationSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOperationSelect.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SubAction;
            this.btnOperationSelect.AutoShrink = true;
            this.btnOperationSelect.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationSelect.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOperationSelect.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOperationSelect.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOperationSelect.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOperationSelect.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationSelect.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOperationSelect.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOperationSelect.BtnBorder = true;
            this.btnOperationSelect.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOperationSelect.DebugDisable = true;
            this.btnOperationSelect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperationSelect.EnableIcon = false;
            this.btnOperationSelect.EnableTitle = true;
            this.btnOperationSelect.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationSelect.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationSelect.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOperationSelect.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationSelect.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnOperationSelect.IconSize = new System.Drawing.Size(20, 20);
            this.btnOperationSelect.IconTextSpace = 0;
            this.btnOperationSelect.Location = new System.Drawing.Point(1110, 0);
            this.btnOperationSelect.Margin = new System.Windows.Forms.Padding(5, 20, 5, 20);
            this.btnOperationSelect.Name = "btnOperationSelect";
            this.btnOperationSelect.Pushable = true;
            this.btnOperationSelect.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOperationSelect.Size = new System.Drawing.Size(80, 30);
            this.btnOperationSelect.TabIndex = 0;
            this.btnOperationSelect.Title = "標準に戻す";
            this.btnOperationSelect.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOperationSelect.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOperationSelect.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOperationSelect.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOperationSelect.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOperationSelect.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOperationSelect.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOperationSelect.ToolTipMessage = "";
            this.btnOperationSelect.Click += new System.EventHandler(this.btnOperationSelect_Click);
            // 
            // pnDisplayArea
            // 
            this.pnDisplayArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnDisplayArea.Controls.Add(this.txtTerms);
            this.pnDisplayArea.Controls.Add(this.pnFormula);
            this.pnDisplayArea.Controls.Add(this.pnTerms);
            this.pnDisplayArea.Controls.Add(this.txtFormula);
            this.pnDisplayArea.Location = new System.Drawing.Point(10, 0);
            this.pnDisplayArea.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pnDisplayArea.Name = "pnDisplayArea";
            this.pnDisplayArea.Size = new System.Drawing.Size(1200, 170);
            this.pnDisplayArea.TabIndex = 0;
            // 
            // txtTerms
            // 
            this.txtTerms.AllowDataCheck = true;
            this.txtTerms.AllowNextBackShortCut = false;
            this.txtTerms.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtTerms.AllowToolTip = false;
            this.txtTerms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTerms.BgColor = System.Drawing.Color.White;
            this.txtTerms.Border = true;
            this.txtTerms.BorderColor = System.Drawing.Color.LightGray;
            this.txtTerms.CaretHide = true;
            this.txtTerms.Disable = false;
            this.txtTerms.Enabled = false;
            this.txtTerms.ErrorMessageShow = true;
            this.txtTerms.ErrorMsgFontSize = 0;
            this.txtTerms.ExitOnLastChar = false;
            this.txtTerms.HelpId = "";
            this.txtTerms.HighlightText = false;
            this.txtTerms.InputText = "";
            this.txtTerms.InputTextFormat = "";
            this.txtTerms.LineSpace = 0;
            this.txtTerms.Location = new System.Drawing.Point(40, 5);
            this.txtTerms.Mandatory = false;
            this.txtTerms.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.txtTerms.MaxLength = 0;
            this.txtTerms.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Octet;
            this.txtTerms.MultiRow = true;
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.PlaceHolderShow = false;
            this.txtTerms.PlaceHolderText = "";
            this.txtTerms.ReadOnly = true;
            this.txtTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTerms.SelectionLength = 0;
            this.txtTerms.SelectionStart = 0;
            this.txtTerms.Size = new System.Drawing.Size(1155, 80);
            this.txtTerms.TabIndex = 4;
            this.txtTerms.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTerms.ToolTipMessage = "";
            this.txtTerms.UcTextBox_GetFocus += new System.EventHandler(this.UcTextBox_GetFocus);
            this.txtTerms.Leave += new System.EventHandler(this.txtTerms_Leave);
            // 
            // pnFormula
            // 
            this.pnFormula.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pnFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.pnFormula.Controls.Add(this.gcLabel2);
            this.pnFormula.Location = new System.Drawing.Point(10, 85);
            this.pnFormula.Margin = new System.Windows.Forms.Padding(0);
            this.pnFormula.Name = "pnFormula";
            this.pnFormula.Size = new System.Drawing.Size(30, 80);
            this.pnFormula.TabIndex = 3;
            this.pnFormula.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // gcLabel2
            // 
            this.gcLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcLabel2.AutoShrink = true;
            this.gcLabel2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel2.ForeColor = System.Drawing.Color.White;
            this.gcLabel2.Location = new System.Drawing.Point(1, 5);
            this.gcLabel2.Margin = new System.Windows.Forms.Padding(1, 5, 1, 5);
            this.gcLabel2.Name = "gcLabel2";
            this.gcLabel2.Size = new System.Drawing.Size(28, 70);
            this.gcLabel2.TabIndex = 1;
            this.gcLabel2.Text = "計算式";
            this.gcLabel2.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.gcLabel2.TextOrientation = GrapeCity.Win.Common.TextOrientation.VerticalTop;
            // 
            // pnTerms
            // 
            this.pnTerms.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pnTerms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.pnTerms.Controls.Add(this.gcLabel1);
            this.pnTerms.Location = new System.Drawing.Point(10, 5);
            this.pnTerms.Margin = new System.Windows.Forms.Padding(0);
            this.pnTerms.Name = "pnTerms";
            this.pnTerms.Size = new System.Drawing.Size(30, 80);
            this.pnTerms.TabIndex = 2;
            this.pnTerms.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // gcLabel1
            // 
            this.gcLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcLabel1.AutoShrink = true;
            this.gcLabel1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel1.ForeColor = System.Drawing.Color.White;
            this.gcLabel1.Location = new System.Drawing.Point(1, 5);
            this.gcLabel1.Margin = new System.Windows.Forms.Padding(1, 5, 1, 5);
            this.gcLabel1.Name = "gcLabel1";
            this.gcLabel1.Size = new System.Drawing.Size(28, 70);
            this.gcLabel1.TabIndex = 0;
            this.gcLabel1.Text = "条件";
            this.gcLabel1.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.gcLabel1.TextOrientation = GrapeCity.Win.Common.TextOrientation.VerticalTop;
            // 
            // txtFormula
            // 
            this.txtFormula.AllowDataCheck = true;
            this.txtFormula.AllowNextBackShortCut = false;
            this.txtFormula.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtFormula.AllowToolTip = false;
            this.txtFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFormula.BgColor = System.Drawing.Color.White;
            this.txtFormula.Border = true;
            this.txtFormula.BorderColor = System.Drawing.Color.LightGray;
            this.txtFormula.CaretHide = true;
            this.txtFormula.Disable = false;
            this.txtFormula.Enabled = false;
            this.txtFormula.ErrorMessageShow = true;
            this.txtFormula.ErrorMsgFontSize = 0;
            this.txtFormula.ExitOnLastChar = false;
            this.txtFormula.HelpId = "";
            this.txtFormula.HighlightText = false;
            this.txtFormula.InputText = "";
            this.txtFormula.InputTextFormat = "";
            this.txtFormula.LineSpace = 0;
            this.txtFormula.Location = new System.Drawing.Point(40, 85);
            this.txtFormula.Mandatory = false;
            this.txtFormula.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.txtFormula.MaxLength = 0;
            this.txtFormula.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Octet;
            this.txtFormula.MultiRow = true;
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.PlaceHolderShow = false;
            this.txtFormula.PlaceHolderText = "";
            this.txtFormula.ReadOnly = true;
            this.txtFormula.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFormula.SelectionLength = 0;
            this.txtFormula.SelectionStart = 0;
            this.txtFormula.Size = new System.Drawing.Size(1155, 80);
            this.txtFormula.TabIndex = 1;
            this.txtFormula.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFormula.ToolTipMessage = "";
            this.txtFormula.UcTextBox_GetFocus += new System.EventHandler(this.UcTextBox_GetFocus);
            this.txtFormula.Leave += new System.EventHandler(this.txtFormula_Leave);
            // 
            // ucDetailFormulaSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucDetailFormulaSetting";
            this.Size = new System.Drawing.Size(1220, 1000);
            this.pnScreen.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.pnMain.ResumeLayout(false);
            this.pnFlowChangeArea.ResumeLayout(false);
            this.pnSelectArea.ResumeLayout(false);
            this.pnSelectButtonArea.ResumeLayout(false);
            this.pnCalculationIAuxiliaryFunctions.ResumeLayout(false);
            this.pnFlowCalculationItemList.ResumeLayout(false);
            this.pnCalculationArithmeticOperators.ResumeLayout(false);
            this.pnCalculationGroupingParent.ResumeLayout(false);
            this.pnCalculationNumber.ResumeLayout(false);
            this.pnCalculationComparisonOperators.ResumeLayout(false);
            this.pnCalculationLogicalOperators.ResumeLayout(false);
            this.pnCalculationRounding.ResumeLayout(false);
            this.pnSelectItemArea.ResumeLayout(false);
            this.pnRoundFlowAttendanceItemList.ResumeLayout(false);
            this.pnRoundFlowUnitItemList.ResumeLayout(false);
            this.pnRoundFlowPaymentItemList.ResumeLayout(false);
            this.pnRoundFlowDeductionItemList.ResumeLayout(false);
            this.pnRoundFlowMoreItemList.ResumeLayout(false);
            this.pnTabMoreItem.ResumeLayout(false);
            this.pnTabDeduction.ResumeLayout(false);
            this.pnTabPayment.ResumeLayout(false);
            this.pnTabUnitCost.ResumeLayout(false);
            this.pnTabAttendance.ResumeLayout(false);
            this.pnDetailEditArea.ResumeLayout(false);
            this.pnIDetailItemArea.ResumeLayout(false);
            this.pnSpreadHeaderFormula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spFormula)).EndInit();
            this.pnSpreadHeaderTerms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spTerms)).EndInit();
            this.pnDetailButtonArea.ResumeLayout(false);
            this.pnDisplayArea.ResumeLayout(false);
            this.pnFormula.ResumeLayout(false);
            this.pnTerms.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.Panel pnFooter;
        private System.Windows.Forms.Panel pnHeader;
        private System.Windows.Forms.Panel pnDisplayArea;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private System.Windows.Forms.Panel pnHorizontalLine2;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnOK;
        private Galvetix.Controls.ucButton btnDelete;
        private System.Windows.Forms.FlowLayoutPanel pnFlowChangeArea;
        private System.Windows.Forms.Panel pnSelectArea;
        private System.Windows.Forms.Panel pnSelectButtonArea;
        private System.Windows.Forms.Panel pnCalculationIAuxiliaryFunctions;
        private Galvetix.Controls.ucButton btnOperationEdit;
        private Galvetix.Controls.ucButton btnOperationClear;
        private Galvetix.Controls.ucButton btnOperationBackSpace;
        private System.Windows.Forms.FlowLayoutPanel pnFlowCalculationItemList;
        private System.Windows.Forms.Panel pnCalculationArithmeticOperators;
        private Galvetix.Controls.ucButton btnOperationsDiv;
        private Galvetix.Controls.ucButton btnOperationsMul;
        private Galvetix.Controls.ucButton btnOperationsSub;
        private Galvetix.Controls.ucButton btnOperationsAdd;
        private System.Windows.Forms.Panel pnCalculationGroupingParent;
        private Galvetix.Controls.ucButton btnOperationParenthesesEnd;
        private Galvetix.Controls.ucButton btnOperationParenthesesStart;
        private System.Windows.Forms.Panel pnCalculationNumber;
        private Galvetix.Controls.ucButton btnOperationNumber;
        private System.Windows.Forms.Panel pnCalculationComparisonOperators;
        private Galvetix.Controls.ucButton btnOperationMoreEqualThan;
        private Galvetix.Controls.ucButton btnOperationLessEqualThan;
        private Galvetix.Controls.ucButton btnOperationMoreThan;
        private Galvetix.Controls.ucButton btnOperationLessThan;
        private Galvetix.Controls.ucButton btnOperationNotEqual;
        private Galvetix.Controls.ucButton btnOperationEqual;
        private System.Windows.Forms.Panel pnCalculationLogicalOperators;
        private Galvetix.Controls.ucButton btnOperationOr;
        private Galvetix.Controls.ucButton btnOperationAnd;
        private System.Windows.Forms.Panel pnCalculationRounding;
        private Galvetix.Controls.ucButton btnOperationRoundDown;
        private Galvetix.Controls.ucButton btnOperationRoundUp;
        private Galvetix.Controls.ucButton btnOperationRound;
        private System.Windows.Forms.Panel pnSelectItemArea;
        private Galvetix.Controls.RoundedPanel pnRoundFlowAttendanceItemList;
        private System.Windows.Forms.FlowLayoutPanel pnFlowAttendanceItemList;
        private Galvetix.Controls.RoundedPanel pnRoundFlowUnitItemList;
        private System.Windows.Forms.FlowLayoutPanel pnFlowUnitItemList;
        private Galvetix.Controls.RoundedPanel pnRoundFlowPaymentItemList;
        private System.Windows.Forms.FlowLayoutPanel pnFlowPaymentItemList;
        private Galvetix.Controls.RoundedPanel pnRoundFlowDeductionItemList;
        private System.Windows.Forms.FlowLayoutPanel pnFlowDeductionItemList;
        private Galvetix.Controls.RoundedPanel pnRoundFlowMoreItemList;
        private System.Windows.Forms.FlowLayoutPanel pnFlowMoreItemList;
        private System.Windows.Forms.Panel pnTabMoreItem;
        private GrapeCity.Win.Buttons.GcLabel lblTabMore;
        private System.Windows.Forms.Panel pnTabDeduction;
        private GrapeCity.Win.Buttons.GcLabel lblTabDeduction;
        private System.Windows.Forms.Panel pnTabPayment;
        private GrapeCity.Win.Buttons.GcLabel lblTabPayment;
        private System.Windows.Forms.Panel pnTabUnitCost;
        private GrapeCity.Win.Buttons.GcLabel lblTabUnitCost;
        private System.Windows.Forms.Panel pnTabAttendance;
        private GrapeCity.Win.Buttons.GcLabel lblTabAttendance;
        private System.Windows.Forms.Panel pnDetailEditArea;
        private System.Windows.Forms.Panel pnIDetailItemArea;
        private System.Windows.Forms.Panel pnSpreadHeaderFormula;
        private GrapeCity.Win.Buttons.GcLabel lblSpreadHeaderFormula;
        private FarPoint.Win.Spread.FpSpread spFormula;
        private FarPoint.Win.Spread.SheetView spFormula_Sheet2;
        private System.Windows.Forms.Panel pnSpreadHeaderTerms;
        private GrapeCity.Win.Buttons.GcLabel lblSpreadHeaderTerms;
        private FarPoint.Win.Spread.FpSpread spTerms;
        private FarPoint.Win.Spread.SheetView spTerms_Sheet1;
        private System.Windows.Forms.Panel pnDetailButtonArea;
        private Galvetix.Controls.ucButton btnOperationSelect;
        private Galvetix.Controls.ucCircleIcon picIcon;
        private Galvetix.Controls.ucTextBox txtFormula;
        private System.Windows.Forms.Panel pnFormula;
        private GrapeCity.Win.Buttons.GcLabel gcLabel2;
        private System.Windows.Forms.Panel pnTerms;
        private GrapeCity.Win.Buttons.GcLabel gcLabel1;
        private Galvetix.Controls.ucTextBox txtTerms;
    }
}
