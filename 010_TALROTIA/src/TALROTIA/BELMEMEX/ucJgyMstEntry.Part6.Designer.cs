using System;
using System.ComponentModel;
using System.Windows.Forms;
using GrapeCity.Win.Editors;
using Galvetix.Controls;

namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry : UserControl
    {
        private void InitializeComponentPart6()
        {
            this.utxtBiko.ErrorMessageShow = true;
            this.utxtBiko.ErrorMsgFontSize = 0;
            this.utxtBiko.ExitOnLastChar = true;
            this.utxtBiko.HelpId = "BELMEMEX_038";
            this.utxtBiko.HighlightText = true;
            this.utxtBiko.ImeMode = System.Windows.Forms.ImeMode.On;
            this.utxtBiko.InputText = "";
            this.utxtBiko.InputTextFormat = "";
            this.utxtBiko.LineSpace = 0;
            this.utxtBiko.Location = new System.Drawing.Point(260, 1);
            this.utxtBiko.Mandatory = false;
            this.utxtBiko.Margin = new System.Windows.Forms.Padding(0);
            this.utxtBiko.MaxLength = 256;
            this.utxtBiko.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.utxtBiko.MultiRow = true;
            this.utxtBiko.Name = "utxtBiko";
            this.utxtBiko.PlaceHolderShow = false;
            this.utxtBiko.PlaceHolderText = "";
            this.utxtBiko.ReadOnly = false;
            this.utxtBiko.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.utxtBiko.SelectionLength = 0;
            this.utxtBiko.SelectionStart = 0;
            this.utxtBiko.Size = new System.Drawing.Size(607, 80);
            this.utxtBiko.TabIndex = 40;
            this.utxtBiko.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.utxtBiko.ToolTipMessage = "";
            //
            // gcLabel44
            //
            this.gcLabel44.AutoShrink = true;
            this.gcLabel44.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel44.Location = new System.Drawing.Point(1, 1);
            this.gcLabel44.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel44.Name = "gcLabel44";
            this.gcLabel44.Size = new System.Drawing.Size(250, 85);
            this.gcLabel44.TabIndex = 0;
            this.gcLabel44.Text = "メモ";
            this.gcLabel44.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel44.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel38
            //
            this.panel38.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel38.Controls.Add(this.utxtSangyoCd);
            this.panel38.Controls.Add(this.gcLabel43);
            this.panel38.Location = new System.Drawing.Point(25, 1776);
            this.panel38.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(905, 50);
            this.panel38.TabIndex = 36;
            //
            // utxtSangyoCd
            //
            this.utxtSangyoCd.AllowDataCheck = true;
            this.utxtSangyoCd.AllowNextBackShortCut = true;
            this.utxtSangyoCd.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtSangyoCd.AllowToolTip = true;
            this.utxtSangyoCd.BgColor = System.Drawing.Color.White;
            this.utxtSangyoCd.Border = true;
            this.utxtSangyoCd.BorderColor = System.Drawing.Color.LightGray;
            this.utxtSangyoCd.CaretHide = false;
            this.utxtSangyoCd.Disable = false;
            this.utxtSangyoCd.ErrorMessageShow = true;
            this.utxtSangyoCd.ErrorMsgFontSize = 0;
            this.utxtSangyoCd.ExitOnLastChar = true;
            this.utxtSangyoCd.HelpId = "BELMEMEX_037";
            this.utxtSangyoCd.HighlightText = true;
            this.utxtSangyoCd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtSangyoCd.InputText = "";
            this.utxtSangyoCd.InputTextFormat = "Aa9";
            this.utxtSangyoCd.LineSpace = 0;
            this.utxtSangyoCd.Location = new System.Drawing.Point(260, 1);
            this.utxtSangyoCd.Mandatory = false;
            this.utxtSangyoCd.Margin = new System.Windows.Forms.Padding(0);
            this.utxtSangyoCd.MaxLength = 5;
            this.utxtSangyoCd.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.utxtSangyoCd.MultiRow = false;
            this.utxtSangyoCd.Name = "utxtSangyoCd";
            this.utxtSangyoCd.PlaceHolderShow = false;
            this.utxtSangyoCd.PlaceHolderText = "";
            this.utxtSangyoCd.ReadOnly = false;
            this.utxtSangyoCd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtSangyoCd.SelectionLength = 0;
            this.utxtSangyoCd.SelectionStart = 0;
            this.utxtSangyoCd.Size = new System.Drawing.Size(105, 30);
            this.utxtSangyoCd.TabIndex = 39;
            this.utxtSangyoCd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtSangyoCd.ToolTipMessage = "";
            //
            // gcLabel43
            //
            this.gcLabel43.AutoShrink = true;
            this.gcLabel43.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel43.Location = new System.Drawing.Point(1, 1);
            this.gcLabel43.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel43.Name = "gcLabel43";
            this.gcLabel43.Size = new System.Drawing.Size(250, 35);
            this.gcLabel43.TabIndex = 0;
            this.gcLabel43.Text = "産業分類コード";
            this.gcLabel43.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel43.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel37
            //
            this.panel37.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel37.Controls.Add(this.utxtChikuCd);
            this.panel37.Controls.Add(this.gcLabel42);
            this.panel37.Location = new System.Drawing.Point(25, 1726);
            this.panel37.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(905, 50);
            this.panel37.TabIndex = 35;
            //
            // utxtChikuCd
            //
            this.utxtChikuCd.AllowDataCheck = true;
            this.utxtChikuCd.AllowNextBackShortCut = true;
            this.utxtChikuCd.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtChikuCd.AllowToolTip = true;
            this.utxtChikuCd.BgColor = System.Drawing.Color.White;
            this.utxtChikuCd.Border = true;
            this.utxtChikuCd.BorderColor = System.Drawing.Color.LightGray;
            this.utxtChikuCd.CaretHide = false;
            this.utxtChikuCd.Disable = false;
            this.utxtChikuCd.ErrorMessageShow = true;
            this.utxtChikuCd.ErrorMsgFontSize = 0;
            this.utxtChikuCd.ExitOnLastChar = true;
            this.utxtChikuCd.HelpId = "BELMEMEX_036";
            this.utxtChikuCd.HighlightText = true;
            this.utxtChikuCd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtChikuCd.InputText = "";
            this.utxtChikuCd.InputTextFormat = "";
            this.utxtChikuCd.LineSpace = 0;
            this.utxtChikuCd.Location = new System.Drawing.Point(260, 1);
            this.utxtChikuCd.Mandatory = false;
            this.utxtChikuCd.Margin = new System.Windows.Forms.Padding(0);
            this.utxtChikuCd.MaxLength = 6;
            this.utxtChikuCd.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.utxtChikuCd.MultiRow = false;
            this.utxtChikuCd.Name = "utxtChikuCd";
            this.utxtChikuCd.PlaceHolderShow = false;
            this.utxtChikuCd.PlaceHolderText = "";
            this.utxtChikuCd.ReadOnly = false;
            this.utxtChikuCd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtChikuCd.SelectionLength = 0;
            this.utxtChikuCd.SelectionStart = 0;
            this.utxtChikuCd.Size = new System.Drawing.Size(105, 30);
            this.utxtChikuCd.TabIndex = 38;
            this.utxtChikuCd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtChikuCd.ToolTipMessage = "";
            //
            // gcLabel42
            //
            this.gcLabel42.AutoShrink = true;
            this.gcLabel42.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel42.Location = new System.Drawing.Point(1, 1);
            this.gcLabel42.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel42.Name = "gcLabel42";
            this.gcLabel42.Size = new System.Drawing.Size(250, 35);
            this.gcLabel42.TabIndex = 0;
            this.gcLabel42.Text = "地区コード";
            this.gcLabel42.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel42.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel36
            //
            this.panel36.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel36.Controls.Add(this.unumSyoriCode);
            this.panel36.Controls.Add(this.gcLabel41);
            this.panel36.Location = new System.Drawing.Point(25, 1676);
            this.panel36.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(905, 50);
            this.panel36.TabIndex = 34;
            //
            // unumSyoriCode
            //
            this.unumSyoriCode.AllowDataCheck = true;
            this.unumSyoriCode.AllowNextBackShortCut = true;
            this.unumSyoriCode.AllowSpinButton = false;
            this.unumSyoriCode.AllowToolTip = true;
            this.unumSyoriCode.BgColor = System.Drawing.Color.White;
            this.unumSyoriCode.Border = true;
            this.unumSyoriCode.BorderColor = System.Drawing.Color.LightGray;
            this.unumSyoriCode.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumSyoriCode.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumSyoriCode.Disable = false;
            this.unumSyoriCode.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumSyoriCode.ErrorMessageShow = true;
            this.unumSyoriCode.ErrorMsgFontSize = 0;
            this.unumSyoriCode.ExitOnLastChar = true;
            this.unumSyoriCode.FieldFormat = "000000,,,-,";
            this.unumSyoriCode.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.unumSyoriCode.HelpId = "BELMEMEX_035";
            this.unumSyoriCode.HighlightText = true;
            this.unumSyoriCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumSyoriCode.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Keep;
            this.unumSyoriCode.InputValue = null;
            this.unumSyoriCode.Location = new System.Drawing.Point(260, 1);
            this.unumSyoriCode.Mandatory = false;
            this.unumSyoriCode.Margin = new System.Windows.Forms.Padding(0);
            this.unumSyoriCode.MaxLength = 6;
            this.unumSyoriCode.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this.unumSyoriCode.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.unumSyoriCode.Name = "unumSyoriCode";
            this.unumSyoriCode.NegativeForeColor = System.Drawing.Color.Black;
            this.unumSyoriCode.NegativeLength = 0;
            this.unumSyoriCode.PlaceHolderShow = false;
            this.unumSyoriCode.PlaceHolderText = "";
            this.unumSyoriCode.PositiveForeColor = System.Drawing.Color.Black;
            this.unumSyoriCode.PositiveLength = 6;
            this.unumSyoriCode.ReadOnly = false;
            this.unumSyoriCode.RoundType = GrapeCity.Win.Editors.RoundPattern.Down;
            this.unumSyoriCode.Size = new System.Drawing.Size(73, 30);
            this.unumSyoriCode.SpinIncrement = 1;
            this.unumSyoriCode.SpinOnKeys = false;
            this.unumSyoriCode.SpinOnWheel = false;
            this.unumSyoriCode.SpinOnWrap = false;
            this.unumSyoriCode.TabIndex = 37;
            this.unumSyoriCode.ToolTipMessage = "";
            this.unumSyoriCode.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            //
            // gcLabel41
            //
            this.gcLabel41.AutoShrink = true;
            this.gcLabel41.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel41.Location = new System.Drawing.Point(1, 1);
            this.gcLabel41.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel41.Name = "gcLabel41";
            this.gcLabel41.Size = new System.Drawing.Size(250, 35);
            this.gcLabel41.TabIndex = 0;
            this.gcLabel41.Text = "処理順コード";
            this.gcLabel41.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel41.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // horizontalLineSeparator3
            //
            this.horizontalLineSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.horizontalLineSeparator3.BackColor = System.Drawing.Color.Transparent;
            this.horizontalLineSeparator3.LineColor = System.Drawing.Color.LightGray;
            this.horizontalLineSeparator3.LineMargin = new System.Windows.Forms.Padding(2);
            this.horizontalLineSeparator3.LineThickness = 1;
            this.horizontalLineSeparator3.Location = new System.Drawing.Point(25, 1556);
            this.horizontalLineSeparator3.Margin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator3.Name = "horizontalLineSeparator3";
            this.horizontalLineSeparator3.Size = new System.Drawing.Size(890, 6);
            this.horizontalLineSeparator3.TabIndex = 53;
            this.horizontalLineSeparator3.TabStop = false;
            //
            // panel35
            //
            this.panel35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel35.Controls.Add(this.ucmbKessan);
            this.panel35.Controls.Add(this.gcLabel40);
            this.panel35.Location = new System.Drawing.Point(25, 1626);
            this.panel35.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(905, 50);
            this.panel35.TabIndex = 33;
            //
            // ucmbKessan
            //
            this.ucmbKessan.AllowNextBackShortCut = true;
            this.ucmbKessan.BgColor = System.Drawing.Color.White;
            this.ucmbKessan.Border = true;
            this.ucmbKessan.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbKessan.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbKessan.Disable = false;
            this.ucmbKessan.ErrorMessageShow = true;
            this.ucmbKessan.ErrorMsgFontSize = 0;
            this.ucmbKessan.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbKessan.HelpId = "BELMEMEX_034";
            this.ucmbKessan.HighlightText = true;
            this.ucmbKessan.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbKessan.ListHeaderShow = false;
            this.ucmbKessan.Location = new System.Drawing.Point(260, 1);
            this.ucmbKessan.Mandatory = false;
            this.ucmbKessan.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbKessan.MultiColumnDispIndex = "1";
            this.ucmbKessan.MultiColumnSeparator = ":";
            this.ucmbKessan.Name = "ucmbKessan";
            this.ucmbKessan.PlaceHolderShow = false;
            this.ucmbKessan.PlaceHolderText = "";
            this.ucmbKessan.SelectIndex = -1;
            this.ucmbKessan.SelectText = "";
            this.ucmbKessan.SelectValue = "";
            this.ucmbKessan.ShowColumn = 0;
            this.ucmbKessan.Size = new System.Drawing.Size(81, 30);
            this.ucmbKessan.SpinOnWheel = false;
            this.ucmbKessan.TabIndex = 36;
            this.ucmbKessan.ToolTipMessage = "";
            //
            // gcLabel40
            //
            this.gcLabel40.AutoShrink = true;
            this.gcLabel40.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel40.Location = new System.Drawing.Point(1, 1);
            this.gcLabel40.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel40.Name = "gcLabel40";
            this.gcLabel40.Size = new System.Drawing.Size(250, 35);
            this.gcLabel40.TabIndex = 0;
            this.gcLabel40.Text = "決算月";
            this.gcLabel40.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel40.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel34
            //
            this.panel34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel34.Controls.Add(this.udtSetsuritsuDt);
            this.panel34.Controls.Add(this.gcLabel39);
            this.panel34.Location = new System.Drawing.Point(25, 1576);
            this.panel34.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(905, 50);
            this.panel34.TabIndex = 32;
            //
            // udtSetsuritsuDt
            //
            this.udtSetsuritsuDt.AllowCalendar = false;
            this.udtSetsuritsuDt.AllowDataCheck = true;
            this.udtSetsuritsuDt.AllowToolTip = true;
            this.udtSetsuritsuDt.AllowYearDisplayTypeChange = true;
            this.udtSetsuritsuDt.BackColor = System.Drawing.SystemColors.Control;
            this.udtSetsuritsuDt.BgColor = System.Drawing.Color.White;
            this.udtSetsuritsuDt.Border = true;
            this.udtSetsuritsuDt.BorderColor = System.Drawing.Color.LightGray;
            this.udtSetsuritsuDt.CalendarZoom = true;
            this.udtSetsuritsuDt.ChkBackColor = System.Drawing.SystemColors.Control;
            this.udtSetsuritsuDt.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.udtSetsuritsuDt.CustomFormat = "yyyy年 MM月 dd日";
            this.udtSetsuritsuDt.DateDisplayType = Galvetix.Controls.DateDisplayType.GG03;
            this.udtSetsuritsuDt.DayFormat = "dd日";
            this.udtSetsuritsuDt.DirectBgColor = System.Drawing.Color.White;
            this.udtSetsuritsuDt.Disable = false;
            this.udtSetsuritsuDt.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.udtSetsuritsuDt.ErrorMessageShow = true;
            this.udtSetsuritsuDt.ErrorMsgFontSize = 0;
            this.udtSetsuritsuDt.ExitOnLastChar = false;
            this.udtSetsuritsuDt.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.udtSetsuritsuDt.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Unrestricted;
            this.udtSetsuritsuDt.HelpId = "BELMEMEX_033";
            this.udtSetsuritsuDt.HelpMessage = "";
            this.udtSetsuritsuDt.HighlightText = GrapeCity.Win.Editors.HighlightText.All;
            this.udtSetsuritsuDt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udtSetsuritsuDt.Location = new System.Drawing.Point(260, 1);
            this.udtSetsuritsuDt.Mandatory = false;
            this.udtSetsuritsuDt.Margin = new System.Windows.Forms.Padding(0);
            this.udtSetsuritsuDt.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.udtSetsuritsuDt.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.udtSetsuritsuDt.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            this.udtSetsuritsuDt.MonthFormat = "MM月";
            this.udtSetsuritsuDt.Name = "udtSetsuritsuDt";
            this.udtSetsuritsuDt.PlaceHolderShow = false;
            this.udtSetsuritsuDt.PlaceHolderText = "";
            this.udtSetsuritsuDt.PromptChar = ' ';
            this.udtSetsuritsuDt.ReadOnly = false;
            this.udtSetsuritsuDt.Size = new System.Drawing.Size(250, 30);
            this.udtSetsuritsuDt.TabIndex = 35;
            this.udtSetsuritsuDt.ToolTipMessage = "";
            this.udtSetsuritsuDt.Value = default(System.Nullable<System.DateTime>);
            this.udtSetsuritsuDt.ValueString = "";
            this.udtSetsuritsuDt.ValueYmd = "";
            this.udtSetsuritsuDt.YearDisplayType = Galvetix.Controls.YearDisplayType.Japanese;
            this.udtSetsuritsuDt.YearFormat = "yyyy年";
            //
            // gcLabel39
            //
            this.gcLabel39.AutoShrink = true;
            this.gcLabel39.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel39.Location = new System.Drawing.Point(1, 1);
            this.gcLabel39.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel39.Name = "gcLabel39";
            this.gcLabel39.Size = new System.Drawing.Size(250, 35);
            this.gcLabel39.TabIndex = 0;
            this.gcLabel39.Text = "設立年月日";
            this.gcLabel39.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel39.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel33
            //
            this.panel33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel33.Controls.Add(this.utxtHeadMail);
            this.panel33.Controls.Add(this.gcLabel38);
            this.panel33.Location = new System.Drawing.Point(25, 1506);
            this.panel33.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(905, 50);
            this.panel33.TabIndex = 31;
            //
            // utxtHeadMail
            //
            this.utxtHeadMail.AllowDataCheck = true;
            this.utxtHeadMail.AllowNextBackShortCut = true;
            this.utxtHeadMail.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtHeadMail.AllowToolTip = true;
            this.utxtHeadMail.BgColor = System.Drawing.Color.White;
            this.utxtHeadMail.Border = true;
            this.utxtHeadMail.BorderColor = System.Drawing.Color.LightGray;
            this.utxtHeadMail.CaretHide = false;
            this.utxtHeadMail.Disable = false;
            this.utxtHeadMail.ErrorMessageShow = true;
            this.utxtHeadMail.ErrorMsgFontSize = 0;
            this.utxtHeadMail.ExitOnLastChar = true;
            this.utxtHeadMail.HelpId = "BELMEMEX_032";
            this.utxtHeadMail.HighlightText = true;
            this.utxtHeadMail.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtHeadMail.InputText = "";
            this.utxtHeadMail.InputTextFormat = "";
            this.utxtHeadMail.LineSpace = 0;
            this.utxtHeadMail.Location = new System.Drawing.Point(261, 1);
            this.utxtHeadMail.Mandatory = false;
            this.utxtHeadMail.Margin = new System.Windows.Forms.Padding(0);
            this.utxtHeadMail.MaxLength = 320;
            this.utxtHeadMail.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.utxtHeadMail.MultiRow = false;
            this.utxtHeadMail.Name = "utxtHeadMail";
            this.utxtHeadMail.PlaceHolderShow = false;
            this.utxtHeadMail.PlaceHolderText = "";
            this.utxtHeadMail.ReadOnly = false;
            this.utxtHeadMail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtHeadMail.SelectionLength = 0;
            this.utxtHeadMail.SelectionStart = 0;
            this.utxtHeadMail.Size = new System.Drawing.Size(380, 30);
            this.utxtHeadMail.TabIndex = 34;
            this.utxtHeadMail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtHeadMail.ToolTipMessage = "";
            //
            // gcLabel38
            //
            this.gcLabel38.AutoShrink = true;
            this.gcLabel38.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel38.Location = new System.Drawing.Point(1, 1);
            this.gcLabel38.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel38.Name = "gcLabel38";
            this.gcLabel38.Size = new System.Drawing.Size(250, 35);
            this.gcLabel38.TabIndex = 0;
            this.gcLabel38.Text = "　　　　　メールアドレス";
            this.gcLabel38.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel38.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel32
            //
            this.panel32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel32.Controls.Add(this.utxtHeadMobile);
            this.panel32.Controls.Add(this.gcLabel37);
            this.panel32.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel32.Location = new System.Drawing.Point(25, 1456);
            this.panel32.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(905, 50);
            this.panel32.TabIndex = 30;
            //
            // utxtHeadMobile
            //
            this.utxtHeadMobile.AllowDataCheck = true;
            this.utxtHeadMobile.AllowNextBackShortCut = true;
            this.utxtHeadMobile.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtHeadMobile.AllowToolTip = true;
            this.utxtHeadMobile.BgColor = System.Drawing.Color.White;
            this.utxtHeadMobile.Border = true;
            this.utxtHeadMobile.BorderColor = System.Drawing.Color.LightGray;
            this.utxtHeadMobile.CaretHide = false;
            this.utxtHeadMobile.Disable = false;
            this.utxtHeadMobile.ErrorMessageShow = false;
            this.utxtHeadMobile.ErrorMsgFontSize = 0;
            this.utxtHeadMobile.ExitOnLastChar = true;
            this.utxtHeadMobile.HelpId = "BELMEMEX_031";
            this.utxtHeadMobile.HighlightText = true;
            this.utxtHeadMobile.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtHeadMobile.InputText = "";
            this.utxtHeadMobile.InputTextFormat = "#";
            this.utxtHeadMobile.LineSpace = 0;
            this.utxtHeadMobile.Location = new System.Drawing.Point(261, 1);
            this.utxtHeadMobile.Mandatory = false;
            this.utxtHeadMobile.Margin = new System.Windows.Forms.Padding(0);
            this.utxtHeadMobile.MaxLength = 13;
            this.utxtHeadMobile.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.utxtHeadMobile.MultiRow = false;
            this.utxtHeadMobile.Name = "utxtHeadMobile";
            this.utxtHeadMobile.PlaceHolderShow = false;
            this.utxtHeadMobile.PlaceHolderText = "";
            this.utxtHeadMobile.ReadOnly = false;
            this.utxtHeadMobile.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtHeadMobile.SelectionLength = 0;
            this.utxtHeadMobile.SelectionStart = 0;
            this.utxtHeadMobile.Size = new System.Drawing.Size(142, 30);
            this.utxtHeadMobile.TabIndex = 33;
            this.utxtHeadMobile.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtHeadMobile.ToolTipMessage = "";
            //
            // gcLabel37
            //
            this.gcLabel37.AutoShrink = true;
            this.gcLabel37.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel37.Location = new System.Drawing.Point(1, 1);
            this.gcLabel37.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel37.Name = "gcLabel37";
            this.gcLabel37.Size = new System.Drawing.Size(250, 35);
            this.gcLabel37.TabIndex = 0;
            this.gcLabel37.Text = "　　　　　携帯番号";
            this.gcLabel37.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel37.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel31
            //
            this.panel31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel31.Controls.Add(this.utxtHeadFax);
            this.panel31.Controls.Add(this.gcLabel36);
            this.panel31.Location = new System.Drawing.Point(25, 1406);
            this.panel31.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(905, 50);
            this.panel31.TabIndex = 29;
            //
            // utxtHeadFax
            //
            this.utxtHeadFax.AllowDataCheck = true;
            this.utxtHeadFax.AllowNextBackShortCut = true;
            this.utxtHeadFax.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtHeadFax.AllowToolTip = true;
            this.utxtHeadFax.BgColor = System.Drawing.Color.White;
            this.utxtHeadFax.Border = true;
            this.utxtHeadFax.BorderColor = System.Drawing.Color.LightGray;
            this.utxtHeadFax.CaretHide = false;
            this.utxtHeadFax.Disable = false;
            this.utxtHeadFax.ErrorMessageShow = false;
            this.utxtHeadFax.ErrorMsgFontSize = 0;
            this.utxtHeadFax.ExitOnLastChar = true;
            this.utxtHeadFax.HelpId = "BELMEMEX_030";
            this.utxtHeadFax.HighlightText = true;
            this.utxtHeadFax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtHeadFax.InputText = "";
            this.utxtHeadFax.InputTextFormat = "#";
            this.utxtHeadFax.LineSpace = 0;
            this.utxtHeadFax.Location = new System.Drawing.Point(261, 1);
            this.utxtHeadFax.Mandatory = false;
            this.utxtHeadFax.Margin = new System.Windows.Forms.Padding(0);
            this.utxtHeadFax.MaxLength = 13;
            this.utxtHeadFax.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.utxtHeadFax.MultiRow = false;
            this.utxtHeadFax.Name = "utxtHeadFax";
            this.utxtHeadFax.PlaceHolderShow = false;
            this.utxtHeadFax.PlaceHolderText = "";
            this.utxtHeadFax.ReadOnly = false;
            this.utxtHeadFax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtHeadFax.SelectionLength = 0;
            this.utxtHeadFax.SelectionStart = 0;
            this.utxtHeadFax.Size = new System.Drawing.Size(142, 30);
            this.utxtHeadFax.TabIndex = 32;
            this.utxtHeadFax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtHeadFax.ToolTipMessage = "";
            //
            // gcLabel36
            //
            this.gcLabel36.AutoShrink = true;
            this.gcLabel36.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel36.Location = new System.Drawing.Point(1, 1);
            this.gcLabel36.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel36.Name = "gcLabel36";
            this.gcLabel36.Size = new System.Drawing.Size(250, 35);
            this.gcLabel36.TabIndex = 0;
            this.gcLabel36.Text = "　　　　　FAX番号";
            this.gcLabel36.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel36.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel30
            //
            this.panel30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel30.Controls.Add(this.utxtHeadTel);
            this.panel30.Controls.Add(this.gcLabel35);
            this.panel30.Location = new System.Drawing.Point(25, 1356);
            this.panel30.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(905, 50);
            this.panel30.TabIndex = 28;
            //
            // utxtHeadTel
            //
            this.utxtHeadTel.AllowDataCheck = true;
            this.utxtHeadTel.AllowNextBackShortCut = true;
            this.utxtHeadTel.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtHeadTel.AllowToolTip = true;
            this.utxtHeadTel.BgColor = System.Drawing.Color.White;
            this.utxtHeadTel.Border = true;
            this.utxtHeadTel.BorderColor = System.Drawing.Color.LightGray;
            this.utxtHeadTel.CaretHide = false;
            this.utxtHeadTel.Disable = false;
            this.utxtHeadTel.ErrorMessageShow = false;
            this.utxtHeadTel.ErrorMsgFontSize = 0;
            this.utxtHeadTel.ExitOnLastChar = true;
            this.utxtHeadTel.HelpId = "BELMEMEX_029";
            this.utxtHeadTel.HighlightText = true;
            this.utxtHeadTel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtHeadTel.InputText = "";
            this.utxtHeadTel.InputTextFormat = "#";
            this.utxtHeadTel.LineSpace = 0;
            this.utxtHeadTel.Location = new System.Drawing.Point(261, 1);
            this.utxtHeadTel.Mandatory = false;
            this.utxtHeadTel.Margin = new System.Windows.Forms.Padding(0);
            this.utxtHeadTel.MaxLength = 13;
            this.utxtHeadTel.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.utxtHeadTel.MultiRow = false;
            this.utxtHeadTel.Name = "utxtHeadTel";
            this.utxtHeadTel.PlaceHolderShow = false;
            this.utxtHeadTel.PlaceHolderText = "";
            this.utxtHeadTel.ReadOnly = false;
            this.utxtHeadTel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtHeadTel.SelectionLength = 0;
            this.utxtHeadTel.SelectionStart = 0;
            this.utxtHeadTel.Size = new System.Drawing.Size(142, 30);
            this.utxtHeadTel.TabIndex = 31;
            this.utxtHeadTel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtHeadTel.ToolTipMessage = "";
            //
            // gcLabel35
            //
            this.gcLabel35.AutoShrink = true;
            this.gcLabel35.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel35.Location = new System.Drawing.Point(1, 1);
            this.gcLabel35.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel35.Name = "gcLabel35";
            this.gcLabel35.Size = new System.Drawing.Size(250, 35);
            this.gcLabel35.TabIndex = 0;
            this.gcLabel35.Text = "　　　　　電話番号";
            this.gcLabel35.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel35.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel28
            //
            this.panel28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel28.Controls.Add(this.utxtHeadAddrKana2);
            this.panel28.Location = new System.Drawing.Point(25, 1306);
            this.panel28.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(905, 50);
            this.panel28.TabIndex = 26;
            //
            // utxtHeadAddrKana2
            //
            this.utxtHeadAddrKana2.AllowDataCheck = true;
            this.utxtHeadAddrKana2.AllowNextBackShortCut = true;
            this.utxtHeadAddrKana2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtHeadAddrKana2.AllowToolTip = true;
            this.utxtHeadAddrKana2.BgColor = System.Drawing.Color.White;
            this.utxtHeadAddrKana2.Border = true;
            this.utxtHeadAddrKana2.BorderColor = System.Drawing.Color.LightGray;
            this.utxtHeadAddrKana2.CaretHide = false;
            this.utxtHeadAddrKana2.Disable = false;
            this.utxtHeadAddrKana2.ErrorMessageShow = true;
            this.utxtHeadAddrKana2.ErrorMsgFontSize = 0;
            this.utxtHeadAddrKana2.ExitOnLastChar = true;
            this.utxtHeadAddrKana2.HelpId = "BELMEMEX_028";
            this.utxtHeadAddrKana2.HighlightText = true;
            this.utxtHeadAddrKana2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.utxtHeadAddrKana2.InputText = "";
            this.utxtHeadAddrKana2.InputTextFormat = "";
            this.utxtHeadAddrKana2.LineSpace = 0;
            this.utxtHeadAddrKana2.Location = new System.Drawing.Point(411, 1);
            this.utxtHeadAddrKana2.Mandatory = false;
            this.utxtHeadAddrKana2.Margin = new System.Windows.Forms.Padding(0);
            this.utxtHeadAddrKana2.MaxLength = 50;
            this.utxtHeadAddrKana2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.utxtHeadAddrKana2.MultiRow = false;
            this.utxtHeadAddrKana2.Name = "utxtHeadAddrKana2";
            this.utxtHeadAddrKana2.PlaceHolderShow = false;
            this.utxtHeadAddrKana2.PlaceHolderText = "";
            this.utxtHeadAddrKana2.ReadOnly = false;
            this.utxtHeadAddrKana2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtHeadAddrKana2.SelectionLength = 0;
            this.utxtHeadAddrKana2.SelectionStart = 0;
            this.utxtHeadAddrKana2.Size = new System.Drawing.Size(457, 30);
            this.utxtHeadAddrKana2.TabIndex = 29;
            this.utxtHeadAddrKana2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtHeadAddrKana2.ToolTipMessage = "";
            //
            // panel27
            //
            this.panel27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel27.Controls.Add(this.utxtHeadAddrKana1);
            this.panel27.Controls.Add(this.gcLabel32);
            this.panel27.Controls.Add(this.gcLabel33);
            this.panel27.Location = new System.Drawing.Point(25, 1256);
            this.panel27.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(905, 50);
            this.panel27.TabIndex = 25;
            //
            // utxtHeadAddrKana1
            //
            this.utxtHeadAddrKana1.AllowDataCheck = true;
            this.utxtHeadAddrKana1.AllowNextBackShortCut = true;
            this.utxtHeadAddrKana1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtHeadAddrKana1.AllowToolTip = true;
            this.utxtHeadAddrKana1.BgColor = System.Drawing.Color.White;
            this.utxtHeadAddrKana1.Border = true;
            this.utxtHeadAddrKana1.BorderColor = System.Drawing.Color.LightGray;
            this.utxtHeadAddrKana1.CaretHide = false;
            this.utxtHeadAddrKana1.Disable = false;
            this.utxtHeadAddrKana1.ErrorMessageShow = true;
            this.utxtHeadAddrKana1.ErrorMsgFontSize = 0;
            this.utxtHeadAddrKana1.ExitOnLastChar = true;
            this.utxtHeadAddrKana1.HelpId = "BELMEMEX_027";
            this.utxtHeadAddrKana1.HighlightText = true;
            this.utxtHeadAddrKana1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.utxtHeadAddrKana1.InputText = "";
            this.utxtHeadAddrKana1.InputTextFormat = "";
            this.utxtHeadAddrKana1.LineSpace = 0;
            this.utxtHeadAddrKana1.Location = new System.Drawing.Point(411, 1);
            this.utxtHeadAddrKana1.Mandatory = false;
            this.utxtHeadAddrKana1.Margin = new System.Windows.Forms.Padding(0);
            this.utxtHeadAddrKana1.MaxLength = 50;
            this.utxtHeadAddrKana1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.utxtHeadAddrKana1.MultiRow = false;
            this.utxtHeadAddrKana1.Name = "utxtHeadAddrKana1";
            this.utxtHeadAddrKana1.PlaceHolderShow = false;
            this.utxtHeadAddrKana1.PlaceHolderText = "";
            this.utxtHeadAddrKana1.ReadOnly = false;
            this.utxtHeadAddrKana1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtHeadAddrKana1.SelectionLength = 0;
            this.utxtHeadAddrKana1.SelectionStart = 0;
            this.utxtHeadAddrKana1.Size = new System.Drawing.Size(457, 30);
            this.utxtHeadAddrKana1.TabIndex = 28;
            this.utxtHeadAddrKana1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtHeadAddrKana1.ToolTipMessage = "";
            //
            // gcLabel32
            //
            this.gcLabel32.AutoShrink = true;
            this.gcLabel32.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel32.Location = new System.Drawing.Point(260, 1);
            this.gcLabel32.Name = "gcLabel32";
            this.gcLabel32.Size = new System.Drawing.Size(147, 35);
            this.gcLabel32.TabIndex = 2;
            this.gcLabel32.Text = "市区町村　以降";
            this.gcLabel32.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel32.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // gcLabel33
            //
            this.gcLabel33.AutoShrink = true;
            this.gcLabel33.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel33.Location = new System.Drawing.Point(1, 1);
            this.gcLabel33.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel33.Name = "gcLabel33";
            this.gcLabel33.Size = new System.Drawing.Size(250, 35);
            this.gcLabel33.TabIndex = 0;
            this.gcLabel33.Text = "　　　　　住所（カナ）";
            this.gcLabel33.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel33.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel25
            //
            this.panel25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel25.Controls.Add(this.utxtHeadAddr2);
            this.panel25.Location = new System.Drawing.Point(25, 1206);
            this.panel25.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(905, 50);
            this.panel25.TabIndex = 23;
            //
            // utxtHeadAddr2
            //
            this.utxtHeadAddr2.AllowDataCheck = true;
            this.utxtHeadAddr2.AllowNextBackShortCut = true;
            this.utxtHeadAddr2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtHeadAddr2.AllowToolTip = true;
            this.utxtHeadAddr2.BgColor = System.Drawing.Color.White;
            this.utxtHeadAddr2.Border = true;
            this.utxtHeadAddr2.BorderColor = System.Drawing.Color.LightGray;
            this.utxtHeadAddr2.CaretHide = false;
            this.utxtHeadAddr2.Disable = false;
            this.utxtHeadAddr2.ErrorMessageShow = true;
            this.utxtHeadAddr2.ErrorMsgFontSize = 0;
            this.utxtHeadAddr2.ExitOnLastChar = true;
            this.utxtHeadAddr2.HelpId = "BELMEMEX_026";
            this.utxtHeadAddr2.HighlightText = true;
            this.utxtHeadAddr2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.utxtHeadAddr2.InputText = "";
            this.utxtHeadAddr2.InputTextFormat = "";
            this.utxtHeadAddr2.LineSpace = 0;
            this.utxtHeadAddr2.Location = new System.Drawing.Point(411, 1);
            this.utxtHeadAddr2.Mandatory = false;
            this.utxtHeadAddr2.Margin = new System.Windows.Forms.Padding(0);
            this.utxtHeadAddr2.MaxLength = 50;
            this.utxtHeadAddr2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.utxtHeadAddr2.MultiRow = false;
            this.utxtHeadAddr2.Name = "utxtHeadAddr2";
            this.utxtHeadAddr2.PlaceHolderShow = false;
            this.utxtHeadAddr2.PlaceHolderText = "";
            this.utxtHeadAddr2.ReadOnly = false;
            this.utxtHeadAddr2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtHeadAddr2.SelectionLength = 0;
            this.utxtHeadAddr2.SelectionStart = 0;
            this.utxtHeadAddr2.Size = new System.Drawing.Size(457, 30);
            this.utxtHeadAddr2.TabIndex = 26;
            this.utxtHeadAddr2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtHeadAddr2.ToolTipMessage = "";
            //
            // panel23
            //
            this.panel23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel23.Controls.Add(this.utxtHeadAddr1);
            this.panel23.Controls.Add(this.gcLabel27);
            this.panel23.Location = new System.Drawing.Point(25, 1156);
            this.panel23.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(905, 50);
            this.panel23.TabIndex = 22;
            //
            // utxtHeadAddr1
            //
            this.utxtHeadAddr1.AllowDataCheck = true;
            this.utxtHeadAddr1.AllowNextBackShortCut = true;
            this.utxtHeadAddr1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtHeadAddr1.AllowToolTip = true;
            this.utxtHeadAddr1.BgColor = System.Drawing.Color.White;
            this.utxtHeadAddr1.Border = true;
            this.utxtHeadAddr1.BorderColor = System.Drawing.Color.LightGray;
            this.utxtHeadAddr1.CaretHide = false;
            this.utxtHeadAddr1.Disable = false;
            this.utxtHeadAddr1.ErrorMessageShow = true;
            this.utxtHeadAddr1.ErrorMsgFontSize = 0;
            this.utxtHeadAddr1.ExitOnLastChar = true;
            this.utxtHeadAddr1.HelpId = "BELMEMEX_025";
            this.utxtHeadAddr1.HighlightText = true;
            this.utxtHeadAddr1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.utxtHeadAddr1.InputText = "";
            this.utxtHeadAddr1.InputTextFormat = "";
            this.utxtHeadAddr1.LineSpace = 0;
            this.utxtHeadAddr1.Location = new System.Drawing.Point(411, 1);
            this.utxtHeadAddr1.Mandatory = false;
            this.utxtHeadAddr1.Margin = new System.Windows.Forms.Padding(0);
            this.utxtHeadAddr1.MaxLength = 50;
            this.utxtHeadAddr1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.utxtHeadAddr1.MultiRow = false;
            this.utxtHeadAddr1.Name = "utxtHeadAddr1";
            this.utxtHeadAddr1.PlaceHolderShow = false;
            this.utxtHeadAddr1.PlaceHolderText = "";
            this.utxtHeadAddr1.ReadOnly = false;
            this.utxtHeadAddr1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtHeadAddr1.SelectionLength = 0;
            this.utxtHeadAddr1.SelectionStart = 0;
            this.utxtHeadAddr1.Size = new System.Drawing.Size(457, 30);
            this.utxtHeadAddr1.TabIndex = 25;
            this.utxtHeadAddr1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtHeadAddr1.ToolTipMessage = "";
            //
            // gcLabel27
            //
            this.gcLabel27.AutoShrink = true;
            this.gcLabel27.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel27.Location = new System.Drawing.Point(260, 1);
            this.gcLabel27.Name = "gcLabel27";
            this.gcLabel27.Size = new System.Drawing.Size(147, 35);
            this.gcLabel27.TabIndex = 2;
            this.gcLabel27.Text = "市区町村　以降";
            this.gcLabel27.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel27.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel22
            //
            this.panel22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel22.Controls.Add(this.ucmbHeadOfficeCity);
            this.panel22.Controls.Add(this.gcLabel28);
            this.panel22.Location = new System.Drawing.Point(25, 1106);
            this.panel22.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(905, 50);
            this.panel22.TabIndex = 21;
            //
            // ucmbHeadOfficeCity
            //
            this.ucmbHeadOfficeCity.AllowNextBackShortCut = true;
            this.ucmbHeadOfficeCity.BgColor = System.Drawing.Color.White;
            this.ucmbHeadOfficeCity.Border = true;
            this.ucmbHeadOfficeCity.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbHeadOfficeCity.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbHeadOfficeCity.Disable = false;
            this.ucmbHeadOfficeCity.ErrorMessageShow = true;
            this.ucmbHeadOfficeCity.ErrorMsgFontSize = 0;
            this.ucmbHeadOfficeCity.Font = new System.Drawing.Font("メイリオ", 12F);
            this.ucmbHeadOfficeCity.HelpId = "BELMEMEX_024";
            this.ucmbHeadOfficeCity.HighlightText = true;
            this.ucmbHeadOfficeCity.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbHeadOfficeCity.ListHeaderShow = false;
            this.ucmbHeadOfficeCity.Location = new System.Drawing.Point(411, 1);
            this.ucmbHeadOfficeCity.Mandatory = false;
            this.ucmbHeadOfficeCity.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbHeadOfficeCity.MultiColumnDispIndex = "2";
            this.ucmbHeadOfficeCity.MultiColumnSeparator = ":";
            this.ucmbHeadOfficeCity.Name = "ucmbHeadOfficeCity";
            this.ucmbHeadOfficeCity.PlaceHolderShow = false;
            this.ucmbHeadOfficeCity.PlaceHolderText = "";
            this.ucmbHeadOfficeCity.SelectIndex = -1;
            this.ucmbHeadOfficeCity.SelectText = "";
            this.ucmbHeadOfficeCity.SelectValue = "";
            this.ucmbHeadOfficeCity.ShowColumn = 0;
            this.ucmbHeadOfficeCity.Size = new System.Drawing.Size(114, 30);
            this.ucmbHeadOfficeCity.SpinOnWheel = false;
            this.ucmbHeadOfficeCity.TabIndex = 24;
            this.ucmbHeadOfficeCity.ToolTipMessage = "";
            //
            // gcLabel28
            //
            this.gcLabel28.AutoShrink = true;
            this.gcLabel28.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel28.Location = new System.Drawing.Point(260, 1);
            this.gcLabel28.Name = "gcLabel28";
            this.gcLabel28.Size = new System.Drawing.Size(147, 35);
            this.gcLabel28.TabIndex = 2;
            this.gcLabel28.Text = "都道府県";
            this.gcLabel28.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel28.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // panel21
            //
            this.panel21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel21.Controls.Add(this.pnPresidentAddress);
            this.panel21.Controls.Add(this.ubtnHeadAddrSearch);
            this.panel21.Controls.Add(this.gcLabel25);
            this.panel21.Controls.Add(this.gcLabel24);
            this.panel21.Location = new System.Drawing.Point(25, 1056);
            this.panel21.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(905, 50);
            this.panel21.TabIndex = 20;
            //
            // pnPresidentAddress
            //
            this.pnPresidentAddress.AddressControl1 = this.utxtHeadAddr1;
            this.pnPresidentAddress.AddressControl2 = this.utxtHeadAddr2;
            this.pnPresidentAddress.AddressControl3 = null;
            this.pnPresidentAddress.AddressKanaControl1 = this.utxtHeadAddrKana1;
            this.pnPresidentAddress.AddressKanaControl2 = this.utxtHeadAddrKana2;
            this.pnPresidentAddress.AddressKanaControl3 = null;
            this.pnPresidentAddress.AllowSearch = true;
            this.pnPresidentAddress.AllowToolTip = true;
            this.pnPresidentAddress.ErrorMessageShow = true;
            this.pnPresidentAddress.ErrorMsgFontSize = 9;
            this.pnPresidentAddress.FrontValue = "";
            this.pnPresidentAddress.HelpIconVisible = false;
            this.pnPresidentAddress.HelpId = "BELMEMEX_023";
            this.pnPresidentAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.pnPresidentAddress.Location = new System.Drawing.Point(411, 0);
            this.pnPresidentAddress.Mandatory = false;
            this.pnPresidentAddress.Margin = new System.Windows.Forms.Padding(0);
            this.pnPresidentAddress.Name = "pnPresidentAddress";
            this.pnPresidentAddress.RearValue = "";
            this.pnPresidentAddress.Size = new System.Drawing.Size(210, 30);
            this.pnPresidentAddress.TabIndex = 42;
            this.pnPresidentAddress.ToolTipMessage = "";
            this.pnPresidentAddress.Value = "";
            this.pnPresidentAddress.Address_Selected += new System.EventHandler<Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo.AddressSelectedEventArgs>(this.pnPresidentAddress_Address_Selected);
            //
            // ubtnHeadAddrSearch
            //
            this.ubtnHeadAddrSearch.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Green;
            this.ubtnHeadAddrSearch.AutoShrink = true;
            this.ubtnHeadAddrSearch.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.ubtnHeadAddrSearch.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.ubtnHeadAddrSearch.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.ubtnHeadAddrSearch.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
        }
    }
}
