namespace TALROTIA.NSJ002
{
    partial class ucSyoteiMstDetailPanel
    {
        #region Component Designer generated code

        private void InitializeComponentPart3()
        {
            this.lblDay9.Location = new System.Drawing.Point(800, 980);
            this.lblDay9.Name = "lblDay9";
            this.lblDay9.Size = new System.Drawing.Size(26, 30);
            this.lblDay9.TabIndex = 280;
            this.lblDay9.Text = "日";
            this.lblDay9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDay8
            // 
            this.lblDay8.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDay8.Location = new System.Drawing.Point(800, 940);
            this.lblDay8.Name = "lblDay8";
            this.lblDay8.Size = new System.Drawing.Size(26, 30);
            this.lblDay8.TabIndex = 279;
            this.lblDay8.Text = "日";
            this.lblDay8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDay7
            // 
            this.lblDay7.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDay7.Location = new System.Drawing.Point(800, 900);
            this.lblDay7.Name = "lblDay7";
            this.lblDay7.Size = new System.Drawing.Size(26, 30);
            this.lblDay7.TabIndex = 278;
            this.lblDay7.Text = "日";
            this.lblDay7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMonth10
            // 
            this.numMonth10.AllowDataCheck = true;
            this.numMonth10.AllowNextBackShortCut = true;
            this.numMonth10.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth10.AllowToolTip = true;
            this.numMonth10.BgColor = System.Drawing.Color.White;
            this.numMonth10.Border = true;
            this.numMonth10.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth10.CaretHide = false;
            this.numMonth10.Disable = true;
            this.numMonth10.ErrorMessageShow = true;
            this.numMonth10.ErrorMsgFontSize = 0;
            this.numMonth10.ExitOnLastChar = false;
            this.numMonth10.HelpId = "NSJ002_057";
            this.numMonth10.HighlightText = false;
            this.numMonth10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth10.InputText = "";
            this.numMonth10.InputTextFormat = "";
            this.numMonth10.LineSpace = 0;
            this.numMonth10.Location = new System.Drawing.Point(700, 1020);
            this.numMonth10.Mandatory = false;
            this.numMonth10.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth10.MaxLength = 2;
            this.numMonth10.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth10.MultiRow = false;
            this.numMonth10.Name = "numMonth10";
            this.numMonth10.PlaceHolderShow = false;
            this.numMonth10.PlaceHolderText = "";
            this.numMonth10.ReadOnly = false;
            this.numMonth10.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth10.SelectionLength = 0;
            this.numMonth10.SelectionStart = 0;
            this.numMonth10.Size = new System.Drawing.Size(40, 30);
            this.numMonth10.TabIndex = 277;
            this.numMonth10.TabStop = false;
            this.numMonth10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth10.ToolTipMessage = "";
            // 
            // numMonth9
            // 
            this.numMonth9.AllowDataCheck = true;
            this.numMonth9.AllowNextBackShortCut = true;
            this.numMonth9.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth9.AllowToolTip = true;
            this.numMonth9.BgColor = System.Drawing.Color.White;
            this.numMonth9.Border = true;
            this.numMonth9.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth9.CaretHide = false;
            this.numMonth9.Disable = true;
            this.numMonth9.ErrorMessageShow = true;
            this.numMonth9.ErrorMsgFontSize = 0;
            this.numMonth9.ExitOnLastChar = false;
            this.numMonth9.HelpId = "NSJ002_047";
            this.numMonth9.HighlightText = false;
            this.numMonth9.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth9.InputText = "";
            this.numMonth9.InputTextFormat = "";
            this.numMonth9.LineSpace = 0;
            this.numMonth9.Location = new System.Drawing.Point(700, 980);
            this.numMonth9.Mandatory = false;
            this.numMonth9.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth9.MaxLength = 2;
            this.numMonth9.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth9.MultiRow = false;
            this.numMonth9.Name = "numMonth9";
            this.numMonth9.PlaceHolderShow = false;
            this.numMonth9.PlaceHolderText = "";
            this.numMonth9.ReadOnly = false;
            this.numMonth9.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth9.SelectionLength = 0;
            this.numMonth9.SelectionStart = 0;
            this.numMonth9.Size = new System.Drawing.Size(40, 30);
            this.numMonth9.TabIndex = 276;
            this.numMonth9.TabStop = false;
            this.numMonth9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth9.ToolTipMessage = "";
            // 
            // numMonth8
            // 
            this.numMonth8.AllowDataCheck = true;
            this.numMonth8.AllowNextBackShortCut = true;
            this.numMonth8.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth8.AllowToolTip = true;
            this.numMonth8.BgColor = System.Drawing.Color.White;
            this.numMonth8.Border = true;
            this.numMonth8.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth8.CaretHide = false;
            this.numMonth8.Disable = true;
            this.numMonth8.ErrorMessageShow = true;
            this.numMonth8.ErrorMsgFontSize = 0;
            this.numMonth8.ExitOnLastChar = false;
            this.numMonth8.HelpId = "NSJ002_037";
            this.numMonth8.HighlightText = false;
            this.numMonth8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth8.InputText = "";
            this.numMonth8.InputTextFormat = "";
            this.numMonth8.LineSpace = 0;
            this.numMonth8.Location = new System.Drawing.Point(700, 940);
            this.numMonth8.Mandatory = false;
            this.numMonth8.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth8.MaxLength = 2;
            this.numMonth8.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth8.MultiRow = false;
            this.numMonth8.Name = "numMonth8";
            this.numMonth8.PlaceHolderShow = false;
            this.numMonth8.PlaceHolderText = "";
            this.numMonth8.ReadOnly = false;
            this.numMonth8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth8.SelectionLength = 0;
            this.numMonth8.SelectionStart = 0;
            this.numMonth8.Size = new System.Drawing.Size(40, 30);
            this.numMonth8.TabIndex = 275;
            this.numMonth8.TabStop = false;
            this.numMonth8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth8.ToolTipMessage = "";
            // 
            // numMonth7
            // 
            this.numMonth7.AllowDataCheck = true;
            this.numMonth7.AllowNextBackShortCut = true;
            this.numMonth7.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth7.AllowToolTip = true;
            this.numMonth7.BgColor = System.Drawing.Color.White;
            this.numMonth7.Border = true;
            this.numMonth7.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth7.CaretHide = false;
            this.numMonth7.Disable = true;
            this.numMonth7.ErrorMessageShow = true;
            this.numMonth7.ErrorMsgFontSize = 0;
            this.numMonth7.ExitOnLastChar = false;
            this.numMonth7.HelpId = "NSJ002_026";
            this.numMonth7.HighlightText = false;
            this.numMonth7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth7.InputText = "";
            this.numMonth7.InputTextFormat = "";
            this.numMonth7.LineSpace = 0;
            this.numMonth7.Location = new System.Drawing.Point(700, 900);
            this.numMonth7.Mandatory = false;
            this.numMonth7.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth7.MaxLength = 2;
            this.numMonth7.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth7.MultiRow = false;
            this.numMonth7.Name = "numMonth7";
            this.numMonth7.PlaceHolderShow = false;
            this.numMonth7.PlaceHolderText = "";
            this.numMonth7.ReadOnly = false;
            this.numMonth7.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth7.SelectionLength = 0;
            this.numMonth7.SelectionStart = 0;
            this.numMonth7.Size = new System.Drawing.Size(40, 30);
            this.numMonth7.TabIndex = 274;
            this.numMonth7.TabStop = false;
            this.numMonth7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth7.ToolTipMessage = "";
            // 
            // lblWorkMinute4
            // 
            this.lblWorkMinute4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkMinute4.Location = new System.Drawing.Point(650, 1020);
            this.lblWorkMinute4.Name = "lblWorkMinute4";
            this.lblWorkMinute4.Size = new System.Drawing.Size(26, 30);
            this.lblWorkMinute4.TabIndex = 273;
            this.lblWorkMinute4.Text = "分";
            this.lblWorkMinute4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour4
            // 
            this.lblWorkHour4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkHour4.Location = new System.Drawing.Point(560, 1020);
            this.lblWorkHour4.Name = "lblWorkHour4";
            this.lblWorkHour4.Size = new System.Drawing.Size(42, 30);
            this.lblWorkHour4.TabIndex = 272;
            this.lblWorkHour4.Text = "時間";
            this.lblWorkHour4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkMinute3
            // 
            this.lblWorkMinute3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkMinute3.Location = new System.Drawing.Point(650, 980);
            this.lblWorkMinute3.Name = "lblWorkMinute3";
            this.lblWorkMinute3.Size = new System.Drawing.Size(26, 30);
            this.lblWorkMinute3.TabIndex = 271;
            this.lblWorkMinute3.Text = "分";
            this.lblWorkMinute3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour3
            // 
            this.lblWorkHour3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkHour3.Location = new System.Drawing.Point(560, 980);
            this.lblWorkHour3.Name = "lblWorkHour3";
            this.lblWorkHour3.Size = new System.Drawing.Size(42, 30);
            this.lblWorkHour3.TabIndex = 270;
            this.lblWorkHour3.Text = "時間";
            this.lblWorkHour3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkMinute2
            // 
            this.lblWorkMinute2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkMinute2.Location = new System.Drawing.Point(650, 940);
            this.lblWorkMinute2.Name = "lblWorkMinute2";
            this.lblWorkMinute2.Size = new System.Drawing.Size(26, 30);
            this.lblWorkMinute2.TabIndex = 269;
            this.lblWorkMinute2.Text = "分";
            this.lblWorkMinute2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour2
            // 
            this.lblWorkHour2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkHour2.Location = new System.Drawing.Point(560, 940);
            this.lblWorkHour2.Name = "lblWorkHour2";
            this.lblWorkHour2.Size = new System.Drawing.Size(42, 30);
            this.lblWorkHour2.TabIndex = 268;
            this.lblWorkHour2.Text = "時間";
            this.lblWorkHour2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkMinute1
            // 
            this.lblWorkMinute1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkMinute1.Location = new System.Drawing.Point(650, 900);
            this.lblWorkMinute1.Name = "lblWorkMinute1";
            this.lblWorkMinute1.Size = new System.Drawing.Size(26, 30);
            this.lblWorkMinute1.TabIndex = 267;
            this.lblWorkMinute1.Text = "分";
            this.lblWorkMinute1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour1
            // 
            this.lblWorkHour1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkHour1.Location = new System.Drawing.Point(560, 900);
            this.lblWorkHour1.Name = "lblWorkHour1";
            this.lblWorkHour1.Size = new System.Drawing.Size(42, 30);
            this.lblWorkHour1.TabIndex = 266;
            this.lblWorkHour1.Text = "時間";
            this.lblWorkHour1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay4
            // 
            this.lblWorkDay4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkDay4.Location = new System.Drawing.Point(445, 1020);
            this.lblWorkDay4.Name = "lblWorkDay4";
            this.lblWorkDay4.Size = new System.Drawing.Size(26, 30);
            this.lblWorkDay4.TabIndex = 265;
            this.lblWorkDay4.Text = "日";
            this.lblWorkDay4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay3
            // 
            this.lblWorkDay3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkDay3.Location = new System.Drawing.Point(445, 980);
            this.lblWorkDay3.Name = "lblWorkDay3";
            this.lblWorkDay3.Size = new System.Drawing.Size(26, 30);
            this.lblWorkDay3.TabIndex = 264;
            this.lblWorkDay3.Text = "日";
            this.lblWorkDay3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay2
            // 
            this.lblWorkDay2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkDay2.Location = new System.Drawing.Point(445, 940);
            this.lblWorkDay2.Name = "lblWorkDay2";
            this.lblWorkDay2.Size = new System.Drawing.Size(26, 30);
            this.lblWorkDay2.TabIndex = 263;
            this.lblWorkDay2.Text = "日";
            this.lblWorkDay2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay1
            // 
            this.lblWorkDay1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkDay1.Location = new System.Drawing.Point(445, 900);
            this.lblWorkDay1.Name = "lblWorkDay1";
            this.lblWorkDay1.Size = new System.Drawing.Size(26, 30);
            this.lblWorkDay1.TabIndex = 262;
            this.lblWorkDay1.Text = "日";
            this.lblWorkDay1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDay4
            // 
            this.lblDay4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDay4.Location = new System.Drawing.Point(340, 1020);
            this.lblDay4.Name = "lblDay4";
            this.lblDay4.Size = new System.Drawing.Size(26, 30);
            this.lblDay4.TabIndex = 261;
            this.lblDay4.Text = "日";
            this.lblDay4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDay3
            // 
            this.lblDay3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDay3.Location = new System.Drawing.Point(340, 980);
            this.lblDay3.Name = "lblDay3";
            this.lblDay3.Size = new System.Drawing.Size(26, 30);
            this.lblDay3.TabIndex = 259;
            this.lblDay3.Text = "日";
            this.lblDay3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDay2
            // 
            this.lblDay2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDay2.Location = new System.Drawing.Point(340, 940);
            this.lblDay2.Name = "lblDay2";
            this.lblDay2.Size = new System.Drawing.Size(26, 30);
            this.lblDay2.TabIndex = 255;
            this.lblDay2.Text = "日";
            this.lblDay2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDay1
            // 
            this.lblDay1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDay1.Location = new System.Drawing.Point(340, 900);
            this.lblDay1.Name = "lblDay1";
            this.lblDay1.Size = new System.Drawing.Size(26, 30);
            this.lblDay1.TabIndex = 252;
            this.lblDay1.Text = "日";
            this.lblDay1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMonth4
            // 
            this.numMonth4.AllowDataCheck = true;
            this.numMonth4.AllowNextBackShortCut = true;
            this.numMonth4.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth4.AllowToolTip = true;
            this.numMonth4.BgColor = System.Drawing.Color.White;
            this.numMonth4.Border = true;
            this.numMonth4.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth4.CaretHide = false;
            this.numMonth4.Disable = true;
            this.numMonth4.ErrorMessageShow = true;
            this.numMonth4.ErrorMsgFontSize = 0;
            this.numMonth4.ExitOnLastChar = false;
            this.numMonth4.HelpId = "NSJ002_052";
            this.numMonth4.HighlightText = false;
            this.numMonth4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth4.InputText = "";
            this.numMonth4.InputTextFormat = "";
            this.numMonth4.LineSpace = 0;
            this.numMonth4.Location = new System.Drawing.Point(240, 1020);
            this.numMonth4.Mandatory = false;
            this.numMonth4.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth4.MaxLength = 2;
            this.numMonth4.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth4.MultiRow = false;
            this.numMonth4.Name = "numMonth4";
            this.numMonth4.PlaceHolderShow = false;
            this.numMonth4.PlaceHolderText = "";
            this.numMonth4.ReadOnly = false;
            this.numMonth4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth4.SelectionLength = 0;
            this.numMonth4.SelectionStart = 0;
            this.numMonth4.Size = new System.Drawing.Size(40, 30);
            this.numMonth4.TabIndex = 247;
            this.numMonth4.TabStop = false;
            this.numMonth4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth4.ToolTipMessage = "";
            // 
            // numMonth3
            // 
            this.numMonth3.AllowDataCheck = true;
            this.numMonth3.AllowNextBackShortCut = true;
            this.numMonth3.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth3.AllowToolTip = true;
            this.numMonth3.BgColor = System.Drawing.Color.White;
            this.numMonth3.Border = true;
            this.numMonth3.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth3.CaretHide = false;
            this.numMonth3.Disable = true;
            this.numMonth3.ErrorMessageShow = true;
            this.numMonth3.ErrorMsgFontSize = 0;
            this.numMonth3.ExitOnLastChar = false;
            this.numMonth3.HelpId = "NSJ002_042";
            this.numMonth3.HighlightText = false;
            this.numMonth3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth3.InputText = "";
            this.numMonth3.InputTextFormat = "";
            this.numMonth3.LineSpace = 0;
            this.numMonth3.Location = new System.Drawing.Point(240, 980);
            this.numMonth3.Mandatory = false;
            this.numMonth3.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth3.MaxLength = 2;
            this.numMonth3.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth3.MultiRow = false;
            this.numMonth3.Name = "numMonth3";
            this.numMonth3.PlaceHolderShow = false;
            this.numMonth3.PlaceHolderText = "";
            this.numMonth3.ReadOnly = false;
            this.numMonth3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth3.SelectionLength = 0;
            this.numMonth3.SelectionStart = 0;
            this.numMonth3.Size = new System.Drawing.Size(40, 30);
            this.numMonth3.TabIndex = 245;
            this.numMonth3.TabStop = false;
            this.numMonth3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth3.ToolTipMessage = "";
            // 
            // numMonth2
            // 
            this.numMonth2.AllowDataCheck = true;
            this.numMonth2.AllowNextBackShortCut = true;
            this.numMonth2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth2.AllowToolTip = true;
            this.numMonth2.BgColor = System.Drawing.Color.White;
            this.numMonth2.Border = true;
            this.numMonth2.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth2.CaretHide = false;
            this.numMonth2.Disable = true;
            this.numMonth2.ErrorMessageShow = true;
            this.numMonth2.ErrorMsgFontSize = 0;
            this.numMonth2.ExitOnLastChar = false;
            this.numMonth2.HelpId = "NSJ002_032";
            this.numMonth2.HighlightText = false;
            this.numMonth2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth2.InputText = "";
            this.numMonth2.InputTextFormat = "";
            this.numMonth2.LineSpace = 0;
            this.numMonth2.Location = new System.Drawing.Point(240, 940);
            this.numMonth2.Mandatory = false;
            this.numMonth2.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth2.MaxLength = 2;
            this.numMonth2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth2.MultiRow = false;
            this.numMonth2.Name = "numMonth2";
            this.numMonth2.PlaceHolderShow = false;
            this.numMonth2.PlaceHolderText = "";
            this.numMonth2.ReadOnly = false;
            this.numMonth2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth2.SelectionLength = 0;
            this.numMonth2.SelectionStart = 0;
            this.numMonth2.Size = new System.Drawing.Size(40, 30);
            this.numMonth2.TabIndex = 243;
            this.numMonth2.TabStop = false;
            this.numMonth2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth2.ToolTipMessage = "";
            // 
            // numMonth1
            // 
            this.numMonth1.AllowDataCheck = true;
            this.numMonth1.AllowNextBackShortCut = true;
            this.numMonth1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth1.AllowToolTip = true;
            this.numMonth1.BgColor = System.Drawing.Color.White;
            this.numMonth1.Border = true;
            this.numMonth1.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth1.CaretHide = false;
            this.numMonth1.Disable = true;
            this.numMonth1.ErrorMessageShow = true;
            this.numMonth1.ErrorMsgFontSize = 0;
            this.numMonth1.ExitOnLastChar = false;
            this.numMonth1.HelpId = "NSJ002_031";
            this.numMonth1.HighlightText = false;
            this.numMonth1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth1.InputText = "";
            this.numMonth1.InputTextFormat = "";
            this.numMonth1.LineSpace = 0;
            this.numMonth1.Location = new System.Drawing.Point(240, 900);
            this.numMonth1.Mandatory = false;
            this.numMonth1.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth1.MaxLength = 2;
            this.numMonth1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth1.MultiRow = false;
            this.numMonth1.Name = "numMonth1";
            this.numMonth1.PlaceHolderShow = false;
            this.numMonth1.PlaceHolderText = "";
            this.numMonth1.ReadOnly = false;
            this.numMonth1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth1.SelectionLength = 0;
            this.numMonth1.SelectionStart = 0;
            this.numMonth1.Size = new System.Drawing.Size(40, 30);
            this.numMonth1.TabIndex = 241;
            this.numMonth1.TabStop = false;
            this.numMonth1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth1.ToolTipMessage = "";
            // 
            // lblWorkMinute12
            // 
            this.lblWorkMinute12.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkMinute12.Location = new System.Drawing.Point(1110, 1100);
            this.lblWorkMinute12.Name = "lblWorkMinute12";
            this.lblWorkMinute12.Size = new System.Drawing.Size(26, 30);
            this.lblWorkMinute12.TabIndex = 329;
            this.lblWorkMinute12.Text = "分";
            this.lblWorkMinute12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour12
            // 
            this.lblWorkHour12.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkHour12.Location = new System.Drawing.Point(1020, 1100);
            this.lblWorkHour12.Name = "lblWorkHour12";
            this.lblWorkHour12.Size = new System.Drawing.Size(42, 30);
            this.lblWorkHour12.TabIndex = 328;
            this.lblWorkHour12.Text = "時間";
            this.lblWorkHour12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkMinute11
            // 
            this.lblWorkMinute11.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkMinute11.Location = new System.Drawing.Point(1110, 1060);
            this.lblWorkMinute11.Name = "lblWorkMinute11";
            this.lblWorkMinute11.Size = new System.Drawing.Size(26, 30);
            this.lblWorkMinute11.TabIndex = 327;
            this.lblWorkMinute11.Text = "分";
            this.lblWorkMinute11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour11
            // 
            this.lblWorkHour11.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkHour11.Location = new System.Drawing.Point(1020, 1060);
            this.lblWorkHour11.Name = "lblWorkHour11";
            this.lblWorkHour11.Size = new System.Drawing.Size(42, 30);
            this.lblWorkHour11.TabIndex = 326;
            this.lblWorkHour11.Text = "時間";
            this.lblWorkHour11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay12
            // 
            this.lblWorkDay12.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkDay12.Location = new System.Drawing.Point(910, 1100);
            this.lblWorkDay12.Name = "lblWorkDay12";
            this.lblWorkDay12.Size = new System.Drawing.Size(26, 30);
            this.lblWorkDay12.TabIndex = 325;
            this.lblWorkDay12.Text = "日";
            this.lblWorkDay12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay11
            // 
            this.lblWorkDay11.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkDay11.Location = new System.Drawing.Point(910, 1060);
            this.lblWorkDay11.Name = "lblWorkDay11";
            this.lblWorkDay11.Size = new System.Drawing.Size(26, 30);
            this.lblWorkDay11.TabIndex = 324;
            this.lblWorkDay11.Text = "日";
            this.lblWorkDay11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDay12
            // 
            this.lblDay12.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDay12.Location = new System.Drawing.Point(800, 1100);
            this.lblDay12.Name = "lblDay12";
            this.lblDay12.Size = new System.Drawing.Size(26, 30);
            this.lblDay12.TabIndex = 323;
            this.lblDay12.Text = "日";
            this.lblDay12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDay11
            // 
            this.lblDay11.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDay11.Location = new System.Drawing.Point(800, 1060);
            this.lblDay11.Name = "lblDay11";
            this.lblDay11.Size = new System.Drawing.Size(26, 30);
            this.lblDay11.TabIndex = 322;
            this.lblDay11.Text = "日";
            this.lblDay11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMonth12
            // 
            this.numMonth12.AllowDataCheck = true;
            this.numMonth12.AllowNextBackShortCut = true;
            this.numMonth12.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth12.AllowToolTip = true;
            this.numMonth12.BgColor = System.Drawing.Color.White;
            this.numMonth12.Border = true;
            this.numMonth12.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth12.CaretHide = false;
            this.numMonth12.Disable = true;
            this.numMonth12.ErrorMessageShow = true;
            this.numMonth12.ErrorMsgFontSize = 0;
            this.numMonth12.ExitOnLastChar = false;
            this.numMonth12.HelpId = "NSJ002_077";
            this.numMonth12.HighlightText = false;
            this.numMonth12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth12.InputText = "";
            this.numMonth12.InputTextFormat = "";
            this.numMonth12.LineSpace = 0;
            this.numMonth12.Location = new System.Drawing.Point(700, 1100);
            this.numMonth12.Mandatory = false;
            this.numMonth12.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth12.MaxLength = 2;
            this.numMonth12.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth12.MultiRow = false;
            this.numMonth12.Name = "numMonth12";
            this.numMonth12.PlaceHolderShow = false;
            this.numMonth12.PlaceHolderText = "";
            this.numMonth12.ReadOnly = false;
            this.numMonth12.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth12.SelectionLength = 0;
            this.numMonth12.SelectionStart = 0;
            this.numMonth12.Size = new System.Drawing.Size(40, 30);
            this.numMonth12.TabIndex = 321;
            this.numMonth12.TabStop = false;
            this.numMonth12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth12.ToolTipMessage = "";
            // 
            // numMonth11
            // 
            this.numMonth11.AllowDataCheck = true;
            this.numMonth11.AllowNextBackShortCut = true;
            this.numMonth11.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth11.AllowToolTip = true;
            this.numMonth11.BgColor = System.Drawing.Color.White;
            this.numMonth11.Border = true;
            this.numMonth11.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth11.CaretHide = false;
            this.numMonth11.Disable = true;
            this.numMonth11.ErrorMessageShow = true;
            this.numMonth11.ErrorMsgFontSize = 0;
            this.numMonth11.ExitOnLastChar = false;
            this.numMonth11.HelpId = "NSJ002_067";
            this.numMonth11.HighlightText = false;
            this.numMonth11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth11.InputText = "";
            this.numMonth11.InputTextFormat = "";
            this.numMonth11.LineSpace = 0;
            this.numMonth11.Location = new System.Drawing.Point(700, 1060);
            this.numMonth11.Mandatory = false;
            this.numMonth11.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth11.MaxLength = 2;
            this.numMonth11.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth11.MultiRow = false;
            this.numMonth11.Name = "numMonth11";
            this.numMonth11.PlaceHolderShow = false;
            this.numMonth11.PlaceHolderText = "";
            this.numMonth11.ReadOnly = false;
            this.numMonth11.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth11.SelectionLength = 0;
            this.numMonth11.SelectionStart = 0;
            this.numMonth11.Size = new System.Drawing.Size(40, 30);
            this.numMonth11.TabIndex = 320;
            this.numMonth11.TabStop = false;
            this.numMonth11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth11.ToolTipMessage = "";
            // 
            // lblWorkMinute6
            // 
            this.lblWorkMinute6.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkMinute6.Location = new System.Drawing.Point(650, 1100);
            this.lblWorkMinute6.Name = "lblWorkMinute6";
            this.lblWorkMinute6.Size = new System.Drawing.Size(26, 30);
            this.lblWorkMinute6.TabIndex = 319;
            this.lblWorkMinute6.Text = "分";
            this.lblWorkMinute6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour6
            // 
            this.lblWorkHour6.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkHour6.Location = new System.Drawing.Point(560, 1100);
            this.lblWorkHour6.Name = "lblWorkHour6";
            this.lblWorkHour6.Size = new System.Drawing.Size(42, 30);
            this.lblWorkHour6.TabIndex = 318;
            this.lblWorkHour6.Text = "時間";
            this.lblWorkHour6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkMinute5
            // 
            this.lblWorkMinute5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkMinute5.Location = new System.Drawing.Point(650, 1060);
            this.lblWorkMinute5.Name = "lblWorkMinute5";
            this.lblWorkMinute5.Size = new System.Drawing.Size(26, 30);
            this.lblWorkMinute5.TabIndex = 317;
            this.lblWorkMinute5.Text = "分";
            this.lblWorkMinute5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour5
            // 
            this.lblWorkHour5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkHour5.Location = new System.Drawing.Point(560, 1060);
            this.lblWorkHour5.Name = "lblWorkHour5";
            this.lblWorkHour5.Size = new System.Drawing.Size(42, 30);
            this.lblWorkHour5.TabIndex = 316;
            this.lblWorkHour5.Text = "時間";
            this.lblWorkHour5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay6
            // 
            this.lblWorkDay6.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkDay6.Location = new System.Drawing.Point(445, 1100);
            this.lblWorkDay6.Name = "lblWorkDay6";
            this.lblWorkDay6.Size = new System.Drawing.Size(26, 30);
            this.lblWorkDay6.TabIndex = 315;
            this.lblWorkDay6.Text = "日";
            this.lblWorkDay6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay5
            // 
            this.lblWorkDay5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkDay5.Location = new System.Drawing.Point(445, 1060);
            this.lblWorkDay5.Name = "lblWorkDay5";
            this.lblWorkDay5.Size = new System.Drawing.Size(26, 30);
            this.lblWorkDay5.TabIndex = 314;
            this.lblWorkDay5.Text = "日";
            this.lblWorkDay5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDay6
            // 
            this.lblDay6.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDay6.Location = new System.Drawing.Point(340, 1100);
            this.lblDay6.Name = "lblDay6";
            this.lblDay6.Size = new System.Drawing.Size(26, 30);
            this.lblDay6.TabIndex = 309;
            this.lblDay6.Text = "日";
            this.lblDay6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDay5
            // 
            this.lblDay5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDay5.Location = new System.Drawing.Point(340, 1060);
            this.lblDay5.Name = "lblDay5";
            this.lblDay5.Size = new System.Drawing.Size(26, 30);
            this.lblDay5.TabIndex = 307;
            this.lblDay5.Text = "日";
            this.lblDay5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMonth6
            // 
            this.numMonth6.AllowDataCheck = true;
            this.numMonth6.AllowNextBackShortCut = true;
            this.numMonth6.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth6.AllowToolTip = true;
            this.numMonth6.BgColor = System.Drawing.Color.White;
            this.numMonth6.Border = true;
            this.numMonth6.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth6.CaretHide = false;
            this.numMonth6.Disable = true;
            this.numMonth6.ErrorMessageShow = true;
            this.numMonth6.ErrorMsgFontSize = 0;
            this.numMonth6.ExitOnLastChar = false;
            this.numMonth6.HelpId = "NSJ002_072";
            this.numMonth6.HighlightText = false;
            this.numMonth6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth6.InputText = "";
            this.numMonth6.InputTextFormat = "";
            this.numMonth6.LineSpace = 0;
            this.numMonth6.Location = new System.Drawing.Point(240, 1100);
            this.numMonth6.Mandatory = false;
            this.numMonth6.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth6.MaxLength = 2;
            this.numMonth6.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth6.MultiRow = false;
            this.numMonth6.Name = "numMonth6";
            this.numMonth6.PlaceHolderShow = false;
            this.numMonth6.PlaceHolderText = "";
            this.numMonth6.ReadOnly = false;
            this.numMonth6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth6.SelectionLength = 0;
            this.numMonth6.SelectionStart = 0;
            this.numMonth6.Size = new System.Drawing.Size(40, 30);
            this.numMonth6.TabIndex = 303;
            this.numMonth6.TabStop = false;
            this.numMonth6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth6.ToolTipMessage = "";
            // 
            // numMonth5
            // 
            this.numMonth5.AllowDataCheck = true;
            this.numMonth5.AllowNextBackShortCut = true;
            this.numMonth5.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.numMonth5.AllowToolTip = true;
            this.numMonth5.BgColor = System.Drawing.Color.White;
            this.numMonth5.Border = true;
            this.numMonth5.BorderColor = System.Drawing.Color.LightGray;
            this.numMonth5.CaretHide = false;
            this.numMonth5.Disable = true;
            this.numMonth5.ErrorMessageShow = true;
            this.numMonth5.ErrorMsgFontSize = 0;
            this.numMonth5.ExitOnLastChar = false;
            this.numMonth5.HelpId = "NSJ002_062";
            this.numMonth5.HighlightText = false;
            this.numMonth5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numMonth5.InputText = "";
            this.numMonth5.InputTextFormat = "";
            this.numMonth5.LineSpace = 0;
            this.numMonth5.Location = new System.Drawing.Point(240, 1060);
            this.numMonth5.Mandatory = false;
            this.numMonth5.Margin = new System.Windows.Forms.Padding(0);
            this.numMonth5.MaxLength = 2;
            this.numMonth5.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.numMonth5.MultiRow = false;
            this.numMonth5.Name = "numMonth5";
            this.numMonth5.PlaceHolderShow = false;
            this.numMonth5.PlaceHolderText = "";
            this.numMonth5.ReadOnly = false;
            this.numMonth5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numMonth5.SelectionLength = 0;
            this.numMonth5.SelectionStart = 0;
            this.numMonth5.Size = new System.Drawing.Size(40, 30);
            this.numMonth5.TabIndex = 302;
            this.numMonth5.TabStop = false;
            this.numMonth5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.numMonth5.ToolTipMessage = "";
            // 
            // lblKisan
            // 
            this.lblKisan.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKisan.Location = new System.Drawing.Point(470, 514);
            this.lblKisan.Name = "lblKisan";
            this.lblKisan.Size = new System.Drawing.Size(206, 30);
            this.lblKisan.TabIndex = 330;
            this.lblKisan.Text = "X 月度 （X月X日～）";
            this.lblKisan.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblKisan.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // numDay1
            // 
            this.numDay1.AllowDataCheck = true;
            this.numDay1.AllowNextBackShortCut = true;
            this.numDay1.AllowSpinButton = false;
            this.numDay1.AllowToolTip = true;
            this.numDay1.BgColor = System.Drawing.Color.White;
            this.numDay1.Border = true;
            this.numDay1.BorderColor = System.Drawing.Color.LightGray;
            this.numDay1.Calculator = GrapeCity.Win.Editors.ButtonVisibility.None;
            this.numDay1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numDay1.Disable = false;
            this.numDay1.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numDay1.ErrorMessageShow = true;
            this.numDay1.ErrorMsgFontSize = 0;
            this.numDay1.ExitOnLastChar = true;
            this.numDay1.FieldFormat = null;
            this.numDay1.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numDay1.HelpId = "NSJ002_022";
            this.numDay1.HighlightText = true;
            this.numDay1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numDay1.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Nothing;
            this.numDay1.InputValue = null;
            this.numDay1.Location = new System.Drawing.Point(300, 900);
            this.numDay1.Mandatory = false;
            this.numDay1.Margin = new System.Windows.Forms.Padding(0);
            this.numDay1.MaxLength = 2;
            this.numDay1.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numDay1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDay1.Name = "numDay1";
            this.numDay1.NegativeForeColor = System.Drawing.Color.Black;
            this.numDay1.NegativeLength = 0;
            this.numDay1.PlaceHolderShow = false;
            this.numDay1.PlaceHolderText = "";
            this.numDay1.PositiveForeColor = System.Drawing.Color.Black;
            this.numDay1.PositiveLength = 28;
            this.numDay1.ReadOnly = false;
            this.numDay1.RoundType = GrapeCity.Win.Editors.RoundPattern.Up;
            this.numDay1.Size = new System.Drawing.Size(40, 30);
            this.numDay1.SpinIncrement = 1;
            this.numDay1.SpinOnKeys = false;
            this.numDay1.SpinOnWheel = false;
            this.numDay1.SpinOnWrap = false;
            this.numDay1.TabIndex = 43;
            this.numDay1.ToolTipMessage = "";
            this.numDay1.ValueSign = GrapeCity.Win.Editors.ValueSignControl.None;
            // 
            // numDay2
            // 
            this.numDay2.AllowDataCheck = true;
            this.numDay2.AllowNextBackShortCut = true;
            this.numDay2.AllowSpinButton = false;
            this.numDay2.AllowToolTip = true;
            this.numDay2.BgColor = System.Drawing.Color.White;
            this.numDay2.Border = true;
            this.numDay2.BorderColor = System.Drawing.Color.LightGray;
            this.numDay2.Calculator = GrapeCity.Win.Editors.ButtonVisibility.None;
            this.numDay2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numDay2.Disable = false;
            this.numDay2.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numDay2.ErrorMessageShow = true;
            this.numDay2.ErrorMsgFontSize = 0;
            this.numDay2.ExitOnLastChar = true;
            this.numDay2.FieldFormat = null;
            this.numDay2.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numDay2.HelpId = "NSJ002_033";
            this.numDay2.HighlightText = true;
            this.numDay2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numDay2.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Nothing;
            this.numDay2.InputValue = null;
            this.numDay2.Location = new System.Drawing.Point(300, 940);
            this.numDay2.Mandatory = false;
            this.numDay2.Margin = new System.Windows.Forms.Padding(0);
            this.numDay2.MaxLength = 2;
            this.numDay2.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numDay2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDay2.Name = "numDay2";
            this.numDay2.NegativeForeColor = System.Drawing.Color.Black;
            this.numDay2.NegativeLength = 0;
            this.numDay2.PlaceHolderShow = false;
            this.numDay2.PlaceHolderText = "";
            this.numDay2.PositiveForeColor = System.Drawing.Color.Black;
            this.numDay2.PositiveLength = 28;
            this.numDay2.ReadOnly = false;
            this.numDay2.RoundType = GrapeCity.Win.Editors.RoundPattern.Up;
            this.numDay2.Size = new System.Drawing.Size(40, 30);
            this.numDay2.SpinIncrement = 1;
            this.numDay2.SpinOnKeys = false;
            this.numDay2.SpinOnWheel = false;
            this.numDay2.SpinOnWrap = false;
            this.numDay2.TabIndex = 47;
            this.numDay2.ToolTipMessage = "";
            this.numDay2.ValueSign = GrapeCity.Win.Editors.ValueSignControl.None;
            // 
            // numDay3
            // 
            this.numDay3.AllowDataCheck = true;
            this.numDay3.AllowNextBackShortCut = true;
            this.numDay3.AllowSpinButton = false;
            this.numDay3.AllowToolTip = true;
            this.numDay3.BgColor = System.Drawing.Color.White;
            this.numDay3.Border = true;
            this.numDay3.BorderColor = System.Drawing.Color.LightGray;
            this.numDay3.Calculator = GrapeCity.Win.Editors.ButtonVisibility.None;
            this.numDay3.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numDay3.Disable = false;
            this.numDay3.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numDay3.ErrorMessageShow = true;
            this.numDay3.ErrorMsgFontSize = 0;
            this.numDay3.ExitOnLastChar = true;
            this.numDay3.FieldFormat = null;
            this.numDay3.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numDay3.HelpId = "NSJ002_043";
            this.numDay3.HighlightText = true;
            this.numDay3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numDay3.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Nothing;
            this.numDay3.InputValue = null;
            this.numDay3.Location = new System.Drawing.Point(300, 980);
            this.numDay3.Mandatory = false;
            this.numDay3.Margin = new System.Windows.Forms.Padding(0);
            this.numDay3.MaxLength = 2;
            this.numDay3.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numDay3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDay3.Name = "numDay3";
            this.numDay3.NegativeForeColor = System.Drawing.Color.Black;
            this.numDay3.NegativeLength = 0;
            this.numDay3.PlaceHolderShow = false;
            this.numDay3.PlaceHolderText = "";
            this.numDay3.PositiveForeColor = System.Drawing.Color.Black;
            this.numDay3.PositiveLength = 28;
            this.numDay3.ReadOnly = false;
            this.numDay3.RoundType = GrapeCity.Win.Editors.RoundPattern.Up;
            this.numDay3.Size = new System.Drawing.Size(40, 30);
            this.numDay3.SpinIncrement = 1;
            this.numDay3.SpinOnKeys = false;
            this.numDay3.SpinOnWheel = false;
            this.numDay3.SpinOnWrap = false;
            this.numDay3.TabIndex = 51;
            this.numDay3.ToolTipMessage = "";
            this.numDay3.ValueSign = GrapeCity.Win.Editors.ValueSignControl.None;
            // 
            // numDay4
            // 
            this.numDay4.AllowDataCheck = true;
            this.numDay4.AllowNextBackShortCut = true;
            this.numDay4.AllowSpinButton = false;
            this.numDay4.AllowToolTip = true;
            this.numDay4.BgColor = System.Drawing.Color.White;
            this.numDay4.Border = true;
            this.numDay4.BorderColor = System.Drawing.Color.LightGray;
            this.numDay4.Calculator = GrapeCity.Win.Editors.ButtonVisibility.None;
            this.numDay4.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numDay4.Disable = false;
            this.numDay4.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numDay4.ErrorMessageShow = true;
            this.numDay4.ErrorMsgFontSize = 0;
            this.numDay4.ExitOnLastChar = true;
            this.numDay4.FieldFormat = null;
            this.numDay4.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numDay4.HelpId = "NSJ002_053";
            this.numDay4.HighlightText = true;
            this.numDay4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numDay4.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Nothing;
            this.numDay4.InputValue = null;
            this.numDay4.Location = new System.Drawing.Point(300, 1020);
            this.numDay4.Mandatory = false;
            this.numDay4.Margin = new System.Windows.Forms.Padding(0);
            this.numDay4.MaxLength = 2;
            this.numDay4.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numDay4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDay4.Name = "numDay4";
            this.numDay4.NegativeForeColor = System.Drawing.Color.Black;
            this.numDay4.NegativeLength = 0;
            this.numDay4.PlaceHolderShow = false;
            this.numDay4.PlaceHolderText = "";
            this.numDay4.PositiveForeColor = System.Drawing.Color.Black;
            this.numDay4.PositiveLength = 28;
            this.numDay4.ReadOnly = false;
            this.numDay4.RoundType = GrapeCity.Win.Editors.RoundPattern.Up;
            this.numDay4.Size = new System.Drawing.Size(40, 30);
            this.numDay4.SpinIncrement = 1;
            this.numDay4.SpinOnKeys = false;
            this.numDay4.SpinOnWheel = false;
            this.numDay4.SpinOnWrap = false;
            this.numDay4.TabIndex = 55;
            this.numDay4.ToolTipMessage = "";
            this.numDay4.ValueSign = GrapeCity.Win.Editors.ValueSignControl.None;
            // 
            // numDay5
            // 
            this.numDay5.AllowDataCheck = true;
            this.numDay5.AllowNextBackShortCut = true;
            this.numDay5.AllowSpinButton = false;
            this.numDay5.AllowToolTip = true;
            this.numDay5.BgColor = System.Drawing.Color.White;
            this.numDay5.Border = true;
            this.numDay5.BorderColor = System.Drawing.Color.LightGray;
            this.numDay5.Calculator = GrapeCity.Win.Editors.ButtonVisibility.None;
            this.numDay5.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numDay5.Disable = false;
            this.numDay5.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numDay5.ErrorMessageShow = true;
            this.numDay5.ErrorMsgFontSize = 0;
            this.numDay5.ExitOnLastChar = true;
            this.numDay5.FieldFormat = null;
            this.numDay5.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numDay5.HelpId = "NSJ002_063";
            this.numDay5.HighlightText = true;
            this.numDay5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numDay5.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Nothing;
            this.numDay5.InputValue = null;
            this.numDay5.Location = new System.Drawing.Point(300, 1060);
            this.numDay5.Mandatory = false;
            this.numDay5.Margin = new System.Windows.Forms.Padding(0);
            this.numDay5.MaxLength = 2;
            this.numDay5.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numDay5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDay5.Name = "numDay5";
            this.numDay5.NegativeForeColor = System.Drawing.Color.Black;
            this.numDay5.NegativeLength = 0;
            this.numDay5.PlaceHolderShow = false;
            this.numDay5.PlaceHolderText = "";
            this.numDay5.PositiveForeColor = System.Drawing.Color.Black;
            this.numDay5.PositiveLength = 28;
            this.numDay5.ReadOnly = false;
            this.numDay5.RoundType = GrapeCity.Win.Editors.RoundPattern.Up;
            this.numDay5.Size = new System.Drawing.Size(40, 30);
            this.numDay5.SpinIncrement = 1;
            this.numDay5.SpinOnKeys = false;
            this.numDay5.SpinOnWheel = false;
            this.numDay5.SpinOnWrap = false;
            this.numDay5.TabIndex = 59;
            this.numDay5.ToolTipMessage = "";
            this.numDay5.ValueSign = GrapeCity.Win.Editors.ValueSignControl.None;
            // 
            // numDay6
            // 
            this.numDay6.AllowDataCheck = true;
        }

        #endregion
    }
}
