using Galvetix.Controls;
using Galvetix.Controls.DB.UI.Search;
using Galvetix.Controls.DB.UI.Search.PostNoSearch;
using System.Windows.Forms;

namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry : UserControl
    {
        /// <summary>
        /// pnAddress is bound to the address and kana boxes assigned here.
        /// </summary>
        private void InitializeComponentPart7()
        {
            ubtnHeadAddrSearch.BorderColorSet.Disable = System.Drawing.Color.Black;
            ubtnHeadAddrSearch.BorderColorSet.Hover = System.Drawing.Color.Black;
            ubtnHeadAddrSearch.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            ubtnHeadAddrSearch.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            ubtnHeadAddrSearch.BtnBorder = true;
            ubtnHeadAddrSearch.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            ubtnHeadAddrSearch.DebugDisable = true;
            ubtnHeadAddrSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            ubtnHeadAddrSearch.EnableIcon = false;
            ubtnHeadAddrSearch.EnableTitle = true;
            ubtnHeadAddrSearch.IconColorSet.Disable = System.Drawing.Color.Gray;
            ubtnHeadAddrSearch.IconColorSet.Hover = System.Drawing.Color.Empty;
            ubtnHeadAddrSearch.IconColorSet.Normal = System.Drawing.Color.White;
            ubtnHeadAddrSearch.IconColorSet.Selected = System.Drawing.Color.Empty;
            ubtnHeadAddrSearch.IconKey = Galvetix.Controls.IconKey.None;
            ubtnHeadAddrSearch.IconSize = new System.Drawing.Size(20, 20);
            ubtnHeadAddrSearch.IconTextSpace = 0;
            ubtnHeadAddrSearch.Location = new System.Drawing.Point(798, 0);
            ubtnHeadAddrSearch.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            ubtnHeadAddrSearch.Name = "ubtnHeadAddrSearch";
            ubtnHeadAddrSearch.Pushable = true;
            ubtnHeadAddrSearch.Shortcut = System.Windows.Forms.Keys.None;
            ubtnHeadAddrSearch.Size = new System.Drawing.Size(70, 30);
            ubtnHeadAddrSearch.TabIndex = 41;
            ubtnHeadAddrSearch.Title = "検索";
            ubtnHeadAddrSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            ubtnHeadAddrSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
            ubtnHeadAddrSearch.TitleColorSet.Normal = System.Drawing.Color.White;
            ubtnHeadAddrSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
            ubtnHeadAddrSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ubtnHeadAddrSearch.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Justify;
            ubtnHeadAddrSearch.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            ubtnHeadAddrSearch.ToolTipMessage = "";
            ubtnHeadAddrSearch.Visible = false;
            // 
            // gcLabel25
            // 
            gcLabel25.AutoShrink = true;
            gcLabel25.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcLabel25.Location = new System.Drawing.Point(260, 1);
            gcLabel25.Name = "gcLabel25";
            gcLabel25.Size = new System.Drawing.Size(147, 35);
            gcLabel25.TabIndex = 2;
            gcLabel25.Text = "郵便番号";
            gcLabel25.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel25.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // gcLabel24
            // 
            gcLabel24.AutoShrink = true;
            gcLabel24.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            gcLabel24.Location = new System.Drawing.Point(1, 1);
            gcLabel24.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel24.Name = "gcLabel24";
            gcLabel24.Size = new System.Drawing.Size(250, 35);
            gcLabel24.TabIndex = 0;
            gcLabel24.Text = "　　　　　住所";
            gcLabel24.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel24.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel20
            // 
            panel20.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel20.Controls.Add(udtHeadBirthday);
            panel20.Controls.Add(gcLabel23);
            panel20.Location = new System.Drawing.Point(25, 1006);
            panel20.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel20.Name = "panel20";
            panel20.Size = new System.Drawing.Size(905, 50);
            panel20.TabIndex = 19;
            // 
            // udtHeadBirthday
            //            
            udtHeadBirthday.AllowCalendar = false;
            udtHeadBirthday.AllowDataCheck = true;
            udtHeadBirthday.AllowToolTip = true;
            udtHeadBirthday.AllowYearDisplayTypeChange = true;
            udtHeadBirthday.BackColor = System.Drawing.SystemColors.Control;
            udtHeadBirthday.BgColor = System.Drawing.Color.White;
            udtHeadBirthday.Border = true;
            udtHeadBirthday.BorderColor = System.Drawing.Color.LightGray;
            udtHeadBirthday.CalendarZoom = true;
            udtHeadBirthday.ChkBackColor = System.Drawing.SystemColors.Control;
            udtHeadBirthday.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            udtHeadBirthday.CustomFormat = "yyyy年 MM月 dd日";
            udtHeadBirthday.DateDisplayType = Galvetix.Controls.DateDisplayType.Default;
            udtHeadBirthday.DayFormat = "dd日";
            udtHeadBirthday.DirectBgColor = System.Drawing.Color.White;
            udtHeadBirthday.Disable = false;
            udtHeadBirthday.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            udtHeadBirthday.ErrorMessageShow = true;
            udtHeadBirthday.ErrorMsgFontSize = 0;
            udtHeadBirthday.ExitOnLastChar = false;
            udtHeadBirthday.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            udtHeadBirthday.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.LeftToRight;
            udtHeadBirthday.HelpId = "BELMEMEX_022";
            udtHeadBirthday.HelpMessage = "";
            udtHeadBirthday.HighlightText = GrapeCity.Win.Editors.HighlightText.All;
            udtHeadBirthday.ImeMode = System.Windows.Forms.ImeMode.Disable;
            udtHeadBirthday.Location = new System.Drawing.Point(260, 1);
            udtHeadBirthday.Mandatory = false;
            udtHeadBirthday.Margin = new System.Windows.Forms.Padding(0);
            udtHeadBirthday.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            udtHeadBirthday.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            udtHeadBirthday.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            udtHeadBirthday.MonthFormat = "MM月";
            udtHeadBirthday.Name = "udtHeadBirthday";
            udtHeadBirthday.PlaceHolderShow = false;
            udtHeadBirthday.PlaceHolderText = "";
            udtHeadBirthday.PromptChar = ' ';
            udtHeadBirthday.ReadOnly = false;
            udtHeadBirthday.Size = new System.Drawing.Size(250, 30);
            udtHeadBirthday.TabIndex = 21;
            udtHeadBirthday.ToolTipMessage = "";
            udtHeadBirthday.Value = null;
            udtHeadBirthday.ValueString = "";
            udtHeadBirthday.ValueYmd = "";
            udtHeadBirthday.YearDisplayType = Galvetix.Controls.YearDisplayType.Gengo;
            udtHeadBirthday.YearFormat = "yyyy年";
            // 
            // gcLabel23
            // 
            gcLabel23.AutoShrink = true;
            gcLabel23.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            gcLabel23.Location = new System.Drawing.Point(1, 1);
            gcLabel23.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel23.Name = "gcLabel23";
            gcLabel23.Size = new System.Drawing.Size(250, 35);
            gcLabel23.TabIndex = 0;
            gcLabel23.Text = "　　　　　生年月日";
            gcLabel23.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel23.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel19
            // 
            panel19.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel19.Controls.Add(utxtHeadJob);
            panel19.Controls.Add(gcLabel22);
            panel19.Location = new System.Drawing.Point(25, 956);
            panel19.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(905, 50);
            panel19.TabIndex = 18;
            // 
            // utxtHeadJob
            // 
            utxtHeadJob.AllowDataCheck = true;
            utxtHeadJob.AllowNextBackShortCut = true;
            utxtHeadJob.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtHeadJob.AllowToolTip = true;
            utxtHeadJob.BgColor = System.Drawing.Color.White;
            utxtHeadJob.Border = true;
            utxtHeadJob.BorderColor = System.Drawing.Color.LightGray;
            utxtHeadJob.CaretHide = false;
            utxtHeadJob.Disable = false;
            utxtHeadJob.ErrorMessageShow = true;
            utxtHeadJob.ErrorMsgFontSize = 0;
            utxtHeadJob.ExitOnLastChar = true;
            utxtHeadJob.HelpId = "BELMEMEX_021";
            utxtHeadJob.HighlightText = true;
            utxtHeadJob.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtHeadJob.InputText = "";
            utxtHeadJob.InputTextFormat = "";
            utxtHeadJob.LineSpace = 0;
            utxtHeadJob.Location = new System.Drawing.Point(260, 1);
            utxtHeadJob.Mandatory = false;
            utxtHeadJob.Margin = new System.Windows.Forms.Padding(0);
            utxtHeadJob.MaxLength = 20;
            utxtHeadJob.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtHeadJob.MultiRow = false;
            utxtHeadJob.Name = "utxtHeadJob";
            utxtHeadJob.PlaceHolderShow = false;
            utxtHeadJob.PlaceHolderText = "";
            utxtHeadJob.ReadOnly = false;
            utxtHeadJob.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtHeadJob.SelectionLength = 0;
            utxtHeadJob.SelectionStart = 0;
            utxtHeadJob.Size = new System.Drawing.Size(320, 30);
            utxtHeadJob.TabIndex = 20;
            utxtHeadJob.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtHeadJob.ToolTipMessage = "";
            // 
            // gcLabel22
            // 
            gcLabel22.AutoShrink = true;
            gcLabel22.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            gcLabel22.Location = new System.Drawing.Point(1, 1);
            gcLabel22.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel22.Name = "gcLabel22";
            gcLabel22.Size = new System.Drawing.Size(250, 35);
            gcLabel22.TabIndex = 0;
            gcLabel22.Text = "　　　　　職名";
            gcLabel22.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel22.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel18
            // 
            panel18.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel18.Controls.Add(utxtHeadNameKana);
            panel18.Controls.Add(gcLabel20);
            panel18.Location = new System.Drawing.Point(25, 906);
            panel18.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(905, 50);
            panel18.TabIndex = 17;
            // 
            // utxtHeadNameKana
            // 
            utxtHeadNameKana.AllowDataCheck = true;
            utxtHeadNameKana.AllowNextBackShortCut = true;
            utxtHeadNameKana.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtHeadNameKana.AllowToolTip = true;
            utxtHeadNameKana.BgColor = System.Drawing.Color.White;
            utxtHeadNameKana.Border = true;
            utxtHeadNameKana.BorderColor = System.Drawing.Color.LightGray;
            utxtHeadNameKana.CaretHide = false;
            utxtHeadNameKana.Disable = false;
            utxtHeadNameKana.ErrorMessageShow = true;
            utxtHeadNameKana.ErrorMsgFontSize = 0;
            utxtHeadNameKana.ExitOnLastChar = true;
            utxtHeadNameKana.HelpId = "BELMEMEX_020";
            utxtHeadNameKana.HighlightText = true;
            utxtHeadNameKana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            utxtHeadNameKana.InputText = "";
            utxtHeadNameKana.InputTextFormat = "";
            utxtHeadNameKana.LineSpace = 0;
            utxtHeadNameKana.Location = new System.Drawing.Point(260, 1);
            utxtHeadNameKana.Mandatory = false;
            utxtHeadNameKana.Margin = new System.Windows.Forms.Padding(0);
            utxtHeadNameKana.MaxLength = 80;
            utxtHeadNameKana.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtHeadNameKana.MultiRow = false;
            utxtHeadNameKana.Name = "utxtHeadNameKana";
            utxtHeadNameKana.PlaceHolderShow = false;
            utxtHeadNameKana.PlaceHolderText = "";
            utxtHeadNameKana.ReadOnly = false;
            utxtHeadNameKana.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtHeadNameKana.SelectionLength = 0;
            utxtHeadNameKana.SelectionStart = 0;
            utxtHeadNameKana.Size = new System.Drawing.Size(607, 30);
            utxtHeadNameKana.TabIndex = 19;
            utxtHeadNameKana.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtHeadNameKana.ToolTipMessage = "";
            // 
            // gcLabel20
            // 
            gcLabel20.AutoShrink = true;
            gcLabel20.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            gcLabel20.Location = new System.Drawing.Point(1, 1);
            gcLabel20.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel20.Name = "gcLabel20";
            gcLabel20.Size = new System.Drawing.Size(250, 35);
            gcLabel20.TabIndex = 0;
            gcLabel20.Text = "　　　　　カナ氏名";
            gcLabel20.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel20.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel17
            // 
            panel17.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel17.Controls.Add(utxtHeadName);
            panel17.Controls.Add(gcLabel19);
            panel17.Location = new System.Drawing.Point(25, 856);
            panel17.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(905, 50);
            panel17.TabIndex = 16;
            // 
            // utxtHeadName
            // 
            utxtHeadName.AllowDataCheck = true;
            utxtHeadName.AllowNextBackShortCut = true;
            utxtHeadName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtHeadName.AllowToolTip = true;
            utxtHeadName.BgColor = System.Drawing.Color.White;
            utxtHeadName.Border = true;
            utxtHeadName.BorderColor = System.Drawing.Color.LightGray;
            utxtHeadName.CaretHide = false;
            utxtHeadName.Disable = false;
            utxtHeadName.ErrorMessageShow = true;
            utxtHeadName.ErrorMsgFontSize = 9;
            utxtHeadName.ExitOnLastChar = true;
            utxtHeadName.HelpId = "BELMEMEX_019";
            utxtHeadName.HighlightText = true;
            utxtHeadName.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtHeadName.InputText = "";
            utxtHeadName.InputTextFormat = "";
            utxtHeadName.LineSpace = 0;
            utxtHeadName.Location = new System.Drawing.Point(260, 1);
            utxtHeadName.Mandatory = true;
            utxtHeadName.Margin = new System.Windows.Forms.Padding(0);
            utxtHeadName.MaxLength = 80;
            utxtHeadName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtHeadName.MultiRow = false;
            utxtHeadName.Name = "utxtHeadName";
            utxtHeadName.PlaceHolderShow = false;
            utxtHeadName.PlaceHolderText = "";
            utxtHeadName.ReadOnly = false;
            utxtHeadName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtHeadName.SelectionLength = 0;
            utxtHeadName.SelectionStart = 0;
            utxtHeadName.Size = new System.Drawing.Size(607, 30);
            utxtHeadName.TabIndex = 18;
            utxtHeadName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtHeadName.ToolTipMessage = "";
            // 
            // gcLabel19
            // 
            gcLabel19.AutoShrink = true;
            gcLabel19.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            gcLabel19.Location = new System.Drawing.Point(1, 1);
            gcLabel19.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel19.Name = "gcLabel19";
            gcLabel19.Size = new System.Drawing.Size(250, 35);
            gcLabel19.TabIndex = 0;
            gcLabel19.Text = "代表者　　氏名";
            gcLabel19.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel19.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // horizontalLineSeparator2
            // 
            horizontalLineSeparator2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            horizontalLineSeparator2.BackColor = System.Drawing.Color.Transparent;
            horizontalLineSeparator2.LineColor = System.Drawing.Color.LightGray;
            horizontalLineSeparator2.LineMargin = new System.Windows.Forms.Padding(2);
            horizontalLineSeparator2.LineThickness = 1;
            horizontalLineSeparator2.Location = new System.Drawing.Point(25, 836);
            horizontalLineSeparator2.Margin = new System.Windows.Forms.Padding(0);
            horizontalLineSeparator2.Name = "horizontalLineSeparator2";
            horizontalLineSeparator2.Size = new System.Drawing.Size(890, 6);
            horizontalLineSeparator2.TabIndex = 44;
            horizontalLineSeparator2.TabStop = false;
            // 
            // panel16
            // 
            panel16.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel16.Controls.Add(utxtFax);
            panel16.Controls.Add(gcLabel18);
            panel16.Location = new System.Drawing.Point(25, 786);
            panel16.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(905, 50);
            panel16.TabIndex = 15;
            // 
            // utxtFax
            // 
            utxtFax.AllowDataCheck = true;
            utxtFax.AllowNextBackShortCut = true;
            utxtFax.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtFax.AllowToolTip = true;
            utxtFax.BgColor = System.Drawing.Color.White;
            utxtFax.Border = true;
            utxtFax.BorderColor = System.Drawing.Color.LightGray;
            utxtFax.CaretHide = false;
            utxtFax.Disable = false;
            utxtFax.ErrorMessageShow = false;
            utxtFax.ErrorMsgFontSize = 0;
            utxtFax.ExitOnLastChar = true;
            utxtFax.HelpId = "BELMEMEX_018";
            utxtFax.HighlightText = true;
            utxtFax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            utxtFax.InputText = "";
            utxtFax.InputTextFormat = "#";
            utxtFax.LineSpace = 0;
            utxtFax.Location = new System.Drawing.Point(260, 1);
            utxtFax.Mandatory = false;
            utxtFax.Margin = new System.Windows.Forms.Padding(0);
            utxtFax.MaxLength = 13;
            utxtFax.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtFax.MultiRow = false;
            utxtFax.Name = "utxtFax";
            utxtFax.PlaceHolderShow = false;
            utxtFax.PlaceHolderText = "";
            utxtFax.ReadOnly = false;
            utxtFax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtFax.SelectionLength = 0;
            utxtFax.SelectionStart = 0;
            utxtFax.Size = new System.Drawing.Size(142, 30);
            utxtFax.TabIndex = 17;
            utxtFax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtFax.ToolTipMessage = "";
            // 
            // gcLabel18
            // 
            gcLabel18.AutoShrink = true;
            gcLabel18.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            gcLabel18.Location = new System.Drawing.Point(1, 1);
            gcLabel18.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel18.Name = "gcLabel18";
            gcLabel18.Size = new System.Drawing.Size(250, 35);
            gcLabel18.TabIndex = 0;
            gcLabel18.Text = "FAX番号";
            gcLabel18.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel18.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel15
            // 
            panel15.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel15.Controls.Add(utxtJgyTel);
            panel15.Controls.Add(gcLabel17);
            panel15.Location = new System.Drawing.Point(25, 736);
            panel15.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(905, 50);
            panel15.TabIndex = 14;
            // 
            // utxtJgyTel
            // 
            utxtJgyTel.AllowDataCheck = true;
            utxtJgyTel.AllowNextBackShortCut = true;
            utxtJgyTel.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtJgyTel.AllowToolTip = true;
            utxtJgyTel.BgColor = System.Drawing.Color.White;
            utxtJgyTel.Border = true;
            utxtJgyTel.BorderColor = System.Drawing.Color.LightGray;
            utxtJgyTel.CaretHide = false;
            utxtJgyTel.Disable = false;
            utxtJgyTel.ErrorMessageShow = true;
            utxtJgyTel.ErrorMsgFontSize = 9;
            utxtJgyTel.ExitOnLastChar = true;
            utxtJgyTel.HelpId = "BELMEMEX_017";
            utxtJgyTel.HighlightText = true;
            utxtJgyTel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            utxtJgyTel.InputText = "";
            utxtJgyTel.InputTextFormat = "#";
            utxtJgyTel.LineSpace = 0;
            utxtJgyTel.Location = new System.Drawing.Point(260, 1);
            utxtJgyTel.Mandatory = true;
            utxtJgyTel.Margin = new System.Windows.Forms.Padding(0);
            utxtJgyTel.MaxLength = 13;
            utxtJgyTel.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtJgyTel.MultiRow = false;
            utxtJgyTel.Name = "utxtJgyTel";
            utxtJgyTel.PlaceHolderShow = false;
            utxtJgyTel.PlaceHolderText = "";
            utxtJgyTel.ReadOnly = false;
            utxtJgyTel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtJgyTel.SelectionLength = 0;
            utxtJgyTel.SelectionStart = 0;
            utxtJgyTel.Size = new System.Drawing.Size(142, 30);
            utxtJgyTel.TabIndex = 16;
            utxtJgyTel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtJgyTel.ToolTipMessage = "";
            // 
            // gcLabel17
            // 
            gcLabel17.AutoShrink = true;
            gcLabel17.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            gcLabel17.Location = new System.Drawing.Point(1, 1);
            gcLabel17.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel17.Name = "gcLabel17";
            gcLabel17.Size = new System.Drawing.Size(250, 35);
            gcLabel17.TabIndex = 0;
            gcLabel17.Text = "電話番号";
            gcLabel17.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel17.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel13
            // 
            panel13.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel13.Controls.Add(utxtAddrKana2);
            panel13.Location = new System.Drawing.Point(25, 686);
            panel13.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(905, 50);
            panel13.TabIndex = 12;
            // 
            // utxtAddrKana2
            // 
            utxtAddrKana2.AllowDataCheck = true;
            utxtAddrKana2.AllowNextBackShortCut = true;
            utxtAddrKana2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtAddrKana2.AllowToolTip = true;
            utxtAddrKana2.BgColor = System.Drawing.Color.White;
            utxtAddrKana2.Border = true;
            utxtAddrKana2.BorderColor = System.Drawing.Color.LightGray;
            utxtAddrKana2.CaretHide = false;
            utxtAddrKana2.Disable = false;
            utxtAddrKana2.ErrorMessageShow = true;
            utxtAddrKana2.ErrorMsgFontSize = 0;
            utxtAddrKana2.ExitOnLastChar = true;
            utxtAddrKana2.HelpId = "BELMEMEX_016";
            utxtAddrKana2.HighlightText = true;
            utxtAddrKana2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            utxtAddrKana2.InputText = "";
            utxtAddrKana2.InputTextFormat = "";
            utxtAddrKana2.LineSpace = 0;
            utxtAddrKana2.Location = new System.Drawing.Point(411, 1);
            utxtAddrKana2.Mandatory = false;
            utxtAddrKana2.Margin = new System.Windows.Forms.Padding(0);
            utxtAddrKana2.MaxLength = 50;
            utxtAddrKana2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtAddrKana2.MultiRow = false;
            utxtAddrKana2.Name = "utxtAddrKana2";
            utxtAddrKana2.PlaceHolderShow = false;
            utxtAddrKana2.PlaceHolderText = "";
            utxtAddrKana2.ReadOnly = false;
            utxtAddrKana2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtAddrKana2.SelectionLength = 0;
            utxtAddrKana2.SelectionStart = 0;
            utxtAddrKana2.Size = new System.Drawing.Size(457, 30);
            utxtAddrKana2.TabIndex = 14;
            utxtAddrKana2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtAddrKana2.ToolTipMessage = "";
            // 
            // panel9
            // 
            panel9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel9.Controls.Add(utxtAddr1);
            panel9.Controls.Add(gcLabel9);
            panel9.Location = new System.Drawing.Point(25, 536);
            panel9.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(905, 50);
            panel9.TabIndex = 8;
            // 
            // utxtAddr1
            // 
            utxtAddr1.AllowDataCheck = true;
            utxtAddr1.AllowNextBackShortCut = true;
            utxtAddr1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtAddr1.AllowToolTip = true;
            utxtAddr1.BgColor = System.Drawing.Color.White;
            utxtAddr1.Border = true;
            utxtAddr1.BorderColor = System.Drawing.Color.LightGray;
            utxtAddr1.CaretHide = false;
            utxtAddr1.Disable = false;
            utxtAddr1.ErrorMessageShow = true;
            utxtAddr1.ErrorMsgFontSize = 9;
            utxtAddr1.ExitOnLastChar = true;
            utxtAddr1.HelpId = "BELMEMEX_013";
            utxtAddr1.HighlightText = true;
            utxtAddr1.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtAddr1.InputText = "";
            utxtAddr1.InputTextFormat = "";
            utxtAddr1.LineSpace = 0;
            utxtAddr1.Location = new System.Drawing.Point(411, 1);
            utxtAddr1.Mandatory = true;
            utxtAddr1.Margin = new System.Windows.Forms.Padding(0);
            utxtAddr1.MaxLength = 50;
            utxtAddr1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtAddr1.MultiRow = false;
            utxtAddr1.Name = "utxtAddr1";
            utxtAddr1.PlaceHolderShow = false;
            utxtAddr1.PlaceHolderText = "";
            utxtAddr1.ReadOnly = false;
            utxtAddr1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtAddr1.SelectionLength = 0;
            utxtAddr1.SelectionStart = 0;
            utxtAddr1.Size = new System.Drawing.Size(457, 30);
            utxtAddr1.TabIndex = 10;
            utxtAddr1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtAddr1.ToolTipMessage = "";
            // 
            // gcLabel9
            // 
            gcLabel9.AutoShrink = true;
            gcLabel9.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcLabel9.Location = new System.Drawing.Point(260, 1);
            gcLabel9.Name = "gcLabel9";
            gcLabel9.Size = new System.Drawing.Size(147, 35);
            gcLabel9.TabIndex = 1;
            gcLabel9.Text = "市区町村　以降";
            gcLabel9.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel9.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel12
            // 
            panel12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel12.Controls.Add(utxtAddrKana1);
            panel12.Controls.Add(gcLabel14);
            panel12.Controls.Add(gcLabel15);
            panel12.Location = new System.Drawing.Point(25, 636);
            panel12.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(905, 50);
            panel12.TabIndex = 11;
            // 
            // utxtAddrKana1
            // 
            utxtAddrKana1.AllowDataCheck = true;
            utxtAddrKana1.AllowNextBackShortCut = true;
            utxtAddrKana1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtAddrKana1.AllowToolTip = true;
            utxtAddrKana1.BgColor = System.Drawing.Color.White;
            utxtAddrKana1.Border = true;
            utxtAddrKana1.BorderColor = System.Drawing.Color.LightGray;
            utxtAddrKana1.CaretHide = false;
            utxtAddrKana1.Disable = false;
            utxtAddrKana1.ErrorMessageShow = true;
            utxtAddrKana1.ErrorMsgFontSize = 9;
            utxtAddrKana1.ExitOnLastChar = true;
            utxtAddrKana1.HelpId = "BELMEMEX_015";
            utxtAddrKana1.HighlightText = true;
            utxtAddrKana1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            utxtAddrKana1.InputText = "";
            utxtAddrKana1.InputTextFormat = "";
            utxtAddrKana1.LineSpace = 0;
            utxtAddrKana1.Location = new System.Drawing.Point(411, 1);
            utxtAddrKana1.Mandatory = true;
            utxtAddrKana1.Margin = new System.Windows.Forms.Padding(0);
            utxtAddrKana1.MaxLength = 50;
            utxtAddrKana1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtAddrKana1.MultiRow = false;
            utxtAddrKana1.Name = "utxtAddrKana1";
            utxtAddrKana1.PlaceHolderShow = false;
            utxtAddrKana1.PlaceHolderText = "";
            utxtAddrKana1.ReadOnly = false;
            utxtAddrKana1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtAddrKana1.SelectionLength = 0;
            utxtAddrKana1.SelectionStart = 0;
            utxtAddrKana1.Size = new System.Drawing.Size(457, 30);
            utxtAddrKana1.TabIndex = 13;
            utxtAddrKana1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtAddrKana1.ToolTipMessage = "";
            // 
            // gcLabel14
            // 
            gcLabel14.AutoShrink = true;
            gcLabel14.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcLabel14.Location = new System.Drawing.Point(260, 1);
            gcLabel14.Name = "gcLabel14";
            gcLabel14.Size = new System.Drawing.Size(147, 35);
            gcLabel14.TabIndex = 1;
            gcLabel14.Text = "市区町村　以降";
            gcLabel14.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel14.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // gcLabel15
            // 
            gcLabel15.AutoShrink = true;
            gcLabel15.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            gcLabel15.Location = new System.Drawing.Point(1, 1);
            gcLabel15.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel15.Name = "gcLabel15";
            gcLabel15.Size = new System.Drawing.Size(250, 35);
            gcLabel15.TabIndex = 0;
            gcLabel15.Text = "住所（カナ）";
            gcLabel15.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel15.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel10
            // 
            panel10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel10.Controls.Add(utxtAddr2);
            panel10.Location = new System.Drawing.Point(25, 586);
            panel10.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(905, 50);
            panel10.TabIndex = 9;
            // 
            // utxtAddr2
            // 
            utxtAddr2.AllowDataCheck = true;
            utxtAddr2.AllowNextBackShortCut = true;
            utxtAddr2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtAddr2.AllowToolTip = true;
            utxtAddr2.BgColor = System.Drawing.Color.White;
            utxtAddr2.Border = true;
            utxtAddr2.BorderColor = System.Drawing.Color.LightGray;
            utxtAddr2.CaretHide = false;
            utxtAddr2.Disable = false;
            utxtAddr2.ErrorMessageShow = true;
            utxtAddr2.ErrorMsgFontSize = 0;
            utxtAddr2.ExitOnLastChar = true;
            utxtAddr2.HelpId = "BELMEMEX_014";
            utxtAddr2.HighlightText = true;
            utxtAddr2.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtAddr2.InputText = "";
            utxtAddr2.InputTextFormat = "";
            utxtAddr2.LineSpace = 0;
            utxtAddr2.Location = new System.Drawing.Point(411, 1);
            utxtAddr2.Mandatory = false;
            utxtAddr2.Margin = new System.Windows.Forms.Padding(0);
            utxtAddr2.MaxLength = 50;
            utxtAddr2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtAddr2.MultiRow = false;
            utxtAddr2.Name = "utxtAddr2";
            utxtAddr2.PlaceHolderShow = false;
            utxtAddr2.PlaceHolderText = "";
            utxtAddr2.ReadOnly = false;
            utxtAddr2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtAddr2.SelectionLength = 0;
            utxtAddr2.SelectionStart = 0;
            utxtAddr2.Size = new System.Drawing.Size(457, 30);
            utxtAddr2.TabIndex = 11;
            utxtAddr2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtAddr2.ToolTipMessage = "";
            // 
            // panel8
            // 
            panel8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel8.Controls.Add(ucmbOfficeCity);
            panel8.Controls.Add(gcLabel10);
            panel8.Location = new System.Drawing.Point(25, 486);
            panel8.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(905, 50);
            panel8.TabIndex = 7;
            // 
            // ucmbOfficeCity
            // 
            ucmbOfficeCity.AllowNextBackShortCut = true;
            ucmbOfficeCity.BgColor = System.Drawing.Color.White;
            ucmbOfficeCity.Border = true;
            ucmbOfficeCity.BorderColor = System.Drawing.Color.LightGray;
            ucmbOfficeCity.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ucmbOfficeCity.Disable = false;
            ucmbOfficeCity.ErrorMessageShow = true;
            ucmbOfficeCity.ErrorMsgFontSize = 9;
            ucmbOfficeCity.Font = new System.Drawing.Font("メイリオ", 12F);
            ucmbOfficeCity.HelpId = "BELMEMEX_012";
            ucmbOfficeCity.HighlightText = true;
            ucmbOfficeCity.ImeMode = System.Windows.Forms.ImeMode.Off;
            ucmbOfficeCity.ListHeaderShow = false;
            ucmbOfficeCity.Location = new System.Drawing.Point(411, 1);
            ucmbOfficeCity.Mandatory = true;
            ucmbOfficeCity.Margin = new System.Windows.Forms.Padding(0);
            ucmbOfficeCity.MultiColumnDispIndex = "2";
            ucmbOfficeCity.MultiColumnSeparator = ":";
            ucmbOfficeCity.Name = "ucmbOfficeCity";
            ucmbOfficeCity.PlaceHolderShow = false;
            ucmbOfficeCity.PlaceHolderText = "";
            ucmbOfficeCity.SelectIndex = -1;
            ucmbOfficeCity.SelectText = "";
            ucmbOfficeCity.SelectValue = "";
            ucmbOfficeCity.ShowColumn = 0;
            ucmbOfficeCity.Size = new System.Drawing.Size(114, 30);
            ucmbOfficeCity.SpinOnWheel = false;
            ucmbOfficeCity.TabIndex = 9;
            ucmbOfficeCity.ToolTipMessage = "";
            // 
            // gcLabel10
            // 
            gcLabel10.AutoShrink = true;
            gcLabel10.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcLabel10.Location = new System.Drawing.Point(260, 1);
            gcLabel10.Name = "gcLabel10";
            gcLabel10.Size = new System.Drawing.Size(147, 35);
            gcLabel10.TabIndex = 1;
            gcLabel10.Text = "都道府県";
            gcLabel10.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel10.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel7
            // 
            panel7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel7.Controls.Add(pnAddress);
            panel7.Controls.Add(gcLabel8);
            panel7.Controls.Add(gcLabel7);
            panel7.Location = new System.Drawing.Point(25, 436);
            panel7.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(905, 50);
            panel7.TabIndex = 6;
            // 
            // pnAddress
            // 
            pnAddress.AddressControl1 = utxtAddr1;
            pnAddress.AddressControl2 = utxtAddr2;
            pnAddress.AddressControl3 = null;
            pnAddress.AddressKanaControl1 = utxtAddrKana1;
            pnAddress.AddressKanaControl2 = utxtAddrKana2;
            pnAddress.AddressKanaControl3 = null;
            pnAddress.AllowSearch = true;
            pnAddress.AllowToolTip = true;
            pnAddress.ErrorMessageShow = true;
            pnAddress.ErrorMsgFontSize = 9;
            pnAddress.FrontValue = "";
            pnAddress.HelpIconVisible = false;
            pnAddress.HelpId = "BELMEMEX_011";
            pnAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            pnAddress.Location = new System.Drawing.Point(411, 1);
            pnAddress.Mandatory = true;
            pnAddress.Margin = new System.Windows.Forms.Padding(0);
            pnAddress.Name = "pnAddress";
            pnAddress.RearValue = "";
            pnAddress.Size = new System.Drawing.Size(210, 30);
            pnAddress.TabIndex = 39;
            pnAddress.ToolTipMessage = "";
            pnAddress.Value = "";
            pnAddress.Address_Selected += pnAddress_Address_Selected;
            // 
            // gcLabel8
            // 
            gcLabel8.AutoShrink = true;
            gcLabel8.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcLabel8.Location = new System.Drawing.Point(260, 1);
            gcLabel8.Name = "gcLabel8";
            gcLabel8.Size = new System.Drawing.Size(147, 35);
            gcLabel8.TabIndex = 1;
            gcLabel8.Text = "郵便番号";
            gcLabel8.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel8.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // gcLabel7
            // 
            gcLabel7.AutoShrink = true;
            gcLabel7.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            gcLabel7.Location = new System.Drawing.Point(1, 1);
            gcLabel7.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel7.Name = "gcLabel7";
            gcLabel7.Size = new System.Drawing.Size(250, 35);
            gcLabel7.TabIndex = 0;
            gcLabel7.Text = "住所";
            gcLabel7.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel7.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel6
            // 
            panel6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel6.Controls.Add(grbBusinessForm_K);
            panel6.Controls.Add(grbBusinessForm_Cop);
            panel6.Controls.Add(pnlHouzinNo);
            panel6.Controls.Add(gcLabel6);
            panel6.Location = new System.Drawing.Point(25, 363);
            panel6.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(905, 50);
            panel6.TabIndex = 5;
            // 
            // grbBusinessForm_K
            // 
            grbBusinessForm_K.AutoSize = true;
            grbBusinessForm_K.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grbBusinessForm_K.Location = new System.Drawing.Point(593, 1);
            grbBusinessForm_K.Name = "grbBusinessForm_K";
            grbBusinessForm_K.Size = new System.Drawing.Size(64, 27);
            grbBusinessForm_K.TabIndex = 6;
            grbBusinessForm_K.TabStop = true;
            grbBusinessForm_K.Text = "個人";
            grbBusinessForm_K.UseVisualStyleBackColor = true;
            grbBusinessForm_K.CheckedChanged += grbBusinessForm_CheckedChanged;
            // 
            // grbBusinessForm_Cop
            // 
            grbBusinessForm_Cop.AutoSize = true;
            grbBusinessForm_Cop.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grbBusinessForm_Cop.Location = new System.Drawing.Point(260, 1);
            grbBusinessForm_Cop.Name = "grbBusinessForm_Cop";
            grbBusinessForm_Cop.Size = new System.Drawing.Size(64, 27);
            grbBusinessForm_Cop.TabIndex = 5;
            grbBusinessForm_Cop.TabStop = true;
            grbBusinessForm_Cop.Text = "法人";
            grbBusinessForm_Cop.UseVisualStyleBackColor = true;
            grbBusinessForm_Cop.CheckedChanged += grbBusinessForm_CheckedChanged;
            // 
            // pnlHouzinNo
            // 
            pnlHouzinNo.Controls.Add(gcLabel55);
            pnlHouzinNo.Controls.Add(utxtHouzinNo2);
            pnlHouzinNo.Controls.Add(utxtHouzinNo4);
            pnlHouzinNo.Controls.Add(utxtHouzinNo1);
            pnlHouzinNo.Controls.Add(gcLabel57);
            pnlHouzinNo.Controls.Add(utxtHouzinNo3);
            pnlHouzinNo.Controls.Add(gcLabel56);
            pnlHouzinNo.Location = new System.Drawing.Point(327, 0);
            pnlHouzinNo.Name = "pnlHouzinNo";
            pnlHouzinNo.Size = new System.Drawing.Size(260, 50);
            pnlHouzinNo.TabIndex = 37;
            // 
            // gcLabel55
            // 
            gcLabel55.AutoSize = true;
            gcLabel55.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel55.Location = new System.Drawing.Point(33, 4);
            gcLabel55.Name = "gcLabel55";
            gcLabel55.Size = new System.Drawing.Size(15, 28);
            gcLabel55.TabIndex = 30;
            gcLabel55.Text = "-";
            // 
            // utxtHouzinNo2
            // 
            utxtHouzinNo2.AllowDataCheck = true;
            utxtHouzinNo2.AllowNextBackShortCut = true;
            utxtHouzinNo2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtHouzinNo2.AllowToolTip = true;
            utxtHouzinNo2.BgColor = System.Drawing.Color.White;
            utxtHouzinNo2.Border = true;
            utxtHouzinNo2.BorderColor = System.Drawing.Color.LightGray;
            utxtHouzinNo2.CaretHide = false;
            utxtHouzinNo2.Disable = false;
            utxtHouzinNo2.ErrorMessageShow = true;
            utxtHouzinNo2.ErrorMsgFontSize = 9;
            utxtHouzinNo2.ExitOnLastChar = true;
            utxtHouzinNo2.HelpId = "BELMEMEX_008";
            utxtHouzinNo2.HighlightText = true;
            utxtHouzinNo2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            utxtHouzinNo2.InputText = "";
            utxtHouzinNo2.InputTextFormat = "9";
            utxtHouzinNo2.LineSpace = 0;
            utxtHouzinNo2.Location = new System.Drawing.Point(51, 1);
            utxtHouzinNo2.Mandatory = false;
            utxtHouzinNo2.Margin = new System.Windows.Forms.Padding(0);
            utxtHouzinNo2.MaxLength = 4;
            utxtHouzinNo2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtHouzinNo2.MultiRow = false;
            utxtHouzinNo2.Name = "utxtHouzinNo2";
            utxtHouzinNo2.PlaceHolderShow = false;
            utxtHouzinNo2.PlaceHolderText = "";
            utxtHouzinNo2.ReadOnly = false;
            utxtHouzinNo2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtHouzinNo2.SelectionLength = 0;
            utxtHouzinNo2.SelectionStart = 0;
            utxtHouzinNo2.Size = new System.Drawing.Size(52, 30);
            utxtHouzinNo2.TabIndex = 31;
            utxtHouzinNo2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtHouzinNo2.ToolTipMessage = "";
            utxtHouzinNo2.UcTextBox_LostFocus += utxtHouzinNo_LostFocus;
            // 
            // utxtHouzinNo4
            // 
            utxtHouzinNo4.AllowDataCheck = true;
            utxtHouzinNo4.AllowNextBackShortCut = true;
            utxtHouzinNo4.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtHouzinNo4.AllowToolTip = true;
            utxtHouzinNo4.BgColor = System.Drawing.Color.White;
            utxtHouzinNo4.Border = true;
            utxtHouzinNo4.BorderColor = System.Drawing.Color.LightGray;
            utxtHouzinNo4.CaretHide = false;
            utxtHouzinNo4.Disable = false;
            utxtHouzinNo4.ErrorMessageShow = true;
            utxtHouzinNo4.ErrorMsgFontSize = 9;
            utxtHouzinNo4.ExitOnLastChar = true;
            utxtHouzinNo4.HelpId = "BELMEMEX_010";
            utxtHouzinNo4.HighlightText = true;
            utxtHouzinNo4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            utxtHouzinNo4.InputText = "";
            utxtHouzinNo4.InputTextFormat = "9";
            utxtHouzinNo4.LineSpace = 0;
            utxtHouzinNo4.Location = new System.Drawing.Point(193, 1);
            utxtHouzinNo4.Mandatory = false;
            utxtHouzinNo4.Margin = new System.Windows.Forms.Padding(0);
            utxtHouzinNo4.MaxLength = 4;
            utxtHouzinNo4.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtHouzinNo4.MultiRow = false;
            utxtHouzinNo4.Name = "utxtHouzinNo4";
            utxtHouzinNo4.PlaceHolderShow = false;
            utxtHouzinNo4.PlaceHolderText = "";
            utxtHouzinNo4.ReadOnly = false;
            utxtHouzinNo4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtHouzinNo4.SelectionLength = 0;
            utxtHouzinNo4.SelectionStart = 0;
            utxtHouzinNo4.Size = new System.Drawing.Size(52, 30);
            utxtHouzinNo4.TabIndex = 35;
            utxtHouzinNo4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtHouzinNo4.ToolTipMessage = "";
            utxtHouzinNo4.UcTextBox_LostFocus += utxtHouzinNo_LostFocus;
            // 
            // utxtHouzinNo1
            // 
            utxtHouzinNo1.AllowDataCheck = true;
            utxtHouzinNo1.AllowNextBackShortCut = true;
            utxtHouzinNo1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtHouzinNo1.AllowToolTip = true;
            utxtHouzinNo1.BgColor = System.Drawing.Color.White;
            utxtHouzinNo1.Border = true;
            utxtHouzinNo1.BorderColor = System.Drawing.Color.LightGray;
            utxtHouzinNo1.CaretHide = false;
            utxtHouzinNo1.Disable = false;
            utxtHouzinNo1.ErrorMessageShow = true;
            utxtHouzinNo1.ErrorMsgFontSize = 9;
            utxtHouzinNo1.ExitOnLastChar = true;
            utxtHouzinNo1.HelpId = "BELMEMEX_007";
            utxtHouzinNo1.HighlightText = true;
        }
    }
}
