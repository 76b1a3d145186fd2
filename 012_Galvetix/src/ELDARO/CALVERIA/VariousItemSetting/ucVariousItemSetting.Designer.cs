namespace ELDARO.CALVERIA.VariousItemSetting
{
    partial class ucVariousItemSetting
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
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnBody = new System.Windows.Forms.Panel();
            this.txtName15 = new Galvetix.Controls.ucTextBox();
            this.txtName14 = new Galvetix.Controls.ucTextBox();
            this.txtName13 = new Galvetix.Controls.ucTextBox();
            this.txtName12 = new Galvetix.Controls.ucTextBox();
            this.txtName11 = new Galvetix.Controls.ucTextBox();
            this.txtName10 = new Galvetix.Controls.ucTextBox();
            this.txtName9 = new Galvetix.Controls.ucTextBox();
            this.txtName8 = new Galvetix.Controls.ucTextBox();
            this.txtName7 = new Galvetix.Controls.ucTextBox();
            this.txtName6 = new Galvetix.Controls.ucTextBox();
            this.txtName5 = new Galvetix.Controls.ucTextBox();
            this.txtName4 = new Galvetix.Controls.ucTextBox();
            this.txtName3 = new Galvetix.Controls.ucTextBox();
            this.txtName2 = new Galvetix.Controls.ucTextBox();
            this.txtName1 = new Galvetix.Controls.ucTextBox();
            this.lblName15 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName14 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName13 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName12 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName11 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName10 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName9 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName8 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName7 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName6 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName5 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName4 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName3 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName2 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblName1 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnSave = new Galvetix.Controls.ucButton();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.rpnIcon = new Galvetix.Controls.RoundedPanel();
            this.pnScreen.SuspendLayout();
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.Controls.Add(this.pnBody);
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(560, 450);
            this.pnScreen.TabIndex = 0;
            // 
            // pnBody
            // 
            this.pnBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnBody.BackColor = System.Drawing.Color.White;
            this.pnBody.Controls.Add(this.txtName15);
            this.pnBody.Controls.Add(this.txtName14);
            this.pnBody.Controls.Add(this.txtName13);
            this.pnBody.Controls.Add(this.txtName12);
            this.pnBody.Controls.Add(this.txtName11);
            this.pnBody.Controls.Add(this.txtName10);
            this.pnBody.Controls.Add(this.txtName9);
            this.pnBody.Controls.Add(this.txtName8);
            this.pnBody.Controls.Add(this.txtName7);
            this.pnBody.Controls.Add(this.txtName6);
            this.pnBody.Controls.Add(this.txtName5);
            this.pnBody.Controls.Add(this.txtName4);
            this.pnBody.Controls.Add(this.txtName3);
            this.pnBody.Controls.Add(this.txtName2);
            this.pnBody.Controls.Add(this.txtName1);
            this.pnBody.Controls.Add(this.lblName15);
            this.pnBody.Controls.Add(this.lblName14);
            this.pnBody.Controls.Add(this.lblName13);
            this.pnBody.Controls.Add(this.lblName12);
            this.pnBody.Controls.Add(this.lblName11);
            this.pnBody.Controls.Add(this.lblName10);
            this.pnBody.Controls.Add(this.lblName9);
            this.pnBody.Controls.Add(this.lblName8);
            this.pnBody.Controls.Add(this.lblName7);
            this.pnBody.Controls.Add(this.lblName6);
            this.pnBody.Controls.Add(this.lblName5);
            this.pnBody.Controls.Add(this.lblName4);
            this.pnBody.Controls.Add(this.lblName3);
            this.pnBody.Controls.Add(this.lblName2);
            this.pnBody.Controls.Add(this.lblName1);
            this.pnBody.Location = new System.Drawing.Point(0, 70);
            this.pnBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnBody.Name = "pnBody";
            this.pnBody.Size = new System.Drawing.Size(560, 330);
            this.pnBody.TabIndex = 1;
            // 
            // txtName15
            // 
            this.txtName15.AllowDataCheck = true;
            this.txtName15.AllowNextBackShortCut = true;
            this.txtName15.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName15.AllowToolTip = true;
            this.txtName15.BgColor = System.Drawing.Color.White;
            this.txtName15.Border = true;
            this.txtName15.BorderColor = System.Drawing.Color.LightGray;
            this.txtName15.CaretHide = false;
            this.txtName15.Disable = false;
            this.txtName15.ErrorMessageShow = true;
            this.txtName15.ErrorMsgFontSize = 0;
            this.txtName15.ExitOnLastChar = false;
            this.txtName15.HelpId = "CALVERIA_113";
            this.txtName15.HighlightText = true;
            this.txtName15.InputText = "";
            this.txtName15.InputTextFormat = "";
            this.txtName15.LineSpace = 0;
            this.txtName15.Location = new System.Drawing.Point(400, 250);
            this.txtName15.Mandatory = false;
            this.txtName15.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName15.MaxLength = 8;
            this.txtName15.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName15.MultiRow = false;
            this.txtName15.Name = "txtName15";
            this.txtName15.PlaceHolderShow = false;
            this.txtName15.PlaceHolderText = "";
            this.txtName15.ReadOnly = false;
            this.txtName15.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName15.SelectionLength = 0;
            this.txtName15.SelectionStart = 0;
            this.txtName15.Size = new System.Drawing.Size(140, 30);
            this.txtName15.TabIndex = 29;
            this.txtName15.Tag = "15";
            this.txtName15.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName15.ToolTipMessage = "";
            // 
            // txtName14
            // 
            this.txtName14.AllowDataCheck = true;
            this.txtName14.AllowNextBackShortCut = true;
            this.txtName14.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName14.AllowToolTip = true;
            this.txtName14.BgColor = System.Drawing.Color.White;
            this.txtName14.Border = true;
            this.txtName14.BorderColor = System.Drawing.Color.LightGray;
            this.txtName14.CaretHide = false;
            this.txtName14.Disable = false;
            this.txtName14.ErrorMessageShow = true;
            this.txtName14.ErrorMsgFontSize = 0;
            this.txtName14.ExitOnLastChar = false;
            this.txtName14.HelpId = "CALVERIA_112";
            this.txtName14.HighlightText = true;
            this.txtName14.InputText = "";
            this.txtName14.InputTextFormat = "";
            this.txtName14.LineSpace = 0;
            this.txtName14.Location = new System.Drawing.Point(400, 210);
            this.txtName14.Mandatory = false;
            this.txtName14.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName14.MaxLength = 8;
            this.txtName14.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName14.MultiRow = false;
            this.txtName14.Name = "txtName14";
            this.txtName14.PlaceHolderShow = false;
            this.txtName14.PlaceHolderText = "";
            this.txtName14.ReadOnly = false;
            this.txtName14.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName14.SelectionLength = 0;
            this.txtName14.SelectionStart = 0;
            this.txtName14.Size = new System.Drawing.Size(140, 30);
            this.txtName14.TabIndex = 28;
            this.txtName14.Tag = "14";
            this.txtName14.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName14.ToolTipMessage = "";
            // 
            // txtName13
            // 
            this.txtName13.AllowDataCheck = true;
            this.txtName13.AllowNextBackShortCut = true;
            this.txtName13.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName13.AllowToolTip = true;
            this.txtName13.BgColor = System.Drawing.Color.White;
            this.txtName13.Border = true;
            this.txtName13.BorderColor = System.Drawing.Color.LightGray;
            this.txtName13.CaretHide = false;
            this.txtName13.Disable = false;
            this.txtName13.ErrorMessageShow = true;
            this.txtName13.ErrorMsgFontSize = 0;
            this.txtName13.ExitOnLastChar = false;
            this.txtName13.HelpId = "CALVERIA_111";
            this.txtName13.HighlightText = true;
            this.txtName13.InputText = "";
            this.txtName13.InputTextFormat = "";
            this.txtName13.LineSpace = 0;
            this.txtName13.Location = new System.Drawing.Point(400, 170);
            this.txtName13.Mandatory = false;
            this.txtName13.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName13.MaxLength = 8;
            this.txtName13.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName13.MultiRow = false;
            this.txtName13.Name = "txtName13";
            this.txtName13.PlaceHolderShow = false;
            this.txtName13.PlaceHolderText = "";
            this.txtName13.ReadOnly = false;
            this.txtName13.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName13.SelectionLength = 0;
            this.txtName13.SelectionStart = 0;
            this.txtName13.Size = new System.Drawing.Size(140, 30);
            this.txtName13.TabIndex = 27;
            this.txtName13.Tag = "13";
            this.txtName13.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName13.ToolTipMessage = "";
            // 
            // txtName12
            // 
            this.txtName12.AllowDataCheck = true;
            this.txtName12.AllowNextBackShortCut = true;
            this.txtName12.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName12.AllowToolTip = true;
            this.txtName12.BgColor = System.Drawing.Color.White;
            this.txtName12.Border = true;
            this.txtName12.BorderColor = System.Drawing.Color.LightGray;
            this.txtName12.CaretHide = false;
            this.txtName12.Disable = false;
            this.txtName12.ErrorMessageShow = true;
            this.txtName12.ErrorMsgFontSize = 0;
            this.txtName12.ExitOnLastChar = false;
            this.txtName12.HelpId = "CALVERIA_110";
            this.txtName12.HighlightText = true;
            this.txtName12.InputText = "";
            this.txtName12.InputTextFormat = "";
            this.txtName12.LineSpace = 0;
            this.txtName12.Location = new System.Drawing.Point(400, 130);
            this.txtName12.Mandatory = false;
            this.txtName12.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName12.MaxLength = 8;
            this.txtName12.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName12.MultiRow = false;
            this.txtName12.Name = "txtName12";
            this.txtName12.PlaceHolderShow = false;
            this.txtName12.PlaceHolderText = "";
            this.txtName12.ReadOnly = false;
            this.txtName12.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName12.SelectionLength = 0;
            this.txtName12.SelectionStart = 0;
            this.txtName12.Size = new System.Drawing.Size(140, 30);
            this.txtName12.TabIndex = 26;
            this.txtName12.Tag = "12";
            this.txtName12.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName12.ToolTipMessage = "";
            // 
            // txtName11
            // 
            this.txtName11.AllowDataCheck = true;
            this.txtName11.AllowNextBackShortCut = true;
            this.txtName11.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName11.AllowToolTip = true;
            this.txtName11.BgColor = System.Drawing.Color.White;
            this.txtName11.Border = true;
            this.txtName11.BorderColor = System.Drawing.Color.LightGray;
            this.txtName11.CaretHide = false;
            this.txtName11.Disable = false;
            this.txtName11.ErrorMessageShow = true;
            this.txtName11.ErrorMsgFontSize = 0;
            this.txtName11.ExitOnLastChar = false;
            this.txtName11.HelpId = "CALVERIA_109";
            this.txtName11.HighlightText = true;
            this.txtName11.InputText = "";
            this.txtName11.InputTextFormat = "";
            this.txtName11.LineSpace = 0;
            this.txtName11.Location = new System.Drawing.Point(400, 90);
            this.txtName11.Mandatory = false;
            this.txtName11.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName11.MaxLength = 8;
            this.txtName11.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName11.MultiRow = false;
            this.txtName11.Name = "txtName11";
            this.txtName11.PlaceHolderShow = false;
            this.txtName11.PlaceHolderText = "";
            this.txtName11.ReadOnly = false;
            this.txtName11.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName11.SelectionLength = 0;
            this.txtName11.SelectionStart = 0;
            this.txtName11.Size = new System.Drawing.Size(140, 30);
            this.txtName11.TabIndex = 25;
            this.txtName11.Tag = "11";
            this.txtName11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName11.ToolTipMessage = "";
            // 
            // txtName10
            // 
            this.txtName10.AllowDataCheck = true;
            this.txtName10.AllowNextBackShortCut = true;
            this.txtName10.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName10.AllowToolTip = true;
            this.txtName10.BgColor = System.Drawing.Color.White;
            this.txtName10.Border = true;
            this.txtName10.BorderColor = System.Drawing.Color.LightGray;
            this.txtName10.CaretHide = false;
            this.txtName10.Disable = false;
            this.txtName10.ErrorMessageShow = true;
            this.txtName10.ErrorMsgFontSize = 0;
            this.txtName10.ExitOnLastChar = false;
            this.txtName10.HelpId = "CALVERIA_108";
            this.txtName10.HighlightText = true;
            this.txtName10.InputText = "";
            this.txtName10.InputTextFormat = "";
            this.txtName10.LineSpace = 0;
            this.txtName10.Location = new System.Drawing.Point(400, 50);
            this.txtName10.Mandatory = false;
            this.txtName10.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName10.MaxLength = 8;
            this.txtName10.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName10.MultiRow = false;
            this.txtName10.Name = "txtName10";
            this.txtName10.PlaceHolderShow = false;
            this.txtName10.PlaceHolderText = "";
            this.txtName10.ReadOnly = false;
            this.txtName10.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName10.SelectionLength = 0;
            this.txtName10.SelectionStart = 0;
            this.txtName10.Size = new System.Drawing.Size(140, 30);
            this.txtName10.TabIndex = 24;
            this.txtName10.Tag = "10";
            this.txtName10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName10.ToolTipMessage = "";
            // 
            // txtName9
            // 
            this.txtName9.AllowDataCheck = true;
            this.txtName9.AllowNextBackShortCut = true;
            this.txtName9.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName9.AllowToolTip = true;
            this.txtName9.BgColor = System.Drawing.Color.White;
            this.txtName9.Border = true;
            this.txtName9.BorderColor = System.Drawing.Color.LightGray;
            this.txtName9.CaretHide = false;
            this.txtName9.Disable = false;
            this.txtName9.ErrorMessageShow = true;
            this.txtName9.ErrorMsgFontSize = 0;
            this.txtName9.ExitOnLastChar = false;
            this.txtName9.HelpId = "CALVERIA_107";
            this.txtName9.HighlightText = true;
            this.txtName9.InputText = "";
            this.txtName9.InputTextFormat = "";
            this.txtName9.LineSpace = 0;
            this.txtName9.Location = new System.Drawing.Point(400, 10);
            this.txtName9.Mandatory = false;
            this.txtName9.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName9.MaxLength = 8;
            this.txtName9.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName9.MultiRow = false;
            this.txtName9.Name = "txtName9";
            this.txtName9.PlaceHolderShow = false;
            this.txtName9.PlaceHolderText = "";
            this.txtName9.ReadOnly = false;
            this.txtName9.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName9.SelectionLength = 0;
            this.txtName9.SelectionStart = 0;
            this.txtName9.Size = new System.Drawing.Size(140, 30);
            this.txtName9.TabIndex = 23;
            this.txtName9.Tag = "09";
            this.txtName9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName9.ToolTipMessage = "";
            // 
            // txtName8
            // 
            this.txtName8.AllowDataCheck = true;
            this.txtName8.AllowNextBackShortCut = true;
            this.txtName8.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName8.AllowToolTip = true;
            this.txtName8.BgColor = System.Drawing.Color.White;
            this.txtName8.Border = true;
            this.txtName8.BorderColor = System.Drawing.Color.LightGray;
            this.txtName8.CaretHide = false;
            this.txtName8.Disable = false;
            this.txtName8.ErrorMessageShow = true;
            this.txtName8.ErrorMsgFontSize = 0;
            this.txtName8.ExitOnLastChar = false;
            this.txtName8.HelpId = "CALVERIA_106";
            this.txtName8.HighlightText = true;
            this.txtName8.InputText = "";
            this.txtName8.InputTextFormat = "";
            this.txtName8.LineSpace = 0;
            this.txtName8.Location = new System.Drawing.Point(130, 290);
            this.txtName8.Mandatory = false;
            this.txtName8.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName8.MaxLength = 8;
            this.txtName8.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName8.MultiRow = false;
            this.txtName8.Name = "txtName8";
            this.txtName8.PlaceHolderShow = false;
            this.txtName8.PlaceHolderText = "";
            this.txtName8.ReadOnly = false;
            this.txtName8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName8.SelectionLength = 0;
            this.txtName8.SelectionStart = 0;
            this.txtName8.Size = new System.Drawing.Size(140, 30);
            this.txtName8.TabIndex = 22;
            this.txtName8.Tag = "08";
            this.txtName8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName8.ToolTipMessage = "";
            // 
            // txtName7
            // 
            this.txtName7.AllowDataCheck = true;
            this.txtName7.AllowNextBackShortCut = true;
            this.txtName7.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName7.AllowToolTip = true;
            this.txtName7.BgColor = System.Drawing.Color.White;
            this.txtName7.Border = true;
            this.txtName7.BorderColor = System.Drawing.Color.LightGray;
            this.txtName7.CaretHide = false;
            this.txtName7.Disable = false;
            this.txtName7.ErrorMessageShow = true;
            this.txtName7.ErrorMsgFontSize = 0;
            this.txtName7.ExitOnLastChar = false;
            this.txtName7.HelpId = "CALVERIA_105";
            this.txtName7.HighlightText = true;
            this.txtName7.InputText = "";
            this.txtName7.InputTextFormat = "";
            this.txtName7.LineSpace = 0;
            this.txtName7.Location = new System.Drawing.Point(130, 250);
            this.txtName7.Mandatory = false;
            this.txtName7.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName7.MaxLength = 8;
            this.txtName7.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName7.MultiRow = false;
            this.txtName7.Name = "txtName7";
            this.txtName7.PlaceHolderShow = false;
            this.txtName7.PlaceHolderText = "";
            this.txtName7.ReadOnly = false;
            this.txtName7.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName7.SelectionLength = 0;
            this.txtName7.SelectionStart = 0;
            this.txtName7.Size = new System.Drawing.Size(140, 30);
            this.txtName7.TabIndex = 21;
            this.txtName7.Tag = "07";
            this.txtName7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName7.ToolTipMessage = "";
            // 
            // txtName6
            // 
            this.txtName6.AllowDataCheck = true;
            this.txtName6.AllowNextBackShortCut = true;
            this.txtName6.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName6.AllowToolTip = true;
            this.txtName6.BgColor = System.Drawing.Color.White;
            this.txtName6.Border = true;
            this.txtName6.BorderColor = System.Drawing.Color.LightGray;
            this.txtName6.CaretHide = false;
            this.txtName6.Disable = false;
            this.txtName6.ErrorMessageShow = true;
            this.txtName6.ErrorMsgFontSize = 0;
            this.txtName6.ExitOnLastChar = false;
            this.txtName6.HelpId = "CALVERIA_104";
            this.txtName6.HighlightText = true;
            this.txtName6.InputText = "";
            this.txtName6.InputTextFormat = "";
            this.txtName6.LineSpace = 0;
            this.txtName6.Location = new System.Drawing.Point(130, 210);
            this.txtName6.Mandatory = false;
            this.txtName6.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName6.MaxLength = 8;
            this.txtName6.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName6.MultiRow = false;
            this.txtName6.Name = "txtName6";
            this.txtName6.PlaceHolderShow = false;
            this.txtName6.PlaceHolderText = "";
            this.txtName6.ReadOnly = false;
            this.txtName6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName6.SelectionLength = 0;
            this.txtName6.SelectionStart = 0;
            this.txtName6.Size = new System.Drawing.Size(140, 30);
            this.txtName6.TabIndex = 20;
            this.txtName6.Tag = "06";
            this.txtName6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName6.ToolTipMessage = "";
            // 
            // txtName5
            // 
            this.txtName5.AllowDataCheck = true;
            this.txtName5.AllowNextBackShortCut = true;
            this.txtName5.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName5.AllowToolTip = true;
            this.txtName5.BgColor = System.Drawing.Color.White;
            this.txtName5.Border = true;
            this.txtName5.BorderColor = System.Drawing.Color.LightGray;
            this.txtName5.CaretHide = false;
            this.txtName5.Disable = false;
            this.txtName5.ErrorMessageShow = true;
            this.txtName5.ErrorMsgFontSize = 0;
            this.txtName5.ExitOnLastChar = false;
            this.txtName5.HelpId = "CALVERIA_103";
            this.txtName5.HighlightText = true;
            this.txtName5.InputText = "";
            this.txtName5.InputTextFormat = "";
            this.txtName5.LineSpace = 0;
            this.txtName5.Location = new System.Drawing.Point(130, 170);
            this.txtName5.Mandatory = false;
            this.txtName5.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName5.MaxLength = 8;
            this.txtName5.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName5.MultiRow = false;
            this.txtName5.Name = "txtName5";
            this.txtName5.PlaceHolderShow = false;
            this.txtName5.PlaceHolderText = "";
            this.txtName5.ReadOnly = false;
            this.txtName5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName5.SelectionLength = 0;
            this.txtName5.SelectionStart = 0;
            this.txtName5.Size = new System.Drawing.Size(140, 30);
            this.txtName5.TabIndex = 19;
            this.txtName5.Tag = "05";
            this.txtName5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName5.ToolTipMessage = "";
            // 
            // txtName4
            // 
            this.txtName4.AllowDataCheck = true;
            this.txtName4.AllowNextBackShortCut = true;
            this.txtName4.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName4.AllowToolTip = true;
            this.txtName4.BgColor = System.Drawing.Color.White;
            this.txtName4.Border = true;
            this.txtName4.BorderColor = System.Drawing.Color.LightGray;
            this.txtName4.CaretHide = false;
            this.txtName4.Disable = false;
            this.txtName4.ErrorMessageShow = true;
            this.txtName4.ErrorMsgFontSize = 0;
            this.txtName4.ExitOnLastChar = false;
            this.txtName4.HelpId = "CALVERIA_102";
            this.txtName4.HighlightText = true;
            this.txtName4.InputText = "";
            this.txtName4.InputTextFormat = "";
            this.txtName4.LineSpace = 0;
            this.txtName4.Location = new System.Drawing.Point(130, 130);
            this.txtName4.Mandatory = false;
            this.txtName4.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName4.MaxLength = 8;
            this.txtName4.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName4.MultiRow = false;
            this.txtName4.Name = "txtName4";
            this.txtName4.PlaceHolderShow = false;
            this.txtName4.PlaceHolderText = "";
            this.txtName4.ReadOnly = false;
            this.txtName4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName4.SelectionLength = 0;
            this.txtName4.SelectionStart = 0;
            this.txtName4.Size = new System.Drawing.Size(140, 30);
            this.txtName4.TabIndex = 18;
            this.txtName4.Tag = "04";
            this.txtName4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName4.ToolTipMessage = "";
            // 
            // txtName3
            // 
            this.txtName3.AllowDataCheck = true;
            this.txtName3.AllowNextBackShortCut = true;
            this.txtName3.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName3.AllowToolTip = true;
            this.txtName3.BgColor = System.Drawing.Color.White;
            this.txtName3.Border = true;
            this.txtName3.BorderColor = System.Drawing.Color.LightGray;
            this.txtName3.CaretHide = false;
            this.txtName3.Disable = false;
            this.txtName3.ErrorMessageShow = true;
            this.txtName3.ErrorMsgFontSize = 0;
            this.txtName3.ExitOnLastChar = false;
            this.txtName3.HelpId = "CALVERIA_101";
            this.txtName3.HighlightText = true;
            this.txtName3.InputText = "";
            this.txtName3.InputTextFormat = "";
            this.txtName3.LineSpace = 0;
            this.txtName3.Location = new System.Drawing.Point(130, 90);
            this.txtName3.Mandatory = false;
            this.txtName3.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName3.MaxLength = 8;
            this.txtName3.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName3.MultiRow = false;
            this.txtName3.Name = "txtName3";
            this.txtName3.PlaceHolderShow = false;
            this.txtName3.PlaceHolderText = "";
            this.txtName3.ReadOnly = false;
            this.txtName3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName3.SelectionLength = 0;
            this.txtName3.SelectionStart = 0;
            this.txtName3.Size = new System.Drawing.Size(140, 30);
            this.txtName3.TabIndex = 17;
            this.txtName3.Tag = "03";
            this.txtName3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName3.ToolTipMessage = "";
            // 
            // txtName2
            // 
            this.txtName2.AllowDataCheck = true;
            this.txtName2.AllowNextBackShortCut = true;
            this.txtName2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName2.AllowToolTip = true;
            this.txtName2.BgColor = System.Drawing.Color.White;
            this.txtName2.Border = true;
            this.txtName2.BorderColor = System.Drawing.Color.LightGray;
            this.txtName2.CaretHide = false;
            this.txtName2.Disable = false;
            this.txtName2.ErrorMessageShow = true;
            this.txtName2.ErrorMsgFontSize = 0;
            this.txtName2.ExitOnLastChar = false;
            this.txtName2.HelpId = "CALVERIA_100";
            this.txtName2.HighlightText = true;
            this.txtName2.InputText = "";
            this.txtName2.InputTextFormat = "";
            this.txtName2.LineSpace = 0;
            this.txtName2.Location = new System.Drawing.Point(130, 50);
            this.txtName2.Mandatory = false;
            this.txtName2.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName2.MaxLength = 8;
            this.txtName2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName2.MultiRow = false;
            this.txtName2.Name = "txtName2";
            this.txtName2.PlaceHolderShow = false;
            this.txtName2.PlaceHolderText = "";
            this.txtName2.ReadOnly = false;
            this.txtName2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName2.SelectionLength = 0;
            this.txtName2.SelectionStart = 0;
            this.txtName2.Size = new System.Drawing.Size(140, 30);
            this.txtName2.TabIndex = 16;
            this.txtName2.Tag = "02";
            this.txtName2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName2.ToolTipMessage = "";
            // 
            // txtName1
            // 
            this.txtName1.AllowDataCheck = true;
            this.txtName1.AllowNextBackShortCut = true;
            this.txtName1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtName1.AllowToolTip = true;
            this.txtName1.BgColor = System.Drawing.Color.White;
            this.txtName1.Border = true;
            this.txtName1.BorderColor = System.Drawing.Color.LightGray;
            this.txtName1.CaretHide = false;
            this.txtName1.Disable = false;
            this.txtName1.ErrorMessageShow = true;
            this.txtName1.ErrorMsgFontSize = 0;
            this.txtName1.ExitOnLastChar = false;
            this.txtName1.HelpId = "CALVERIA_099";
            this.txtName1.HighlightText = true;
            this.txtName1.InputText = "";
            this.txtName1.InputTextFormat = "";
            this.txtName1.LineSpace = 0;
            this.txtName1.Location = new System.Drawing.Point(130, 10);
            this.txtName1.Mandatory = false;
            this.txtName1.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.txtName1.MaxLength = 8;
            this.txtName1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtName1.MultiRow = false;
            this.txtName1.Name = "txtName1";
            this.txtName1.PlaceHolderShow = false;
            this.txtName1.PlaceHolderText = "";
            this.txtName1.ReadOnly = false;
            this.txtName1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName1.SelectionLength = 0;
            this.txtName1.SelectionStart = 0;
            this.txtName1.Size = new System.Drawing.Size(140, 30);
            this.txtName1.TabIndex = 15;
            this.txtName1.Tag = "01";
            this.txtName1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtName1.ToolTipMessage = "";
            // 
            // lblName15
            // 
            this.lblName15.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName15.Location = new System.Drawing.Point(300, 250);
            this.lblName15.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName15.Name = "lblName15";
            this.lblName15.Size = new System.Drawing.Size(100, 30);
            this.lblName15.TabIndex = 14;
            this.lblName15.Tag = "15";
            this.lblName15.Text = "XX名称15";
            this.lblName15.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName14
            // 
            this.lblName14.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName14.Location = new System.Drawing.Point(300, 210);
            this.lblName14.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName14.Name = "lblName14";
            this.lblName14.Size = new System.Drawing.Size(100, 30);
            this.lblName14.TabIndex = 13;
            this.lblName14.Tag = "14";
            this.lblName14.Text = "XX名称14";
            this.lblName14.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName13
            // 
            this.lblName13.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName13.Location = new System.Drawing.Point(300, 170);
            this.lblName13.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName13.Name = "lblName13";
            this.lblName13.Size = new System.Drawing.Size(100, 30);
            this.lblName13.TabIndex = 12;
            this.lblName13.Tag = "13";
            this.lblName13.Text = "XX名称13";
            this.lblName13.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName12
            // 
            this.lblName12.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName12.Location = new System.Drawing.Point(300, 130);
            this.lblName12.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName12.Name = "lblName12";
            this.lblName12.Size = new System.Drawing.Size(100, 30);
            this.lblName12.TabIndex = 11;
            this.lblName12.Tag = "12";
            this.lblName12.Text = "XX名称12";
            this.lblName12.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName11
            // 
            this.lblName11.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName11.Location = new System.Drawing.Point(300, 90);
            this.lblName11.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName11.Name = "lblName11";
            this.lblName11.Size = new System.Drawing.Size(100, 30);
            this.lblName11.TabIndex = 10;
            this.lblName11.Tag = "11";
            this.lblName11.Text = "XX名称11";
            this.lblName11.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName10
            // 
            this.lblName10.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName10.Location = new System.Drawing.Point(300, 50);
            this.lblName10.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName10.Name = "lblName10";
            this.lblName10.Size = new System.Drawing.Size(100, 30);
            this.lblName10.TabIndex = 9;
            this.lblName10.Tag = "10";
            this.lblName10.Text = "XX名称10";
            this.lblName10.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName9
            // 
            this.lblName9.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName9.Location = new System.Drawing.Point(300, 10);
            this.lblName9.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName9.Name = "lblName9";
            this.lblName9.Size = new System.Drawing.Size(100, 30);
            this.lblName9.TabIndex = 8;
            this.lblName9.Tag = "09";
            this.lblName9.Text = "XX名称09";
            this.lblName9.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName8
            // 
            this.lblName8.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName8.Location = new System.Drawing.Point(30, 290);
            this.lblName8.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName8.Name = "lblName8";
            this.lblName8.Size = new System.Drawing.Size(100, 30);
            this.lblName8.TabIndex = 7;
            this.lblName8.Tag = "08";
            this.lblName8.Text = "XX名称08";
            this.lblName8.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName7
            // 
            this.lblName7.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName7.Location = new System.Drawing.Point(30, 250);
            this.lblName7.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName7.Name = "lblName7";
            this.lblName7.Size = new System.Drawing.Size(100, 30);
            this.lblName7.TabIndex = 6;
            this.lblName7.Tag = "07";
            this.lblName7.Text = "XX名称07";
            this.lblName7.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName6
            // 
            this.lblName6.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName6.Location = new System.Drawing.Point(30, 210);
            this.lblName6.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName6.Name = "lblName6";
            this.lblName6.Size = new System.Drawing.Size(100, 30);
            this.lblName6.TabIndex = 5;
            this.lblName6.Tag = "06";
            this.lblName6.Text = "XX名称06";
            this.lblName6.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName5
            // 
            this.lblName5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName5.Location = new System.Drawing.Point(30, 170);
            this.lblName5.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName5.Name = "lblName5";
            this.lblName5.Size = new System.Drawing.Size(100, 30);
            this.lblName5.TabIndex = 4;
            this.lblName5.Tag = "05";
            this.lblName5.Text = "XX名称05";
            this.lblName5.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName4
            // 
            this.lblName4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName4.Location = new System.Drawing.Point(30, 130);
            this.lblName4.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName4.Name = "lblName4";
            this.lblName4.Size = new System.Drawing.Size(100, 30);
            this.lblName4.TabIndex = 3;
            this.lblName4.Tag = "04";
            this.lblName4.Text = "XX名称04";
            this.lblName4.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName3
            // 
            this.lblName3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName3.Location = new System.Drawing.Point(30, 90);
            this.lblName3.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName3.Name = "lblName3";
            this.lblName3.Size = new System.Drawing.Size(100, 30);
            this.lblName3.TabIndex = 2;
            this.lblName3.Tag = "03";
            this.lblName3.Text = "XX名称03";
            this.lblName3.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName2
            // 
            this.lblName2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName2.Location = new System.Drawing.Point(30, 50);
            this.lblName2.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(100, 30);
            this.lblName2.TabIndex = 1;
            this.lblName2.Tag = "02";
            this.lblName2.Text = "XX名称02";
            this.lblName2.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblName1
            // 
            this.lblName1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName1.Location = new System.Drawing.Point(30, 10);
            this.lblName1.Margin = new System.Windows.Forms.Padding(30, 10, 0, 0);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(100, 30);
            this.lblName1.TabIndex = 0;
            this.lblName1.Tag = "01";
            this.lblName1.Text = "XX名称01";
            this.lblName1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooter.Controls.Add(this.btnCancel);
            this.pnFooter.Controls.Add(this.btnSave);
            this.pnFooter.Location = new System.Drawing.Point(0, 400);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(560, 50);
            this.pnFooter.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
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
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(370, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Title = "キャンセル";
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
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnSave.AutoShrink = true;
            this.btnSave.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnSave.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnSave.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSave.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnSave.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnSave.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnSave.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSave.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnSave.BtnBorder = true;
            this.btnSave.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSave.DebugDisable = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.EnableIcon = false;
            this.btnSave.EnableTitle = true;
            this.btnSave.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSave.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSave.IconSize = new System.Drawing.Size(20, 20);
            this.btnSave.IconTextSpace = 0;
            this.btnSave.Location = new System.Drawing.Point(460, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Pushable = true;
            this.btnSave.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Title = "登録";
            this.btnSave.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSave.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSave.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnSave.ToolTipMessage = "";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.BackColor = System.Drawing.Color.White;
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Controls.Add(this.rpnIcon);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(560, 70);
            this.pnHeader.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(35, 10);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(505, 50);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "タイトル";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // rpnIcon
            // 
            this.rpnIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.rpnIcon.BorderColor = System.Drawing.Color.LightGray;
            this.rpnIcon.BorderThin = 1;
            this.rpnIcon.CornerRadius = 3;
            this.rpnIcon.Location = new System.Drawing.Point(20, 15);
            this.rpnIcon.Margin = new System.Windows.Forms.Padding(20, 15, 0, 15);
            this.rpnIcon.Name = "rpnIcon";
            this.rpnIcon.Size = new System.Drawing.Size(5, 40);
            this.rpnIcon.TabIndex = 1;
            // 
            // ucVariousItemSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucVariousItemSetting";
            this.Size = new System.Drawing.Size(560, 450);
            this.pnScreen.ResumeLayout(false);
            this.pnBody.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private System.Windows.Forms.Panel pnHeader;
        private System.Windows.Forms.Panel pnFooter;
        private System.Windows.Forms.Panel pnBody;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnSave;
        private Galvetix.Controls.RoundedPanel rpnIcon;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private GrapeCity.Win.Buttons.GcLabel lblName1;
        private Galvetix.Controls.ucTextBox txtName14;
        private Galvetix.Controls.ucTextBox txtName13;
        private Galvetix.Controls.ucTextBox txtName12;
        private Galvetix.Controls.ucTextBox txtName11;
        private Galvetix.Controls.ucTextBox txtName10;
        private Galvetix.Controls.ucTextBox txtName9;
        private Galvetix.Controls.ucTextBox txtName8;
        private Galvetix.Controls.ucTextBox txtName7;
        private Galvetix.Controls.ucTextBox txtName6;
        private Galvetix.Controls.ucTextBox txtName5;
        private Galvetix.Controls.ucTextBox txtName4;
        private Galvetix.Controls.ucTextBox txtName3;
        private Galvetix.Controls.ucTextBox txtName2;
        private Galvetix.Controls.ucTextBox txtName1;
        private GrapeCity.Win.Buttons.GcLabel lblName15;
        private GrapeCity.Win.Buttons.GcLabel lblName14;
        private GrapeCity.Win.Buttons.GcLabel lblName13;
        private GrapeCity.Win.Buttons.GcLabel lblName12;
        private GrapeCity.Win.Buttons.GcLabel lblName11;
        private GrapeCity.Win.Buttons.GcLabel lblName10;
        private GrapeCity.Win.Buttons.GcLabel lblName9;
        private GrapeCity.Win.Buttons.GcLabel lblName8;
        private GrapeCity.Win.Buttons.GcLabel lblName7;
        private GrapeCity.Win.Buttons.GcLabel lblName6;
        private GrapeCity.Win.Buttons.GcLabel lblName5;
        private GrapeCity.Win.Buttons.GcLabel lblName4;
        private GrapeCity.Win.Buttons.GcLabel lblName3;
        private GrapeCity.Win.Buttons.GcLabel lblName2;
        private Galvetix.Controls.ucTextBox txtName15;
    }
}
