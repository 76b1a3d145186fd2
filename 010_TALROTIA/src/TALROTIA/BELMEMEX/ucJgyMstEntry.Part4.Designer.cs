namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Lays out health insurance and paid leave rows; every control must already exist.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.udtKenpoDt.PromptChar = ' ';
            this.udtKenpoDt.ReadOnly = false;
            this.udtKenpoDt.Size = new System.Drawing.Size(250, 30);
            this.udtKenpoDt.TabIndex = 76;
            this.udtKenpoDt.ToolTipMessage = "";
            this.udtKenpoDt.Value = null;
            this.udtKenpoDt.ValueString = "";
            this.udtKenpoDt.ValueYmd = "";
            this.udtKenpoDt.YearDisplayType = Galvetix.Controls.YearDisplayType.WesternYear;
            this.udtKenpoDt.YearFormat = "yyyy年";
            // 
            // gcLabel85
            // 
            this.gcLabel85.AutoShrink = true;
            this.gcLabel85.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel85.Location = new System.Drawing.Point(1, 1);
            this.gcLabel85.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel85.Name = "gcLabel85";
            this.gcLabel85.Size = new System.Drawing.Size(250, 35);
            this.gcLabel85.TabIndex = 0;
            this.gcLabel85.Text = "　　　　　適用年月日";
            this.gcLabel85.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel85.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // panel62
            // 
            this.panel62.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel62.Controls.Add(this.gcbAutoKenpoFinNo);
            this.panel62.Location = new System.Drawing.Point(23, 211);
            this.panel62.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(907, 50);
            this.panel62.TabIndex = 54;
            // 
            // gcbAutoKenpoFinNo
            // 
            this.gcbAutoKenpoFinNo.AutoSize = true;
            this.gcbAutoKenpoFinNo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcbAutoKenpoFinNo.Location = new System.Drawing.Point(260, 3);
            this.gcbAutoKenpoFinNo.Name = "gcbAutoKenpoFinNo";
            this.gcbAutoKenpoFinNo.Size = new System.Drawing.Size(192, 27);
            this.gcbAutoKenpoFinNo.TabIndex = 75;
            this.gcbAutoKenpoFinNo.Text = "健保番号を自動で振る";
            this.gcbAutoKenpoFinNo.UseVisualStyleBackColor = true;
            // 
            // panel61
            // 
            this.panel61.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel61.Controls.Add(this.unumKenpoFinNo);
            this.panel61.Controls.Add(this.gcLabel84);
            this.panel61.Location = new System.Drawing.Point(23, 161);
            this.panel61.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(907, 50);
            this.panel61.TabIndex = 53;
            // 
            // unumKenpoFinNo
            // 
            this.unumKenpoFinNo.AllowDataCheck = true;
            this.unumKenpoFinNo.AllowNextBackShortCut = true;
            this.unumKenpoFinNo.AllowSpinButton = false;
            this.unumKenpoFinNo.AllowToolTip = true;
            this.unumKenpoFinNo.BgColor = System.Drawing.Color.White;
            this.unumKenpoFinNo.Border = true;
            this.unumKenpoFinNo.BorderColor = System.Drawing.Color.LightGray;
            this.unumKenpoFinNo.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumKenpoFinNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumKenpoFinNo.Disable = false;
            this.unumKenpoFinNo.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumKenpoFinNo.ErrorMessageShow = true;
            this.unumKenpoFinNo.ErrorMsgFontSize = 0;
            this.unumKenpoFinNo.ExitOnLastChar = false;
            this.unumKenpoFinNo.FieldFormat = "#####0,,,,";
            this.unumKenpoFinNo.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.unumKenpoFinNo.HelpId = "BELMEMEX_053";
            this.unumKenpoFinNo.HighlightText = true;
            this.unumKenpoFinNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumKenpoFinNo.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.unumKenpoFinNo.InputValue = null;
            this.unumKenpoFinNo.Location = new System.Drawing.Point(260, 1);
            this.unumKenpoFinNo.Mandatory = false;
            this.unumKenpoFinNo.Margin = new System.Windows.Forms.Padding(0);
            this.unumKenpoFinNo.MaxLength = 6;
            this.unumKenpoFinNo.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.unumKenpoFinNo.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumKenpoFinNo.Name = "unumKenpoFinNo";
            this.unumKenpoFinNo.NegativeForeColor = System.Drawing.Color.Black;
            this.unumKenpoFinNo.NegativeLength = 0;
            this.unumKenpoFinNo.PlaceHolderShow = false;
            this.unumKenpoFinNo.PlaceHolderText = "";
            this.unumKenpoFinNo.PositiveForeColor = System.Drawing.Color.Black;
            this.unumKenpoFinNo.PositiveLength = 6;
            this.unumKenpoFinNo.ReadOnly = false;
            this.unumKenpoFinNo.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.unumKenpoFinNo.Size = new System.Drawing.Size(83, 30);
            this.unumKenpoFinNo.SpinIncrement = 1;
            this.unumKenpoFinNo.SpinOnKeys = false;
            this.unumKenpoFinNo.SpinOnWheel = false;
            this.unumKenpoFinNo.SpinOnWrap = false;
            this.unumKenpoFinNo.TabIndex = 74;
            this.unumKenpoFinNo.ToolTipMessage = "";
            this.unumKenpoFinNo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel84
            // 
            this.gcLabel84.AutoShrink = true;
            this.gcLabel84.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel84.Location = new System.Drawing.Point(1, 1);
            this.gcLabel84.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel84.Name = "gcLabel84";
            this.gcLabel84.Size = new System.Drawing.Size(250, 35);
            this.gcLabel84.TabIndex = 0;
            this.gcLabel84.Text = "　　　　　最終番号";
            this.gcLabel84.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel84.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // panel60
            // 
            this.panel60.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel60.Controls.Add(this.pnlHokenja);
            this.panel60.Controls.Add(this.ucmbKenpoTekiyo);
            this.panel60.Controls.Add(this.gcLabel83);
            this.panel60.Location = new System.Drawing.Point(23, 111);
            this.panel60.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(907, 50);
            this.panel60.TabIndex = 52;
            // 
            // pnlHokenja
            // 
            this.pnlHokenja.Controls.Add(this.ucmbHokenja);
            this.pnlHokenja.Location = new System.Drawing.Point(566, 1);
            this.pnlHokenja.Name = "pnlHokenja";
            this.pnlHokenja.Size = new System.Drawing.Size(293, 48);
            this.pnlHokenja.TabIndex = 73;
            // 
            // ucmbHokenja
            // 
            this.ucmbHokenja.AllowNextBackShortCut = true;
            this.ucmbHokenja.BgColor = System.Drawing.Color.White;
            this.ucmbHokenja.Border = true;
            this.ucmbHokenja.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbHokenja.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbHokenja.Disable = false;
            this.ucmbHokenja.ErrorMessageShow = true;
            this.ucmbHokenja.ErrorMsgFontSize = 0;
            this.ucmbHokenja.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbHokenja.HelpId = "BELMEMEX_052";
            this.ucmbHokenja.HighlightText = true;
            this.ucmbHokenja.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbHokenja.ListHeaderShow = false;
            this.ucmbHokenja.Location = new System.Drawing.Point(6, 1);
            this.ucmbHokenja.Mandatory = false;
            this.ucmbHokenja.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbHokenja.MultiColumnDispIndex = "2";
            this.ucmbHokenja.MultiColumnSeparator = ":";
            this.ucmbHokenja.Name = "ucmbHokenja";
            this.ucmbHokenja.PlaceHolderShow = false;
            this.ucmbHokenja.PlaceHolderText = "";
            this.ucmbHokenja.SelectIndex = -1;
            this.ucmbHokenja.SelectText = "";
            this.ucmbHokenja.SelectValue = "";
            this.ucmbHokenja.ShowColumn = 0;
            this.ucmbHokenja.Size = new System.Drawing.Size(114, 30);
            this.ucmbHokenja.SpinOnWheel = false;
            this.ucmbHokenja.TabIndex = 73;
            this.ucmbHokenja.ToolTipMessage = "";
            this.ucmbHokenja.Visible = false;
            // 
            // ucmbKenpoTekiyo
            // 
            this.ucmbKenpoTekiyo.AllowNextBackShortCut = true;
            this.ucmbKenpoTekiyo.BgColor = System.Drawing.Color.White;
            this.ucmbKenpoTekiyo.Border = true;
            this.ucmbKenpoTekiyo.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbKenpoTekiyo.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbKenpoTekiyo.Disable = false;
            this.ucmbKenpoTekiyo.ErrorMessageShow = true;
            this.ucmbKenpoTekiyo.ErrorMsgFontSize = 9;
            this.ucmbKenpoTekiyo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbKenpoTekiyo.HelpId = "BELMEMEX_051";
            this.ucmbKenpoTekiyo.HighlightText = true;
            this.ucmbKenpoTekiyo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbKenpoTekiyo.ListHeaderShow = false;
            this.ucmbKenpoTekiyo.Location = new System.Drawing.Point(260, 1);
            this.ucmbKenpoTekiyo.Mandatory = false;
            this.ucmbKenpoTekiyo.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ucmbKenpoTekiyo.MultiColumnDispIndex = "1";
            this.ucmbKenpoTekiyo.MultiColumnSeparator = ":";
            this.ucmbKenpoTekiyo.Name = "ucmbKenpoTekiyo";
            this.ucmbKenpoTekiyo.PlaceHolderShow = false;
            this.ucmbKenpoTekiyo.PlaceHolderText = "";
            this.ucmbKenpoTekiyo.SelectIndex = -1;
            this.ucmbKenpoTekiyo.SelectText = "";
            this.ucmbKenpoTekiyo.SelectValue = "";
            this.ucmbKenpoTekiyo.ShowColumn = 0;
            this.ucmbKenpoTekiyo.Size = new System.Drawing.Size(301, 30);
            this.ucmbKenpoTekiyo.SpinOnWheel = false;
            this.ucmbKenpoTekiyo.TabIndex = 72;
            this.ucmbKenpoTekiyo.ToolTipMessage = "";
            this.ucmbKenpoTekiyo.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbKenpoTekiyo_UcComboBox_SelectIndexChanged);
            // 
            // gcLabel83
            // 
            this.gcLabel83.AutoShrink = true;
            this.gcLabel83.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel83.Location = new System.Drawing.Point(1, 1);
            this.gcLabel83.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel83.Name = "gcLabel83";
            this.gcLabel83.Size = new System.Drawing.Size(250, 35);
            this.gcLabel83.TabIndex = 0;
            this.gcLabel83.Text = "健康保険　適用区分";
            this.gcLabel83.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel83.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // panel59
            // 
            this.panel59.Controls.Add(this.gcLabel81);
            this.panel59.Controls.Add(this.gcLabel82);
            this.panel59.Location = new System.Drawing.Point(23, 16);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(191, 80);
            this.panel59.TabIndex = 6;
            // 
            // gcLabel81
            // 
            this.gcLabel81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.gcLabel81.Location = new System.Drawing.Point(4, 22);
            this.gcLabel81.Name = "gcLabel81";
            this.gcLabel81.Size = new System.Drawing.Size(5, 30);
            this.gcLabel81.TabIndex = 3;
            // 
            // gcLabel82
            // 
            this.gcLabel82.AutoShrink = true;
            this.gcLabel82.BackColor = System.Drawing.Color.Transparent;
            this.gcLabel82.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel82.Location = new System.Drawing.Point(12, 18);
            this.gcLabel82.Name = "gcLabel82";
            this.gcLabel82.Size = new System.Drawing.Size(145, 45);
            this.gcLabel82.TabIndex = 2;
            this.gcLabel82.Text = "社会保険";
            this.gcLabel82.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel82.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // pnlPaidInfo
            // 
            this.pnlPaidInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPaidInfo.Controls.Add(this.panel54);
            this.pnlPaidInfo.Controls.Add(this.panel53);
            this.pnlPaidInfo.Controls.Add(this.panel51);
            this.pnlPaidInfo.Controls.Add(this.panel50);
            this.pnlPaidInfo.Controls.Add(this.panel49);
            this.pnlPaidInfo.Controls.Add(this.panel48);
            this.pnlPaidInfo.Location = new System.Drawing.Point(0, 2679);
            this.pnlPaidInfo.Name = "pnlPaidInfo";
            this.pnlPaidInfo.Size = new System.Drawing.Size(940, 540);
            this.pnlPaidInfo.TabIndex = 59;
            // 
            // panel54
            // 
            this.panel54.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel54.Controls.Add(this.ucmbYKanriboKijunDay);
            this.panel54.Controls.Add(this.gcLabel75);
            this.panel54.Controls.Add(this.grbYKanribo2);
            this.panel54.Controls.Add(this.grbYKanribo1);
            this.panel54.Controls.Add(this.gcLabel74);
            this.panel54.Location = new System.Drawing.Point(24, 460);
            this.panel54.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(906, 50);
            this.panel54.TabIndex = 51;
            // 
            // ucmbYKanriboKijunDay
            // 
            this.ucmbYKanriboKijunDay.AllowNextBackShortCut = true;
            this.ucmbYKanriboKijunDay.BgColor = System.Drawing.Color.White;
            this.ucmbYKanriboKijunDay.Border = true;
            this.ucmbYKanriboKijunDay.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbYKanriboKijunDay.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbYKanriboKijunDay.Disable = false;
            this.ucmbYKanriboKijunDay.ErrorMessageShow = true;
            this.ucmbYKanriboKijunDay.ErrorMsgFontSize = 0;
            this.ucmbYKanriboKijunDay.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbYKanriboKijunDay.HelpId = "BELMEMEX_050";
            this.ucmbYKanriboKijunDay.HighlightText = true;
            this.ucmbYKanriboKijunDay.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbYKanriboKijunDay.ListHeaderShow = false;
            this.ucmbYKanriboKijunDay.Location = new System.Drawing.Point(601, 3);
            this.ucmbYKanriboKijunDay.Mandatory = false;
            this.ucmbYKanriboKijunDay.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbYKanriboKijunDay.MultiColumnDispIndex = "1";
            this.ucmbYKanriboKijunDay.MultiColumnSeparator = ":";
            this.ucmbYKanriboKijunDay.Name = "ucmbYKanriboKijunDay";
            this.ucmbYKanriboKijunDay.PlaceHolderShow = false;
            this.ucmbYKanriboKijunDay.PlaceHolderText = "";
            this.ucmbYKanriboKijunDay.SelectIndex = -1;
            this.ucmbYKanriboKijunDay.SelectText = "";
            this.ucmbYKanriboKijunDay.SelectValue = "";
            this.ucmbYKanriboKijunDay.ShowColumn = 0;
            this.ucmbYKanriboKijunDay.Size = new System.Drawing.Size(294, 30);
            this.ucmbYKanriboKijunDay.SpinOnWheel = false;
            this.ucmbYKanriboKijunDay.TabIndex = 71;
            this.ucmbYKanriboKijunDay.ToolTipMessage = "";
            // 
            // gcLabel75
            // 
            this.gcLabel75.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel75.Location = new System.Drawing.Point(538, 3);
            this.gcLabel75.Name = "gcLabel75";
            this.gcLabel75.Size = new System.Drawing.Size(62, 35);
            this.gcLabel75.TabIndex = 8;
            this.gcLabel75.Text = "基準日";
            this.gcLabel75.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel75.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // grbYKanribo2
            // 
            this.grbYKanribo2.Font = new System.Drawing.Font("メイリオ", 12F);
            this.grbYKanribo2.Location = new System.Drawing.Point(382, 1);
            this.grbYKanribo2.Name = "grbYKanribo2";
            this.grbYKanribo2.Size = new System.Drawing.Size(132, 35);
            this.grbYKanribo2.TabIndex = 70;
            this.grbYKanribo2.TabStop = true;
            this.grbYKanribo2.Text = "作成しない";
            this.grbYKanribo2.UseVisualStyleBackColor = true;
            // 
            // grbYKanribo1
            // 
            this.grbYKanribo1.Font = new System.Drawing.Font("メイリオ", 12F);
            this.grbYKanribo1.Location = new System.Drawing.Point(260, 1);
            this.grbYKanribo1.Name = "grbYKanribo1";
            this.grbYKanribo1.Size = new System.Drawing.Size(116, 35);
            this.grbYKanribo1.TabIndex = 69;
            this.grbYKanribo1.TabStop = true;
            this.grbYKanribo1.Text = "作成する";
            this.grbYKanribo1.UseVisualStyleBackColor = true;
            // 
            // gcLabel74
            // 
            this.gcLabel74.AutoShrink = true;
            this.gcLabel74.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel74.Location = new System.Drawing.Point(1, 1);
            this.gcLabel74.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel74.Name = "gcLabel74";
            this.gcLabel74.Size = new System.Drawing.Size(250, 35);
            this.gcLabel74.TabIndex = 0;
            this.gcLabel74.Text = "有給管理簿";
            this.gcLabel74.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel74.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // panel53
            // 
            this.panel53.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel53.Controls.Add(this.gcLabel73);
            this.panel53.Controls.Add(this.gcLabel72);
            this.panel53.Controls.Add(this.unumYDayCount4);
            this.panel53.Controls.Add(this.unumYDayCount3);
            this.panel53.Controls.Add(this.gcLabel71);
            this.panel53.Controls.Add(this.unumYDayCount2);
            this.panel53.Controls.Add(this.gcLabel70);
            this.panel53.Controls.Add(this.gcLabel69);
            this.panel53.Controls.Add(this.gcLabel68);
            this.panel53.Controls.Add(this.gcLabel67);
            this.panel53.Controls.Add(this.unumYDayCount1);
            this.panel53.Controls.Add(this.gcLabel66);
            this.panel53.Controls.Add(this.ucmbYFuyoDayCount);
            this.panel53.Controls.Add(this.gcLabel65);
            this.panel53.Location = new System.Drawing.Point(23, 260);
            this.panel53.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(907, 200);
            this.panel53.TabIndex = 50;
            // 
            // gcLabel73
            // 
            this.gcLabel73.AutoShrink = true;
            this.gcLabel73.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel73.Location = new System.Drawing.Point(769, 151);
            this.gcLabel73.Name = "gcLabel73";
            this.gcLabel73.Size = new System.Drawing.Size(40, 35);
            this.gcLabel73.TabIndex = 24;
            this.gcLabel73.Text = "日";
            this.gcLabel73.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel73.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // gcLabel72
            // 
            this.gcLabel72.AutoShrink = true;
            this.gcLabel72.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel72.Location = new System.Drawing.Point(769, 101);
            this.gcLabel72.Name = "gcLabel72";
            this.gcLabel72.Size = new System.Drawing.Size(40, 35);
            this.gcLabel72.TabIndex = 23;
            this.gcLabel72.Text = "日";
            this.gcLabel72.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel72.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // unumYDayCount4
            // 
            this.unumYDayCount4.AllowDataCheck = true;
            this.unumYDayCount4.AllowNextBackShortCut = true;
            this.unumYDayCount4.AllowSpinButton = false;
            this.unumYDayCount4.AllowToolTip = true;
            this.unumYDayCount4.BgColor = System.Drawing.Color.White;
            this.unumYDayCount4.Border = true;
            this.unumYDayCount4.BorderColor = System.Drawing.Color.LightGray;
            this.unumYDayCount4.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumYDayCount4.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumYDayCount4.Disable = false;
            this.unumYDayCount4.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumYDayCount4.ErrorMessageShow = true;
            this.unumYDayCount4.ErrorMsgFontSize = 0;
            this.unumYDayCount4.ExitOnLastChar = true;
            this.unumYDayCount4.FieldFormat = "##0.00,,,-,";
            this.unumYDayCount4.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.unumYDayCount4.HelpId = "BELMEMEX_049";
            this.unumYDayCount4.HighlightText = true;
            this.unumYDayCount4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumYDayCount4.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.unumYDayCount4.InputValue = null;
            this.unumYDayCount4.Location = new System.Drawing.Point(699, 151);
            this.unumYDayCount4.Mandatory = false;
            this.unumYDayCount4.Margin = new System.Windows.Forms.Padding(0);
            this.unumYDayCount4.MaxLength = 3;
            this.unumYDayCount4.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.unumYDayCount4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumYDayCount4.Name = "unumYDayCount4";
            this.unumYDayCount4.NegativeForeColor = System.Drawing.Color.Black;
            this.unumYDayCount4.NegativeLength = 2;
            this.unumYDayCount4.PlaceHolderShow = false;
            this.unumYDayCount4.PlaceHolderText = "";
            this.unumYDayCount4.PositiveForeColor = System.Drawing.Color.Black;
            this.unumYDayCount4.PositiveLength = 3;
            this.unumYDayCount4.ReadOnly = false;
            this.unumYDayCount4.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.unumYDayCount4.Size = new System.Drawing.Size(67, 30);
            this.unumYDayCount4.SpinIncrement = 1;
            this.unumYDayCount4.SpinOnKeys = false;
            this.unumYDayCount4.SpinOnWheel = false;
            this.unumYDayCount4.SpinOnWrap = false;
            this.unumYDayCount4.TabIndex = 68;
            this.unumYDayCount4.ToolTipMessage = "";
            this.unumYDayCount4.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // unumYDayCount3
            // 
            this.unumYDayCount3.AllowDataCheck = true;
            this.unumYDayCount3.AllowNextBackShortCut = true;
            this.unumYDayCount3.AllowSpinButton = false;
            this.unumYDayCount3.AllowToolTip = true;
            this.unumYDayCount3.BgColor = System.Drawing.Color.White;
            this.unumYDayCount3.Border = true;
            this.unumYDayCount3.BorderColor = System.Drawing.Color.LightGray;
            this.unumYDayCount3.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumYDayCount3.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumYDayCount3.Disable = false;
            this.unumYDayCount3.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumYDayCount3.ErrorMessageShow = true;
            this.unumYDayCount3.ErrorMsgFontSize = 0;
            this.unumYDayCount3.ExitOnLastChar = true;
            this.unumYDayCount3.FieldFormat = "##0.00,,,-,";
            this.unumYDayCount3.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.unumYDayCount3.HelpId = "BELMEMEX_048";
            this.unumYDayCount3.HighlightText = true;
            this.unumYDayCount3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumYDayCount3.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.unumYDayCount3.InputValue = null;
            this.unumYDayCount3.Location = new System.Drawing.Point(699, 101);
            this.unumYDayCount3.Mandatory = false;
            this.unumYDayCount3.Margin = new System.Windows.Forms.Padding(0);
            this.unumYDayCount3.MaxLength = 3;
            this.unumYDayCount3.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.unumYDayCount3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumYDayCount3.Name = "unumYDayCount3";
            this.unumYDayCount3.NegativeForeColor = System.Drawing.Color.Black;
            this.unumYDayCount3.NegativeLength = 2;
            this.unumYDayCount3.PlaceHolderShow = false;
            this.unumYDayCount3.PlaceHolderText = "";
            this.unumYDayCount3.PositiveForeColor = System.Drawing.Color.Black;
            this.unumYDayCount3.PositiveLength = 3;
            this.unumYDayCount3.ReadOnly = false;
            this.unumYDayCount3.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.unumYDayCount3.Size = new System.Drawing.Size(67, 30);
            this.unumYDayCount3.SpinIncrement = 1;
            this.unumYDayCount3.SpinOnKeys = false;
            this.unumYDayCount3.SpinOnWheel = false;
            this.unumYDayCount3.SpinOnWrap = false;
            this.unumYDayCount3.TabIndex = 67;
            this.unumYDayCount3.ToolTipMessage = "";
            this.unumYDayCount3.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel71
            // 
            this.gcLabel71.AutoShrink = true;
            this.gcLabel71.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel71.Location = new System.Drawing.Point(769, 51);
            this.gcLabel71.Name = "gcLabel71";
            this.gcLabel71.Size = new System.Drawing.Size(40, 35);
            this.gcLabel71.TabIndex = 20;
            this.gcLabel71.Text = "日";
            this.gcLabel71.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel71.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // unumYDayCount2
            // 
            this.unumYDayCount2.AllowDataCheck = true;
            this.unumYDayCount2.AllowNextBackShortCut = true;
            this.unumYDayCount2.AllowSpinButton = false;
            this.unumYDayCount2.AllowToolTip = true;
            this.unumYDayCount2.BgColor = System.Drawing.Color.White;
            this.unumYDayCount2.Border = true;
            this.unumYDayCount2.BorderColor = System.Drawing.Color.LightGray;
            this.unumYDayCount2.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumYDayCount2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumYDayCount2.Disable = false;
            this.unumYDayCount2.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumYDayCount2.ErrorMessageShow = true;
            this.unumYDayCount2.ErrorMsgFontSize = 0;
            this.unumYDayCount2.ExitOnLastChar = true;
            this.unumYDayCount2.FieldFormat = "##0.00,,,-,";
            this.unumYDayCount2.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.unumYDayCount2.HelpId = "BELMEMEX_047";
            this.unumYDayCount2.HighlightText = true;
            this.unumYDayCount2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumYDayCount2.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.unumYDayCount2.InputValue = null;
            this.unumYDayCount2.Location = new System.Drawing.Point(699, 51);
            this.unumYDayCount2.Mandatory = false;
            this.unumYDayCount2.Margin = new System.Windows.Forms.Padding(0);
            this.unumYDayCount2.MaxLength = 3;
            this.unumYDayCount2.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.unumYDayCount2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumYDayCount2.Name = "unumYDayCount2";
            this.unumYDayCount2.NegativeForeColor = System.Drawing.Color.Black;
            this.unumYDayCount2.NegativeLength = 2;
            this.unumYDayCount2.PlaceHolderShow = false;
            this.unumYDayCount2.PlaceHolderText = "";
            this.unumYDayCount2.PositiveForeColor = System.Drawing.Color.Black;
            this.unumYDayCount2.PositiveLength = 3;
            this.unumYDayCount2.ReadOnly = false;
            this.unumYDayCount2.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.unumYDayCount2.Size = new System.Drawing.Size(67, 30);
            this.unumYDayCount2.SpinIncrement = 1;
            this.unumYDayCount2.SpinOnKeys = false;
            this.unumYDayCount2.SpinOnWheel = false;
            this.unumYDayCount2.SpinOnWrap = false;
            this.unumYDayCount2.TabIndex = 66;
            this.unumYDayCount2.ToolTipMessage = "";
            this.unumYDayCount2.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel70
            // 
            this.gcLabel70.AutoShrink = true;
            this.gcLabel70.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel70.Location = new System.Drawing.Point(538, 151);
            this.gcLabel70.Name = "gcLabel70";
            this.gcLabel70.Size = new System.Drawing.Size(156, 35);
            this.gcLabel70.TabIndex = 18;
            this.gcLabel70.Text = "最高付与日数";
            this.gcLabel70.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel70.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // gcLabel69
            // 
            this.gcLabel69.AutoShrink = true;
            this.gcLabel69.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel69.Location = new System.Drawing.Point(538, 101);
            this.gcLabel69.Name = "gcLabel69";
            this.gcLabel69.Size = new System.Drawing.Size(156, 35);
            this.gcLabel69.TabIndex = 17;
            this.gcLabel69.Text = "次々年度以降増加数";
            this.gcLabel69.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel69.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // gcLabel68
            // 
            this.gcLabel68.AutoShrink = true;
            this.gcLabel68.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel68.Location = new System.Drawing.Point(538, 51);
            this.gcLabel68.Name = "gcLabel68";
            this.gcLabel68.Size = new System.Drawing.Size(156, 35);
            this.gcLabel68.TabIndex = 16;
            this.gcLabel68.Text = "次年度増加日数";
            this.gcLabel68.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel68.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // gcLabel67
            // 
            this.gcLabel67.AutoShrink = true;
            this.gcLabel67.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel67.Location = new System.Drawing.Point(769, 1);
            this.gcLabel67.Name = "gcLabel67";
            this.gcLabel67.Size = new System.Drawing.Size(40, 35);
            this.gcLabel67.TabIndex = 15;
            this.gcLabel67.Text = "日";
            this.gcLabel67.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel67.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // unumYDayCount1
            // 
            this.unumYDayCount1.AllowDataCheck = true;
            this.unumYDayCount1.AllowNextBackShortCut = true;
            this.unumYDayCount1.AllowSpinButton = false;
            this.unumYDayCount1.AllowToolTip = true;
            this.unumYDayCount1.BgColor = System.Drawing.Color.White;
            this.unumYDayCount1.Border = true;
            this.unumYDayCount1.BorderColor = System.Drawing.Color.LightGray;
            this.unumYDayCount1.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumYDayCount1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumYDayCount1.Disable = false;
            this.unumYDayCount1.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumYDayCount1.ErrorMessageShow = true;
            this.unumYDayCount1.ErrorMsgFontSize = 0;
            this.unumYDayCount1.ExitOnLastChar = true;
            this.unumYDayCount1.FieldFormat = "##0.00,,,-,";
            this.unumYDayCount1.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.unumYDayCount1.HelpId = "BELMEMEX_046";
            this.unumYDayCount1.HighlightText = true;
            this.unumYDayCount1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumYDayCount1.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.unumYDayCount1.InputValue = null;
            this.unumYDayCount1.Location = new System.Drawing.Point(699, 1);
            this.unumYDayCount1.Mandatory = false;
            this.unumYDayCount1.Margin = new System.Windows.Forms.Padding(0);
            this.unumYDayCount1.MaxLength = 3;
            this.unumYDayCount1.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.unumYDayCount1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumYDayCount1.Name = "unumYDayCount1";
            this.unumYDayCount1.NegativeForeColor = System.Drawing.Color.Black;
            this.unumYDayCount1.NegativeLength = 2;
            this.unumYDayCount1.PlaceHolderShow = false;
            this.unumYDayCount1.PlaceHolderText = "";
            this.unumYDayCount1.PositiveForeColor = System.Drawing.Color.Black;
            this.unumYDayCount1.PositiveLength = 3;
            this.unumYDayCount1.ReadOnly = false;
            this.unumYDayCount1.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.unumYDayCount1.Size = new System.Drawing.Size(67, 30);
            this.unumYDayCount1.SpinIncrement = 1;
            this.unumYDayCount1.SpinOnKeys = false;
            this.unumYDayCount1.SpinOnWheel = false;
            this.unumYDayCount1.SpinOnWrap = false;
            this.unumYDayCount1.TabIndex = 65;
            this.unumYDayCount1.ToolTipMessage = "";
            this.unumYDayCount1.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel66
            // 
            this.gcLabel66.AutoShrink = true;
            this.gcLabel66.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel66.Location = new System.Drawing.Point(538, 1);
            this.gcLabel66.Name = "gcLabel66";
            this.gcLabel66.Size = new System.Drawing.Size(156, 35);
            this.gcLabel66.TabIndex = 3;
            this.gcLabel66.Text = "初年度付与日数";
            this.gcLabel66.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel66.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // ucmbYFuyoDayCount
            // 
            this.ucmbYFuyoDayCount.AllowNextBackShortCut = true;
            this.ucmbYFuyoDayCount.BgColor = System.Drawing.Color.White;
            this.ucmbYFuyoDayCount.Border = true;
            this.ucmbYFuyoDayCount.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbYFuyoDayCount.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbYFuyoDayCount.Disable = false;
            this.ucmbYFuyoDayCount.ErrorMessageShow = true;
            this.ucmbYFuyoDayCount.ErrorMsgFontSize = 0;
            this.ucmbYFuyoDayCount.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbYFuyoDayCount.HelpId = "BELMEMEX_045";
            this.ucmbYFuyoDayCount.HighlightText = true;
            this.ucmbYFuyoDayCount.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbYFuyoDayCount.ListHeaderShow = false;
            this.ucmbYFuyoDayCount.Location = new System.Drawing.Point(260, 1);
            this.ucmbYFuyoDayCount.Mandatory = false;
            this.ucmbYFuyoDayCount.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbYFuyoDayCount.MultiColumnDispIndex = "1";
            this.ucmbYFuyoDayCount.MultiColumnSeparator = ":";
            this.ucmbYFuyoDayCount.Name = "ucmbYFuyoDayCount";
            this.ucmbYFuyoDayCount.PlaceHolderShow = false;
            this.ucmbYFuyoDayCount.PlaceHolderText = "";
            this.ucmbYFuyoDayCount.SelectIndex = -1;
            this.ucmbYFuyoDayCount.SelectText = "";
            this.ucmbYFuyoDayCount.SelectValue = "";
            this.ucmbYFuyoDayCount.ShowColumn = 0;
            this.ucmbYFuyoDayCount.Size = new System.Drawing.Size(270, 30);
            this.ucmbYFuyoDayCount.SpinOnWheel = false;
            this.ucmbYFuyoDayCount.TabIndex = 64;
            this.ucmbYFuyoDayCount.ToolTipMessage = "";
            this.ucmbYFuyoDayCount.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbYFuyoDayCount_UcComboBox_SelectIndexChanged);
            // 
            // gcLabel65
            // 
            this.gcLabel65.AutoShrink = true;
            this.gcLabel65.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel65.Location = new System.Drawing.Point(1, 1);
            this.gcLabel65.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel65.Name = "gcLabel65";
            this.gcLabel65.Size = new System.Drawing.Size(250, 35);
            this.gcLabel65.TabIndex = 0;
            this.gcLabel65.Text = "付与日数";
            this.gcLabel65.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel65.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // panel51
            // 
            this.panel51.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel51.Controls.Add(this.pnlKoshinMonth);
            this.panel51.Controls.Add(this.pnlKoshinCount);
            this.panel51.Controls.Add(this.ucmbYKoushinWay);
            this.panel51.Controls.Add(this.gcLabel61);
            this.panel51.Location = new System.Drawing.Point(23, 210);
            this.panel51.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(907, 50);
            this.panel51.TabIndex = 49;
            // 
            // pnlKoshinMonth
            // 
            this.pnlKoshinMonth.Controls.Add(this.ucmbKoshinGetudo);
            this.pnlKoshinMonth.Controls.Add(this.gcLabel64);
            this.pnlKoshinMonth.Location = new System.Drawing.Point(696, 1);
            this.pnlKoshinMonth.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.pnlKoshinMonth.Name = "pnlKoshinMonth";
            this.pnlKoshinMonth.Size = new System.Drawing.Size(231, 48);
            this.pnlKoshinMonth.TabIndex = 63;
            // 
            // ucmbKoshinGetudo
            // 
            this.ucmbKoshinGetudo.AllowNextBackShortCut = true;
            this.ucmbKoshinGetudo.BgColor = System.Drawing.Color.White;
            this.ucmbKoshinGetudo.Border = true;
            this.ucmbKoshinGetudo.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbKoshinGetudo.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbKoshinGetudo.Disable = false;
            this.ucmbKoshinGetudo.ErrorMessageShow = true;
            this.ucmbKoshinGetudo.ErrorMsgFontSize = 0;
            this.ucmbKoshinGetudo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbKoshinGetudo.HelpId = "BELMEMEX_044";
            this.ucmbKoshinGetudo.HighlightText = true;
            this.ucmbKoshinGetudo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbKoshinGetudo.ListHeaderShow = false;
            this.ucmbKoshinGetudo.Location = new System.Drawing.Point(116, 1);
            this.ucmbKoshinGetudo.Mandatory = false;
            this.ucmbKoshinGetudo.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbKoshinGetudo.MultiColumnDispIndex = "1";
            this.ucmbKoshinGetudo.MultiColumnSeparator = ":";
            this.ucmbKoshinGetudo.Name = "ucmbKoshinGetudo";
            this.ucmbKoshinGetudo.PlaceHolderShow = false;
            this.ucmbKoshinGetudo.PlaceHolderText = "";
            this.ucmbKoshinGetudo.SelectIndex = -1;
            this.ucmbKoshinGetudo.SelectText = "";
            this.ucmbKoshinGetudo.SelectValue = "";
            this.ucmbKoshinGetudo.ShowColumn = 0;
            this.ucmbKoshinGetudo.Size = new System.Drawing.Size(84, 30);
            this.ucmbKoshinGetudo.SpinOnWheel = false;
            this.ucmbKoshinGetudo.TabIndex = 63;
            this.ucmbKoshinGetudo.ToolTipMessage = "";
            // 
            // gcLabel64
            // 
            this.gcLabel64.AutoShrink = true;
            this.gcLabel64.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel64.Location = new System.Drawing.Point(3, 2);
            this.gcLabel64.Name = "gcLabel64";
            this.gcLabel64.Size = new System.Drawing.Size(110, 31);
            this.gcLabel64.TabIndex = 1;
            this.gcLabel64.Text = "有給更新月度";
            this.gcLabel64.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel64.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // pnlKoshinCount
            // 
            this.pnlKoshinCount.Controls.Add(this.unumKoshinCount);
            this.pnlKoshinCount.Controls.Add(this.gcLabel63);
            this.pnlKoshinCount.Controls.Add(this.gcLabel62);
            this.pnlKoshinCount.Location = new System.Drawing.Point(538, 1);
            this.pnlKoshinCount.Name = "pnlKoshinCount";
            this.pnlKoshinCount.Size = new System.Drawing.Size(157, 48);
            this.pnlKoshinCount.TabIndex = 62;
            // 
            // unumKoshinCount
            // 
            this.unumKoshinCount.AllowDataCheck = true;
            this.unumKoshinCount.AllowNextBackShortCut = true;
            this.unumKoshinCount.AllowSpinButton = false;
            this.unumKoshinCount.AllowToolTip = true;
            this.unumKoshinCount.BgColor = System.Drawing.Color.White;
            this.unumKoshinCount.Border = true;
            this.unumKoshinCount.BorderColor = System.Drawing.Color.LightGray;
            this.unumKoshinCount.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumKoshinCount.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumKoshinCount.Disable = false;
            this.unumKoshinCount.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumKoshinCount.ErrorMessageShow = true;
            this.unumKoshinCount.ErrorMsgFontSize = 0;
            this.unumKoshinCount.ExitOnLastChar = true;
            this.unumKoshinCount.FieldFormat = null;
            this.unumKoshinCount.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.unumKoshinCount.HelpId = "BELMEMEX_043";
            this.unumKoshinCount.HighlightText = true;
            this.unumKoshinCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumKoshinCount.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.unumKoshinCount.InputValue = null;
            this.unumKoshinCount.Location = new System.Drawing.Point(63, 1);
            this.unumKoshinCount.Mandatory = false;
            this.unumKoshinCount.Margin = new System.Windows.Forms.Padding(0);
            this.unumKoshinCount.MaxLength = 19;
            this.unumKoshinCount.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.unumKoshinCount.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumKoshinCount.Name = "unumKoshinCount";
            this.unumKoshinCount.NegativeForeColor = System.Drawing.Color.Black;
            this.unumKoshinCount.NegativeLength = 0;
            this.unumKoshinCount.PlaceHolderShow = false;
            this.unumKoshinCount.PlaceHolderText = "";
            this.unumKoshinCount.PositiveForeColor = System.Drawing.Color.Black;
            this.unumKoshinCount.PositiveLength = 28;
            this.unumKoshinCount.ReadOnly = false;
            this.unumKoshinCount.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.unumKoshinCount.Size = new System.Drawing.Size(39, 30);
            this.unumKoshinCount.SpinIncrement = 1;
            this.unumKoshinCount.SpinOnKeys = false;
            this.unumKoshinCount.SpinOnWheel = false;
            this.unumKoshinCount.SpinOnWrap = false;
            this.unumKoshinCount.TabIndex = 62;
            this.unumKoshinCount.ToolTipMessage = "";
            this.unumKoshinCount.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel63
            // 
            this.gcLabel63.AutoShrink = true;
            this.gcLabel63.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel63.Location = new System.Drawing.Point(105, 1);
            this.gcLabel63.Name = "gcLabel63";
            this.gcLabel63.Size = new System.Drawing.Size(49, 33);
            this.gcLabel63.TabIndex = 1;
            this.gcLabel63.Text = "ヶ月";
            this.gcLabel63.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel63.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // gcLabel62
            // 
            this.gcLabel62.AutoShrink = true;
            this.gcLabel62.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel62.Location = new System.Drawing.Point(3, 1);
            this.gcLabel62.Name = "gcLabel62";
            this.gcLabel62.Size = new System.Drawing.Size(60, 33);
            this.gcLabel62.TabIndex = 0;
            this.gcLabel62.Text = "入社後";
            this.gcLabel62.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel62.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // ucmbYKoushinWay
            // 
            this.ucmbYKoushinWay.AllowNextBackShortCut = true;
            this.ucmbYKoushinWay.BgColor = System.Drawing.Color.White;
            this.ucmbYKoushinWay.Border = true;
            this.ucmbYKoushinWay.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbYKoushinWay.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbYKoushinWay.Disable = false;
            this.ucmbYKoushinWay.ErrorMessageShow = true;
            this.ucmbYKoushinWay.ErrorMsgFontSize = 0;
            this.ucmbYKoushinWay.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbYKoushinWay.HelpId = "BELMEMEX_042";
            this.ucmbYKoushinWay.HighlightText = true;
            this.ucmbYKoushinWay.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbYKoushinWay.ListHeaderShow = false;
            this.ucmbYKoushinWay.Location = new System.Drawing.Point(260, 1);
            this.ucmbYKoushinWay.Mandatory = false;
            this.ucmbYKoushinWay.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ucmbYKoushinWay.MultiColumnDispIndex = "1";
            this.ucmbYKoushinWay.MultiColumnSeparator = ":";
            this.ucmbYKoushinWay.Name = "ucmbYKoushinWay";
            this.ucmbYKoushinWay.PlaceHolderShow = false;
            this.ucmbYKoushinWay.PlaceHolderText = "";
            this.ucmbYKoushinWay.SelectIndex = -1;
            this.ucmbYKoushinWay.SelectText = "";
            this.ucmbYKoushinWay.SelectValue = "";
            this.ucmbYKoushinWay.ShowColumn = 0;
            this.ucmbYKoushinWay.Size = new System.Drawing.Size(270, 30);
            this.ucmbYKoushinWay.SpinOnWheel = false;
            this.ucmbYKoushinWay.TabIndex = 61;
            this.ucmbYKoushinWay.ToolTipMessage = "";
            this.ucmbYKoushinWay.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbYKoushinWay_UcComboBox_SelectIndexChanged);
            // 
            // gcLabel61
            // 
            this.gcLabel61.AutoShrink = true;
            this.gcLabel61.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel61.Location = new System.Drawing.Point(1, 1);
            this.gcLabel61.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel61.Name = "gcLabel61";
            this.gcLabel61.Size = new System.Drawing.Size(250, 35);
            this.gcLabel61.TabIndex = 0;
            this.gcLabel61.Text = "更新方法";
            this.gcLabel61.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel61.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // panel50
            // 
            this.panel50.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel50.Controls.Add(this.grbNKurikoshi);
            this.panel50.Controls.Add(this.grbYKurikoshi);
            this.panel50.Controls.Add(this.gcLabel60);
            this.panel50.Location = new System.Drawing.Point(23, 160);
            this.panel50.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(907, 50);
            this.panel50.TabIndex = 48;
            // 
            // grbNKurikoshi
            // 
            this.grbNKurikoshi.AutoSize = true;
            this.grbNKurikoshi.Font = new System.Drawing.Font("メイリオ", 12F);
            this.grbNKurikoshi.Location = new System.Drawing.Point(331, 3);
            this.grbNKurikoshi.Name = "grbNKurikoshi";
            this.grbNKurikoshi.Size = new System.Drawing.Size(80, 27);
            this.grbNKurikoshi.TabIndex = 60;
        }
    }
}
