namespace ELDARO {
    partial class ucBasicInfo {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBasicInfo));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnFlowDetail = new System.Windows.Forms.FlowLayoutPanel();
            this.pnDetail = new System.Windows.Forms.Panel();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.lblPayrollSystemCode = new GrapeCity.Win.Buttons.GcLabel();
            this.txtPayrollSystemCode = new Galvetix.Controls.ucTextBox();
            this.txtPayrollSystemName = new Galvetix.Controls.ucTextBox();
            this.lblItemType = new GrapeCity.Win.Buttons.GcLabel();
            this.txtItemType = new Galvetix.Controls.ucTextBox();
            this.lblItemBasicName = new GrapeCity.Win.Buttons.GcLabel();
            this.txtItemBasicName = new Galvetix.Controls.ucTextBox();
            this.pnCondition = new System.Windows.Forms.Panel();
            this.lblCondition = new GrapeCity.Win.Buttons.GcLabel();
            this.cmbCondition = new Galvetix.Controls.ucComboBox();
            this.pnNoteArea = new System.Windows.Forms.Panel();
            this.txtNote = new Galvetix.Controls.ucTextBox();
            this.pnPayrollSystemRegisterState = new System.Windows.Forms.Panel();
            this.lblPayrollSystemRegisterState = new GrapeCity.Win.Buttons.GcLabel();
            this.spPayrollSystemRegisterState = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("resource1"));
            this.spPayrollSystemRegisterState_Sheet1 = this.spPayrollSystemRegisterState.GetSheet(0);
            this.pnBottomArea = new System.Windows.Forms.Panel();
            this.pnScreen.SuspendLayout();
            this.pnFlowDetail.SuspendLayout();
            this.pnDetail.SuspendLayout();
            this.pnCondition.SuspendLayout();
            this.pnNoteArea.SuspendLayout();
            this.pnPayrollSystemRegisterState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spPayrollSystemRegisterState)).BeginInit();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.Controls.Add(this.pnFlowDetail);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(930, 700);
            this.pnScreen.TabIndex = 0;
            // 
            // pnFlowDetail
            // 
            this.pnFlowDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowDetail.Controls.Add(this.pnDetail);
            this.pnFlowDetail.Controls.Add(this.pnCondition);
            this.pnFlowDetail.Controls.Add(this.pnNoteArea);
            this.pnFlowDetail.Controls.Add(this.pnPayrollSystemRegisterState);
            this.pnFlowDetail.Controls.Add(this.pnBottomArea);
            this.pnFlowDetail.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnFlowDetail.Location = new System.Drawing.Point(0, 0);
            this.pnFlowDetail.Margin = new System.Windows.Forms.Padding(0);
            this.pnFlowDetail.Name = "pnFlowDetail";
            this.pnFlowDetail.Size = new System.Drawing.Size(930, 700);
            this.pnFlowDetail.TabIndex = 13;
            this.pnFlowDetail.WrapContents = false;
            // 
            // pnDetail
            // 
            this.pnDetail.Controls.Add(this.lblTitle);
            this.pnDetail.Controls.Add(this.lblPayrollSystemCode);
            this.pnDetail.Controls.Add(this.txtPayrollSystemCode);
            this.pnDetail.Controls.Add(this.txtPayrollSystemName);
            this.pnDetail.Controls.Add(this.lblItemType);
            this.pnDetail.Controls.Add(this.txtItemType);
            this.pnDetail.Controls.Add(this.lblItemBasicName);
            this.pnDetail.Controls.Add(this.txtItemBasicName);
            this.pnDetail.Location = new System.Drawing.Point(0, 0);
            this.pnDetail.Margin = new System.Windows.Forms.Padding(0);
            this.pnDetail.Name = "pnDetail";
            this.pnDetail.Size = new System.Drawing.Size(930, 220);
            this.pnDetail.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(60, 30);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(60, 30, 0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(125, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "■基本情報";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // lblPayrollSystemCode
            // 
            this.lblPayrollSystemCode.AutoShrink = true;
            this.lblPayrollSystemCode.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPayrollSystemCode.Location = new System.Drawing.Point(100, 90);
            this.lblPayrollSystemCode.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblPayrollSystemCode.Name = "lblPayrollSystemCode";
            this.lblPayrollSystemCode.Size = new System.Drawing.Size(100, 30);
            this.lblPayrollSystemCode.TabIndex = 1;
            this.lblPayrollSystemCode.Text = "体系グループ";
            this.lblPayrollSystemCode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // txtPayrollSystemCode
            // 
            this.txtPayrollSystemCode.AllowDataCheck = true;
            this.txtPayrollSystemCode.AllowNextBackShortCut = true;
            this.txtPayrollSystemCode.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtPayrollSystemCode.AllowToolTip = true;
            this.txtPayrollSystemCode.BgColor = System.Drawing.Color.White;
            this.txtPayrollSystemCode.Border = true;
            this.txtPayrollSystemCode.BorderColor = System.Drawing.Color.LightGray;
            this.txtPayrollSystemCode.CaretHide = false;
            this.txtPayrollSystemCode.Disable = true;
            this.txtPayrollSystemCode.Enabled = false;
            this.txtPayrollSystemCode.ErrorMessageShow = true;
            this.txtPayrollSystemCode.ErrorMsgFontSize = 0;
            this.txtPayrollSystemCode.ExitOnLastChar = false;
            this.txtPayrollSystemCode.HelpId = "";
            this.txtPayrollSystemCode.HighlightText = true;
            this.txtPayrollSystemCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPayrollSystemCode.InputText = "";
            this.txtPayrollSystemCode.InputTextFormat = "9";
            this.txtPayrollSystemCode.LineSpace = 0;
            this.txtPayrollSystemCode.Location = new System.Drawing.Point(350, 90);
            this.txtPayrollSystemCode.Mandatory = false;
            this.txtPayrollSystemCode.Margin = new System.Windows.Forms.Padding(350, 20, 0, 0);
            this.txtPayrollSystemCode.MaxLength = 2;
            this.txtPayrollSystemCode.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtPayrollSystemCode.MultiRow = false;
            this.txtPayrollSystemCode.Name = "txtPayrollSystemCode";
            this.txtPayrollSystemCode.PlaceHolderShow = false;
            this.txtPayrollSystemCode.PlaceHolderText = "";
            this.txtPayrollSystemCode.ReadOnly = false;
            this.txtPayrollSystemCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPayrollSystemCode.SelectionLength = 0;
            this.txtPayrollSystemCode.SelectionStart = 0;
            this.txtPayrollSystemCode.Size = new System.Drawing.Size(70, 30);
            this.txtPayrollSystemCode.TabIndex = 2;
            this.txtPayrollSystemCode.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPayrollSystemCode.ToolTipMessage = "";
            // 
            // txtPayrollSystemName
            // 
            this.txtPayrollSystemName.AllowDataCheck = true;
            this.txtPayrollSystemName.AllowNextBackShortCut = true;
            this.txtPayrollSystemName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtPayrollSystemName.AllowToolTip = true;
            this.txtPayrollSystemName.BgColor = System.Drawing.Color.White;
            this.txtPayrollSystemName.Border = true;
            this.txtPayrollSystemName.BorderColor = System.Drawing.Color.LightGray;
            this.txtPayrollSystemName.CaretHide = false;
            this.txtPayrollSystemName.Disable = true;
            this.txtPayrollSystemName.Enabled = false;
            this.txtPayrollSystemName.ErrorMessageShow = true;
            this.txtPayrollSystemName.ErrorMsgFontSize = 0;
            this.txtPayrollSystemName.ExitOnLastChar = false;
            this.txtPayrollSystemName.HelpId = "CALVERIA_015";
            this.txtPayrollSystemName.HighlightText = true;
            this.txtPayrollSystemName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPayrollSystemName.InputText = "";
            this.txtPayrollSystemName.InputTextFormat = "";
            this.txtPayrollSystemName.LineSpace = 0;
            this.txtPayrollSystemName.Location = new System.Drawing.Point(425, 90);
            this.txtPayrollSystemName.Mandatory = false;
            this.txtPayrollSystemName.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.txtPayrollSystemName.MaxLength = 20;
            this.txtPayrollSystemName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.txtPayrollSystemName.MultiRow = false;
            this.txtPayrollSystemName.Name = "txtPayrollSystemName";
            this.txtPayrollSystemName.PlaceHolderShow = false;
            this.txtPayrollSystemName.PlaceHolderText = "";
            this.txtPayrollSystemName.ReadOnly = false;
            this.txtPayrollSystemName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPayrollSystemName.SelectionLength = 0;
            this.txtPayrollSystemName.SelectionStart = 0;
            this.txtPayrollSystemName.Size = new System.Drawing.Size(400, 30);
            this.txtPayrollSystemName.TabIndex = 3;
            this.txtPayrollSystemName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPayrollSystemName.ToolTipMessage = "";
            // 
            // lblItemType
            // 
            this.lblItemType.AutoShrink = true;
            this.lblItemType.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblItemType.Location = new System.Drawing.Point(100, 140);
            this.lblItemType.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblItemType.Name = "lblItemType";
            this.lblItemType.Size = new System.Drawing.Size(100, 30);
            this.lblItemType.TabIndex = 4;
            this.lblItemType.Text = "項目タイプ";
            this.lblItemType.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // txtItemType
            // 
            this.txtItemType.AllowDataCheck = true;
            this.txtItemType.AllowNextBackShortCut = true;
            this.txtItemType.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtItemType.AllowToolTip = true;
            this.txtItemType.BgColor = System.Drawing.Color.White;
            this.txtItemType.Border = true;
            this.txtItemType.BorderColor = System.Drawing.Color.LightGray;
            this.txtItemType.CaretHide = false;
            this.txtItemType.Disable = true;
            this.txtItemType.Enabled = false;
            this.txtItemType.ErrorMessageShow = true;
            this.txtItemType.ErrorMsgFontSize = 0;
            this.txtItemType.ExitOnLastChar = false;
            this.txtItemType.HelpId = "CALVERIA_016";
            this.txtItemType.HighlightText = true;
            this.txtItemType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtItemType.InputText = "";
            this.txtItemType.InputTextFormat = "A9";
            this.txtItemType.LineSpace = 0;
            this.txtItemType.Location = new System.Drawing.Point(350, 140);
            this.txtItemType.Mandatory = false;
            this.txtItemType.Margin = new System.Windows.Forms.Padding(350, 20, 0, 0);
            this.txtItemType.MaxLength = 4;
            this.txtItemType.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtItemType.MultiRow = false;
            this.txtItemType.Name = "txtItemType";
            this.txtItemType.PlaceHolderShow = false;
            this.txtItemType.PlaceHolderText = "";
            this.txtItemType.ReadOnly = false;
            this.txtItemType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtItemType.SelectionLength = 0;
            this.txtItemType.SelectionStart = 0;
            this.txtItemType.Size = new System.Drawing.Size(70, 30);
            this.txtItemType.TabIndex = 5;
            this.txtItemType.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtItemType.ToolTipMessage = "";
            // 
            // lblItemBasicName
            // 
            this.lblItemBasicName.AutoShrink = true;
            this.lblItemBasicName.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblItemBasicName.Location = new System.Drawing.Point(100, 190);
            this.lblItemBasicName.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lblItemBasicName.Name = "lblItemBasicName";
            this.lblItemBasicName.Size = new System.Drawing.Size(120, 30);
            this.lblItemBasicName.TabIndex = 6;
            this.lblItemBasicName.Text = "項目基本名称";
            this.lblItemBasicName.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // txtItemBasicName
            // 
            this.txtItemBasicName.AllowDataCheck = true;
            this.txtItemBasicName.AllowNextBackShortCut = true;
            this.txtItemBasicName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtItemBasicName.AllowToolTip = true;
            this.txtItemBasicName.BgColor = System.Drawing.Color.White;
            this.txtItemBasicName.Border = true;
            this.txtItemBasicName.BorderColor = System.Drawing.Color.LightGray;
            this.txtItemBasicName.CaretHide = false;
            this.txtItemBasicName.Disable = true;
            this.txtItemBasicName.Enabled = false;
            this.txtItemBasicName.ErrorMessageShow = true;
            this.txtItemBasicName.ErrorMsgFontSize = 0;
            this.txtItemBasicName.ExitOnLastChar = false;
            this.txtItemBasicName.HelpId = "CALVERIA_017";
            this.txtItemBasicName.HighlightText = true;
            this.txtItemBasicName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtItemBasicName.InputText = "";
            this.txtItemBasicName.InputTextFormat = "";
            this.txtItemBasicName.LineSpace = 0;
            this.txtItemBasicName.Location = new System.Drawing.Point(350, 190);
            this.txtItemBasicName.Mandatory = false;
            this.txtItemBasicName.Margin = new System.Windows.Forms.Padding(350, 20, 0, 0);
            this.txtItemBasicName.MaxLength = 30;
            this.txtItemBasicName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.txtItemBasicName.MultiRow = false;
            this.txtItemBasicName.Name = "txtItemBasicName";
            this.txtItemBasicName.PlaceHolderShow = false;
            this.txtItemBasicName.PlaceHolderText = "";
            this.txtItemBasicName.ReadOnly = false;
            this.txtItemBasicName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtItemBasicName.SelectionLength = 0;
            this.txtItemBasicName.SelectionStart = 0;
            this.txtItemBasicName.Size = new System.Drawing.Size(475, 30);
            this.txtItemBasicName.TabIndex = 7;
            this.txtItemBasicName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtItemBasicName.ToolTipMessage = "";
            // 
            // pnCondition
            // 
            this.pnCondition.Controls.Add(this.lblCondition);
            this.pnCondition.Controls.Add(this.cmbCondition);
            this.pnCondition.Location = new System.Drawing.Point(0, 220);
            this.pnCondition.Margin = new System.Windows.Forms.Padding(0);
            this.pnCondition.Name = "pnCondition";
            this.pnCondition.Size = new System.Drawing.Size(930, 50);
            this.pnCondition.TabIndex = 1;
            this.pnCondition.Visible = false;
            // 
            // lblCondition
            // 
            this.lblCondition.AutoShrink = true;
            this.lblCondition.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCondition.Location = new System.Drawing.Point(100, 20);
            this.lblCondition.Margin = new System.Windows.Forms.Padding(100, 20, 0, 0);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(100, 30);
            this.lblCondition.TabIndex = 8;
            this.lblCondition.Text = "状態";
            this.lblCondition.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // cmbCondition
            // 
            this.cmbCondition.AllowNextBackShortCut = true;
            this.cmbCondition.BgColor = System.Drawing.Color.White;
            this.cmbCondition.Border = true;
            this.cmbCondition.BorderColor = System.Drawing.Color.LightGray;
            this.cmbCondition.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondition.Disable = false;
            this.cmbCondition.ErrorMessageShow = true;
            this.cmbCondition.ErrorMsgFontSize = 0;
            this.cmbCondition.HelpId = "CALVERIA_018";
            this.cmbCondition.HighlightText = true;
            this.cmbCondition.ListHeaderShow = false;
            this.cmbCondition.Location = new System.Drawing.Point(350, 20);
            this.cmbCondition.Mandatory = false;
            this.cmbCondition.Margin = new System.Windows.Forms.Padding(350, 20, 0, 0);
            this.cmbCondition.MultiColumnDispIndex = "1";
            this.cmbCondition.MultiColumnSeparator = ":";
            this.cmbCondition.Name = "cmbCondition";
            this.cmbCondition.PlaceHolderShow = false;
            this.cmbCondition.PlaceHolderText = "";
            this.cmbCondition.SelectIndex = -1;
            this.cmbCondition.SelectText = "";
            this.cmbCondition.SelectValue = "";
            this.cmbCondition.ShowColumn = 0;
            this.cmbCondition.Size = new System.Drawing.Size(120, 30);
            this.cmbCondition.SpinOnWheel = false;
            this.cmbCondition.TabIndex = 9;
            this.cmbCondition.ToolTipMessage = "";
            // 
            // pnNoteArea
            // 
            this.pnNoteArea.Controls.Add(this.txtNote);
            this.pnNoteArea.Location = new System.Drawing.Point(0, 270);
            this.pnNoteArea.Margin = new System.Windows.Forms.Padding(0);
            this.pnNoteArea.Name = "pnNoteArea";
            this.pnNoteArea.Size = new System.Drawing.Size(930, 110);
            this.pnNoteArea.TabIndex = 1;
            // 
            // txtNote
            // 
            this.txtNote.AllowDataCheck = true;
            this.txtNote.AllowNextBackShortCut = false;
            this.txtNote.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtNote.AllowToolTip = true;
            this.txtNote.BgColor = System.Drawing.Color.White;
            this.txtNote.Border = true;
            this.txtNote.BorderColor = System.Drawing.Color.LightGray;
            this.txtNote.CaretHide = false;
            this.txtNote.Disable = true;
            this.txtNote.Enabled = false;
            this.txtNote.ErrorMessageShow = true;
            this.txtNote.ErrorMsgFontSize = 0;
            this.txtNote.ExitOnLastChar = false;
            this.txtNote.HelpId = "CALVERIA_019";
            this.txtNote.HighlightText = true;
            this.txtNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtNote.InputText = "";
            this.txtNote.InputTextFormat = "";
            this.txtNote.LineSpace = 0;
            this.txtNote.Location = new System.Drawing.Point(100, 20);
            this.txtNote.Mandatory = false;
            this.txtNote.Margin = new System.Windows.Forms.Padding(100, 20, 0, 0);
            this.txtNote.MaxLength = 0;
            this.txtNote.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtNote.MultiRow = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.PlaceHolderShow = false;
            this.txtNote.PlaceHolderText = "";
            this.txtNote.ReadOnly = false;
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.SelectionLength = 0;
            this.txtNote.SelectionStart = 0;
            this.txtNote.Size = new System.Drawing.Size(725, 90);
            this.txtNote.TabIndex = 10;
            this.txtNote.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtNote.ToolTipMessage = "";
            // 
            // pnPayrollSystemRegisterState
            // 
            this.pnPayrollSystemRegisterState.Controls.Add(this.lblPayrollSystemRegisterState);
            this.pnPayrollSystemRegisterState.Controls.Add(this.spPayrollSystemRegisterState);
            this.pnPayrollSystemRegisterState.Location = new System.Drawing.Point(0, 380);
            this.pnPayrollSystemRegisterState.Margin = new System.Windows.Forms.Padding(0);
            this.pnPayrollSystemRegisterState.Name = "pnPayrollSystemRegisterState";
            this.pnPayrollSystemRegisterState.Size = new System.Drawing.Size(930, 290);
            this.pnPayrollSystemRegisterState.TabIndex = 14;
            this.pnPayrollSystemRegisterState.Visible = false;
            // 
            // lblPayrollSystemRegisterState
            // 
            this.lblPayrollSystemRegisterState.AutoShrink = true;
            this.lblPayrollSystemRegisterState.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPayrollSystemRegisterState.Location = new System.Drawing.Point(100, 20);
            this.lblPayrollSystemRegisterState.Margin = new System.Windows.Forms.Padding(100, 20, 0, 0);
            this.lblPayrollSystemRegisterState.Name = "lblPayrollSystemRegisterState";
            this.lblPayrollSystemRegisterState.Size = new System.Drawing.Size(177, 30);
            this.lblPayrollSystemRegisterState.TabIndex = 11;
            this.lblPayrollSystemRegisterState.Text = "＜給与体系の登録状況＞";
            this.lblPayrollSystemRegisterState.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // spPayrollSystemRegisterState
            // 
            this.spPayrollSystemRegisterState.AccessibleDescription = "spPayrollSystemRegisterState, Sheet1, Row 0, Column 0";
            this.spPayrollSystemRegisterState.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spPayrollSystemRegisterState.Location = new System.Drawing.Point(100, 60);
            this.spPayrollSystemRegisterState.Margin = new System.Windows.Forms.Padding(100, 10, 0, 0);
            this.spPayrollSystemRegisterState.Name = "spPayrollSystemRegisterState";
            this.spPayrollSystemRegisterState.Size = new System.Drawing.Size(725, 230);
            this.spPayrollSystemRegisterState.TabIndex = 12;
            this.spPayrollSystemRegisterState.TabStop = false;
            // 
            // pnBottomArea
            // 
            this.pnBottomArea.Location = new System.Drawing.Point(0, 670);
            this.pnBottomArea.Margin = new System.Windows.Forms.Padding(0);
            this.pnBottomArea.Name = "pnBottomArea";
            this.pnBottomArea.Size = new System.Drawing.Size(930, 30);
            this.pnBottomArea.TabIndex = 15;
            // 
            // ucBasicInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucBasicInfo";
            this.Size = new System.Drawing.Size(930, 700);
            this.pnScreen.ResumeLayout(false);
            this.pnFlowDetail.ResumeLayout(false);
            this.pnDetail.ResumeLayout(false);
            this.pnCondition.ResumeLayout(false);
            this.pnNoteArea.ResumeLayout(false);
            this.pnPayrollSystemRegisterState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spPayrollSystemRegisterState)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private FarPoint.Win.Spread.FpSpread spPayrollSystemRegisterState;
        private GrapeCity.Win.Buttons.GcLabel lblPayrollSystemRegisterState;
        private Galvetix.Controls.ucTextBox txtNote;
        private Galvetix.Controls.ucComboBox cmbCondition;
        private GrapeCity.Win.Buttons.GcLabel lblCondition;
        private Galvetix.Controls.ucTextBox txtItemBasicName;
        private GrapeCity.Win.Buttons.GcLabel lblItemBasicName;
        private Galvetix.Controls.ucTextBox txtItemType;
        private GrapeCity.Win.Buttons.GcLabel lblItemType;
        private Galvetix.Controls.ucTextBox txtPayrollSystemName;
        private Galvetix.Controls.ucTextBox txtPayrollSystemCode;
        private GrapeCity.Win.Buttons.GcLabel lblPayrollSystemCode;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private FarPoint.Win.Spread.SheetView spPayrollSystemRegisterState_Sheet1;
        private System.Windows.Forms.FlowLayoutPanel pnFlowDetail;
        private System.Windows.Forms.Panel pnDetail;
        private System.Windows.Forms.Panel pnPayrollSystemRegisterState;
        private System.Windows.Forms.Panel pnBottomArea;
        private System.Windows.Forms.Panel pnNoteArea;
        private System.Windows.Forms.Panel pnCondition;
    }
}
