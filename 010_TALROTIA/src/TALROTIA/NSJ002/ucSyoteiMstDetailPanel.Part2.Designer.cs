using GrapeCity.Win.Editors;
using Galvetix.Utility;

namespace TALROTIA.NSJ002
{
    public partial class ucSyoteiMstDetailPanel : UserControl
    {
        /// <summary>
        /// Continues layout setup; computed-value fields are disabled and skipped by Tab.
        /// </summary>
        private void InitializeComponentPart2()
        {
            lblDetailKisanDate.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblDetailKisanDate.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // cmbSetting
            // 
            cmbSetting.AllowNextBackShortCut = true;
            cmbSetting.BgColor = Color.White;
            cmbSetting.Border = true;
            cmbSetting.BorderColor = Color.LightGray;
            cmbSetting.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSetting.Disable = false;
            cmbSetting.ErrorMessageShow = true;
            cmbSetting.ErrorMsgFontSize = 9;
            cmbSetting.HelpId = "NSJ002_013";
            cmbSetting.HighlightText = true;
            cmbSetting.ListHeaderShow = false;
            cmbSetting.Location = new Point(250, 560);
            cmbSetting.Mandatory = false;
            cmbSetting.Margin = new System.Windows.Forms.Padding(0);
            cmbSetting.MultiColumnDispIndex = "1";
            cmbSetting.MultiColumnSeparator = ":";
            cmbSetting.Name = "cmbSetting";
            cmbSetting.PlaceHolderShow = false;
            cmbSetting.PlaceHolderText = "";
            cmbSetting.SelectIndex = -1;
            cmbSetting.SelectText = "";
            cmbSetting.SelectValue = "";
            cmbSetting.ShowColumn = 0;
            cmbSetting.Size = new Size(190, 30);
            cmbSetting.SpinOnWheel = false;
            cmbSetting.TabIndex = 34;
            cmbSetting.TabStop = false;
            cmbSetting.ToolTipMessage = "";
            cmbSetting.UcComboBox_SelectIndexChanged += cmbSetting_UcComboBox_SelectIndexChanged;
            // 
            // lblYearAvg
            // 
            lblYearAvg.AutoShrink = true;
            lblYearAvg.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblYearAvg.Location = new Point(250, 610);
            lblYearAvg.Name = "lblYearAvg";
            lblYearAvg.Size = new Size(60, 30);
            lblYearAvg.TabIndex = 194;
            lblYearAvg.Text = "年平均";
            lblYearAvg.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblYearAvg.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblSyoteiNissu
            // 
            lblSyoteiNissu.AutoShrink = true;
            lblSyoteiNissu.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblSyoteiNissu.Location = new Point(340, 610);
            lblSyoteiNissu.Name = "lblSyoteiNissu";
            lblSyoteiNissu.Size = new Size(110, 30);
            lblSyoteiNissu.TabIndex = 195;
            lblSyoteiNissu.Text = "所定労働日数";
            lblSyoteiNissu.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblSyoteiNissu.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // numWorkDay
            // 
            numWorkDay.AllowDataCheck = true;
            numWorkDay.AllowNextBackShortCut = true;
            numWorkDay.AllowSpinButton = false;
            numWorkDay.AllowToolTip = true;
            numWorkDay.BgColor = Color.White;
            numWorkDay.Border = true;
            numWorkDay.BorderColor = Color.LightGray;
            numWorkDay.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            numWorkDay.ContentAlignment = ContentAlignment.MiddleRight;
            numWorkDay.Disable = false;
            numWorkDay.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            numWorkDay.ErrorMessageShow = true;
            numWorkDay.ErrorMsgFontSize = 9;
            numWorkDay.ExitOnLastChar = true;
            numWorkDay.FieldFormat = "#0.0000,,,,";
            numWorkDay.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            numWorkDay.HelpId = "NSJ002_014";
            numWorkDay.HighlightText = true;
            numWorkDay.ImeMode = ImeMode.Disable;
            numWorkDay.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            numWorkDay.InputValue = null;
            numWorkDay.Location = new Point(470, 610);
            numWorkDay.Mandatory = false;
            numWorkDay.Margin = new System.Windows.Forms.Padding(0);
            numWorkDay.MaxLength = 6;
            numWorkDay.MaxValue = new decimal(new int[] { 31, 0, 0, 0 });
            numWorkDay.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            numWorkDay.Name = "numWorkDay";
            numWorkDay.NegativeForeColor = Color.Black;
            numWorkDay.NegativeLength = 4;
            numWorkDay.PlaceHolderShow = false;
            numWorkDay.PlaceHolderText = "";
            numWorkDay.PositiveForeColor = Color.Black;
            numWorkDay.PositiveLength = 2;
            numWorkDay.ReadOnly = false;
            numWorkDay.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            numWorkDay.Size = new Size(90, 30);
            numWorkDay.SpinIncrement = 1;
            numWorkDay.SpinOnKeys = false;
            numWorkDay.SpinOnWheel = false;
            numWorkDay.SpinOnWrap = false;
            numWorkDay.TabIndex = 35;
            numWorkDay.ToolTipMessage = "";
            numWorkDay.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Both;
            // 
            // lblSyoteiJikansu
            // 
            lblSyoteiJikansu.AutoShrink = true;
            lblSyoteiJikansu.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblSyoteiJikansu.Location = new Point(579, 610);
            lblSyoteiJikansu.Name = "lblSyoteiJikansu";
            lblSyoteiJikansu.Size = new Size(120, 30);
            lblSyoteiJikansu.TabIndex = 196;
            lblSyoteiJikansu.Text = "所定労働時間数";
            lblSyoteiJikansu.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblSyoteiJikansu.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // numWorkHour
            // 
            numWorkHour.AllowDataCheck = true;
            numWorkHour.AllowNextBackShortCut = true;
            numWorkHour.AllowSpinButton = false;
            numWorkHour.AllowToolTip = true;
            numWorkHour.BgColor = Color.White;
            numWorkHour.Border = true;
            numWorkHour.BorderColor = Color.LightGray;
            numWorkHour.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            numWorkHour.ContentAlignment = ContentAlignment.MiddleRight;
            numWorkHour.Disable = false;
            numWorkHour.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            numWorkHour.ErrorMessageShow = true;
            numWorkHour.ErrorMsgFontSize = 9;
            numWorkHour.ExitOnLastChar = true;
            numWorkHour.FieldFormat = "##0,,,,";
            numWorkHour.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            numWorkHour.HelpId = "NSJ002_015";
            numWorkHour.HighlightText = true;
            numWorkHour.ImeMode = ImeMode.Disable;
            numWorkHour.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            numWorkHour.InputValue = null;
            numWorkHour.Location = new Point(720, 610);
            numWorkHour.Mandatory = false;
            numWorkHour.Margin = new System.Windows.Forms.Padding(0);
            numWorkHour.MaxLength = 3;
            numWorkHour.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            numWorkHour.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            numWorkHour.Name = "numWorkHour";
            numWorkHour.NegativeForeColor = Color.Black;
            numWorkHour.NegativeLength = 0;
            numWorkHour.PlaceHolderShow = false;
            numWorkHour.PlaceHolderText = "";
            numWorkHour.PositiveForeColor = Color.Black;
            numWorkHour.PositiveLength = 3;
            numWorkHour.ReadOnly = false;
            numWorkHour.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            numWorkHour.Size = new Size(50, 30);
            numWorkHour.SpinIncrement = 1;
            numWorkHour.SpinOnKeys = false;
            numWorkHour.SpinOnWheel = false;
            numWorkHour.SpinOnWrap = false;
            numWorkHour.TabIndex = 36;
            numWorkHour.ToolTipMessage = "";
            numWorkHour.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Both;
            // 
            // lblSyoteiHour
            // 
            lblSyoteiHour.AutoShrink = true;
            lblSyoteiHour.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblSyoteiHour.Location = new Point(780, 610);
            lblSyoteiHour.Name = "lblSyoteiHour";
            lblSyoteiHour.Size = new Size(40, 30);
            lblSyoteiHour.TabIndex = 197;
            lblSyoteiHour.Text = "時間";
            lblSyoteiHour.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblSyoteiHour.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // numWorkMinute
            // 
            numWorkMinute.AllowDataCheck = true;
            numWorkMinute.AllowNextBackShortCut = true;
            numWorkMinute.AllowSpinButton = false;
            numWorkMinute.AllowToolTip = true;
            numWorkMinute.BgColor = Color.White;
            numWorkMinute.Border = true;
            numWorkMinute.BorderColor = Color.LightGray;
            numWorkMinute.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            numWorkMinute.ContentAlignment = ContentAlignment.MiddleRight;
            numWorkMinute.Disable = false;
            numWorkMinute.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            numWorkMinute.ErrorMessageShow = true;
            numWorkMinute.ErrorMsgFontSize = 9;
            numWorkMinute.ExitOnLastChar = true;
            numWorkMinute.FieldFormat = "00,,,,";
            numWorkMinute.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            numWorkMinute.HelpId = "NSJ002_016";
            numWorkMinute.HighlightText = true;
            numWorkMinute.ImeMode = ImeMode.Disable;
            numWorkMinute.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            numWorkMinute.InputValue = null;
            numWorkMinute.Location = new Point(830, 610);
            numWorkMinute.Mandatory = false;
            numWorkMinute.Margin = new System.Windows.Forms.Padding(0);
            numWorkMinute.MaxLength = 2;
            numWorkMinute.MaxValue = new decimal(new int[] { 59, 0, 0, 0 });
            numWorkMinute.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            numWorkMinute.Name = "numWorkMinute";
            numWorkMinute.NegativeForeColor = Color.Black;
            numWorkMinute.NegativeLength = 0;
            numWorkMinute.PlaceHolderShow = false;
            numWorkMinute.PlaceHolderText = "";
            numWorkMinute.PositiveForeColor = Color.Black;
            numWorkMinute.PositiveLength = 2;
            numWorkMinute.ReadOnly = false;
            numWorkMinute.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            numWorkMinute.Size = new Size(50, 30);
            numWorkMinute.SpinIncrement = 1;
            numWorkMinute.SpinOnKeys = false;
            numWorkMinute.SpinOnWheel = false;
            numWorkMinute.SpinOnWrap = false;
            numWorkMinute.TabIndex = 37;
            numWorkMinute.ToolTipMessage = "";
            numWorkMinute.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Both;
            // 
            // lblSyoteiMinute
            // 
            lblSyoteiMinute.AutoShrink = true;
            lblSyoteiMinute.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblSyoteiMinute.Location = new Point(890, 610);
            lblSyoteiMinute.Name = "lblSyoteiMinute";
            lblSyoteiMinute.Size = new Size(40, 30);
            lblSyoteiMinute.TabIndex = 198;
            lblSyoteiMinute.Text = "分";
            lblSyoteiMinute.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblSyoteiMinute.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblCalcDay
            // 
            lblCalcDay.AutoShrink = true;
            lblCalcDay.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblCalcDay.Location = new Point(340, 660);
            lblCalcDay.Name = "lblCalcDay";
            lblCalcDay.Size = new Size(110, 30);
            lblCalcDay.TabIndex = 199;
            lblCalcDay.Text = "（計算値）";
            lblCalcDay.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblCalcDay.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblCalcTime
            // 
            lblCalcTime.AutoShrink = true;
            lblCalcTime.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblCalcTime.Location = new Point(579, 660);
            lblCalcTime.Name = "lblCalcTime";
            lblCalcTime.Size = new Size(110, 30);
            lblCalcTime.TabIndex = 200;
            lblCalcTime.Text = "（計算値）";
            lblCalcTime.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblCalcTime.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // numCalcWorkDay
            // 
            numCalcWorkDay.AllowDataCheck = true;
            numCalcWorkDay.AllowNextBackShortCut = true;
            numCalcWorkDay.AllowSpinButton = false;
            numCalcWorkDay.AllowToolTip = true;
            numCalcWorkDay.BgColor = Color.White;
            numCalcWorkDay.Border = true;
            numCalcWorkDay.BorderColor = Color.LightGray;
            numCalcWorkDay.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            numCalcWorkDay.ContentAlignment = ContentAlignment.MiddleRight;
            numCalcWorkDay.Disable = false;
            numCalcWorkDay.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            numCalcWorkDay.Enabled = false;
            numCalcWorkDay.ErrorMessageShow = true;
            numCalcWorkDay.ErrorMsgFontSize = 9;
            numCalcWorkDay.ExitOnLastChar = true;
            numCalcWorkDay.FieldFormat = "#0.0000,,,,";
            numCalcWorkDay.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            numCalcWorkDay.HelpId = "NSJ002_017";
            numCalcWorkDay.HighlightText = false;
            numCalcWorkDay.ImeMode = ImeMode.Disable;
            numCalcWorkDay.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            numCalcWorkDay.InputValue = null;
            numCalcWorkDay.Location = new Point(470, 660);
            numCalcWorkDay.Mandatory = false;
            numCalcWorkDay.Margin = new System.Windows.Forms.Padding(0);
            numCalcWorkDay.MaxLength = 6;
            numCalcWorkDay.MaxValue = new decimal(new int[] { 31, 0, 0, 0 });
            numCalcWorkDay.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            numCalcWorkDay.Name = "numCalcWorkDay";
            numCalcWorkDay.NegativeForeColor = Color.Black;
            numCalcWorkDay.NegativeLength = 4;
            numCalcWorkDay.PlaceHolderShow = false;
            numCalcWorkDay.PlaceHolderText = "";
            numCalcWorkDay.PositiveForeColor = Color.Black;
            numCalcWorkDay.PositiveLength = 2;
            numCalcWorkDay.ReadOnly = false;
            numCalcWorkDay.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            numCalcWorkDay.Size = new Size(90, 30);
            numCalcWorkDay.SpinIncrement = 1;
            numCalcWorkDay.SpinOnKeys = false;
            numCalcWorkDay.SpinOnWheel = false;
            numCalcWorkDay.SpinOnWrap = false;
            numCalcWorkDay.TabIndex = 38;
            numCalcWorkDay.TabStop = false;
            numCalcWorkDay.ToolTipMessage = "";
            numCalcWorkDay.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Both;
            // 
            // numCalcWorkHour
            // 
            numCalcWorkHour.AllowDataCheck = true;
            numCalcWorkHour.AllowNextBackShortCut = true;
            numCalcWorkHour.AllowSpinButton = false;
            numCalcWorkHour.AllowToolTip = true;
            numCalcWorkHour.BgColor = Color.White;
            numCalcWorkHour.Border = true;
            numCalcWorkHour.BorderColor = Color.LightGray;
            numCalcWorkHour.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            numCalcWorkHour.ContentAlignment = ContentAlignment.MiddleRight;
            numCalcWorkHour.Disable = false;
            numCalcWorkHour.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            numCalcWorkHour.Enabled = false;
            numCalcWorkHour.ErrorMessageShow = true;
            numCalcWorkHour.ErrorMsgFontSize = 9;
            numCalcWorkHour.ExitOnLastChar = false;
            numCalcWorkHour.FieldFormat = "##0,,,,";
            numCalcWorkHour.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            numCalcWorkHour.HelpId = "NSJ002_018";
            numCalcWorkHour.HighlightText = false;
            numCalcWorkHour.ImeMode = ImeMode.Disable;
            numCalcWorkHour.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            numCalcWorkHour.InputValue = null;
            numCalcWorkHour.Location = new Point(720, 660);
            numCalcWorkHour.Mandatory = false;
            numCalcWorkHour.Margin = new System.Windows.Forms.Padding(0);
            numCalcWorkHour.MaxLength = 3;
            numCalcWorkHour.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            numCalcWorkHour.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            numCalcWorkHour.Name = "numCalcWorkHour";
            numCalcWorkHour.NegativeForeColor = Color.Black;
            numCalcWorkHour.NegativeLength = 0;
            numCalcWorkHour.PlaceHolderShow = false;
            numCalcWorkHour.PlaceHolderText = "";
            numCalcWorkHour.PositiveForeColor = Color.Black;
            numCalcWorkHour.PositiveLength = 3;
            numCalcWorkHour.ReadOnly = false;
            numCalcWorkHour.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            numCalcWorkHour.Size = new Size(50, 30);
            numCalcWorkHour.SpinIncrement = 1;
            numCalcWorkHour.SpinOnKeys = false;
            numCalcWorkHour.SpinOnWheel = false;
            numCalcWorkHour.SpinOnWrap = false;
            numCalcWorkHour.TabIndex = 39;
            numCalcWorkHour.TabStop = false;
            numCalcWorkHour.ToolTipMessage = "";
            numCalcWorkHour.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Both;
            // 
            // numCalcWorkMinute
            // 
            numCalcWorkMinute.AllowDataCheck = true;
            numCalcWorkMinute.AllowNextBackShortCut = true;
            numCalcWorkMinute.AllowSpinButton = false;
            numCalcWorkMinute.AllowToolTip = true;
            numCalcWorkMinute.BgColor = Color.White;
            numCalcWorkMinute.Border = true;
            numCalcWorkMinute.BorderColor = Color.LightGray;
            numCalcWorkMinute.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            numCalcWorkMinute.ContentAlignment = ContentAlignment.MiddleRight;
            numCalcWorkMinute.Disable = false;
            numCalcWorkMinute.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            numCalcWorkMinute.Enabled = false;
            numCalcWorkMinute.ErrorMessageShow = true;
            numCalcWorkMinute.ErrorMsgFontSize = 9;
            numCalcWorkMinute.ExitOnLastChar = false;
            numCalcWorkMinute.FieldFormat = "00,,,,";
            numCalcWorkMinute.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            numCalcWorkMinute.HelpId = "NSJ002_019";
            numCalcWorkMinute.HighlightText = false;
            numCalcWorkMinute.ImeMode = ImeMode.Disable;
            numCalcWorkMinute.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            numCalcWorkMinute.InputValue = null;
            numCalcWorkMinute.Location = new Point(830, 660);
            numCalcWorkMinute.Mandatory = false;
            numCalcWorkMinute.Margin = new System.Windows.Forms.Padding(0);
            numCalcWorkMinute.MaxLength = 2;
            numCalcWorkMinute.MaxValue = new decimal(new int[] { 59, 0, 0, 0 });
            numCalcWorkMinute.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            numCalcWorkMinute.Name = "numCalcWorkMinute";
            numCalcWorkMinute.NegativeForeColor = Color.Black;
            numCalcWorkMinute.NegativeLength = 0;
            numCalcWorkMinute.PlaceHolderShow = false;
            numCalcWorkMinute.PlaceHolderText = "";
            numCalcWorkMinute.PositiveForeColor = Color.Black;
            numCalcWorkMinute.PositiveLength = 2;
            numCalcWorkMinute.ReadOnly = false;
            numCalcWorkMinute.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            numCalcWorkMinute.Size = new Size(50, 30);
            numCalcWorkMinute.SpinIncrement = 1;
            numCalcWorkMinute.SpinOnKeys = false;
            numCalcWorkMinute.SpinOnWheel = false;
            numCalcWorkMinute.SpinOnWrap = false;
            numCalcWorkMinute.TabIndex = 40;
            numCalcWorkMinute.TabStop = false;
            numCalcWorkMinute.ToolTipMessage = "";
            numCalcWorkMinute.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Both;
            // 
            // lblCalcHour
            // 
            lblCalcHour.AutoShrink = true;
            lblCalcHour.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblCalcHour.Location = new Point(780, 660);
            lblCalcHour.Name = "lblCalcHour";
            lblCalcHour.Size = new Size(40, 30);
            lblCalcHour.TabIndex = 204;
            lblCalcHour.Text = "時間";
            lblCalcHour.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblCalcHour.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblCalcMinute
            // 
            lblCalcMinute.AutoShrink = true;
            lblCalcMinute.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblCalcMinute.Location = new Point(890, 660);
            lblCalcMinute.Name = "lblCalcMinute";
            lblCalcMinute.Size = new Size(40, 30);
            lblCalcMinute.TabIndex = 205;
            lblCalcMinute.Text = "分";
            lblCalcMinute.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblCalcMinute.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // chkManualSet
            // 
            chkManualSet.AutoSize = true;
            chkManualSet.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            chkManualSet.Location = new Point(250, 710);
            chkManualSet.Name = "chkManualSet";
            chkManualSet.Size = new Size(634, 27);
            chkManualSet.TabIndex = 206;
            chkManualSet.TabStop = false;
            chkManualSet.Text = "月別所定日数 及び 所定労働時間数の平均値を、自動計算し『年平均』欄に設定する";
            chkManualSet.UseVisualStyleBackColor = true;
            chkManualSet.CheckedChanged += chkManualSet_CheckedChanged;
            // 
            // lblRound
            // 
            lblRound.AutoShrink = true;
            lblRound.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblRound.Location = new Point(250, 760);
            lblRound.Name = "lblRound";
            lblRound.Size = new Size(110, 30);
            lblRound.TabIndex = 207;
            lblRound.Text = "端数処理方法";
            lblRound.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblRound.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // cmbRound
            // 
            cmbRound.AllowNextBackShortCut = true;
            cmbRound.BgColor = Color.White;
            cmbRound.Border = true;
            cmbRound.BorderColor = Color.LightGray;
            cmbRound.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRound.Disable = false;
            cmbRound.ErrorMessageShow = true;
            cmbRound.ErrorMsgFontSize = 9;
            cmbRound.HelpId = "NSJ002_020";
            cmbRound.HighlightText = true;
            cmbRound.ListHeaderShow = false;
            cmbRound.Location = new Point(370, 760);
            cmbRound.Mandatory = false;
            cmbRound.Margin = new System.Windows.Forms.Padding(0);
            cmbRound.MultiColumnDispIndex = "1";
            cmbRound.MultiColumnSeparator = ":";
            cmbRound.Name = "cmbRound";
            cmbRound.PlaceHolderShow = false;
            cmbRound.PlaceHolderText = "";
            cmbRound.SelectIndex = -1;
            cmbRound.SelectText = "";
            cmbRound.SelectValue = "";
            cmbRound.ShowColumn = 0;
            cmbRound.Size = new Size(190, 30);
            cmbRound.SpinOnWheel = false;
            cmbRound.TabIndex = 41;
            cmbRound.TabStop = false;
            cmbRound.ToolTipMessage = "";
            cmbRound.UcComboBox_SelectIndexChanged += cmbRound_UcComboBox_SelectIndexChanged;
            // 
            // lblDigit
            // 
            lblDigit.AutoShrink = true;
            lblDigit.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblDigit.Location = new Point(580, 760);
            lblDigit.Name = "lblDigit";
            lblDigit.Size = new Size(270, 30);
            lblDigit.TabIndex = 209;
            lblDigit.Text = "年平均所定労働日数の小数以下桁数";
            lblDigit.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblDigit.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // numDigit
            // 
            numDigit.AllowDataCheck = true;
            numDigit.AllowNextBackShortCut = true;
            numDigit.AllowSpinButton = true;
            numDigit.AllowToolTip = true;
            numDigit.BgColor = Color.White;
            numDigit.Border = true;
            numDigit.BorderColor = Color.LightGray;
            numDigit.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            numDigit.ContentAlignment = ContentAlignment.MiddleRight;
            numDigit.Disable = false;
            numDigit.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            numDigit.ErrorMessageShow = true;
            numDigit.ErrorMsgFontSize = 9;
            numDigit.ExitOnLastChar = false;
            numDigit.FieldFormat = "0,,,,";
            numDigit.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            numDigit.HelpId = "NSJ002_021";
            numDigit.HighlightText = true;
            numDigit.ImeMode = ImeMode.Disable;
            numDigit.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            numDigit.InputValue = null;
            numDigit.Location = new Point(870, 760);
            numDigit.Mandatory = false;
            numDigit.Margin = new System.Windows.Forms.Padding(0);
            numDigit.MaxLength = 1;
            numDigit.MaxValue = new decimal(new int[] { 4, 0, 0, 0 });
            numDigit.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            numDigit.Name = "numDigit";
            numDigit.NegativeForeColor = Color.Black;
            numDigit.NegativeLength = 0;
            numDigit.PlaceHolderShow = false;
            numDigit.PlaceHolderText = "";
            numDigit.PositiveForeColor = Color.Black;
            numDigit.PositiveLength = 1;
            numDigit.ReadOnly = false;
            numDigit.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            numDigit.Size = new Size(50, 30);
            numDigit.SpinIncrement = 1;
            numDigit.SpinOnKeys = false;
            numDigit.SpinOnWheel = false;
            numDigit.SpinOnWrap = false;
            numDigit.TabIndex = 42;
            numDigit.TabStop = false;
            numDigit.ToolTipMessage = "";
            numDigit.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Both;
            numDigit.UcNumber_ValueChanged += numDigit_UcNumber_ValueChanged;
            // 
            // btnNNMonSet
            // 
            btnNNMonSet.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            btnNNMonSet.AutoShrink = true;
            btnNNMonSet.BackColorSet.Disable = SystemColors.ControlDark;
            btnNNMonSet.BackColorSet.Hover = Color.FromArgb(240, 243, 250);
            btnNNMonSet.BackColorSet.Normal = Color.White;
            btnNNMonSet.BackColorSet.Selected = Color.FromArgb(200, 212, 235);
            btnNNMonSet.BorderColorSet.Disable = SystemColors.ControlDark;
            btnNNMonSet.BorderColorSet.Hover = Color.FromArgb(115, 159, 238);
            btnNNMonSet.BorderColorSet.Normal = Color.LightGray;
            btnNNMonSet.BorderColorSet.Selected = Color.FromArgb(115, 159, 238);
            btnNNMonSet.BtnBorder = true;
            btnNNMonSet.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnNNMonSet.DebugDisable = true;
            btnNNMonSet.DialogResult = DialogResult.None;
            btnNNMonSet.EnableIcon = false;
            btnNNMonSet.EnableTitle = true;
            btnNNMonSet.IconColorSet.Disable = Color.Gray;
            btnNNMonSet.IconColorSet.Hover = Color.Empty;
            btnNNMonSet.IconColorSet.Normal = Color.FromArgb(65, 109, 191);
            btnNNMonSet.IconColorSet.Selected = Color.Empty;
            btnNNMonSet.IconKey = Galvetix.Controls.IconKey.None;
            btnNNMonSet.IconSize = new Size(0, 0);
            btnNNMonSet.IconTextSpace = 0;
            btnNNMonSet.Location = new Point(745, 810);
            btnNNMonSet.Margin = new System.Windows.Forms.Padding(0);
            btnNNMonSet.Name = "btnNNMonSet";
            btnNNMonSet.Pushable = true;
            btnNNMonSet.Shortcut = Keys.None;
            btnNNMonSet.Size = new Size(150, 30);
            btnNNMonSet.TabIndex = 213;
            btnNNMonSet.Title = "暦日数を翌々月でセット";
            btnNNMonSet.TitleColorSet.Disable = Color.Gray;
            btnNNMonSet.TitleColorSet.Hover = Color.Empty;
            btnNNMonSet.TitleColorSet.Normal = Color.Black;
            btnNNMonSet.TitleColorSet.Selected = Color.Empty;
            btnNNMonSet.TitleFont = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnNNMonSet.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnNNMonSet.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnNNMonSet.ToolTipMessage = "";
            btnNNMonSet.Click += btnNNMonSet_Click;
            // 
            // btnNMonSet
            // 
            btnNMonSet.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            btnNMonSet.AutoShrink = true;
            btnNMonSet.BackColorSet.Disable = SystemColors.ControlDark;
            btnNMonSet.BackColorSet.Hover = Color.FromArgb(240, 243, 250);
            btnNMonSet.BackColorSet.Normal = Color.White;
            btnNMonSet.BackColorSet.Selected = Color.FromArgb(200, 212, 235);
            btnNMonSet.BorderColorSet.Disable = SystemColors.ControlDark;
            btnNMonSet.BorderColorSet.Hover = Color.FromArgb(115, 159, 238);
            btnNMonSet.BorderColorSet.Normal = Color.LightGray;
            btnNMonSet.BorderColorSet.Selected = Color.FromArgb(115, 159, 238);
            btnNMonSet.BtnBorder = true;
            btnNMonSet.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnNMonSet.DebugDisable = true;
            btnNMonSet.DialogResult = DialogResult.None;
            btnNMonSet.EnableIcon = false;
            btnNMonSet.EnableTitle = true;
            btnNMonSet.IconColorSet.Disable = Color.Gray;
            btnNMonSet.IconColorSet.Hover = Color.Empty;
            btnNMonSet.IconColorSet.Normal = Color.FromArgb(65, 109, 191);
            btnNMonSet.IconColorSet.Selected = Color.Empty;
            btnNMonSet.IconKey = Galvetix.Controls.IconKey.None;
            btnNMonSet.IconSize = new Size(0, 0);
            btnNMonSet.IconTextSpace = 0;
            btnNMonSet.Location = new Point(580, 810);
            btnNMonSet.Margin = new System.Windows.Forms.Padding(0);
            btnNMonSet.Name = "btnNMonSet";
            btnNMonSet.Pushable = true;
            btnNMonSet.Shortcut = Keys.None;
            btnNMonSet.Size = new Size(150, 30);
            btnNMonSet.TabIndex = 212;
            btnNMonSet.Title = "暦日数を翌月でセット";
            btnNMonSet.TitleColorSet.Disable = Color.Gray;
            btnNMonSet.TitleColorSet.Hover = Color.Empty;
            btnNMonSet.TitleColorSet.Normal = Color.Black;
            btnNMonSet.TitleColorSet.Selected = Color.Empty;
            btnNMonSet.TitleFont = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnNMonSet.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnNMonSet.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnNMonSet.ToolTipMessage = "";
            btnNMonSet.Click += btnNMonSet_Click;
            // 
            // btnPMonSet
            // 
            btnPMonSet.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            btnPMonSet.AutoShrink = true;
            btnPMonSet.BackColorSet.Disable = SystemColors.ControlDark;
            btnPMonSet.BackColorSet.Hover = Color.FromArgb(240, 243, 250);
            btnPMonSet.BackColorSet.Normal = Color.White;
            btnPMonSet.BackColorSet.Selected = Color.FromArgb(200, 212, 235);
            btnPMonSet.BorderColorSet.Disable = SystemColors.ControlDark;
            btnPMonSet.BorderColorSet.Hover = Color.FromArgb(115, 159, 238);
            btnPMonSet.BorderColorSet.Normal = Color.LightGray;
            btnPMonSet.BorderColorSet.Selected = Color.FromArgb(115, 159, 238);
            btnPMonSet.BtnBorder = true;
            btnPMonSet.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnPMonSet.DebugDisable = true;
            btnPMonSet.DialogResult = DialogResult.None;
            btnPMonSet.EnableIcon = false;
            btnPMonSet.EnableTitle = true;
            btnPMonSet.IconColorSet.Disable = Color.Gray;
            btnPMonSet.IconColorSet.Hover = Color.Empty;
            btnPMonSet.IconColorSet.Normal = Color.FromArgb(65, 109, 191);
            btnPMonSet.IconColorSet.Selected = Color.Empty;
            btnPMonSet.IconKey = Galvetix.Controls.IconKey.None;
            btnPMonSet.IconSize = new Size(0, 0);
            btnPMonSet.IconTextSpace = 0;
            btnPMonSet.Location = new Point(415, 810);
            btnPMonSet.Margin = new System.Windows.Forms.Padding(0);
            btnPMonSet.Name = "btnPMonSet";
            btnPMonSet.Pushable = true;
            btnPMonSet.Shortcut = Keys.None;
            btnPMonSet.Size = new Size(150, 30);
            btnPMonSet.TabIndex = 211;
            btnPMonSet.Title = "暦日数を前月でセット";
            btnPMonSet.TitleColorSet.Disable = Color.Gray;
            btnPMonSet.TitleColorSet.Hover = Color.Empty;
            btnPMonSet.TitleColorSet.Normal = Color.Black;
            btnPMonSet.TitleColorSet.Selected = Color.Empty;
            btnPMonSet.TitleFont = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnPMonSet.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnPMonSet.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnPMonSet.ToolTipMessage = "";
            btnPMonSet.Click += btnPMonSet_Click;
            // 
            // btnCMonSet
            // 
            btnCMonSet.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            btnCMonSet.AutoShrink = true;
            btnCMonSet.BackColorSet.Disable = SystemColors.ControlDark;
            btnCMonSet.BackColorSet.Hover = Color.FromArgb(240, 243, 250);
            btnCMonSet.BackColorSet.Normal = Color.White;
            btnCMonSet.BackColorSet.Selected = Color.FromArgb(200, 212, 235);
            btnCMonSet.BorderColorSet.Disable = SystemColors.ControlDark;
            btnCMonSet.BorderColorSet.Hover = Color.FromArgb(115, 159, 238);
            btnCMonSet.BorderColorSet.Normal = Color.LightGray;
            btnCMonSet.BorderColorSet.Selected = Color.FromArgb(115, 159, 238);
            btnCMonSet.BtnBorder = true;
            btnCMonSet.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnCMonSet.DebugDisable = true;
            btnCMonSet.DialogResult = DialogResult.None;
            btnCMonSet.EnableIcon = false;
            btnCMonSet.EnableTitle = true;
            btnCMonSet.IconColorSet.Disable = Color.Gray;
            btnCMonSet.IconColorSet.Hover = Color.Empty;
            btnCMonSet.IconColorSet.Normal = Color.FromArgb(65, 109, 191);
            btnCMonSet.IconColorSet.Selected = Color.Empty;
            btnCMonSet.IconKey = Galvetix.Controls.IconKey.None;
            btnCMonSet.IconSize = new Size(0, 0);
            btnCMonSet.IconTextSpace = 0;
            btnCMonSet.Location = new Point(250, 810);
            btnCMonSet.Margin = new System.Windows.Forms.Padding(0);
            btnCMonSet.Name = "btnCMonSet";
            btnCMonSet.Pushable = true;
            btnCMonSet.Shortcut = Keys.None;
            btnCMonSet.Size = new Size(150, 30);
            btnCMonSet.TabIndex = 210;
            btnCMonSet.Title = "暦日数を当月でセット";
            btnCMonSet.TitleColorSet.Disable = Color.Gray;
            btnCMonSet.TitleColorSet.Hover = Color.Empty;
            btnCMonSet.TitleColorSet.Normal = Color.Black;
            btnCMonSet.TitleColorSet.Selected = Color.Empty;
            btnCMonSet.TitleFont = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnCMonSet.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnCMonSet.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnCMonSet.ToolTipMessage = "";
            btnCMonSet.Click += btnCMonSet_Click;
            // 
            // lblHWorkTimeR
            // 
            lblHWorkTimeR.BorderStyle = BorderStyle.Fixed3D;
            lblHWorkTimeR.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblHWorkTimeR.Location = new Point(965, 860);
            lblHWorkTimeR.Name = "lblHWorkTimeR";
            lblHWorkTimeR.Size = new Size(170, 30);
            lblHWorkTimeR.TabIndex = 221;
            lblHWorkTimeR.Text = "所定労働時間数";
            lblHWorkTimeR.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            lblHWorkTimeR.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblHWorkDayR
            // 
            lblHWorkDayR.BorderStyle = BorderStyle.Fixed3D;
            lblHWorkDayR.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblHWorkDayR.Location = new Point(835, 860);
            lblHWorkDayR.Name = "lblHWorkDayR";
            lblHWorkDayR.Size = new Size(120, 30);
            lblHWorkDayR.TabIndex = 220;
            lblHWorkDayR.Text = "所定労働日数";
            lblHWorkDayR.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            lblHWorkDayR.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblHDayR
            // 
            lblHDayR.BorderStyle = BorderStyle.Fixed3D;
            lblHDayR.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblHDayR.Location = new Point(755, 860);
            lblHDayR.Name = "lblHDayR";
            lblHDayR.Size = new Size(70, 30);
            lblHDayR.TabIndex = 219;
            lblHDayR.Text = "暦日数";
            lblHDayR.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            lblHDayR.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblHMonthR
            // 
            lblHMonthR.BorderStyle = BorderStyle.Fixed3D;
            lblHMonthR.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblHMonthR.Location = new Point(695, 860);
            lblHMonthR.Name = "lblHMonthR";
            lblHMonthR.Size = new Size(50, 30);
            lblHMonthR.TabIndex = 218;
            lblHMonthR.Text = "月度";
            lblHMonthR.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            lblHMonthR.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblHWorkTimeL
            // 
            lblHWorkTimeL.BorderStyle = BorderStyle.Fixed3D;
            lblHWorkTimeL.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblHWorkTimeL.Location = new Point(505, 860);
            lblHWorkTimeL.Name = "lblHWorkTimeL";
            lblHWorkTimeL.Size = new Size(170, 30);
            lblHWorkTimeL.TabIndex = 217;
            lblHWorkTimeL.Text = "所定労働時間数";
            lblHWorkTimeL.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            lblHWorkTimeL.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblHWorkDayL
            // 
            lblHWorkDayL.BorderStyle = BorderStyle.Fixed3D;
            lblHWorkDayL.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblHWorkDayL.Location = new Point(375, 860);
            lblHWorkDayL.Name = "lblHWorkDayL";
            lblHWorkDayL.Size = new Size(120, 30);
            lblHWorkDayL.TabIndex = 216;
            lblHWorkDayL.Text = "所定労働日数";
            lblHWorkDayL.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            lblHWorkDayL.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblHDayL
            // 
            lblHDayL.BorderStyle = BorderStyle.Fixed3D;
            lblHDayL.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblHDayL.Location = new Point(295, 860);
            lblHDayL.Name = "lblHDayL";
            lblHDayL.Size = new Size(70, 30);
            lblHDayL.TabIndex = 215;
            lblHDayL.Text = "暦日数";
            lblHDayL.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            lblHDayL.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblHMonthL
            // 
            lblHMonthL.BorderStyle = BorderStyle.Fixed3D;
            lblHMonthL.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblHMonthL.Location = new Point(235, 860);
            lblHMonthL.Name = "lblHMonthL";
            lblHMonthL.Size = new Size(50, 30);
            lblHMonthL.TabIndex = 214;
            lblHMonthL.Text = "月度";
            lblHMonthL.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            lblHMonthL.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblWorkMinute10
            // 
            lblWorkMinute10.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkMinute10.Location = new Point(1110, 1020);
            lblWorkMinute10.Name = "lblWorkMinute10";
            lblWorkMinute10.Size = new Size(26, 30);
            lblWorkMinute10.TabIndex = 293;
            lblWorkMinute10.Text = "分";
            lblWorkMinute10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour10
            // 
            lblWorkHour10.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkHour10.Location = new Point(1020, 1020);
            lblWorkHour10.Name = "lblWorkHour10";
            lblWorkHour10.Size = new Size(42, 30);
            lblWorkHour10.TabIndex = 292;
            lblWorkHour10.Text = "時間";
            lblWorkHour10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkMinute9
            // 
            lblWorkMinute9.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkMinute9.Location = new Point(1110, 980);
            lblWorkMinute9.Name = "lblWorkMinute9";
            lblWorkMinute9.Size = new Size(26, 30);
            lblWorkMinute9.TabIndex = 291;
            lblWorkMinute9.Text = "分";
            lblWorkMinute9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour9
            // 
            lblWorkHour9.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkHour9.Location = new Point(1020, 980);
            lblWorkHour9.Name = "lblWorkHour9";
            lblWorkHour9.Size = new Size(42, 30);
            lblWorkHour9.TabIndex = 290;
            lblWorkHour9.Text = "時間";
            lblWorkHour9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkMinute8
            // 
            lblWorkMinute8.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkMinute8.Location = new Point(1110, 940);
            lblWorkMinute8.Name = "lblWorkMinute8";
            lblWorkMinute8.Size = new Size(26, 30);
            lblWorkMinute8.TabIndex = 289;
            lblWorkMinute8.Text = "分";
            lblWorkMinute8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour8
            // 
            lblWorkHour8.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkHour8.Location = new Point(1020, 940);
            lblWorkHour8.Name = "lblWorkHour8";
            lblWorkHour8.Size = new Size(42, 30);
            lblWorkHour8.TabIndex = 288;
            lblWorkHour8.Text = "時間";
            lblWorkHour8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkMinute7
            // 
            lblWorkMinute7.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkMinute7.Location = new Point(1110, 900);
            lblWorkMinute7.Name = "lblWorkMinute7";
            lblWorkMinute7.Size = new Size(26, 30);
            lblWorkMinute7.TabIndex = 287;
            lblWorkMinute7.Text = "分";
            lblWorkMinute7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkHour7
            // 
            lblWorkHour7.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkHour7.Location = new Point(1020, 900);
            lblWorkHour7.Name = "lblWorkHour7";
            lblWorkHour7.Size = new Size(42, 30);
            lblWorkHour7.TabIndex = 286;
            lblWorkHour7.Text = "時間";
            lblWorkHour7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay10
            // 
            lblWorkDay10.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkDay10.Location = new Point(910, 1020);
            lblWorkDay10.Name = "lblWorkDay10";
            lblWorkDay10.Size = new Size(26, 30);
            lblWorkDay10.TabIndex = 285;
            lblWorkDay10.Text = "日";
            lblWorkDay10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay9
            // 
            lblWorkDay9.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkDay9.Location = new Point(910, 980);
            lblWorkDay9.Name = "lblWorkDay9";
            lblWorkDay9.Size = new Size(26, 30);
            lblWorkDay9.TabIndex = 284;
            lblWorkDay9.Text = "日";
            lblWorkDay9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay8
            // 
            lblWorkDay8.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkDay8.Location = new Point(910, 940);
            lblWorkDay8.Name = "lblWorkDay8";
            lblWorkDay8.Size = new Size(26, 30);
            lblWorkDay8.TabIndex = 283;
            lblWorkDay8.Text = "日";
            lblWorkDay8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkDay7
            // 
            lblWorkDay7.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblWorkDay7.Location = new Point(910, 900);
            lblWorkDay7.Name = "lblWorkDay7";
            lblWorkDay7.Size = new Size(26, 30);
            lblWorkDay7.TabIndex = 282;
            lblWorkDay7.Text = "日";
            lblWorkDay7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDay10
            // 
            lblDay10.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblDay10.Location = new Point(800, 1020);
            lblDay10.Name = "lblDay10";
            lblDay10.Size = new Size(26, 30);
            lblDay10.TabIndex = 281;
            lblDay10.Text = "日";
            lblDay10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDay9
            // 
            lblDay9.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
        }
    }
}
