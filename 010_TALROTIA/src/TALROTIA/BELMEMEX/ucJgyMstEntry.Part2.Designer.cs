namespace TALROTIA.BELMEMEX
{
    partial class ucJgyMstEntry
    {
        private void InitializeComponentPart2()
        {
            this.utxtKikinKigou2.Mandatory = false;
            this.utxtKikinKigou2.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKikinKigou2.MaxLength = 8;
            this.utxtKikinKigou2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtKikinKigou2.MultiRow = false;
            this.utxtKikinKigou2.Name = "utxtKikinKigou2";
            this.utxtKikinKigou2.PlaceHolderShow = false;
            this.utxtKikinKigou2.PlaceHolderText = "";
            this.utxtKikinKigou2.ReadOnly = false;
            this.utxtKikinKigou2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKikinKigou2.SelectionLength = 0;
            this.utxtKikinKigou2.SelectionStart = 0;
            this.utxtKikinKigou2.Size = new System.Drawing.Size(143, 30);
            this.utxtKikinKigou2.TabIndex = 106;
            this.utxtKikinKigou2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKikinKigou2.ToolTipMessage = "";
            // 
            // gcLabel113
            // 
            this.gcLabel113.AutoSize = true;
            this.gcLabel113.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel113.Location = new System.Drawing.Point(344, 3);
            this.gcLabel113.Name = "gcLabel113";
            this.gcLabel113.Size = new System.Drawing.Size(15, 28);
            this.gcLabel113.TabIndex = 91;
            this.gcLabel113.Text = "-";
            // 
            // utxtKikinKigou1
            // 
            this.utxtKikinKigou1.AllowDataCheck = true;
            this.utxtKikinKigou1.AllowNextBackShortCut = true;
            this.utxtKikinKigou1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtKikinKigou1.AllowToolTip = true;
            this.utxtKikinKigou1.BgColor = System.Drawing.Color.White;
            this.utxtKikinKigou1.Border = true;
            this.utxtKikinKigou1.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKikinKigou1.CaretHide = false;
            this.utxtKikinKigou1.Disable = false;
            this.utxtKikinKigou1.ErrorMessageShow = true;
            this.utxtKikinKigou1.ErrorMsgFontSize = 0;
            this.utxtKikinKigou1.ExitOnLastChar = true;
            this.utxtKikinKigou1.HelpId = "BELMEMEX_081";
            this.utxtKikinKigou1.HighlightText = true;
            this.utxtKikinKigou1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.utxtKikinKigou1.InputText = "";
            this.utxtKikinKigou1.InputTextFormat = "ＺH";
            this.utxtKikinKigou1.LineSpace = 0;
            this.utxtKikinKigou1.Location = new System.Drawing.Point(260, 1);
            this.utxtKikinKigou1.Mandatory = false;
            this.utxtKikinKigou1.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKikinKigou1.MaxLength = 4;
            this.utxtKikinKigou1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtKikinKigou1.MultiRow = false;
            this.utxtKikinKigou1.Name = "utxtKikinKigou1";
            this.utxtKikinKigou1.PlaceHolderShow = false;
            this.utxtKikinKigou1.PlaceHolderText = "";
            this.utxtKikinKigou1.ReadOnly = false;
            this.utxtKikinKigou1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKikinKigou1.SelectionLength = 0;
            this.utxtKikinKigou1.SelectionStart = 0;
            this.utxtKikinKigou1.Size = new System.Drawing.Size(82, 30);
            this.utxtKikinKigou1.TabIndex = 105;
            this.utxtKikinKigou1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKikinKigou1.ToolTipMessage = "";
            // 
            // gcLabel112
            // 
            this.gcLabel112.AutoShrink = true;
            this.gcLabel112.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel112.Location = new System.Drawing.Point(1, 1);
            this.gcLabel112.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel112.Name = "gcLabel112";
            this.gcLabel112.Size = new System.Drawing.Size(250, 35);
            this.gcLabel112.TabIndex = 0;
            this.gcLabel112.Text = "　　　　　整理記号";
            this.gcLabel112.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel112.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel82
            // 
            this.panel82.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel82.Controls.Add(this.udtKikinDt);
            this.panel82.Controls.Add(this.gcLabel111);
            this.panel82.Location = new System.Drawing.Point(22, 1241);
            this.panel82.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(908, 50);
            this.panel82.TabIndex = 74;
            // 
            // udtKikinDt
            // 
            this.udtKikinDt.AllowCalendar = false;
            this.udtKikinDt.AllowDataCheck = true;
            this.udtKikinDt.AllowToolTip = true;
            this.udtKikinDt.AllowYearDisplayTypeChange = true;
            this.udtKikinDt.BackColor = System.Drawing.SystemColors.Control;
            this.udtKikinDt.BgColor = System.Drawing.Color.White;
            this.udtKikinDt.Border = true;
            this.udtKikinDt.BorderColor = System.Drawing.Color.LightGray;
            this.udtKikinDt.CalendarZoom = true;
            this.udtKikinDt.ChkBackColor = System.Drawing.SystemColors.Control;
            this.udtKikinDt.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.udtKikinDt.CustomFormat = "yyyy年 MM月 dd日";
            this.udtKikinDt.DateDisplayType = Galvetix.Controls.DateDisplayType.YYYYMMDD;
            this.udtKikinDt.DayFormat = "dd日";
            this.udtKikinDt.DirectBgColor = System.Drawing.Color.White;
            this.udtKikinDt.Disable = false;
            this.udtKikinDt.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.udtKikinDt.ErrorMessageShow = true;
            this.udtKikinDt.ErrorMsgFontSize = 0;
            this.udtKikinDt.ExitOnLastChar = false;
            this.udtKikinDt.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.udtKikinDt.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Continue;
            this.udtKikinDt.HelpId = "BELMEMEX_080";
            this.udtKikinDt.HelpMessage = "";
            this.udtKikinDt.HighlightText = GrapeCity.Win.Editors.HighlightText.None;
            this.udtKikinDt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udtKikinDt.Location = new System.Drawing.Point(260, 1);
            this.udtKikinDt.Mandatory = false;
            this.udtKikinDt.Margin = new System.Windows.Forms.Padding(0);
            this.udtKikinDt.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.udtKikinDt.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustValue;
            this.udtKikinDt.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            this.udtKikinDt.MonthFormat = "MM月";
            this.udtKikinDt.Name = "udtKikinDt";
            this.udtKikinDt.PlaceHolderShow = false;
            this.udtKikinDt.PlaceHolderText = "";
            this.udtKikinDt.PromptChar = ' ';
            this.udtKikinDt.ReadOnly = false;
            this.udtKikinDt.Size = new System.Drawing.Size(250, 30);
            this.udtKikinDt.TabIndex = 104;
            this.udtKikinDt.ToolTipMessage = "";
            this.udtKikinDt.Value = null;
            this.udtKikinDt.ValueString = "";
            this.udtKikinDt.ValueYmd = "";
            this.udtKikinDt.YearDisplayType = Galvetix.Controls.YearDisplayType.Default;
            this.udtKikinDt.YearFormat = "yyyy年";
            // 
            // gcLabel111
            // 
            this.gcLabel111.AutoShrink = true;
            this.gcLabel111.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel111.Location = new System.Drawing.Point(1, 1);
            this.gcLabel111.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel111.Name = "gcLabel111";
            this.gcLabel111.Size = new System.Drawing.Size(250, 35);
            this.gcLabel111.TabIndex = 0;
            this.gcLabel111.Text = "基金団体　加入年月日";
            this.gcLabel111.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel111.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel81
            // 
            this.panel81.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel81.Controls.Add(this.ucmbKikin);
            this.panel81.Controls.Add(this.gcLabel109);
            this.panel81.Location = new System.Drawing.Point(22, 1191);
            this.panel81.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel81.Name = "panel81";
            this.panel81.Size = new System.Drawing.Size(908, 50);
            this.panel81.TabIndex = 73;
            // 
            // ucmbKikin
            // 
            this.ucmbKikin.AllowNextBackShortCut = true;
            this.ucmbKikin.BgColor = System.Drawing.Color.White;
            this.ucmbKikin.Border = true;
            this.ucmbKikin.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbKikin.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbKikin.Disable = false;
            this.ucmbKikin.ErrorMessageShow = true;
            this.ucmbKikin.ErrorMsgFontSize = 0;
            this.ucmbKikin.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbKikin.HelpId = "BELMEMEX_079";
            this.ucmbKikin.HighlightText = true;
            this.ucmbKikin.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbKikin.ListHeaderShow = false;
            this.ucmbKikin.Location = new System.Drawing.Point(260, 1);
            this.ucmbKikin.Mandatory = false;
            this.ucmbKikin.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbKikin.MultiColumnDispIndex = "1";
            this.ucmbKikin.MultiColumnSeparator = ":";
            this.ucmbKikin.Name = "ucmbKikin";
            this.ucmbKikin.PlaceHolderShow = false;
            this.ucmbKikin.PlaceHolderText = "";
            this.ucmbKikin.SelectIndex = -1;
            this.ucmbKikin.SelectText = "";
            this.ucmbKikin.SelectValue = "";
            this.ucmbKikin.ShowColumn = 0;
            this.ucmbKikin.Size = new System.Drawing.Size(600, 30);
            this.ucmbKikin.SpinOnWheel = false;
            this.ucmbKikin.TabIndex = 103;
            this.ucmbKikin.ToolTipMessage = "";
            // 
            // gcLabel109
            // 
            this.gcLabel109.AutoShrink = true;
            this.gcLabel109.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel109.Location = new System.Drawing.Point(1, 1);
            this.gcLabel109.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel109.Name = "gcLabel109";
            this.gcLabel109.Size = new System.Drawing.Size(250, 35);
            this.gcLabel109.TabIndex = 0;
            this.gcLabel109.Text = "厚年基金団体";
            this.gcLabel109.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel109.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // horizontalLineSeparator9
            // 
            this.horizontalLineSeparator9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.horizontalLineSeparator9.BackColor = System.Drawing.Color.Transparent;
            this.horizontalLineSeparator9.LineColor = System.Drawing.Color.LightGray;
            this.horizontalLineSeparator9.LineMargin = new System.Windows.Forms.Padding(2);
            this.horizontalLineSeparator9.LineThickness = 1;
            this.horizontalLineSeparator9.Location = new System.Drawing.Point(22, 1171);
            this.horizontalLineSeparator9.Margin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator9.Name = "horizontalLineSeparator9";
            this.horizontalLineSeparator9.Size = new System.Drawing.Size(890, 6);
            this.horizontalLineSeparator9.TabIndex = 94;
            this.horizontalLineSeparator9.TabStop = false;
            // 
            // panel80
            // 
            this.panel80.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel80.Controls.Add(this.unumKumiaiOfficeNo);
            this.panel80.Controls.Add(this.gcLabel110);
            this.panel80.Location = new System.Drawing.Point(22, 1121);
            this.panel80.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(908, 50);
            this.panel80.TabIndex = 72;
            // 
            // unumKumiaiOfficeNo
            // 
            this.unumKumiaiOfficeNo.AllowDataCheck = true;
            this.unumKumiaiOfficeNo.AllowNextBackShortCut = true;
            this.unumKumiaiOfficeNo.AllowSpinButton = false;
            this.unumKumiaiOfficeNo.AllowToolTip = true;
            this.unumKumiaiOfficeNo.BgColor = System.Drawing.Color.White;
            this.unumKumiaiOfficeNo.Border = true;
            this.unumKumiaiOfficeNo.BorderColor = System.Drawing.Color.LightGray;
            this.unumKumiaiOfficeNo.Calculator = GrapeCity.Win.Editors.ButtonVisibility.None;
            this.unumKumiaiOfficeNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumKumiaiOfficeNo.Disable = false;
            this.unumKumiaiOfficeNo.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.unumKumiaiOfficeNo.ErrorMessageShow = true;
            this.unumKumiaiOfficeNo.ErrorMsgFontSize = 0;
            this.unumKumiaiOfficeNo.ExitOnLastChar = true;
            this.unumKumiaiOfficeNo.FieldFormat = "#####0,,,,";
            this.unumKumiaiOfficeNo.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Office2019;
            this.unumKumiaiOfficeNo.HelpId = "BELMEMEX_078";
            this.unumKumiaiOfficeNo.HighlightText = true;
            this.unumKumiaiOfficeNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumKumiaiOfficeNo.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Ignore;
            this.unumKumiaiOfficeNo.InputValue = null;
            this.unumKumiaiOfficeNo.Location = new System.Drawing.Point(260, 1);
            this.unumKumiaiOfficeNo.Mandatory = false;
            this.unumKumiaiOfficeNo.Margin = new System.Windows.Forms.Padding(0);
            this.unumKumiaiOfficeNo.MaxLength = 6;
            this.unumKumiaiOfficeNo.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.unumKumiaiOfficeNo.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumKumiaiOfficeNo.Name = "unumKumiaiOfficeNo";
            this.unumKumiaiOfficeNo.NegativeForeColor = System.Drawing.Color.Black;
            this.unumKumiaiOfficeNo.NegativeLength = 0;
            this.unumKumiaiOfficeNo.PlaceHolderShow = false;
            this.unumKumiaiOfficeNo.PlaceHolderText = "";
            this.unumKumiaiOfficeNo.PositiveForeColor = System.Drawing.Color.Black;
            this.unumKumiaiOfficeNo.PositiveLength = 6;
            this.unumKumiaiOfficeNo.ReadOnly = false;
            this.unumKumiaiOfficeNo.RoundType = GrapeCity.Win.Editors.RoundPattern.Raund;
            this.unumKumiaiOfficeNo.Size = new System.Drawing.Size(83, 30);
            this.unumKumiaiOfficeNo.SpinIncrement = 1;
            this.unumKumiaiOfficeNo.SpinOnKeys = false;
            this.unumKumiaiOfficeNo.SpinOnWheel = false;
            this.unumKumiaiOfficeNo.SpinOnWrap = false;
            this.unumKumiaiOfficeNo.TabIndex = 102;
            this.unumKumiaiOfficeNo.ToolTipMessage = "";
            this.unumKumiaiOfficeNo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Hide;
            // 
            // gcLabel110
            // 
            this.gcLabel110.AutoShrink = true;
            this.gcLabel110.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel110.Location = new System.Drawing.Point(1, 1);
            this.gcLabel110.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel110.Name = "gcLabel110";
            this.gcLabel110.Size = new System.Drawing.Size(250, 35);
            this.gcLabel110.TabIndex = 0;
            this.gcLabel110.Text = "　　　　　事業所番号";
            this.gcLabel110.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel110.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel79
            // 
            this.panel79.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel79.Controls.Add(this.utxtKenkumiKigou2);
            this.panel79.Controls.Add(this.gcLabel108);
            this.panel79.Controls.Add(this.utxtKenkumiKigou1);
            this.panel79.Controls.Add(this.gcLabel107);
            this.panel79.Location = new System.Drawing.Point(22, 1071);
            this.panel79.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel79.Name = "panel79";
            this.panel79.Size = new System.Drawing.Size(908, 50);
            this.panel79.TabIndex = 71;
            // 
            // utxtKenkumiKigou2
            // 
            this.utxtKenkumiKigou2.AllowDataCheck = true;
            this.utxtKenkumiKigou2.AllowNextBackShortCut = true;
            this.utxtKenkumiKigou2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtKenkumiKigou2.AllowToolTip = true;
            this.utxtKenkumiKigou2.BgColor = System.Drawing.Color.White;
            this.utxtKenkumiKigou2.Border = true;
            this.utxtKenkumiKigou2.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKenkumiKigou2.CaretHide = false;
            this.utxtKenkumiKigou2.Disable = false;
            this.utxtKenkumiKigou2.ErrorMessageShow = true;
            this.utxtKenkumiKigou2.ErrorMsgFontSize = 0;
            this.utxtKenkumiKigou2.ExitOnLastChar = true;
            this.utxtKenkumiKigou2.HelpId = "BELMEMEX_077";
            this.utxtKenkumiKigou2.HighlightText = true;
            this.utxtKenkumiKigou2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.utxtKenkumiKigou2.InputText = "";
            this.utxtKenkumiKigou2.InputTextFormat = "ＺH";
            this.utxtKenkumiKigou2.LineSpace = 0;
            this.utxtKenkumiKigou2.Location = new System.Drawing.Point(362, 1);
            this.utxtKenkumiKigou2.Mandatory = false;
            this.utxtKenkumiKigou2.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKenkumiKigou2.MaxLength = 8;
            this.utxtKenkumiKigou2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtKenkumiKigou2.MultiRow = false;
            this.utxtKenkumiKigou2.Name = "utxtKenkumiKigou2";
            this.utxtKenkumiKigou2.PlaceHolderShow = false;
            this.utxtKenkumiKigou2.PlaceHolderText = "";
            this.utxtKenkumiKigou2.ReadOnly = false;
            this.utxtKenkumiKigou2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKenkumiKigou2.SelectionLength = 0;
            this.utxtKenkumiKigou2.SelectionStart = 0;
            this.utxtKenkumiKigou2.Size = new System.Drawing.Size(143, 30);
            this.utxtKenkumiKigou2.TabIndex = 101;
            this.utxtKenkumiKigou2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKenkumiKigou2.ToolTipMessage = "";
            // 
            // gcLabel108
            // 
            this.gcLabel108.AutoSize = true;
            this.gcLabel108.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel108.Location = new System.Drawing.Point(344, 3);
            this.gcLabel108.Name = "gcLabel108";
            this.gcLabel108.Size = new System.Drawing.Size(15, 28);
            this.gcLabel108.TabIndex = 88;
            this.gcLabel108.Text = "-";
            // 
            // utxtKenkumiKigou1
            // 
            this.utxtKenkumiKigou1.AllowDataCheck = true;
            this.utxtKenkumiKigou1.AllowNextBackShortCut = true;
            this.utxtKenkumiKigou1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtKenkumiKigou1.AllowToolTip = true;
            this.utxtKenkumiKigou1.BgColor = System.Drawing.Color.White;
            this.utxtKenkumiKigou1.Border = true;
            this.utxtKenkumiKigou1.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKenkumiKigou1.CaretHide = false;
            this.utxtKenkumiKigou1.Disable = false;
            this.utxtKenkumiKigou1.ErrorMessageShow = true;
            this.utxtKenkumiKigou1.ErrorMsgFontSize = 0;
            this.utxtKenkumiKigou1.ExitOnLastChar = true;
            this.utxtKenkumiKigou1.HelpId = "BELMEMEX_076";
            this.utxtKenkumiKigou1.HighlightText = true;
            this.utxtKenkumiKigou1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.utxtKenkumiKigou1.InputText = "";
            this.utxtKenkumiKigou1.InputTextFormat = "ＺH";
            this.utxtKenkumiKigou1.LineSpace = 0;
            this.utxtKenkumiKigou1.Location = new System.Drawing.Point(260, 1);
            this.utxtKenkumiKigou1.Mandatory = false;
            this.utxtKenkumiKigou1.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKenkumiKigou1.MaxLength = 4;
            this.utxtKenkumiKigou1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtKenkumiKigou1.MultiRow = false;
            this.utxtKenkumiKigou1.Name = "utxtKenkumiKigou1";
            this.utxtKenkumiKigou1.PlaceHolderShow = false;
            this.utxtKenkumiKigou1.PlaceHolderText = "";
            this.utxtKenkumiKigou1.ReadOnly = false;
            this.utxtKenkumiKigou1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKenkumiKigou1.SelectionLength = 0;
            this.utxtKenkumiKigou1.SelectionStart = 0;
            this.utxtKenkumiKigou1.Size = new System.Drawing.Size(82, 30);
            this.utxtKenkumiKigou1.TabIndex = 100;
            this.utxtKenkumiKigou1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKenkumiKigou1.ToolTipMessage = "";
            // 
            // gcLabel107
            // 
            this.gcLabel107.AutoShrink = true;
            this.gcLabel107.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel107.Location = new System.Drawing.Point(1, 1);
            this.gcLabel107.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel107.Name = "gcLabel107";
            this.gcLabel107.Size = new System.Drawing.Size(250, 35);
            this.gcLabel107.TabIndex = 0;
            this.gcLabel107.Text = "　　　　　整理記号";
            this.gcLabel107.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel107.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel78
            // 
            this.panel78.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel78.Controls.Add(this.udtKenkumiDt);
            this.panel78.Controls.Add(this.gcLabel106);
            this.panel78.Location = new System.Drawing.Point(22, 1021);
            this.panel78.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel78.Name = "panel78";
            this.panel78.Size = new System.Drawing.Size(908, 50);
            this.panel78.TabIndex = 70;
            // 
            // udtKenkumiDt
            // 
            this.udtKenkumiDt.AllowCalendar = false;
            this.udtKenkumiDt.AllowDataCheck = true;
            this.udtKenkumiDt.AllowToolTip = true;
            this.udtKenkumiDt.AllowYearDisplayTypeChange = true;
            this.udtKenkumiDt.BackColor = System.Drawing.SystemColors.Control;
            this.udtKenkumiDt.BgColor = System.Drawing.Color.White;
            this.udtKenkumiDt.Border = true;
            this.udtKenkumiDt.BorderColor = System.Drawing.Color.LightGray;
            this.udtKenkumiDt.CalendarZoom = true;
            this.udtKenkumiDt.ChkBackColor = System.Drawing.SystemColors.Control;
            this.udtKenkumiDt.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.udtKenkumiDt.CustomFormat = "yyyy年 MM月 dd日";
            this.udtKenkumiDt.DateDisplayType = Galvetix.Controls.DateDisplayType.YYYYMMDD;
            this.udtKenkumiDt.DayFormat = "dd日";
            this.udtKenkumiDt.DirectBgColor = System.Drawing.Color.White;
            this.udtKenkumiDt.Disable = false;
            this.udtKenkumiDt.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.udtKenkumiDt.ErrorMessageShow = true;
            this.udtKenkumiDt.ErrorMsgFontSize = 0;
            this.udtKenkumiDt.ExitOnLastChar = false;
            this.udtKenkumiDt.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.udtKenkumiDt.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Continue;
            this.udtKenkumiDt.HelpId = "BELMEMEX_075";
            this.udtKenkumiDt.HelpMessage = "";
            this.udtKenkumiDt.HighlightText = GrapeCity.Win.Editors.HighlightText.None;
            this.udtKenkumiDt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udtKenkumiDt.Location = new System.Drawing.Point(260, 1);
            this.udtKenkumiDt.Mandatory = false;
            this.udtKenkumiDt.Margin = new System.Windows.Forms.Padding(0);
            this.udtKenkumiDt.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.udtKenkumiDt.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustValue;
            this.udtKenkumiDt.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            this.udtKenkumiDt.MonthFormat = "MM月";
            this.udtKenkumiDt.Name = "udtKenkumiDt";
            this.udtKenkumiDt.PlaceHolderShow = false;
            this.udtKenkumiDt.PlaceHolderText = "";
            this.udtKenkumiDt.PromptChar = ' ';
            this.udtKenkumiDt.ReadOnly = false;
            this.udtKenkumiDt.Size = new System.Drawing.Size(250, 30);
            this.udtKenkumiDt.TabIndex = 99;
            this.udtKenkumiDt.ToolTipMessage = "";
            this.udtKenkumiDt.Value = null;
            this.udtKenkumiDt.ValueString = "";
            this.udtKenkumiDt.ValueYmd = "";
            this.udtKenkumiDt.YearDisplayType = Galvetix.Controls.YearDisplayType.Default;
            this.udtKenkumiDt.YearFormat = "yyyy年";
            // 
            // gcLabel106
            // 
            this.gcLabel106.AutoShrink = true;
            this.gcLabel106.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel106.Location = new System.Drawing.Point(1, 1);
            this.gcLabel106.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel106.Name = "gcLabel106";
            this.gcLabel106.Size = new System.Drawing.Size(250, 35);
            this.gcLabel106.TabIndex = 0;
            this.gcLabel106.Text = "健保組合　編入年月日";
            this.gcLabel106.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel106.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel77
            // 
            this.panel77.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel77.Controls.Add(this.ucmbSKojoM);
            this.panel77.Controls.Add(this.gcLabel105);
            this.panel77.Location = new System.Drawing.Point(23, 901);
            this.panel77.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(907, 50);
            this.panel77.TabIndex = 68;
            // 
            // ucmbSKojoM
            // 
            this.ucmbSKojoM.AllowNextBackShortCut = true;
            this.ucmbSKojoM.BgColor = System.Drawing.Color.White;
            this.ucmbSKojoM.Border = true;
            this.ucmbSKojoM.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbSKojoM.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbSKojoM.Disable = false;
            this.ucmbSKojoM.ErrorMessageShow = true;
            this.ucmbSKojoM.ErrorMsgFontSize = 0;
            this.ucmbSKojoM.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbSKojoM.HelpId = "BELMEMEX_073";
            this.ucmbSKojoM.HighlightText = true;
            this.ucmbSKojoM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbSKojoM.ListHeaderShow = false;
            this.ucmbSKojoM.Location = new System.Drawing.Point(260, 1);
            this.ucmbSKojoM.Mandatory = false;
            this.ucmbSKojoM.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbSKojoM.MultiColumnDispIndex = "1";
            this.ucmbSKojoM.MultiColumnSeparator = ":";
            this.ucmbSKojoM.Name = "ucmbSKojoM";
            this.ucmbSKojoM.PlaceHolderShow = false;
            this.ucmbSKojoM.PlaceHolderText = "";
            this.ucmbSKojoM.SelectIndex = -1;
            this.ucmbSKojoM.SelectText = "";
            this.ucmbSKojoM.SelectValue = "";
            this.ucmbSKojoM.ShowColumn = 0;
            this.ucmbSKojoM.Size = new System.Drawing.Size(266, 30);
            this.ucmbSKojoM.SpinOnWheel = false;
            this.ucmbSKojoM.TabIndex = 97;
            this.ucmbSKojoM.ToolTipMessage = "";
            // 
            // gcLabel105
            // 
            this.gcLabel105.AutoShrink = true;
            this.gcLabel105.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel105.Location = new System.Drawing.Point(1, 1);
            this.gcLabel105.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel105.Name = "gcLabel105";
            this.gcLabel105.Size = new System.Drawing.Size(250, 35);
            this.gcLabel105.TabIndex = 0;
            this.gcLabel105.Text = "控除月";
            this.gcLabel105.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel105.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel75
            // 
            this.panel75.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel75.Controls.Add(this.ucmbSKeisanKaigo);
            this.panel75.Controls.Add(this.gcLabel103);
            this.panel75.Location = new System.Drawing.Point(23, 851);
            this.panel75.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel75.Name = "panel75";
            this.panel75.Size = new System.Drawing.Size(907, 50);
            this.panel75.TabIndex = 66;
            // 
            // ucmbSKeisanKaigo
            // 
            this.ucmbSKeisanKaigo.AllowNextBackShortCut = true;
            this.ucmbSKeisanKaigo.BgColor = System.Drawing.Color.White;
            this.ucmbSKeisanKaigo.Border = true;
            this.ucmbSKeisanKaigo.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbSKeisanKaigo.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbSKeisanKaigo.Disable = false;
            this.ucmbSKeisanKaigo.ErrorMessageShow = true;
            this.ucmbSKeisanKaigo.ErrorMsgFontSize = 0;
            this.ucmbSKeisanKaigo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbSKeisanKaigo.HelpId = "BELMEMEX_072";
            this.ucmbSKeisanKaigo.HighlightText = true;
            this.ucmbSKeisanKaigo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbSKeisanKaigo.ListHeaderShow = false;
            this.ucmbSKeisanKaigo.Location = new System.Drawing.Point(260, 1);
            this.ucmbSKeisanKaigo.Mandatory = false;
            this.ucmbSKeisanKaigo.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbSKeisanKaigo.MultiColumnDispIndex = "1";
            this.ucmbSKeisanKaigo.MultiColumnSeparator = ":";
            this.ucmbSKeisanKaigo.Name = "ucmbSKeisanKaigo";
            this.ucmbSKeisanKaigo.PlaceHolderShow = false;
            this.ucmbSKeisanKaigo.PlaceHolderText = "";
            this.ucmbSKeisanKaigo.SelectIndex = -1;
            this.ucmbSKeisanKaigo.SelectText = "";
            this.ucmbSKeisanKaigo.SelectValue = "";
            this.ucmbSKeisanKaigo.ShowColumn = 0;
            this.ucmbSKeisanKaigo.Size = new System.Drawing.Size(560, 30);
            this.ucmbSKeisanKaigo.SpinOnWheel = false;
            this.ucmbSKeisanKaigo.TabIndex = 95;
            this.ucmbSKeisanKaigo.ToolTipMessage = "";
            // 
            // gcLabel103
            // 
            this.gcLabel103.AutoShrink = true;
            this.gcLabel103.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel103.Location = new System.Drawing.Point(1, 1);
            this.gcLabel103.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel103.Name = "gcLabel103";
            this.gcLabel103.Size = new System.Drawing.Size(250, 35);
            this.gcLabel103.TabIndex = 0;
            this.gcLabel103.Text = "計算方法　介護保険料";
            this.gcLabel103.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel103.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // horizontalLineSeparator8
            // 
            this.horizontalLineSeparator8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.horizontalLineSeparator8.BackColor = System.Drawing.Color.Transparent;
            this.horizontalLineSeparator8.LineColor = System.Drawing.Color.LightGray;
            this.horizontalLineSeparator8.LineMargin = new System.Windows.Forms.Padding(2);
            this.horizontalLineSeparator8.LineThickness = 1;
            this.horizontalLineSeparator8.Location = new System.Drawing.Point(23, 731);
            this.horizontalLineSeparator8.Margin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator8.Name = "horizontalLineSeparator8";
            this.horizontalLineSeparator8.Size = new System.Drawing.Size(892, 6);
            this.horizontalLineSeparator8.TabIndex = 91;
            this.horizontalLineSeparator8.TabStop = false;
            // 
            // panel74
            // 
            this.panel74.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel74.Controls.Add(this.pnlSHasuKounenSitei);
            this.panel74.Controls.Add(this.ucmbSHasuKounen);
            this.panel74.Controls.Add(this.gcLabel102);
            this.panel74.Location = new System.Drawing.Point(23, 801);
            this.panel74.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(907, 50);
            this.panel74.TabIndex = 65;
            // 
            // pnlSHasuKounenSitei
            // 
            this.pnlSHasuKounenSitei.Controls.Add(this.ucmbSHasuKounenSitei);
            this.pnlSHasuKounenSitei.Controls.Add(this.pnlKounenHasuKingaku);
            this.pnlSHasuKounenSitei.Location = new System.Drawing.Point(413, 1);
            this.pnlSHasuKounenSitei.Name = "pnlSHasuKounenSitei";
            this.pnlSHasuKounenSitei.Size = new System.Drawing.Size(306, 48);
            this.pnlSHasuKounenSitei.TabIndex = 93;
            // 
            // ucmbSHasuKounenSitei
            // 
            this.ucmbSHasuKounenSitei.AllowNextBackShortCut = true;
            this.ucmbSHasuKounenSitei.BgColor = System.Drawing.Color.White;
            this.ucmbSHasuKounenSitei.Border = true;
            this.ucmbSHasuKounenSitei.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbSHasuKounenSitei.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbSHasuKounenSitei.Disable = false;
            this.ucmbSHasuKounenSitei.ErrorMessageShow = true;
            this.ucmbSHasuKounenSitei.ErrorMsgFontSize = 0;
            this.ucmbSHasuKounenSitei.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbSHasuKounenSitei.HelpId = "BELMEMEX_070";
            this.ucmbSHasuKounenSitei.HighlightText = true;
            this.ucmbSHasuKounenSitei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbSHasuKounenSitei.ListHeaderShow = false;
            this.ucmbSHasuKounenSitei.Location = new System.Drawing.Point(4, 1);
            this.ucmbSHasuKounenSitei.Mandatory = false;
            this.ucmbSHasuKounenSitei.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbSHasuKounenSitei.MultiColumnDispIndex = "1";
            this.ucmbSHasuKounenSitei.MultiColumnSeparator = ":";
            this.ucmbSHasuKounenSitei.Name = "ucmbSHasuKounenSitei";
            this.ucmbSHasuKounenSitei.PlaceHolderShow = false;
            this.ucmbSHasuKounenSitei.PlaceHolderText = "";
            this.ucmbSHasuKounenSitei.SelectIndex = -1;
            this.ucmbSHasuKounenSitei.SelectText = "";
            this.ucmbSHasuKounenSitei.SelectValue = "";
            this.ucmbSHasuKounenSitei.ShowColumn = 0;
            this.ucmbSHasuKounenSitei.Size = new System.Drawing.Size(169, 30);
            this.ucmbSHasuKounenSitei.SpinOnWheel = false;
            this.ucmbSHasuKounenSitei.TabIndex = 93;
            this.ucmbSHasuKounenSitei.ToolTipMessage = "";
            this.ucmbSHasuKounenSitei.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbSHasuKounenSitei_UcComboBox_SelectIndexChanged);
            // 
            // pnlKounenHasuKingaku
            // 
            this.pnlKounenHasuKingaku.Controls.Add(this.lblSHasuLbl2);
            this.pnlKounenHasuKingaku.Controls.Add(this.unumSKounenKingaku);
            this.pnlKounenHasuKingaku.Location = new System.Drawing.Point(181, 0);
            this.pnlKounenHasuKingaku.Name = "pnlKounenHasuKingaku";
            this.pnlKounenHasuKingaku.Size = new System.Drawing.Size(125, 48);
            this.pnlKounenHasuKingaku.TabIndex = 94;
            // 
            // lblSHasuLbl2
            // 
            this.lblSHasuLbl2.AutoSize = true;
            this.lblSHasuLbl2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSHasuLbl2.Location = new System.Drawing.Point(60, 4);
            this.lblSHasuLbl2.Name = "lblSHasuLbl2";
            this.lblSHasuLbl2.Size = new System.Drawing.Size(58, 24);
            this.lblSHasuLbl2.TabIndex = 5;
            this.lblSHasuLbl2.Text = "銭以上";
            // 
            // unumSKounenKingaku
            // 
            this.unumSKounenKingaku.AllowDataCheck = true;
            this.unumSKounenKingaku.AllowNextBackShortCut = true;
            this.unumSKounenKingaku.AllowSpinButton = false;
            this.unumSKounenKingaku.AllowToolTip = true;
            this.unumSKounenKingaku.BgColor = System.Drawing.Color.White;
            this.unumSKounenKingaku.Border = true;
            this.unumSKounenKingaku.BorderColor = System.Drawing.Color.LightGray;
            this.unumSKounenKingaku.Calculator = GrapeCity.Win.Editors.ButtonVisibility.None;
            this.unumSKounenKingaku.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumSKounenKingaku.Disable = false;
            this.unumSKounenKingaku.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.unumSKounenKingaku.ErrorMessageShow = true;
            this.unumSKounenKingaku.ErrorMsgFontSize = 0;
            this.unumSKounenKingaku.ExitOnLastChar = true;
            this.unumSKounenKingaku.FieldFormat = null;
            this.unumSKounenKingaku.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Office2019;
            this.unumSKounenKingaku.HelpId = "BELMEMEX_071";
            this.unumSKounenKingaku.HighlightText = true;
            this.unumSKounenKingaku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumSKounenKingaku.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Ignore;
            this.unumSKounenKingaku.InputValue = null;
            this.unumSKounenKingaku.Location = new System.Drawing.Point(7, 1);
            this.unumSKounenKingaku.Mandatory = false;
            this.unumSKounenKingaku.Margin = new System.Windows.Forms.Padding(0);
            this.unumSKounenKingaku.MaxLength = 3;
            this.unumSKounenKingaku.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.unumSKounenKingaku.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumSKounenKingaku.Name = "unumSKounenKingaku";
            this.unumSKounenKingaku.NegativeForeColor = System.Drawing.Color.Black;
            this.unumSKounenKingaku.NegativeLength = 0;
            this.unumSKounenKingaku.PlaceHolderShow = false;
            this.unumSKounenKingaku.PlaceHolderText = "";
            this.unumSKounenKingaku.PositiveForeColor = System.Drawing.Color.Black;
            this.unumSKounenKingaku.PositiveLength = 28;
            this.unumSKounenKingaku.ReadOnly = false;
            this.unumSKounenKingaku.RoundType = GrapeCity.Win.Editors.RoundPattern.Raund;
            this.unumSKounenKingaku.Size = new System.Drawing.Size(50, 30);
            this.unumSKounenKingaku.SpinIncrement = 1;
            this.unumSKounenKingaku.SpinOnKeys = false;
            this.unumSKounenKingaku.SpinOnWheel = false;
            this.unumSKounenKingaku.SpinOnWrap = false;
            this.unumSKounenKingaku.TabIndex = 94;
            this.unumSKounenKingaku.ToolTipMessage = "";
            this.unumSKounenKingaku.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Hide;
            // 
            // ucmbSHasuKounen
            // 
            this.ucmbSHasuKounen.AllowNextBackShortCut = true;
            this.ucmbSHasuKounen.BgColor = System.Drawing.Color.White;
            this.ucmbSHasuKounen.Border = true;
            this.ucmbSHasuKounen.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbSHasuKounen.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbSHasuKounen.Disable = false;
            this.ucmbSHasuKounen.ErrorMessageShow = true;
            this.ucmbSHasuKounen.ErrorMsgFontSize = 0;
            this.ucmbSHasuKounen.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbSHasuKounen.HelpId = "BELMEMEX_069";
            this.ucmbSHasuKounen.HighlightText = true;
            this.ucmbSHasuKounen.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbSHasuKounen.ListHeaderShow = false;
            this.ucmbSHasuKounen.Location = new System.Drawing.Point(260, 1);
            this.ucmbSHasuKounen.Mandatory = false;
            this.ucmbSHasuKounen.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbSHasuKounen.MultiColumnDispIndex = "1";
            this.ucmbSHasuKounen.MultiColumnSeparator = ":";
            this.ucmbSHasuKounen.Name = "ucmbSHasuKounen";
            this.ucmbSHasuKounen.PlaceHolderShow = false;
            this.ucmbSHasuKounen.PlaceHolderText = "";
            this.ucmbSHasuKounen.SelectIndex = -1;
            this.ucmbSHasuKounen.SelectText = "";
            this.ucmbSHasuKounen.SelectValue = "";
            this.ucmbSHasuKounen.ShowColumn = 0;
            this.ucmbSHasuKounen.Size = new System.Drawing.Size(150, 30);
            this.ucmbSHasuKounen.SpinOnWheel = false;
            this.ucmbSHasuKounen.TabIndex = 92;
            this.ucmbSHasuKounen.ToolTipMessage = "";
            this.ucmbSHasuKounen.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbSHasuKounen_UcComboBox_SelectIndexChanged);
            // 
            // gcLabel102
            // 
            this.gcLabel102.AutoShrink = true;
            this.gcLabel102.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel102.Location = new System.Drawing.Point(1, 1);
            this.gcLabel102.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel102.Name = "gcLabel102";
            this.gcLabel102.Size = new System.Drawing.Size(250, 35);
            this.gcLabel102.TabIndex = 0;
            this.gcLabel102.Text = "　　　　　厚年保険料";
            this.gcLabel102.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel102.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel73
            // 
            this.panel73.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel73.Controls.Add(this.pnlSHasuKenkoSitei);
            this.panel73.Controls.Add(this.ucmbSHasuKenko);
            this.panel73.Controls.Add(this.gcLabel101);
            this.panel73.Location = new System.Drawing.Point(23, 751);
            this.panel73.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(907, 50);
            this.panel73.TabIndex = 64;
            // 
            // pnlSHasuKenkoSitei
            // 
            this.pnlSHasuKenkoSitei.Controls.Add(this.ucmbSHasuKenkoSitei);
            this.pnlSHasuKenkoSitei.Controls.Add(this.pnlKenpoHasuKingaku);
            this.pnlSHasuKenkoSitei.Location = new System.Drawing.Point(413, 1);
            this.pnlSHasuKenkoSitei.Name = "pnlSHasuKenkoSitei";
            this.pnlSHasuKenkoSitei.Size = new System.Drawing.Size(306, 48);
            this.pnlSHasuKenkoSitei.TabIndex = 90;
            // 
            // ucmbSHasuKenkoSitei
            // 
            this.ucmbSHasuKenkoSitei.AllowNextBackShortCut = true;
            this.ucmbSHasuKenkoSitei.BgColor = System.Drawing.Color.White;
            this.ucmbSHasuKenkoSitei.Border = true;
            this.ucmbSHasuKenkoSitei.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbSHasuKenkoSitei.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbSHasuKenkoSitei.Disable = false;
            this.ucmbSHasuKenkoSitei.ErrorMessageShow = true;
            this.ucmbSHasuKenkoSitei.ErrorMsgFontSize = 0;
            this.ucmbSHasuKenkoSitei.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbSHasuKenkoSitei.HelpId = "BELMEMEX_067";
            this.ucmbSHasuKenkoSitei.HighlightText = true;
            this.ucmbSHasuKenkoSitei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbSHasuKenkoSitei.ListHeaderShow = false;
            this.ucmbSHasuKenkoSitei.Location = new System.Drawing.Point(4, 1);
            this.ucmbSHasuKenkoSitei.Mandatory = false;
            this.ucmbSHasuKenkoSitei.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ucmbSHasuKenkoSitei.MultiColumnDispIndex = "1";
            this.ucmbSHasuKenkoSitei.MultiColumnSeparator = ":";
            this.ucmbSHasuKenkoSitei.Name = "ucmbSHasuKenkoSitei";
            this.ucmbSHasuKenkoSitei.PlaceHolderShow = false;
            this.ucmbSHasuKenkoSitei.PlaceHolderText = "";
            this.ucmbSHasuKenkoSitei.SelectIndex = -1;
            this.ucmbSHasuKenkoSitei.SelectText = "";
            this.ucmbSHasuKenkoSitei.SelectValue = "";
            this.ucmbSHasuKenkoSitei.ShowColumn = 0;
            this.ucmbSHasuKenkoSitei.Size = new System.Drawing.Size(169, 30);
            this.ucmbSHasuKenkoSitei.SpinOnWheel = false;
            this.ucmbSHasuKenkoSitei.TabIndex = 90;
            this.ucmbSHasuKenkoSitei.ToolTipMessage = "";
            this.ucmbSHasuKenkoSitei.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbSHasuKenkoSitei_UcComboBox_SelectIndexChanged);
            // 
            // pnlKenpoHasuKingaku
            // 
            this.pnlKenpoHasuKingaku.Controls.Add(this.lblSHasuLbl1);
            this.pnlKenpoHasuKingaku.Controls.Add(this.unumSKenpoKingaku);
            this.pnlKenpoHasuKingaku.Location = new System.Drawing.Point(181, 0);
            this.pnlKenpoHasuKingaku.Name = "pnlKenpoHasuKingaku";
            this.pnlKenpoHasuKingaku.Size = new System.Drawing.Size(125, 48);
            this.pnlKenpoHasuKingaku.TabIndex = 91;
            // 
            // lblSHasuLbl1
            // 
            this.lblSHasuLbl1.AutoSize = true;
            this.lblSHasuLbl1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSHasuLbl1.Location = new System.Drawing.Point(60, 4);
            this.lblSHasuLbl1.Name = "lblSHasuLbl1";
            this.lblSHasuLbl1.Size = new System.Drawing.Size(58, 24);
            this.lblSHasuLbl1.TabIndex = 4;
            this.lblSHasuLbl1.Text = "銭以上";
            // 
            // unumSKenpoKingaku
            // 
            this.unumSKenpoKingaku.AllowDataCheck = true;
            this.unumSKenpoKingaku.AllowNextBackShortCut = true;
            this.unumSKenpoKingaku.AllowSpinButton = false;
            this.unumSKenpoKingaku.AllowToolTip = true;
            this.unumSKenpoKingaku.BgColor = System.Drawing.Color.White;
            this.unumSKenpoKingaku.Border = true;
            this.unumSKenpoKingaku.BorderColor = System.Drawing.Color.LightGray;
            this.unumSKenpoKingaku.Calculator = GrapeCity.Win.Editors.ButtonVisibility.None;
            this.unumSKenpoKingaku.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumSKenpoKingaku.Disable = false;
            this.unumSKenpoKingaku.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.unumSKenpoKingaku.ErrorMessageShow = true;
            this.unumSKenpoKingaku.ErrorMsgFontSize = 0;
            this.unumSKenpoKingaku.ExitOnLastChar = true;
            this.unumSKenpoKingaku.FieldFormat = null;
            this.unumSKenpoKingaku.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Office2019;
            this.unumSKenpoKingaku.HelpId = "BELMEMEX_068";
            this.unumSKenpoKingaku.HighlightText = true;
            this.unumSKenpoKingaku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumSKenpoKingaku.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Ignore;
            this.unumSKenpoKingaku.InputValue = null;
            this.unumSKenpoKingaku.Location = new System.Drawing.Point(7, 1);
            this.unumSKenpoKingaku.Mandatory = false;
            this.unumSKenpoKingaku.Margin = new System.Windows.Forms.Padding(0);
            this.unumSKenpoKingaku.MaxLength = 3;
            this.unumSKenpoKingaku.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.unumSKenpoKingaku.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumSKenpoKingaku.Name = "unumSKenpoKingaku";
            this.unumSKenpoKingaku.NegativeForeColor = System.Drawing.Color.Black;
            this.unumSKenpoKingaku.NegativeLength = 0;
            this.unumSKenpoKingaku.PlaceHolderShow = false;
            this.unumSKenpoKingaku.PlaceHolderText = "";
            this.unumSKenpoKingaku.PositiveForeColor = System.Drawing.Color.Black;
            this.unumSKenpoKingaku.PositiveLength = 28;
            this.unumSKenpoKingaku.ReadOnly = false;
            this.unumSKenpoKingaku.RoundType = GrapeCity.Win.Editors.RoundPattern.Raund;
            this.unumSKenpoKingaku.Size = new System.Drawing.Size(50, 30);
            this.unumSKenpoKingaku.SpinIncrement = 1;
            this.unumSKenpoKingaku.SpinOnKeys = false;
            this.unumSKenpoKingaku.SpinOnWheel = false;
            this.unumSKenpoKingaku.SpinOnWrap = false;
            this.unumSKenpoKingaku.TabIndex = 91;
            this.unumSKenpoKingaku.ToolTipMessage = "";
            this.unumSKenpoKingaku.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Hide;
            // 
            // ucmbSHasuKenko
            // 
            this.ucmbSHasuKenko.AllowNextBackShortCut = true;
            this.ucmbSHasuKenko.BgColor = System.Drawing.Color.White;
            this.ucmbSHasuKenko.Border = true;
            this.ucmbSHasuKenko.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbSHasuKenko.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbSHasuKenko.Disable = false;
            this.ucmbSHasuKenko.ErrorMessageShow = true;
            this.ucmbSHasuKenko.ErrorMsgFontSize = 0;
            this.ucmbSHasuKenko.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbSHasuKenko.HelpId = "BELMEMEX_066";
            this.ucmbSHasuKenko.HighlightText = true;
            this.ucmbSHasuKenko.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbSHasuKenko.ListHeaderShow = false;
            this.ucmbSHasuKenko.Location = new System.Drawing.Point(260, 1);
            this.ucmbSHasuKenko.Mandatory = false;
            this.ucmbSHasuKenko.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ucmbSHasuKenko.MultiColumnDispIndex = "1";
            this.ucmbSHasuKenko.MultiColumnSeparator = ":";
            this.ucmbSHasuKenko.Name = "ucmbSHasuKenko";
            this.ucmbSHasuKenko.PlaceHolderShow = false;
            this.ucmbSHasuKenko.PlaceHolderText = "";
            this.ucmbSHasuKenko.SelectIndex = -1;
            this.ucmbSHasuKenko.SelectText = "";
            this.ucmbSHasuKenko.SelectValue = "";
            this.ucmbSHasuKenko.ShowColumn = 0;
            this.ucmbSHasuKenko.Size = new System.Drawing.Size(150, 30);
            this.ucmbSHasuKenko.SpinOnWheel = false;
            this.ucmbSHasuKenko.TabIndex = 89;
            this.ucmbSHasuKenko.ToolTipMessage = "";
            }
}
}
