using System;
using System.Windows.Forms;

namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry : UserControl
    {
        /// <summary>
        /// Configures many control types in one method, so the coupling warning is suppressed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("メンテナンス性", "CA1506:コードを簡素化する", Justification = "<保留中>")]
        private void InitializeComponentPart3()
        {
            this.ucmbSHasuKenko.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbSHasuKenko_UcComboBox_SelectIndexChanged);
            //
            // gcLabel101
            //
            this.gcLabel101.AutoShrink = true;
            this.gcLabel101.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gcLabel101.Location = new System.Drawing.Point(1, 1);
            this.gcLabel101.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel101.Name = "gcLabel101";
            this.gcLabel101.Size = new System.Drawing.Size(250, 35);
            this.gcLabel101.TabIndex = 0;
            this.gcLabel101.Text = "端数処理　健康保険料";
            this.gcLabel101.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel101.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // panel72
            //
            this.panel72.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel72.Controls.Add(this.ucmbKumiai);
            this.panel72.Controls.Add(this.gcLabel100);
            this.panel72.Location = new System.Drawing.Point(22, 971);
            this.panel72.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(908, 50);
            this.panel72.TabIndex = 69;
            //
            // ucmbKumiai
            //
            this.ucmbKumiai.AllowNextBackShortCut = true;
            this.ucmbKumiai.BgColor = System.Drawing.Color.White;
            this.ucmbKumiai.Border = true;
            this.ucmbKumiai.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbKumiai.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbKumiai.Disable = false;
            this.ucmbKumiai.ErrorMessageShow = true;
            this.ucmbKumiai.ErrorMsgFontSize = 0;
            this.ucmbKumiai.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbKumiai.HelpId = "BELMEMEX_074";
            this.ucmbKumiai.HighlightText = true;
            this.ucmbKumiai.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbKumiai.ListHeaderShow = false;
            this.ucmbKumiai.Location = new System.Drawing.Point(260, 1);
            this.ucmbKumiai.Mandatory = false;
            this.ucmbKumiai.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbKumiai.MultiColumnDispIndex = "1";
            this.ucmbKumiai.MultiColumnSeparator = ":";
            this.ucmbKumiai.Name = "ucmbKumiai";
            this.ucmbKumiai.PlaceHolderShow = false;
            this.ucmbKumiai.PlaceHolderText = "";
            this.ucmbKumiai.SelectIndex = -1;
            this.ucmbKumiai.SelectText = "";
            this.ucmbKumiai.SelectValue = "";
            this.ucmbKumiai.ShowColumn = 0;
            this.ucmbKumiai.Size = new System.Drawing.Size(600, 30);
            this.ucmbKumiai.SpinOnWheel = false;
            this.ucmbKumiai.TabIndex = 98;
            this.ucmbKumiai.ToolTipMessage = "";
            //
            // gcLabel100
            //
            this.gcLabel100.AutoShrink = true;
            this.gcLabel100.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gcLabel100.Location = new System.Drawing.Point(1, 1);
            this.gcLabel100.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel100.Name = "gcLabel100";
            this.gcLabel100.Size = new System.Drawing.Size(250, 35);
            this.gcLabel100.TabIndex = 0;
            this.gcLabel100.Text = "健康保険組合";
            this.gcLabel100.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel100.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // horizontalLineSeparator7
            //
            this.horizontalLineSeparator7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.horizontalLineSeparator7.BackColor = System.Drawing.Color.Transparent;
            this.horizontalLineSeparator7.LineColor = System.Drawing.Color.LightGray;
            this.horizontalLineSeparator7.LineMargin = new System.Windows.Forms.Padding(2);
            this.horizontalLineSeparator7.LineThickness = 1;
            this.horizontalLineSeparator7.Location = new System.Drawing.Point(22, 951);
            this.horizontalLineSeparator7.Margin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator7.Name = "horizontalLineSeparator7";
            this.horizontalLineSeparator7.Size = new System.Drawing.Size(892, 6);
            this.horizontalLineSeparator7.TabIndex = 90;
            this.horizontalLineSeparator7.TabStop = false;
            //
            // panel71
            //
            this.panel71.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel71.Controls.Add(this.gcbTokutei);
            this.panel71.Controls.Add(this.gcLabel98);
            this.panel71.Location = new System.Drawing.Point(23, 681);
            this.panel71.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel71.Name = "panel71";
            this.panel71.Size = new System.Drawing.Size(907, 50);
            this.panel71.TabIndex = 63;
            //
            // gcbTokutei
            //
            this.gcbTokutei.AutoSize = true;
            this.gcbTokutei.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcbTokutei.Location = new System.Drawing.Point(260, 3);
            this.gcbTokutei.Name = "gcbTokutei";
            this.gcbTokutei.Size = new System.Drawing.Size(96, 27);
            this.gcbTokutei.TabIndex = 88;
            this.gcbTokutei.Text = "該当する";
            this.gcbTokutei.UseVisualStyleBackColor = true;
            //
            // gcLabel98
            //
            this.gcLabel98.AutoShrink = true;
            this.gcLabel98.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gcLabel98.Location = new System.Drawing.Point(1, 1);
            this.gcLabel98.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel98.Name = "gcLabel98";
            this.gcLabel98.Size = new System.Drawing.Size(250, 35);
            this.gcLabel98.TabIndex = 0;
            this.gcLabel98.Text = "特定適用事業所";
            this.gcLabel98.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel98.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // panel70
            //
            this.panel70.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel70.Controls.Add(this.unumKenpoOfficeNo);
            this.panel70.Controls.Add(this.gcLabel97);
            this.panel70.Location = new System.Drawing.Point(23, 631);
            this.panel70.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(907, 50);
            this.panel70.TabIndex = 62;
            //
            // unumKenpoOfficeNo
            //
            this.unumKenpoOfficeNo.AllowDataCheck = true;
            this.unumKenpoOfficeNo.AllowNextBackShortCut = true;
            this.unumKenpoOfficeNo.AllowSpinButton = false;
            this.unumKenpoOfficeNo.AllowToolTip = true;
            this.unumKenpoOfficeNo.BgColor = System.Drawing.Color.White;
            this.unumKenpoOfficeNo.Border = true;
            this.unumKenpoOfficeNo.BorderColor = System.Drawing.Color.LightGray;
            this.unumKenpoOfficeNo.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumKenpoOfficeNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumKenpoOfficeNo.Disable = false;
            this.unumKenpoOfficeNo.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumKenpoOfficeNo.ErrorMessageShow = true;
            this.unumKenpoOfficeNo.ErrorMsgFontSize = 0;
            this.unumKenpoOfficeNo.ExitOnLastChar = true;
            this.unumKenpoOfficeNo.FieldFormat = "#####0,,,,";
            this.unumKenpoOfficeNo.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.unumKenpoOfficeNo.HelpId = "BELMEMEX_065";
            this.unumKenpoOfficeNo.HighlightText = true;
            this.unumKenpoOfficeNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumKenpoOfficeNo.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Limit;
            this.unumKenpoOfficeNo.InputValue = ((decimal?)(null));
            this.unumKenpoOfficeNo.Location = new System.Drawing.Point(260, 1);
            this.unumKenpoOfficeNo.Mandatory = false;
            this.unumKenpoOfficeNo.Margin = new System.Windows.Forms.Padding(0);
            this.unumKenpoOfficeNo.MaxLength = 6;
            this.unumKenpoOfficeNo.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.unumKenpoOfficeNo.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumKenpoOfficeNo.Name = "unumKenpoOfficeNo";
            this.unumKenpoOfficeNo.NegativeForeColor = System.Drawing.Color.Black;
            this.unumKenpoOfficeNo.NegativeLength = 0;
            this.unumKenpoOfficeNo.PlaceHolderShow = false;
            this.unumKenpoOfficeNo.PlaceHolderText = "";
            this.unumKenpoOfficeNo.PositiveForeColor = System.Drawing.Color.Black;
            this.unumKenpoOfficeNo.PositiveLength = 6;
            this.unumKenpoOfficeNo.ReadOnly = false;
            this.unumKenpoOfficeNo.RoundType = GrapeCity.Win.Editors.RoundPattern.Up;
            this.unumKenpoOfficeNo.Size = new System.Drawing.Size(83, 30);
            this.unumKenpoOfficeNo.SpinIncrement = 1;
            this.unumKenpoOfficeNo.SpinOnKeys = false;
            this.unumKenpoOfficeNo.SpinOnWheel = false;
            this.unumKenpoOfficeNo.SpinOnWrap = false;
            this.unumKenpoOfficeNo.TabIndex = 87;
            this.unumKenpoOfficeNo.ToolTipMessage = "";
            this.unumKenpoOfficeNo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            //
            // gcLabel97
            //
            this.gcLabel97.AutoShrink = true;
            this.gcLabel97.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gcLabel97.Location = new System.Drawing.Point(1, 1);
            this.gcLabel97.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel97.Name = "gcLabel97";
            this.gcLabel97.Size = new System.Drawing.Size(250, 35);
            this.gcLabel97.TabIndex = 0;
            this.gcLabel97.Text = "事業所番号";
            this.gcLabel97.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel97.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // panel69
            //
            this.panel69.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel69.Controls.Add(this.utxtNenkinOfficeName);
            this.panel69.Controls.Add(this.btnNenkinSearch);
            this.panel69.Controls.Add(this.utxtNenkinOffice);
            this.panel69.Controls.Add(this.gcLabel99);
            this.panel69.Location = new System.Drawing.Point(23, 581);
            this.panel69.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(907, 50);
            this.panel69.TabIndex = 61;
            //
            // utxtNenkinOfficeName
            //
            this.utxtNenkinOfficeName.AllowDataCheck = true;
            this.utxtNenkinOfficeName.AllowNextBackShortCut = true;
            this.utxtNenkinOfficeName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtNenkinOfficeName.AllowToolTip = true;
            this.utxtNenkinOfficeName.BgColor = System.Drawing.Color.White;
            this.utxtNenkinOfficeName.Border = true;
            this.utxtNenkinOfficeName.BorderColor = System.Drawing.Color.LightGray;
            this.utxtNenkinOfficeName.CaretHide = false;
            this.utxtNenkinOfficeName.Disable = true;
            this.utxtNenkinOfficeName.ErrorMessageShow = true;
            this.utxtNenkinOfficeName.ErrorMsgFontSize = 0;
            this.utxtNenkinOfficeName.ExitOnLastChar = false;
            this.utxtNenkinOfficeName.HelpId = "BELMEMEX_064";
            this.utxtNenkinOfficeName.HighlightText = false;
            this.utxtNenkinOfficeName.InputText = "";
            this.utxtNenkinOfficeName.InputTextFormat = "";
            this.utxtNenkinOfficeName.LineSpace = 0;
            this.utxtNenkinOfficeName.Location = new System.Drawing.Point(327, 1);
            this.utxtNenkinOfficeName.Mandatory = false;
            this.utxtNenkinOfficeName.Margin = new System.Windows.Forms.Padding(0);
            this.utxtNenkinOfficeName.MaxLength = 0;
            this.utxtNenkinOfficeName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtNenkinOfficeName.MultiRow = false;
            this.utxtNenkinOfficeName.Name = "utxtNenkinOfficeName";
            this.utxtNenkinOfficeName.PlaceHolderShow = false;
            this.utxtNenkinOfficeName.PlaceHolderText = "";
            this.utxtNenkinOfficeName.ReadOnly = false;
            this.utxtNenkinOfficeName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtNenkinOfficeName.SelectionLength = 0;
            this.utxtNenkinOfficeName.SelectionStart = 0;
            this.utxtNenkinOfficeName.Size = new System.Drawing.Size(130, 30);
            this.utxtNenkinOfficeName.TabIndex = 88;
            this.utxtNenkinOfficeName.TabStop = false;
            this.utxtNenkinOfficeName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtNenkinOfficeName.ToolTipMessage = "";
            //
            // btnNenkinSearch
            //
            this.btnNenkinSearch.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Font;
            this.btnNenkinSearch.AutoShrink = true;
            this.btnNenkinSearch.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnNenkinSearch.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnNenkinSearch.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNenkinSearch.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnNenkinSearch.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnNenkinSearch.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnNenkinSearch.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNenkinSearch.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnNenkinSearch.BtnBorder = true;
            this.btnNenkinSearch.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnNenkinSearch.DebugDisable = true;
            this.btnNenkinSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNenkinSearch.EnableIcon = true;
            this.btnNenkinSearch.EnableTitle = true;
            this.btnNenkinSearch.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnNenkinSearch.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNenkinSearch.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnNenkinSearch.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNenkinSearch.IconKey = Galvetix.Controls.IconKey.SearchKey;
            this.btnNenkinSearch.IconSize = new System.Drawing.Size(20, 20);
            this.btnNenkinSearch.IconTextSpace = 0;
            this.btnNenkinSearch.Location = new System.Drawing.Point(467, 1);
            this.btnNenkinSearch.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnNenkinSearch.Name = "btnNenkinSearch";
            this.btnNenkinSearch.Pushable = true;
            this.btnNenkinSearch.Shortcut = System.Windows.Forms.Keys.None;
            this.btnNenkinSearch.Size = new System.Drawing.Size(80, 30);
            this.btnNenkinSearch.TabIndex = 87;
            this.btnNenkinSearch.Title = "検索";
            this.btnNenkinSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnNenkinSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNenkinSearch.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnNenkinSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNenkinSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNenkinSearch.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnNenkinSearch.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnNenkinSearch.ToolTipMessage = "";
            this.btnNenkinSearch.Click += new System.EventHandler(this.btnNenkinSearch_Click);
            //
            // utxtNenkinOffice
            //
            this.utxtNenkinOffice.AllowDataCheck = true;
            this.utxtNenkinOffice.AllowNextBackShortCut = true;
            this.utxtNenkinOffice.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtNenkinOffice.AllowToolTip = true;
            this.utxtNenkinOffice.BgColor = System.Drawing.Color.White;
            this.utxtNenkinOffice.Border = true;
            this.utxtNenkinOffice.BorderColor = System.Drawing.Color.LightGray;
            this.utxtNenkinOffice.CaretHide = false;
            this.utxtNenkinOffice.Disable = false;
            this.utxtNenkinOffice.ErrorMessageShow = true;
            this.utxtNenkinOffice.ErrorMsgFontSize = 0;
            this.utxtNenkinOffice.ExitOnLastChar = true;
            this.utxtNenkinOffice.HelpId = "BELMEMEX_063";
            this.utxtNenkinOffice.HighlightText = true;
            this.utxtNenkinOffice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtNenkinOffice.InputText = "";
            this.utxtNenkinOffice.InputTextFormat = "9";
            this.utxtNenkinOffice.LineSpace = 0;
            this.utxtNenkinOffice.Location = new System.Drawing.Point(260, 1);
            this.utxtNenkinOffice.Mandatory = false;
            this.utxtNenkinOffice.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.utxtNenkinOffice.MaxLength = 4;
            this.utxtNenkinOffice.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtNenkinOffice.MultiRow = false;
            this.utxtNenkinOffice.Name = "utxtNenkinOffice";
            this.utxtNenkinOffice.PlaceHolderShow = false;
            this.utxtNenkinOffice.PlaceHolderText = "";
            this.utxtNenkinOffice.ReadOnly = false;
            this.utxtNenkinOffice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtNenkinOffice.SelectionLength = 0;
            this.utxtNenkinOffice.SelectionStart = 0;
            this.utxtNenkinOffice.Size = new System.Drawing.Size(57, 30);
            this.utxtNenkinOffice.TabIndex = 85;
            this.utxtNenkinOffice.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtNenkinOffice.ToolTipMessage = "";
            this.utxtNenkinOffice.UcTextBox_TextChanged += new System.EventHandler(this.utxtNenkinOffice_UcTextBox_TextChanged);
            //
            // gcLabel99
            //
            this.gcLabel99.AutoShrink = true;
            this.gcLabel99.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gcLabel99.Location = new System.Drawing.Point(1, 1);
            this.gcLabel99.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel99.Name = "gcLabel99";
            this.gcLabel99.Size = new System.Drawing.Size(250, 35);
            this.gcLabel99.TabIndex = 0;
            this.gcLabel99.Text = "管轄年金事務所";
            this.gcLabel99.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel99.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // panel68
            //
            this.panel68.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel68.Controls.Add(this.gcLabel94);
            this.panel68.Controls.Add(this.unumKenpoKigou_2_1);
            this.panel68.Controls.Add(this.utxtKenpoKigou_2_2);
            this.panel68.Controls.Add(this.gcLabel95);
            this.panel68.Controls.Add(this.gcLabel96);
            this.panel68.Location = new System.Drawing.Point(23, 531);
            this.panel68.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(907, 50);
            this.panel68.TabIndex = 60;
            //
            // gcLabel94
            //
            this.gcLabel94.AutoSize = true;
            this.gcLabel94.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel94.Location = new System.Drawing.Point(458, 3);
            this.gcLabel94.Name = "gcLabel94";
            this.gcLabel94.Size = new System.Drawing.Size(15, 28);
            this.gcLabel94.TabIndex = 87;
            this.gcLabel94.Text = "-";
            //
            // unumKenpoKigou_2_1
            //
            this.unumKenpoKigou_2_1.AllowDataCheck = true;
            this.unumKenpoKigou_2_1.AllowNextBackShortCut = true;
            this.unumKenpoKigou_2_1.AllowSpinButton = false;
            this.unumKenpoKigou_2_1.AllowToolTip = true;
            this.unumKenpoKigou_2_1.BgColor = System.Drawing.Color.White;
            this.unumKenpoKigou_2_1.Border = true;
            this.unumKenpoKigou_2_1.BorderColor = System.Drawing.Color.LightGray;
            this.unumKenpoKigou_2_1.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumKenpoKigou_2_1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumKenpoKigou_2_1.Disable = false;
            this.unumKenpoKigou_2_1.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumKenpoKigou_2_1.ErrorMessageShow = true;
            this.unumKenpoKigou_2_1.ErrorMsgFontSize = 0;
            this.unumKenpoKigou_2_1.ExitOnLastChar = true;
            this.unumKenpoKigou_2_1.FieldFormat = "00,,,-,";
            this.unumKenpoKigou_2_1.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.unumKenpoKigou_2_1.HelpId = "BELMEMEX_061";
            this.unumKenpoKigou_2_1.HighlightText = true;
            this.unumKenpoKigou_2_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumKenpoKigou_2_1.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Limit;
            this.unumKenpoKigou_2_1.InputValue = ((decimal?)(null));
            this.unumKenpoKigou_2_1.Location = new System.Drawing.Point(421, 1);
            this.unumKenpoKigou_2_1.Mandatory = false;
            this.unumKenpoKigou_2_1.Margin = new System.Windows.Forms.Padding(0);
            this.unumKenpoKigou_2_1.MaxLength = 2;
            this.unumKenpoKigou_2_1.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.unumKenpoKigou_2_1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumKenpoKigou_2_1.Name = "unumKenpoKigou_2_1";
            this.unumKenpoKigou_2_1.NegativeForeColor = System.Drawing.Color.Black;
            this.unumKenpoKigou_2_1.NegativeLength = 0;
            this.unumKenpoKigou_2_1.PlaceHolderShow = false;
            this.unumKenpoKigou_2_1.PlaceHolderText = "";
            this.unumKenpoKigou_2_1.PositiveForeColor = System.Drawing.Color.Black;
            this.unumKenpoKigou_2_1.PositiveLength = 2;
            this.unumKenpoKigou_2_1.ReadOnly = false;
            this.unumKenpoKigou_2_1.RoundType = GrapeCity.Win.Editors.RoundPattern.Up;
            this.unumKenpoKigou_2_1.Size = new System.Drawing.Size(36, 30);
            this.unumKenpoKigou_2_1.SpinIncrement = 1;
            this.unumKenpoKigou_2_1.SpinOnKeys = false;
            this.unumKenpoKigou_2_1.SpinOnWheel = false;
            this.unumKenpoKigou_2_1.SpinOnWrap = false;
            this.unumKenpoKigou_2_1.TabIndex = 83;
            this.unumKenpoKigou_2_1.ToolTipMessage = "";
            this.unumKenpoKigou_2_1.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            //
            // utxtKenpoKigou_2_2
            //
            this.utxtKenpoKigou_2_2.AllowDataCheck = true;
            this.utxtKenpoKigou_2_2.AllowNextBackShortCut = true;
            this.utxtKenpoKigou_2_2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtKenpoKigou_2_2.AllowToolTip = true;
            this.utxtKenpoKigou_2_2.BgColor = System.Drawing.Color.White;
            this.utxtKenpoKigou_2_2.Border = true;
            this.utxtKenpoKigou_2_2.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKenpoKigou_2_2.CaretHide = false;
            this.utxtKenpoKigou_2_2.Disable = false;
            this.utxtKenpoKigou_2_2.ErrorMessageShow = true;
            this.utxtKenpoKigou_2_2.ErrorMsgFontSize = 0;
            this.utxtKenpoKigou_2_2.ExitOnLastChar = true;
            this.utxtKenpoKigou_2_2.HelpId = "BELMEMEX_062";
            this.utxtKenpoKigou_2_2.HighlightText = true;
            this.utxtKenpoKigou_2_2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.utxtKenpoKigou_2_2.InputText = "";
            this.utxtKenpoKigou_2_2.InputTextFormat = "AaK9";
            this.utxtKenpoKigou_2_2.LineSpace = 0;
            this.utxtKenpoKigou_2_2.Location = new System.Drawing.Point(476, 1);
            this.utxtKenpoKigou_2_2.Mandatory = false;
            this.utxtKenpoKigou_2_2.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKenpoKigou_2_2.MaxLength = 5;
            this.utxtKenpoKigou_2_2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtKenpoKigou_2_2.MultiRow = false;
            this.utxtKenpoKigou_2_2.Name = "utxtKenpoKigou_2_2";
            this.utxtKenpoKigou_2_2.PlaceHolderShow = false;
            this.utxtKenpoKigou_2_2.PlaceHolderText = "";
            this.utxtKenpoKigou_2_2.ReadOnly = false;
            this.utxtKenpoKigou_2_2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKenpoKigou_2_2.SelectionLength = 0;
            this.utxtKenpoKigou_2_2.SelectionStart = 0;
            this.utxtKenpoKigou_2_2.Size = new System.Drawing.Size(77, 30);
            this.utxtKenpoKigou_2_2.TabIndex = 84;
            this.utxtKenpoKigou_2_2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKenpoKigou_2_2.ToolTipMessage = "";
            //
            // gcLabel95
            //
            this.gcLabel95.AutoShrink = true;
            this.gcLabel95.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel95.Location = new System.Drawing.Point(258, 1);
            this.gcLabel95.Name = "gcLabel95";
            this.gcLabel95.Size = new System.Drawing.Size(147, 35);
            this.gcLabel95.TabIndex = 3;
            this.gcLabel95.Text = "(数字・カナ英数)";
            this.gcLabel95.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel95.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // gcLabel96
            //
            this.gcLabel96.AutoShrink = true;
            this.gcLabel96.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gcLabel96.Location = new System.Drawing.Point(1, 1);
            this.gcLabel96.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel96.Name = "gcLabel96";
            this.gcLabel96.Size = new System.Drawing.Size(250, 35);
            this.gcLabel96.TabIndex = 0;
            this.gcLabel96.Text = "(電子申請CSV添付方式用)";
            this.gcLabel96.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.gcLabel96.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // panel67
            //
            this.panel67.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel67.Controls.Add(this.utxtKenpoKigou_1_2);
            this.panel67.Controls.Add(this.utxtKenpoKigou_1_1);
            this.panel67.Controls.Add(this.gcLabel91);
            this.panel67.Controls.Add(this.gcLabel92);
            this.panel67.Controls.Add(this.gcLabel93);
            this.panel67.Location = new System.Drawing.Point(23, 481);
            this.panel67.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(907, 50);
            this.panel67.TabIndex = 59;
            //
            // utxtKenpoKigou_1_2
            //
            this.utxtKenpoKigou_1_2.AllowDataCheck = true;
            this.utxtKenpoKigou_1_2.AllowNextBackShortCut = true;
            this.utxtKenpoKigou_1_2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtKenpoKigou_1_2.AllowToolTip = true;
            this.utxtKenpoKigou_1_2.BgColor = System.Drawing.Color.White;
            this.utxtKenpoKigou_1_2.Border = true;
            this.utxtKenpoKigou_1_2.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKenpoKigou_1_2.CaretHide = false;
            this.utxtKenpoKigou_1_2.Disable = false;
            this.utxtKenpoKigou_1_2.ErrorMessageShow = true;
            this.utxtKenpoKigou_1_2.ErrorMsgFontSize = 0;
            this.utxtKenpoKigou_1_2.ExitOnLastChar = true;
            this.utxtKenpoKigou_1_2.HelpId = "BELMEMEX_060";
            this.utxtKenpoKigou_1_2.HighlightText = true;
            this.utxtKenpoKigou_1_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtKenpoKigou_1_2.InputText = "";
            this.utxtKenpoKigou_1_2.InputTextFormat = "9";
            this.utxtKenpoKigou_1_2.LineSpace = 0;
            this.utxtKenpoKigou_1_2.Location = new System.Drawing.Point(476, 1);
            this.utxtKenpoKigou_1_2.Mandatory = false;
            this.utxtKenpoKigou_1_2.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKenpoKigou_1_2.MaxLength = 6;
            this.utxtKenpoKigou_1_2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtKenpoKigou_1_2.MultiRow = false;
            this.utxtKenpoKigou_1_2.Name = "utxtKenpoKigou_1_2";
            this.utxtKenpoKigou_1_2.PlaceHolderShow = false;
            this.utxtKenpoKigou_1_2.PlaceHolderText = "";
            this.utxtKenpoKigou_1_2.ReadOnly = false;
            this.utxtKenpoKigou_1_2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKenpoKigou_1_2.SelectionLength = 0;
            this.utxtKenpoKigou_1_2.SelectionStart = 0;
            this.utxtKenpoKigou_1_2.Size = new System.Drawing.Size(77, 30);
            this.utxtKenpoKigou_1_2.TabIndex = 82;
            this.utxtKenpoKigou_1_2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKenpoKigou_1_2.ToolTipMessage = "";
            //
            // utxtKenpoKigou_1_1
            //
            this.utxtKenpoKigou_1_1.AllowDataCheck = true;
            this.utxtKenpoKigou_1_1.AllowNextBackShortCut = true;
            this.utxtKenpoKigou_1_1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtKenpoKigou_1_1.AllowToolTip = true;
            this.utxtKenpoKigou_1_1.BgColor = System.Drawing.Color.White;
            this.utxtKenpoKigou_1_1.Border = true;
            this.utxtKenpoKigou_1_1.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKenpoKigou_1_1.CaretHide = false;
            this.utxtKenpoKigou_1_1.Disable = false;
            this.utxtKenpoKigou_1_1.ErrorMessageShow = true;
            this.utxtKenpoKigou_1_1.ErrorMsgFontSize = 0;
            this.utxtKenpoKigou_1_1.ExitOnLastChar = true;
            this.utxtKenpoKigou_1_1.HelpId = "BELMEMEX_059";
            this.utxtKenpoKigou_1_1.HighlightText = true;
            this.utxtKenpoKigou_1_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtKenpoKigou_1_1.InputText = "";
            this.utxtKenpoKigou_1_1.InputTextFormat = "9";
            this.utxtKenpoKigou_1_1.LineSpace = 0;
            this.utxtKenpoKigou_1_1.Location = new System.Drawing.Point(421, 1);
            this.utxtKenpoKigou_1_1.Mandatory = false;
            this.utxtKenpoKigou_1_1.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKenpoKigou_1_1.MaxLength = 2;
            this.utxtKenpoKigou_1_1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtKenpoKigou_1_1.MultiRow = false;
            this.utxtKenpoKigou_1_1.Name = "utxtKenpoKigou_1_1";
            this.utxtKenpoKigou_1_1.PlaceHolderShow = false;
            this.utxtKenpoKigou_1_1.PlaceHolderText = "";
            this.utxtKenpoKigou_1_1.ReadOnly = false;
            this.utxtKenpoKigou_1_1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKenpoKigou_1_1.SelectionLength = 0;
            this.utxtKenpoKigou_1_1.SelectionStart = 0;
            this.utxtKenpoKigou_1_1.Size = new System.Drawing.Size(36, 30);
            this.utxtKenpoKigou_1_1.TabIndex = 81;
            this.utxtKenpoKigou_1_1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKenpoKigou_1_1.ToolTipMessage = "";
            //
            // gcLabel91
            //
            this.gcLabel91.AutoSize = true;
            this.gcLabel91.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel91.Location = new System.Drawing.Point(458, 3);
            this.gcLabel91.Name = "gcLabel91";
            this.gcLabel91.Size = new System.Drawing.Size(15, 28);
            this.gcLabel91.TabIndex = 86;
            this.gcLabel91.Text = "-";
            //
            // gcLabel92
            //
            this.gcLabel92.AutoShrink = true;
            this.gcLabel92.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel92.Location = new System.Drawing.Point(258, 1);
            this.gcLabel92.Name = "gcLabel92";
            this.gcLabel92.Size = new System.Drawing.Size(147, 35);
            this.gcLabel92.TabIndex = 3;
            this.gcLabel92.Text = "(数字・数字)";
            this.gcLabel92.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel92.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // gcLabel93
            //
            this.gcLabel93.AutoShrink = true;
            this.gcLabel93.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gcLabel93.Location = new System.Drawing.Point(1, 1);
            this.gcLabel93.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel93.Name = "gcLabel93";
            this.gcLabel93.Size = new System.Drawing.Size(250, 35);
            this.gcLabel93.TabIndex = 0;
            this.gcLabel93.Text = "（健保協会用）";
            this.gcLabel93.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.gcLabel93.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // panel66
            //
            this.panel66.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel66.Controls.Add(this.utxtKenpoKigou_Kana);
            this.panel66.Controls.Add(this.gcLabel90);
            this.panel66.Controls.Add(this.utxtKenpoKigou_Kanji);
            this.panel66.Controls.Add(this.gcLabel89);
            this.panel66.Controls.Add(this.gcLabel88);
            this.panel66.Location = new System.Drawing.Point(23, 431);
            this.panel66.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(907, 50);
            this.panel66.TabIndex = 58;
            //
            // utxtKenpoKigou_Kana
            //
            this.utxtKenpoKigou_Kana.AllowDataCheck = true;
            this.utxtKenpoKigou_Kana.AllowNextBackShortCut = true;
            this.utxtKenpoKigou_Kana.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtKenpoKigou_Kana.AllowToolTip = true;
            this.utxtKenpoKigou_Kana.BgColor = System.Drawing.Color.White;
            this.utxtKenpoKigou_Kana.Border = true;
            this.utxtKenpoKigou_Kana.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKenpoKigou_Kana.CaretHide = false;
            this.utxtKenpoKigou_Kana.Disable = false;
            this.utxtKenpoKigou_Kana.ErrorMessageShow = true;
            this.utxtKenpoKigou_Kana.ErrorMsgFontSize = 0;
            this.utxtKenpoKigou_Kana.ExitOnLastChar = true;
            this.utxtKenpoKigou_Kana.HelpId = "BELMEMEX_058";
            this.utxtKenpoKigou_Kana.HighlightText = true;
            this.utxtKenpoKigou_Kana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.utxtKenpoKigou_Kana.InputText = "";
            this.utxtKenpoKigou_Kana.InputTextFormat = "";
            this.utxtKenpoKigou_Kana.LineSpace = 0;
            this.utxtKenpoKigou_Kana.Location = new System.Drawing.Point(504, 1);
            this.utxtKenpoKigou_Kana.Mandatory = false;
            this.utxtKenpoKigou_Kana.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKenpoKigou_Kana.MaxLength = 8;
            this.utxtKenpoKigou_Kana.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtKenpoKigou_Kana.MultiRow = false;
            this.utxtKenpoKigou_Kana.Name = "utxtKenpoKigou_Kana";
            this.utxtKenpoKigou_Kana.PlaceHolderShow = false;
            this.utxtKenpoKigou_Kana.PlaceHolderText = "";
            this.utxtKenpoKigou_Kana.ReadOnly = false;
            this.utxtKenpoKigou_Kana.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKenpoKigou_Kana.SelectionLength = 0;
            this.utxtKenpoKigou_Kana.SelectionStart = 0;
            this.utxtKenpoKigou_Kana.Size = new System.Drawing.Size(97, 30);
            this.utxtKenpoKigou_Kana.TabIndex = 80;
            this.utxtKenpoKigou_Kana.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKenpoKigou_Kana.ToolTipMessage = "";
            //
            // gcLabel90
            //
            this.gcLabel90.AutoSize = true;
            this.gcLabel90.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel90.Location = new System.Drawing.Point(486, 3);
            this.gcLabel90.Name = "gcLabel90";
            this.gcLabel90.Size = new System.Drawing.Size(15, 28);
            this.gcLabel90.TabIndex = 85;
            this.gcLabel90.Text = "-";
            //
            // utxtKenpoKigou_Kanji
            //
            this.utxtKenpoKigou_Kanji.AllowDataCheck = true;
            this.utxtKenpoKigou_Kanji.AllowNextBackShortCut = true;
            this.utxtKenpoKigou_Kanji.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtKenpoKigou_Kanji.AllowToolTip = true;
            this.utxtKenpoKigou_Kanji.BgColor = System.Drawing.Color.White;
            this.utxtKenpoKigou_Kanji.Border = true;
            this.utxtKenpoKigou_Kanji.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKenpoKigou_Kanji.CaretHide = false;
            this.utxtKenpoKigou_Kanji.Disable = false;
            this.utxtKenpoKigou_Kanji.ErrorMessageShow = true;
            this.utxtKenpoKigou_Kanji.ErrorMsgFontSize = 0;
            this.utxtKenpoKigou_Kanji.ExitOnLastChar = true;
            this.utxtKenpoKigou_Kanji.HelpId = "BELMEMEX_057";
            this.utxtKenpoKigou_Kanji.HighlightText = true;
            this.utxtKenpoKigou_Kanji.ImeMode = System.Windows.Forms.ImeMode.On;
            this.utxtKenpoKigou_Kanji.InputText = "";
            this.utxtKenpoKigou_Kanji.InputTextFormat = "";
            this.utxtKenpoKigou_Kanji.LineSpace = 0;
            this.utxtKenpoKigou_Kanji.Location = new System.Drawing.Point(421, 1);
            this.utxtKenpoKigou_Kanji.Mandatory = false;
            this.utxtKenpoKigou_Kanji.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKenpoKigou_Kanji.MaxLength = 3;
            this.utxtKenpoKigou_Kanji.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtKenpoKigou_Kanji.MultiRow = false;
            this.utxtKenpoKigou_Kanji.Name = "utxtKenpoKigou_Kanji";
            this.utxtKenpoKigou_Kanji.PlaceHolderShow = false;
            this.utxtKenpoKigou_Kanji.PlaceHolderText = "";
            this.utxtKenpoKigou_Kanji.ReadOnly = false;
            this.utxtKenpoKigou_Kanji.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKenpoKigou_Kanji.SelectionLength = 0;
            this.utxtKenpoKigou_Kanji.SelectionStart = 0;
            this.utxtKenpoKigou_Kanji.Size = new System.Drawing.Size(64, 30);
            this.utxtKenpoKigou_Kanji.TabIndex = 79;
            this.utxtKenpoKigou_Kanji.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKenpoKigou_Kanji.ToolTipMessage = "";
            //
            // gcLabel89
            //
            this.gcLabel89.AutoShrink = true;
            this.gcLabel89.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel89.Location = new System.Drawing.Point(258, 1);
            this.gcLabel89.Name = "gcLabel89";
            this.gcLabel89.Size = new System.Drawing.Size(147, 35);
            this.gcLabel89.TabIndex = 3;
            this.gcLabel89.Text = "(漢字・カナ)";
            this.gcLabel89.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel89.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // gcLabel88
            //
            this.gcLabel88.AutoShrink = true;
            this.gcLabel88.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gcLabel88.Location = new System.Drawing.Point(1, 1);
            this.gcLabel88.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel88.Name = "gcLabel88";
            this.gcLabel88.Size = new System.Drawing.Size(250, 35);
            this.gcLabel88.TabIndex = 0;
            this.gcLabel88.Text = "事業所整理記号";
            this.gcLabel88.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel88.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // horizontalLineSeparator6
            //
            this.horizontalLineSeparator6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.horizontalLineSeparator6.BackColor = System.Drawing.Color.Transparent;
            this.horizontalLineSeparator6.LineColor = System.Drawing.Color.LightGray;
            this.horizontalLineSeparator6.LineMargin = new System.Windows.Forms.Padding(2);
            this.horizontalLineSeparator6.LineThickness = 1;
            this.horizontalLineSeparator6.Location = new System.Drawing.Point(23, 411);
            this.horizontalLineSeparator6.Margin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator6.Name = "horizontalLineSeparator6";
            this.horizontalLineSeparator6.Size = new System.Drawing.Size(892, 6);
            this.horizontalLineSeparator6.TabIndex = 59;
            this.horizontalLineSeparator6.TabStop = false;
            //
            // panel65
            //
            this.panel65.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel65.Controls.Add(this.udtKonenDt);
            this.panel65.Controls.Add(this.gcLabel87);
            this.panel65.Location = new System.Drawing.Point(23, 361);
            this.panel65.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(907, 50);
            this.panel65.TabIndex = 57;
            //
            // udtKonenDt
            //
            this.udtKonenDt.AllowCalendar = false;
            this.udtKonenDt.AllowDataCheck = true;
            this.udtKonenDt.AllowToolTip = true;
            this.udtKonenDt.AllowYearDisplayTypeChange = true;
            this.udtKonenDt.BackColor = System.Drawing.SystemColors.Control;
            this.udtKonenDt.BgColor = System.Drawing.Color.White;
            this.udtKonenDt.Border = true;
            this.udtKonenDt.BorderColor = System.Drawing.Color.LightGray;
            this.udtKonenDt.CalendarZoom = true;
            this.udtKonenDt.ChkBackColor = System.Drawing.SystemColors.Control;
            this.udtKonenDt.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.udtKonenDt.CustomFormat = "yyyy年 MM月 dd日";
            this.udtKonenDt.DateDisplayType = Galvetix.Controls.DateDisplayType.Over1868;
            this.udtKonenDt.DayFormat = "dd日";
            this.udtKonenDt.DirectBgColor = System.Drawing.Color.White;
            this.udtKonenDt.Disable = false;
            this.udtKonenDt.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.udtKonenDt.ErrorMessageShow = true;
            this.udtKonenDt.ErrorMsgFontSize = 0;
            this.udtKonenDt.ExitOnLastChar = false;
            this.udtKonenDt.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.udtKonenDt.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Keyboard;
            this.udtKonenDt.HelpId = "BELMEMEX_056";
            this.udtKonenDt.HelpMessage = "";
            this.udtKonenDt.HighlightText = GrapeCity.Win.Editors.HighlightText.None;
            this.udtKonenDt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udtKonenDt.Location = new System.Drawing.Point(260, 1);
            this.udtKonenDt.Mandatory = false;
            this.udtKonenDt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.udtKonenDt.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.udtKonenDt.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Limit;
            this.udtKonenDt.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            this.udtKonenDt.MonthFormat = "MM月";
            this.udtKonenDt.Name = "udtKonenDt";
            this.udtKonenDt.PlaceHolderShow = false;
            this.udtKonenDt.PlaceHolderText = "";
            this.udtKonenDt.PromptChar = ' ';
            this.udtKonenDt.ReadOnly = false;
            this.udtKonenDt.Size = new System.Drawing.Size(250, 30);
            this.udtKonenDt.TabIndex = 78;
            this.udtKonenDt.ToolTipMessage = "";
            this.udtKonenDt.Value =  null;
            this.udtKonenDt.ValueString = "";
            this.udtKonenDt.ValueYmd = "";
            this.udtKonenDt.YearDisplayType = Galvetix.Controls.YearDisplayType.Japanese;
            this.udtKonenDt.YearFormat = "yyyy年";
            //
            // gcLabel87
            //
            this.gcLabel87.AutoShrink = true;
            this.gcLabel87.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gcLabel87.Location = new System.Drawing.Point(1, 1);
            this.gcLabel87.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel87.Name = "gcLabel87";
            this.gcLabel87.Size = new System.Drawing.Size(250, 35);
            this.gcLabel87.TabIndex = 0;
            this.gcLabel87.Text = "　　　　　適用年月日";
            this.gcLabel87.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel87.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // panel64
            //
            this.panel64.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel64.Controls.Add(this.ucmbKonenTekiyo);
            this.panel64.Controls.Add(this.gcLabel86);
            this.panel64.Location = new System.Drawing.Point(23, 311);
            this.panel64.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(907, 50);
            this.panel64.TabIndex = 56;
            //
            // ucmbKonenTekiyo
            //
            this.ucmbKonenTekiyo.AllowNextBackShortCut = true;
            this.ucmbKonenTekiyo.BgColor = System.Drawing.Color.White;
            this.ucmbKonenTekiyo.Border = true;
            this.ucmbKonenTekiyo.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbKonenTekiyo.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbKonenTekiyo.Disable = false;
            this.ucmbKonenTekiyo.ErrorMessageShow = true;
            this.ucmbKonenTekiyo.ErrorMsgFontSize = 9;
            this.ucmbKonenTekiyo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbKonenTekiyo.HelpId = "BELMEMEX_055";
            this.ucmbKonenTekiyo.HighlightText = true;
            this.ucmbKonenTekiyo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbKonenTekiyo.ListHeaderShow = false;
            this.ucmbKonenTekiyo.Location = new System.Drawing.Point(260, 1);
            this.ucmbKonenTekiyo.Mandatory = false;
            this.ucmbKonenTekiyo.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbKonenTekiyo.MultiColumnDispIndex = "1";
            this.ucmbKonenTekiyo.MultiColumnSeparator = ":";
            this.ucmbKonenTekiyo.Name = "ucmbKonenTekiyo";
            this.ucmbKonenTekiyo.PlaceHolderShow = false;
            this.ucmbKonenTekiyo.PlaceHolderText = "";
            this.ucmbKonenTekiyo.SelectIndex = -1;
            this.ucmbKonenTekiyo.SelectText = "";
            this.ucmbKonenTekiyo.SelectValue = "";
            this.ucmbKonenTekiyo.ShowColumn = 0;
            this.ucmbKonenTekiyo.Size = new System.Drawing.Size(300, 30);
            this.ucmbKonenTekiyo.SpinOnWheel = false;
            this.ucmbKonenTekiyo.TabIndex = 77;
            this.ucmbKonenTekiyo.ToolTipMessage = "";
            this.ucmbKonenTekiyo.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbKonenTekiyo_UcComboBox_SelectIndexChanged);
            //
            // gcLabel86
            //
            this.gcLabel86.AutoShrink = true;
            this.gcLabel86.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gcLabel86.Location = new System.Drawing.Point(1, 1);
            this.gcLabel86.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel86.Name = "gcLabel86";
            this.gcLabel86.Size = new System.Drawing.Size(250, 35);
            this.gcLabel86.TabIndex = 0;
            this.gcLabel86.Text = "厚生年金　適用区分";
            this.gcLabel86.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel86.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            //
            // panel63
            //
            this.panel63.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel63.Controls.Add(this.udtKenpoDt);
            this.panel63.Controls.Add(this.gcLabel85);
            this.panel63.Location = new System.Drawing.Point(23, 261);
            this.panel63.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel63.Name = "panel63";
            this.panel63.Size = new System.Drawing.Size(907, 50);
            this.panel63.TabIndex = 55;
            //
            // udtKenpoDt
            //
            this.udtKenpoDt.AllowCalendar = false;
            this.udtKenpoDt.AllowDataCheck = true;
            this.udtKenpoDt.AllowToolTip = true;
            this.udtKenpoDt.AllowYearDisplayTypeChange = true;
            this.udtKenpoDt.BackColor = System.Drawing.SystemColors.Control;
            this.udtKenpoDt.BgColor = System.Drawing.Color.White;
            this.udtKenpoDt.Border = true;
            this.udtKenpoDt.BorderColor = System.Drawing.Color.LightGray;
            this.udtKenpoDt.CalendarZoom = true;
            this.udtKenpoDt.ChkBackColor = System.Drawing.SystemColors.Control;
            this.udtKenpoDt.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.udtKenpoDt.CustomFormat = "yyyy年 MM月 dd日";
            this.udtKenpoDt.DateDisplayType = Galvetix.Controls.DateDisplayType.Over1868;
            this.udtKenpoDt.DayFormat = "dd日";
            this.udtKenpoDt.DirectBgColor = System.Drawing.Color.White;
            this.udtKenpoDt.Disable = false;
            this.udtKenpoDt.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.udtKenpoDt.ErrorMessageShow = true;
            this.udtKenpoDt.ErrorMsgFontSize = 0;
            this.udtKenpoDt.ExitOnLastChar = false;
            this.udtKenpoDt.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.udtKenpoDt.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Keyboard;
            this.udtKenpoDt.HelpId = "BELMEMEX_054";
            this.udtKenpoDt.HelpMessage = "";
            this.udtKenpoDt.HighlightText = GrapeCity.Win.Editors.HighlightText.None;
            this.udtKenpoDt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udtKenpoDt.Location = new System.Drawing.Point(260, 1);
            this.udtKenpoDt.Mandatory = false;
            this.udtKenpoDt.Margin = new System.Windows.Forms.Padding(0);
            this.udtKenpoDt.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.udtKenpoDt.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Limit;
            this.udtKenpoDt.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            this.udtKenpoDt.MonthFormat = "MM月";
            this.udtKenpoDt.Name = "udtKenpoDt";
            this.udtKenpoDt.PlaceHolderShow = false;
            this.udtKenpoDt.PlaceHolderText = "";
        }
    }
}
