using System;
using System.Windows.Forms;

namespace TALROTIA.NSJ002
{
	/// <summary>
	/// 所定労働時間管理詳細パネルクラス
	/// </summary>
	public partial class ucSyoteiMstDetailPanel : UserControl
	{
		/// <summary>
		/// Creates every control up front, because InitializeComponentPart2 to Part6 continue
		/// configuring them.
		/// </summary>
		private void InitializeComponent()
		{
			panel2 = new Panel();
			lblLine = new GrapeCity.Win.Buttons.GcLabel();
			lblSubTitle = new GrapeCity.Win.Buttons.GcLabel();
			lblCode = new GrapeCity.Win.Buttons.GcLabel();
			lblName = new GrapeCity.Win.Buttons.GcLabel();
			lblKisanMonth = new GrapeCity.Win.Buttons.GcLabel();
			lblKisanDate = new GrapeCity.Win.Buttons.GcLabel();
			lblLegalHoliday = new GrapeCity.Win.Buttons.GcLabel();
			lblRegularHoliday = new GrapeCity.Win.Buttons.GcLabel();
			lblYearHoliday = new GrapeCity.Win.Buttons.GcLabel();
			gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
			numCode = new Galvetix.Controls.ucNumber();
			txtName = new Galvetix.Controls.ucTextBox();
			cmbSyoteiKisanM = new Galvetix.Controls.ucComboBox();
			numKisanMonth = new Galvetix.Controls.ucNumber();
			numKisanDay = new Galvetix.Controls.ucNumber();
			lblMonth = new GrapeCity.Win.Buttons.GcLabel();
			lblDay = new GrapeCity.Win.Buttons.GcLabel();
			cmbHouteiHoliday = new Galvetix.Controls.ucComboBox();
			cmbSyoteiHoliday = new Galvetix.Controls.ucComboBox();
			numNenTotalHoliday = new Galvetix.Controls.ucNumber();
			numSyoteiHH = new Galvetix.Controls.ucNumber();
			numSyoteiMM = new Galvetix.Controls.ucNumber();
			lblHour = new GrapeCity.Win.Buttons.GcLabel();
			lblMinute = new GrapeCity.Win.Buttons.GcLabel();
			lblDetailSetting = new GrapeCity.Win.Buttons.GcLabel();
			btnNew = new Galvetix.Controls.ucButton();
			btnEdit = new Galvetix.Controls.ucButton();
			btnDel = new Galvetix.Controls.ucButton();
			btnCancel = new Galvetix.Controls.ucButton();
			btnHistory = new Galvetix.Controls.ucButton();
			lblDetailKisanDate = new GrapeCity.Win.Buttons.GcLabel();
			cmbSetting = new Galvetix.Controls.ucComboBox();
			lblYearAvg = new GrapeCity.Win.Buttons.GcLabel();
			lblSyoteiNissu = new GrapeCity.Win.Buttons.GcLabel();
			numWorkDay = new Galvetix.Controls.ucNumber();
			lblSyoteiJikansu = new GrapeCity.Win.Buttons.GcLabel();
			numWorkHour = new Galvetix.Controls.ucNumber();
			lblSyoteiHour = new GrapeCity.Win.Buttons.GcLabel();
			numWorkMinute = new Galvetix.Controls.ucNumber();
			lblSyoteiMinute = new GrapeCity.Win.Buttons.GcLabel();
			lblCalcDay = new GrapeCity.Win.Buttons.GcLabel();
			lblCalcTime = new GrapeCity.Win.Buttons.GcLabel();
			numCalcWorkDay = new Galvetix.Controls.ucNumber();
			numCalcWorkHour = new Galvetix.Controls.ucNumber();
			numCalcWorkMinute = new Galvetix.Controls.ucNumber();
			lblCalcHour = new GrapeCity.Win.Buttons.GcLabel();
			lblCalcMinute = new GrapeCity.Win.Buttons.GcLabel();
			chkManualSet = new GrapeCity.Win.Buttons.GcCheckBox();
			lblRound = new GrapeCity.Win.Buttons.GcLabel();
			cmbRound = new Galvetix.Controls.ucComboBox();
			lblDigit = new GrapeCity.Win.Buttons.GcLabel();
			numDigit = new Galvetix.Controls.ucNumber();
			btnNNMonSet = new Galvetix.Controls.ucButton();
			btnNMonSet = new Galvetix.Controls.ucButton();
			btnPMonSet = new Galvetix.Controls.ucButton();
			btnCMonSet = new Galvetix.Controls.ucButton();
			lblHWorkTimeR = new GrapeCity.Win.Buttons.GcLabel();
			lblHWorkDayR = new GrapeCity.Win.Buttons.GcLabel();
			lblHDayR = new GrapeCity.Win.Buttons.GcLabel();
			lblHMonthR = new GrapeCity.Win.Buttons.GcLabel();
			lblHWorkTimeL = new GrapeCity.Win.Buttons.GcLabel();
			lblHWorkDayL = new GrapeCity.Win.Buttons.GcLabel();
			lblHDayL = new GrapeCity.Win.Buttons.GcLabel();
			lblHMonthL = new GrapeCity.Win.Buttons.GcLabel();
			lblWorkMinute10 = new Label();
			lblWorkHour10 = new Label();
			lblWorkMinute9 = new Label();
			lblWorkHour9 = new Label();
			lblWorkMinute8 = new Label();
			lblWorkHour8 = new Label();
			lblWorkMinute7 = new Label();
			lblWorkHour7 = new Label();
			lblWorkDay10 = new Label();
			lblWorkDay9 = new Label();
			lblWorkDay8 = new Label();
			lblWorkDay7 = new Label();
			lblDay10 = new Label();
			lblDay9 = new Label();
			lblDay8 = new Label();
			lblDay7 = new Label();
			numMonth10 = new Galvetix.Controls.ucTextBox();
			numMonth9 = new Galvetix.Controls.ucTextBox();
			numMonth8 = new Galvetix.Controls.ucTextBox();
			numMonth7 = new Galvetix.Controls.ucTextBox();
			lblWorkMinute4 = new Label();
			lblWorkHour4 = new Label();
			lblWorkMinute3 = new Label();
			lblWorkHour3 = new Label();
			lblWorkMinute2 = new Label();
			lblWorkHour2 = new Label();
			lblWorkMinute1 = new Label();
			lblWorkHour1 = new Label();
			lblWorkDay4 = new Label();
			lblWorkDay3 = new Label();
			lblWorkDay2 = new Label();
			lblWorkDay1 = new Label();
			lblDay4 = new Label();
			lblDay3 = new Label();
			lblDay2 = new Label();
			lblDay1 = new Label();
			numMonth4 = new Galvetix.Controls.ucTextBox();
			numMonth3 = new Galvetix.Controls.ucTextBox();
			numMonth2 = new Galvetix.Controls.ucTextBox();
			numMonth1 = new Galvetix.Controls.ucTextBox();
			lblWorkMinute12 = new Label();
			lblWorkHour12 = new Label();
			lblWorkMinute11 = new Label();
			lblWorkHour11 = new Label();
			lblWorkDay12 = new Label();
			lblWorkDay11 = new Label();
			lblDay12 = new Label();
			lblDay11 = new Label();
			numMonth12 = new Galvetix.Controls.ucTextBox();
			numMonth11 = new Galvetix.Controls.ucTextBox();
			lblWorkMinute6 = new Label();
			lblWorkHour6 = new Label();
			lblWorkMinute5 = new Label();
			lblWorkHour5 = new Label();
			lblWorkDay6 = new Label();
			lblWorkDay5 = new Label();
			lblDay6 = new Label();
			lblDay5 = new Label();
			numMonth6 = new Galvetix.Controls.ucTextBox();
			numMonth5 = new Galvetix.Controls.ucTextBox();
			lblKisan = new GrapeCity.Win.Buttons.GcLabel();
			numDay1 = new Galvetix.Controls.ucNumber();
			numDay2 = new Galvetix.Controls.ucNumber();
			numDay3 = new Galvetix.Controls.ucNumber();
			numDay4 = new Galvetix.Controls.ucNumber();
			numDay5 = new Galvetix.Controls.ucNumber();
			numDay6 = new Galvetix.Controls.ucNumber();
			numDay7 = new Galvetix.Controls.ucNumber();
			numDay8 = new Galvetix.Controls.ucNumber();
			numDay9 = new Galvetix.Controls.ucNumber();
			numDay10 = new Galvetix.Controls.ucNumber();
			numDay11 = new Galvetix.Controls.ucNumber();
			numDay12 = new Galvetix.Controls.ucNumber();
			numWorkDay1 = new Galvetix.Controls.ucNumber();
			numWorkDay2 = new Galvetix.Controls.ucNumber();
			numWorkDay3 = new Galvetix.Controls.ucNumber();
			numWorkDay4 = new Galvetix.Controls.ucNumber();
			numWorkDay5 = new Galvetix.Controls.ucNumber();
			numWorkDay6 = new Galvetix.Controls.ucNumber();
			numWorkDay7 = new Galvetix.Controls.ucNumber();
			numWorkDay8 = new Galvetix.Controls.ucNumber();
			numWorkDay9 = new Galvetix.Controls.ucNumber();
			numWorkDay10 = new Galvetix.Controls.ucNumber();
			numWorkDay11 = new Galvetix.Controls.ucNumber();
			numWorkDay12 = new Galvetix.Controls.ucNumber();
			numWorkHour1 = new Galvetix.Controls.ucNumber();
			numWorkHour2 = new Galvetix.Controls.ucNumber();
			numWorkHour3 = new Galvetix.Controls.ucNumber();
			numWorkHour4 = new Galvetix.Controls.ucNumber();
			numWorkHour5 = new Galvetix.Controls.ucNumber();
			numWorkHour6 = new Galvetix.Controls.ucNumber();
			numWorkHour7 = new Galvetix.Controls.ucNumber();
			numWorkHour8 = new Galvetix.Controls.ucNumber();
			numWorkHour9 = new Galvetix.Controls.ucNumber();
			numWorkHour10 = new Galvetix.Controls.ucNumber();
			numWorkHour11 = new Galvetix.Controls.ucNumber();
			numWorkHour12 = new Galvetix.Controls.ucNumber();
			numWorkMinute1 = new Galvetix.Controls.ucNumber();
			numWorkMinute2 = new Galvetix.Controls.ucNumber();
			numWorkMinute3 = new Galvetix.Controls.ucNumber();
			numWorkMinute4 = new Galvetix.Controls.ucNumber();
			numWorkMinute5 = new Galvetix.Controls.ucNumber();
			numWorkMinute6 = new Galvetix.Controls.ucNumber();
			numWorkMinute7 = new Galvetix.Controls.ucNumber();
			numWorkMinute8 = new Galvetix.Controls.ucNumber();
			numWorkMinute9 = new Galvetix.Controls.ucNumber();
			numWorkMinute10 = new Galvetix.Controls.ucNumber();
			numWorkMinute11 = new Galvetix.Controls.ucNumber();
			numWorkMinute12 = new Galvetix.Controls.ucNumber();
			btnYearChange = new Galvetix.Controls.ucButton();
			dtWYear = new Galvetix.Controls.ucDate();
			panel2.SuspendLayout();
			SuspendLayout();
			// 
			// panel2
			// 
			panel2.Controls.Add(lblLine);
			panel2.Controls.Add(lblSubTitle);
			panel2.Location = new System.Drawing.Point(10, 5);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(280, 40);
			panel2.TabIndex = 2;
			// 
			// lblLine
			// 
			lblLine.BackColor = System.Drawing.Color.FromArgb(65, 109, 191);
			lblLine.Location = new System.Drawing.Point(0, 5);
			lblLine.Name = "lblLine";
			lblLine.Size = new System.Drawing.Size(5, 30);
			lblLine.TabIndex = 3;
			// 
			// lblSubTitle
			// 
			lblSubTitle.BackColor = System.Drawing.Color.Transparent;
			lblSubTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			lblSubTitle.Location = new System.Drawing.Point(5, 0);
			lblSubTitle.Name = "lblSubTitle";
			lblSubTitle.Size = new System.Drawing.Size(250, 35);
			lblSubTitle.TabIndex = 2;
			lblSubTitle.Text = "事業所所定労働";
			// 
			// lblCode
			// 
			lblCode.AutoShrink = true;
			lblCode.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblCode.Location = new System.Drawing.Point(60, 60);
			lblCode.Name = "lblCode";
			lblCode.Size = new System.Drawing.Size(150, 30);
			lblCode.TabIndex = 22;
			lblCode.Text = "コード";
			lblCode.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblCode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// lblName
			// 
			lblName.AutoShrink = true;
			lblName.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblName.Location = new System.Drawing.Point(60, 110);
			lblName.Name = "lblName";
			lblName.Size = new System.Drawing.Size(150, 30);
			lblName.TabIndex = 23;
			lblName.Text = "名称";
			lblName.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblName.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// lblKisanMonth
			// 
			lblKisanMonth.AutoShrink = true;
			lblKisanMonth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblKisanMonth.Location = new System.Drawing.Point(60, 160);
			lblKisanMonth.Name = "lblKisanMonth";
			lblKisanMonth.Size = new System.Drawing.Size(150, 30);
			lblKisanMonth.TabIndex = 24;
			lblKisanMonth.Text = "起算月度";
			lblKisanMonth.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblKisanMonth.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// lblKisanDate
			// 
			lblKisanDate.AutoShrink = true;
			lblKisanDate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblKisanDate.Location = new System.Drawing.Point(60, 210);
			lblKisanDate.Name = "lblKisanDate";
			lblKisanDate.Size = new System.Drawing.Size(150, 30);
			lblKisanDate.TabIndex = 25;
			lblKisanDate.Text = "起算日付";
			lblKisanDate.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblKisanDate.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// lblLegalHoliday
			// 
			lblLegalHoliday.AutoShrink = true;
			lblLegalHoliday.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblLegalHoliday.Location = new System.Drawing.Point(60, 260);
			lblLegalHoliday.Name = "lblLegalHoliday";
			lblLegalHoliday.Size = new System.Drawing.Size(150, 30);
			lblLegalHoliday.TabIndex = 26;
			lblLegalHoliday.Text = "法定休日";
			lblLegalHoliday.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblLegalHoliday.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// lblRegularHoliday
			// 
			lblRegularHoliday.AutoShrink = true;
			lblRegularHoliday.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblRegularHoliday.Location = new System.Drawing.Point(60, 310);
			lblRegularHoliday.Name = "lblRegularHoliday";
			lblRegularHoliday.Size = new System.Drawing.Size(150, 30);
			lblRegularHoliday.TabIndex = 27;
			lblRegularHoliday.Text = "所定休日";
			lblRegularHoliday.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblRegularHoliday.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// lblYearHoliday
			// 
			lblYearHoliday.AutoShrink = true;
			lblYearHoliday.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblYearHoliday.Location = new System.Drawing.Point(60, 360);
			lblYearHoliday.Name = "lblYearHoliday";
			lblYearHoliday.Size = new System.Drawing.Size(150, 30);
			lblYearHoliday.TabIndex = 28;
			lblYearHoliday.Text = "年間休日数";
			lblYearHoliday.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblYearHoliday.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// gcLabel1
			// 
			gcLabel1.AutoShrink = true;
			gcLabel1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			gcLabel1.Location = new System.Drawing.Point(60, 410);
			gcLabel1.Name = "gcLabel1";
			gcLabel1.Size = new System.Drawing.Size(150, 30);
			gcLabel1.TabIndex = 29;
			gcLabel1.Text = "１日所定時間数";
			gcLabel1.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			gcLabel1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// numCode
			// 
			numCode.AllowDataCheck = true;
			numCode.AllowNextBackShortCut = true;
			numCode.AllowSpinButton = false;
			numCode.AllowToolTip = true;
			numCode.BgColor = System.Drawing.Color.White;
			numCode.Border = true;
			numCode.BorderColor = System.Drawing.Color.LightGray;
			numCode.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
			numCode.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
			numCode.Disable = false;
			numCode.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
			numCode.ErrorMessageShow = true;
			numCode.ErrorMsgFontSize = 9;
			numCode.ExitOnLastChar = true;
			numCode.FieldFormat = "00,,,,";
			numCode.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
			numCode.HelpId = "NSJ002_002";
			numCode.HighlightText = true;
			numCode.ImeMode = ImeMode.Disable;
			numCode.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.RejectValue;
			numCode.InputValue = 0;
			numCode.Location = new System.Drawing.Point(250, 60);
			numCode.Mandatory = false;
			numCode.Margin = new Padding(0);
			numCode.MaxLength = 2;
			numCode.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
			numCode.MinValue = new decimal(new int[] { 99, 0, 0, -2147483648 });
			numCode.Name = "numCode";
			numCode.NegativeForeColor = System.Drawing.Color.Black;
			numCode.NegativeLength = 0;
			numCode.PlaceHolderShow = false;
			numCode.PlaceHolderText = "";
			numCode.PositiveForeColor = System.Drawing.Color.Black;
			numCode.PositiveLength = 2;
			numCode.ReadOnly = false;
			numCode.RoundType = GrapeCity.Win.Editors.RoundPattern.Floor;
			numCode.Size = new System.Drawing.Size(50, 30);
			numCode.SpinIncrement = 1;
			numCode.SpinOnKeys = false;
			numCode.SpinOnWheel = false;
			numCode.SpinOnWrap = false;
			numCode.TabIndex = 1;
			numCode.ToolTipMessage = "";
			numCode.ValueSign = GrapeCity.Win.Editors.ValueSignControl.None;
			// 
			// txtName
			// 
			txtName.AllowDataCheck = true;
			txtName.AllowNextBackShortCut = true;
			txtName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
			txtName.AllowToolTip = true;
			txtName.BgColor = System.Drawing.Color.White;
			txtName.Border = true;
			txtName.BorderColor = System.Drawing.Color.LightGray;
			txtName.CaretHide = false;
			txtName.Disable = false;
			txtName.ErrorMessageShow = true;
			txtName.ErrorMsgFontSize = 9;
			txtName.ExitOnLastChar = false;
			txtName.HelpId = "NSJ002_003";
			txtName.HighlightText = true;
			txtName.ImeMode = ImeMode.On;
			txtName.InputText = "";
			txtName.InputTextFormat = "";
			txtName.LineSpace = 0;
			txtName.Location = new System.Drawing.Point(250, 110);
			txtName.Mandatory = false;
			txtName.Margin = new Padding(0);
			txtName.MaxLength = 20;
			txtName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
			txtName.MultiRow = false;
			txtName.Name = "txtName";
			txtName.PlaceHolderShow = false;
			txtName.PlaceHolderText = "";
			txtName.ReadOnly = false;
			txtName.ScrollBars = ScrollBars.None;
			txtName.SelectionLength = 0;
			txtName.SelectionStart = 0;
			txtName.Size = new System.Drawing.Size(385, 30);
			txtName.TabIndex = 2;
			txtName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			txtName.ToolTipMessage = "";
			// 
			// cmbSyoteiKisanM
			// 
			cmbSyoteiKisanM.AllowNextBackShortCut = true;
			cmbSyoteiKisanM.BgColor = System.Drawing.Color.White;
			cmbSyoteiKisanM.Border = true;
			cmbSyoteiKisanM.BorderColor = System.Drawing.Color.LightGray;
			cmbSyoteiKisanM.DDLStyle = ComboBoxStyle.DropDownList;
			cmbSyoteiKisanM.Disable = false;
			cmbSyoteiKisanM.ErrorMessageShow = true;
			cmbSyoteiKisanM.ErrorMsgFontSize = 9;
			cmbSyoteiKisanM.HelpId = "NSJ002_004";
			cmbSyoteiKisanM.HighlightText = true;
			cmbSyoteiKisanM.ListHeaderShow = false;
			cmbSyoteiKisanM.Location = new System.Drawing.Point(250, 160);
			cmbSyoteiKisanM.Mandatory = false;
			cmbSyoteiKisanM.Margin = new Padding(0);
			cmbSyoteiKisanM.MultiColumnDispIndex = "1";
			cmbSyoteiKisanM.MultiColumnSeparator = ":";
			cmbSyoteiKisanM.Name = "cmbSyoteiKisanM";
			cmbSyoteiKisanM.PlaceHolderShow = false;
			cmbSyoteiKisanM.PlaceHolderText = "";
			cmbSyoteiKisanM.SelectIndex = -1;
			cmbSyoteiKisanM.SelectText = "";
			cmbSyoteiKisanM.SelectValue = "";
			cmbSyoteiKisanM.ShowColumn = 0;
			cmbSyoteiKisanM.Size = new System.Drawing.Size(150, 30);
			cmbSyoteiKisanM.SpinOnWheel = false;
			cmbSyoteiKisanM.TabIndex = 3;
			cmbSyoteiKisanM.ToolTipMessage = "";
			cmbSyoteiKisanM.UcComboBox_SelectIndexChanged += cmbSyoteiKisanM_UcComboBox_SelectIndexChanged;
			// 
			// numKisanMonth
			// 
			numKisanMonth.AllowDataCheck = true;
			numKisanMonth.AllowNextBackShortCut = true;
			numKisanMonth.AllowSpinButton = true;
			numKisanMonth.AllowToolTip = true;
			numKisanMonth.BgColor = System.Drawing.Color.White;
			numKisanMonth.Border = true;
			numKisanMonth.BorderColor = System.Drawing.Color.LightGray;
			numKisanMonth.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
			numKisanMonth.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
			numKisanMonth.Disable = false;
			numKisanMonth.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
			numKisanMonth.ErrorMessageShow = true;
			numKisanMonth.ErrorMsgFontSize = 9;
			numKisanMonth.ExitOnLastChar = true;
			numKisanMonth.FieldFormat = null;
			numKisanMonth.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
			numKisanMonth.HelpId = "NSJ002_005";
			numKisanMonth.HighlightText = true;
			numKisanMonth.ImeMode = ImeMode.Disable;
			numKisanMonth.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.RejectValue;
			numKisanMonth.InputValue = null;
			numKisanMonth.Location = new System.Drawing.Point(250, 210);
			numKisanMonth.Mandatory = false;
			numKisanMonth.Margin = new Padding(0);
			numKisanMonth.MaxLength = 2;
			numKisanMonth.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
			numKisanMonth.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			numKisanMonth.Name = "numKisanMonth";
			numKisanMonth.NegativeForeColor = System.Drawing.Color.Black;
			numKisanMonth.NegativeLength = 0;
			numKisanMonth.PlaceHolderShow = false;
			numKisanMonth.PlaceHolderText = "";
			numKisanMonth.PositiveForeColor = System.Drawing.Color.Black;
			numKisanMonth.PositiveLength = 28;
			numKisanMonth.ReadOnly = false;
			numKisanMonth.RoundType = GrapeCity.Win.Editors.RoundPattern.Floor;
			numKisanMonth.Size = new System.Drawing.Size(50, 30);
			numKisanMonth.SpinIncrement = 1;
			numKisanMonth.SpinOnKeys = false;
			numKisanMonth.SpinOnWheel = false;
			numKisanMonth.SpinOnWrap = false;
			numKisanMonth.TabIndex = 4;
			numKisanMonth.ToolTipMessage = "";
			numKisanMonth.ValueSign = GrapeCity.Win.Editors.ValueSignControl.None;
			numKisanMonth.UcNumber_ValueChanged += numKisanMonth_UcNumber_ValueChanged;
			// 
			// numKisanDay
			// 
			numKisanDay.AllowDataCheck = true;
			numKisanDay.AllowNextBackShortCut = true;
			numKisanDay.AllowSpinButton = true;
			numKisanDay.AllowToolTip = true;
			numKisanDay.BgColor = System.Drawing.Color.White;
			numKisanDay.Border = true;
			numKisanDay.BorderColor = System.Drawing.Color.LightGray;
			numKisanDay.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
			numKisanDay.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
			numKisanDay.Disable = false;
			numKisanDay.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
			numKisanDay.ErrorMessageShow = true;
			numKisanDay.ErrorMsgFontSize = 9;
			numKisanDay.ExitOnLastChar = true;
			numKisanDay.FieldFormat = null;
			numKisanDay.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
			numKisanDay.HelpId = "NSJ002_006";
			numKisanDay.HighlightText = true;
			numKisanDay.ImeMode = ImeMode.Disable;
			numKisanDay.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.RejectValue;
			numKisanDay.InputValue = null;
			numKisanDay.Location = new System.Drawing.Point(350, 210);
			numKisanDay.Mandatory = false;
			numKisanDay.Margin = new Padding(0);
			numKisanDay.MaxLength = 2;
			numKisanDay.MaxValue = new decimal(new int[] { 31, 0, 0, 0 });
			numKisanDay.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			numKisanDay.Name = "numKisanDay";
			numKisanDay.NegativeForeColor = System.Drawing.Color.Black;
			numKisanDay.NegativeLength = 0;
			numKisanDay.PlaceHolderShow = false;
			numKisanDay.PlaceHolderText = "";
			numKisanDay.PositiveForeColor = System.Drawing.Color.Black;
			numKisanDay.PositiveLength = 28;
			numKisanDay.ReadOnly = false;
			numKisanDay.RoundType = GrapeCity.Win.Editors.RoundPattern.Floor;
			numKisanDay.Size = new System.Drawing.Size(50, 30);
			numKisanDay.SpinIncrement = 1;
			numKisanDay.SpinOnKeys = false;
			numKisanDay.SpinOnWheel = false;
			numKisanDay.SpinOnWrap = false;
			numKisanDay.TabIndex = 5;
			numKisanDay.ToolTipMessage = "";
			numKisanDay.ValueSign = GrapeCity.Win.Editors.ValueSignControl.None;
			numKisanDay.UcNumber_ValueChanged += numKisanDay_UcNumber_ValueChanged;
			// 
			// lblMonth
			// 
			lblMonth.AutoShrink = true;
			lblMonth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblMonth.Location = new System.Drawing.Point(310, 210);
			lblMonth.Name = "lblMonth";
			lblMonth.Size = new System.Drawing.Size(30, 30);
			lblMonth.TabIndex = 30;
			lblMonth.Text = "月";
			lblMonth.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblMonth.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// lblDay
			// 
			lblDay.AutoShrink = true;
			lblDay.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblDay.Location = new System.Drawing.Point(410, 210);
			lblDay.Name = "lblDay";
			lblDay.Size = new System.Drawing.Size(30, 30);
			lblDay.TabIndex = 31;
			lblDay.Text = "日";
			lblDay.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblDay.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// cmbHouteiHoliday
			// 
			cmbHouteiHoliday.AllowNextBackShortCut = true;
			cmbHouteiHoliday.BgColor = System.Drawing.Color.White;
			cmbHouteiHoliday.Border = true;
			cmbHouteiHoliday.BorderColor = System.Drawing.Color.LightGray;
			cmbHouteiHoliday.DDLStyle = ComboBoxStyle.DropDownList;
			cmbHouteiHoliday.Disable = false;
			cmbHouteiHoliday.ErrorMessageShow = true;
			cmbHouteiHoliday.ErrorMsgFontSize = 9;
			cmbHouteiHoliday.HelpId = "NSJ002_007";
			cmbHouteiHoliday.HighlightText = true;
			cmbHouteiHoliday.ListHeaderShow = false;
			cmbHouteiHoliday.Location = new System.Drawing.Point(250, 260);
			cmbHouteiHoliday.Mandatory = false;
			cmbHouteiHoliday.Margin = new Padding(0);
			cmbHouteiHoliday.MultiColumnDispIndex = "1";
			cmbHouteiHoliday.MultiColumnSeparator = ":";
			cmbHouteiHoliday.Name = "cmbHouteiHoliday";
			cmbHouteiHoliday.PlaceHolderShow = false;
			cmbHouteiHoliday.PlaceHolderText = "";
			cmbHouteiHoliday.SelectIndex = -1;
			cmbHouteiHoliday.SelectText = "";
			cmbHouteiHoliday.SelectValue = "";
			cmbHouteiHoliday.ShowColumn = 0;
			cmbHouteiHoliday.Size = new System.Drawing.Size(100, 30);
			cmbHouteiHoliday.SpinOnWheel = false;
			cmbHouteiHoliday.TabIndex = 6;
			cmbHouteiHoliday.ToolTipMessage = "";
			// 
			// cmbSyoteiHoliday
			// 
			cmbSyoteiHoliday.AllowNextBackShortCut = true;
			cmbSyoteiHoliday.BgColor = System.Drawing.Color.White;
			cmbSyoteiHoliday.Border = true;
			cmbSyoteiHoliday.BorderColor = System.Drawing.Color.LightGray;
			cmbSyoteiHoliday.DDLStyle = ComboBoxStyle.DropDownList;
			cmbSyoteiHoliday.Disable = false;
			cmbSyoteiHoliday.ErrorMessageShow = true;
			cmbSyoteiHoliday.ErrorMsgFontSize = 9;
			cmbSyoteiHoliday.HelpId = "NSJ002_008";
			cmbSyoteiHoliday.HighlightText = true;
			cmbSyoteiHoliday.ImeMode = ImeMode.NoControl;
			cmbSyoteiHoliday.ListHeaderShow = false;
			cmbSyoteiHoliday.Location = new System.Drawing.Point(250, 310);
			cmbSyoteiHoliday.Mandatory = false;
			cmbSyoteiHoliday.Margin = new Padding(0);
			cmbSyoteiHoliday.MultiColumnDispIndex = "1";
			cmbSyoteiHoliday.MultiColumnSeparator = ":";
			cmbSyoteiHoliday.Name = "cmbSyoteiHoliday";
			cmbSyoteiHoliday.PlaceHolderShow = false;
			cmbSyoteiHoliday.PlaceHolderText = "";
			cmbSyoteiHoliday.SelectIndex = -1;
			cmbSyoteiHoliday.SelectText = "";
			cmbSyoteiHoliday.SelectValue = "";
			cmbSyoteiHoliday.ShowColumn = 0;
			cmbSyoteiHoliday.Size = new System.Drawing.Size(100, 30);
			cmbSyoteiHoliday.SpinOnWheel = false;
			cmbSyoteiHoliday.TabIndex = 7;
			cmbSyoteiHoliday.ToolTipMessage = "";
			// 
			// numNenTotalHoliday
			// 
			numNenTotalHoliday.AllowDataCheck = true;
			numNenTotalHoliday.AllowNextBackShortCut = true;
			numNenTotalHoliday.AllowSpinButton = false;
			numNenTotalHoliday.AllowToolTip = true;
			numNenTotalHoliday.BgColor = System.Drawing.Color.White;
			numNenTotalHoliday.Border = true;
			numNenTotalHoliday.BorderColor = System.Drawing.Color.LightGray;
			numNenTotalHoliday.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
			numNenTotalHoliday.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
			numNenTotalHoliday.Disable = false;
			numNenTotalHoliday.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
			numNenTotalHoliday.ErrorMessageShow = true;
			numNenTotalHoliday.ErrorMsgFontSize = 9;
			numNenTotalHoliday.ExitOnLastChar = true;
			numNenTotalHoliday.FieldFormat = "";
			numNenTotalHoliday.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
			numNenTotalHoliday.HelpId = "NSJ002_009";
			numNenTotalHoliday.HighlightText = true;
			numNenTotalHoliday.ImeMode = ImeMode.Disable;
			numNenTotalHoliday.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.RejectValue;
			numNenTotalHoliday.InputValue = null;
			numNenTotalHoliday.Location = new System.Drawing.Point(250, 360);
			numNenTotalHoliday.Mandatory = false;
			numNenTotalHoliday.Margin = new Padding(0);
			numNenTotalHoliday.MaxLength = 3;
			numNenTotalHoliday.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
			numNenTotalHoliday.MinValue = new decimal(new int[] { 999, 0, 0, -2147483648 });
			numNenTotalHoliday.Name = "numNenTotalHoliday";
			numNenTotalHoliday.NegativeForeColor = System.Drawing.Color.Black;
			numNenTotalHoliday.NegativeLength = 0;
			numNenTotalHoliday.PlaceHolderShow = false;
			numNenTotalHoliday.PlaceHolderText = "";
			numNenTotalHoliday.PositiveForeColor = System.Drawing.Color.Black;
			numNenTotalHoliday.PositiveLength = 3;
			numNenTotalHoliday.ReadOnly = false;
			numNenTotalHoliday.RoundType = GrapeCity.Win.Editors.RoundPattern.Floor;
			numNenTotalHoliday.Size = new System.Drawing.Size(100, 30);
			numNenTotalHoliday.SpinIncrement = 1;
			numNenTotalHoliday.SpinOnKeys = false;
			numNenTotalHoliday.SpinOnWheel = false;
			numNenTotalHoliday.SpinOnWrap = false;
			numNenTotalHoliday.TabIndex = 8;
			numNenTotalHoliday.ToolTipMessage = "";
			numNenTotalHoliday.ValueSign = GrapeCity.Win.Editors.ValueSignControl.None;
			// 
			// numSyoteiHH
			// 
			numSyoteiHH.AllowDataCheck = true;
			numSyoteiHH.AllowNextBackShortCut = true;
			numSyoteiHH.AllowSpinButton = true;
			numSyoteiHH.AllowToolTip = true;
			numSyoteiHH.BgColor = System.Drawing.Color.White;
			numSyoteiHH.Border = true;
			numSyoteiHH.BorderColor = System.Drawing.Color.LightGray;
			numSyoteiHH.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
			numSyoteiHH.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
			numSyoteiHH.Disable = false;
			numSyoteiHH.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
			numSyoteiHH.ErrorMessageShow = true;
			numSyoteiHH.ErrorMsgFontSize = 9;
			numSyoteiHH.ExitOnLastChar = true;
			numSyoteiHH.FieldFormat = "00,,,-,";
			numSyoteiHH.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
			numSyoteiHH.HelpId = "NSJ002_010";
			numSyoteiHH.HighlightText = true;
			numSyoteiHH.ImeMode = ImeMode.Disable;
			numSyoteiHH.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.RejectValue;
			numSyoteiHH.InputValue = null;
			numSyoteiHH.Location = new System.Drawing.Point(250, 410);
			numSyoteiHH.Mandatory = false;
			numSyoteiHH.Margin = new Padding(0);
			numSyoteiHH.MaxLength = 2;
			numSyoteiHH.MaxValue = new decimal(new int[] { 24, 0, 0, 0 });
			numSyoteiHH.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			numSyoteiHH.Name = "numSyoteiHH";
			numSyoteiHH.NegativeForeColor = System.Drawing.Color.Black;
			numSyoteiHH.NegativeLength = 0;
			numSyoteiHH.PlaceHolderShow = false;
			numSyoteiHH.PlaceHolderText = "";
			numSyoteiHH.PositiveForeColor = System.Drawing.Color.Black;
			numSyoteiHH.PositiveLength = 2;
			numSyoteiHH.ReadOnly = false;
			numSyoteiHH.RoundType = GrapeCity.Win.Editors.RoundPattern.Floor;
			numSyoteiHH.Size = new System.Drawing.Size(50, 30);
			numSyoteiHH.SpinIncrement = 1;
			numSyoteiHH.SpinOnKeys = false;
			numSyoteiHH.SpinOnWheel = false;
			numSyoteiHH.SpinOnWrap = false;
			numSyoteiHH.TabIndex = 9;
			numSyoteiHH.ToolTipMessage = "";
			numSyoteiHH.ValueSign = GrapeCity.Win.Editors.ValueSignControl.None;
			// 
			// numSyoteiMM
			// 
			numSyoteiMM.AllowDataCheck = true;
			numSyoteiMM.AllowNextBackShortCut = true;
			numSyoteiMM.AllowSpinButton = true;
			numSyoteiMM.AllowToolTip = true;
			numSyoteiMM.BgColor = System.Drawing.Color.White;
			numSyoteiMM.Border = true;
			numSyoteiMM.BorderColor = System.Drawing.Color.LightGray;
			numSyoteiMM.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
			numSyoteiMM.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
			numSyoteiMM.Disable = false;
			numSyoteiMM.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
			numSyoteiMM.ErrorMessageShow = true;
			numSyoteiMM.ErrorMsgFontSize = 9;
			numSyoteiMM.ExitOnLastChar = true;
			numSyoteiMM.FieldFormat = "00,,,-,";
			numSyoteiMM.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
			numSyoteiMM.HelpId = "NSJ002_011";
			numSyoteiMM.HighlightText = true;
			numSyoteiMM.ImeMode = ImeMode.Disable;
			numSyoteiMM.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.RejectValue;
			numSyoteiMM.InputValue = null;
			numSyoteiMM.Location = new System.Drawing.Point(370, 410);
			numSyoteiMM.Mandatory = false;
			numSyoteiMM.Margin = new Padding(0);
			numSyoteiMM.MaxLength = 2;
			numSyoteiMM.MaxValue = new decimal(new int[] { 59, 0, 0, 0 });
			numSyoteiMM.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			numSyoteiMM.Name = "numSyoteiMM";
			numSyoteiMM.NegativeForeColor = System.Drawing.Color.Black;
			numSyoteiMM.NegativeLength = 0;
			numSyoteiMM.PlaceHolderShow = false;
			numSyoteiMM.PlaceHolderText = "";
			numSyoteiMM.PositiveForeColor = System.Drawing.Color.Black;
			numSyoteiMM.PositiveLength = 2;
			numSyoteiMM.ReadOnly = false;
			numSyoteiMM.RoundType = GrapeCity.Win.Editors.RoundPattern.Floor;
			numSyoteiMM.Size = new System.Drawing.Size(50, 30);
			numSyoteiMM.SpinIncrement = 1;
			numSyoteiMM.SpinOnKeys = false;
			numSyoteiMM.SpinOnWheel = false;
			numSyoteiMM.SpinOnWrap = false;
			numSyoteiMM.TabIndex = 32;
			numSyoteiMM.ToolTipMessage = "";
			numSyoteiMM.ValueSign = GrapeCity.Win.Editors.ValueSignControl.None;
			// 
			// lblHour
			// 
			lblHour.AutoShrink = true;
			lblHour.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblHour.Location = new System.Drawing.Point(310, 410);
			lblHour.Name = "lblHour";
			lblHour.Size = new System.Drawing.Size(40, 30);
			lblHour.TabIndex = 33;
			lblHour.Text = "時間";
			lblHour.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblHour.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// lblMinute
			// 
			lblMinute.AutoShrink = true;
			lblMinute.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblMinute.Location = new System.Drawing.Point(430, 410);
			lblMinute.Name = "lblMinute";
			lblMinute.Size = new System.Drawing.Size(40, 30);
			lblMinute.TabIndex = 34;
			lblMinute.Text = "分";
			lblMinute.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblMinute.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// lblDetailSetting
			// 
			lblDetailSetting.AutoShrink = true;
			lblDetailSetting.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblDetailSetting.Location = new System.Drawing.Point(60, 460);
			lblDetailSetting.Name = "lblDetailSetting";
			lblDetailSetting.Size = new System.Drawing.Size(150, 30);
			lblDetailSetting.TabIndex = 35;
			lblDetailSetting.Text = "詳細設定";
			lblDetailSetting.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
			lblDetailSetting.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			// 
			// btnNew
			// 
			btnNew.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Insert;
			btnNew.AutoShrink = true;
			btnNew.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
			btnNew.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
			btnNew.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
			btnNew.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
			btnNew.BorderColorSet.Disable = System.Drawing.Color.Black;
			btnNew.BorderColorSet.Hover = System.Drawing.Color.Black;
			btnNew.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
			btnNew.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
			btnNew.BtnBorder = true;
			btnNew.ContentMargin = new Padding(3, 0, 3, 0);
			btnNew.DebugDisable = true;
			btnNew.DialogResult = DialogResult.None;
			btnNew.EnableIcon = false;
			btnNew.EnableTitle = true;
			btnNew.IconColorSet.Disable = System.Drawing.Color.Gray;
			btnNew.IconColorSet.Hover = System.Drawing.Color.Empty;
			btnNew.IconColorSet.Normal = System.Drawing.Color.White;
			btnNew.IconColorSet.Selected = System.Drawing.Color.Empty;
			btnNew.IconKey = Galvetix.Controls.IconKey.None;
			btnNew.IconSize = new System.Drawing.Size(0, 0);
			btnNew.IconTextSpace = 0;
			btnNew.Location = new System.Drawing.Point(250, 460);
			btnNew.Margin = new Padding(0);
			btnNew.Name = "btnNew";
			btnNew.Pushable = true;
			btnNew.Shortcut = Keys.None;
			btnNew.Size = new System.Drawing.Size(80, 30);
			btnNew.TabIndex = 36;
			btnNew.Title = "新規登録";
			btnNew.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
			btnNew.TitleColorSet.Hover = System.Drawing.Color.Empty;
			btnNew.TitleColorSet.Normal = System.Drawing.Color.White;
			btnNew.TitleColorSet.Selected = System.Drawing.Color.Empty;
			btnNew.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			btnNew.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
			btnNew.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			btnNew.ToolTipMessage = "";
			btnNew.Click += btnNew_Click;
			// 
			// btnEdit
			// 
			btnEdit.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Insert;
			btnEdit.AutoShrink = true;
			btnEdit.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
			btnEdit.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
			btnEdit.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
			btnEdit.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
			btnEdit.BorderColorSet.Disable = System.Drawing.Color.Black;
			btnEdit.BorderColorSet.Hover = System.Drawing.Color.Black;
			btnEdit.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
			btnEdit.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
			btnEdit.BtnBorder = true;
			btnEdit.ContentMargin = new Padding(3, 0, 3, 0);
			btnEdit.DebugDisable = true;
			btnEdit.DialogResult = DialogResult.None;
			btnEdit.EnableIcon = false;
			btnEdit.EnableTitle = true;
			btnEdit.IconColorSet.Disable = System.Drawing.Color.Gray;
			btnEdit.IconColorSet.Hover = System.Drawing.Color.Empty;
			btnEdit.IconColorSet.Normal = System.Drawing.Color.White;
			btnEdit.IconColorSet.Selected = System.Drawing.Color.Empty;
			btnEdit.IconKey = Galvetix.Controls.IconKey.None;
			btnEdit.IconSize = new System.Drawing.Size(0, 0);
			btnEdit.IconTextSpace = 0;
			btnEdit.Location = new System.Drawing.Point(350, 460);
			btnEdit.Margin = new Padding(20, 0, 0, 0);
			btnEdit.Name = "btnEdit";
			btnEdit.Pushable = true;
			btnEdit.Shortcut = Keys.None;
			btnEdit.Size = new System.Drawing.Size(80, 30);
			btnEdit.TabIndex = 37;
			btnEdit.Title = "編集する";
			btnEdit.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
			btnEdit.TitleColorSet.Hover = System.Drawing.Color.Empty;
			btnEdit.TitleColorSet.Normal = System.Drawing.Color.White;
			btnEdit.TitleColorSet.Selected = System.Drawing.Color.Empty;
			btnEdit.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			btnEdit.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
			btnEdit.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			btnEdit.ToolTipMessage = "";
			btnEdit.Click += btnEdit_Click;
			// 
			// btnDel
			// 
			btnDel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Insert;
			btnDel.AutoShrink = true;
			btnDel.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
			btnDel.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
			btnDel.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
			btnDel.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
			btnDel.BorderColorSet.Disable = System.Drawing.Color.Black;
			btnDel.BorderColorSet.Hover = System.Drawing.Color.Black;
			btnDel.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
			btnDel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
			btnDel.BtnBorder = true;
			btnDel.ContentMargin = new Padding(3, 0, 3, 0);
			btnDel.DebugDisable = true;
			btnDel.DialogResult = DialogResult.None;
			btnDel.EnableIcon = false;
			btnDel.EnableTitle = true;
			btnDel.IconColorSet.Disable = System.Drawing.Color.Gray;
			btnDel.IconColorSet.Hover = System.Drawing.Color.Empty;
			btnDel.IconColorSet.Normal = System.Drawing.Color.White;
			btnDel.IconColorSet.Selected = System.Drawing.Color.Empty;
			btnDel.IconKey = Galvetix.Controls.IconKey.None;
			btnDel.IconSize = new System.Drawing.Size(0, 0);
			btnDel.IconTextSpace = 0;
			btnDel.Location = new System.Drawing.Point(450, 460);
			btnDel.Margin = new Padding(20, 0, 0, 0);
			btnDel.Name = "btnDel";
			btnDel.Pushable = true;
			btnDel.Shortcut = Keys.None;
			btnDel.Size = new System.Drawing.Size(80, 30);
			btnDel.TabIndex = 189;
			btnDel.Title = "削除する";
			btnDel.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
			btnDel.TitleColorSet.Hover = System.Drawing.Color.Empty;
			btnDel.TitleColorSet.Normal = System.Drawing.Color.White;
			btnDel.TitleColorSet.Selected = System.Drawing.Color.Empty;
			btnDel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			btnDel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
			btnDel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			btnDel.ToolTipMessage = "";
			btnDel.Click += btnDel_Click;
			// 
			// btnCancel
			// 
			btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Function;
			btnCancel.AutoShrink = true;
			btnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
			btnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
			btnCancel.BackColorSet.Normal = System.Drawing.Color.White;
			btnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
			btnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
			btnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
			btnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
			btnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
			btnCancel.BtnBorder = true;
			btnCancel.ContentMargin = new Padding(3, 0, 3, 0);
			btnCancel.DebugDisable = true;
			btnCancel.DialogResult = DialogResult.None;
			btnCancel.EnableIcon = false;
			btnCancel.EnableTitle = true;
			btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
			btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
			btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
			btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
			btnCancel.IconKey = Galvetix.Controls.IconKey.None;
			btnCancel.IconSize = new System.Drawing.Size(0, 0);
			btnCancel.IconTextSpace = 0;
			btnCancel.Location = new System.Drawing.Point(550, 460);
			btnCancel.Margin = new Padding(20, 0, 0, 0);
			btnCancel.Name = "btnCancel";
			btnCancel.Pushable = true;
			btnCancel.Shortcut = Keys.None;
			btnCancel.Size = new System.Drawing.Size(80, 30);
			btnCancel.TabIndex = 190;
			btnCancel.Title = "キャンセル";
			btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
			btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
			btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
			btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
			btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
			btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			btnCancel.ToolTipMessage = "";
			btnCancel.Click += btnCancel_Click;
			// 
			// btnHistory
			// 
			btnHistory.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Function;
			btnHistory.AutoShrink = true;
			btnHistory.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
			btnHistory.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
			btnHistory.BackColorSet.Normal = System.Drawing.Color.White;
			btnHistory.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
			btnHistory.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
			btnHistory.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
			btnHistory.BorderColorSet.Normal = System.Drawing.Color.LightGray;
			btnHistory.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
			btnHistory.BtnBorder = true;
			btnHistory.ContentMargin = new Padding(3, 0, 3, 0);
			btnHistory.DebugDisable = true;
			btnHistory.DialogResult = DialogResult.None;
			btnHistory.EnableIcon = false;
			btnHistory.EnableTitle = true;
			btnHistory.IconColorSet.Disable = System.Drawing.Color.Gray;
			btnHistory.IconColorSet.Hover = System.Drawing.Color.Empty;
			btnHistory.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
			btnHistory.IconColorSet.Selected = System.Drawing.Color.Empty;
			btnHistory.IconKey = Galvetix.Controls.IconKey.None;
			btnHistory.IconSize = new System.Drawing.Size(0, 0);
			btnHistory.IconTextSpace = 0;
			btnHistory.Location = new System.Drawing.Point(674, 460);
			btnHistory.Margin = new Padding(0);
			btnHistory.Name = "btnHistory";
			btnHistory.Pushable = true;
			btnHistory.Shortcut = Keys.None;
			btnHistory.Size = new System.Drawing.Size(80, 30);
			btnHistory.TabIndex = 191;
			btnHistory.Title = "履歴";
			btnHistory.TitleColorSet.Disable = System.Drawing.Color.Gray;
			btnHistory.TitleColorSet.Hover = System.Drawing.Color.Empty;
			btnHistory.TitleColorSet.Normal = System.Drawing.Color.Black;
			btnHistory.TitleColorSet.Selected = System.Drawing.Color.Empty;
			btnHistory.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			btnHistory.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
			btnHistory.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
			btnHistory.ToolTipMessage = "";
			btnHistory.Click += btnHistory_Click;
			// 
			// lblDetailKisanDate
			// 
			lblDetailKisanDate.AutoShrink = true;
			lblDetailKisanDate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblDetailKisanDate.Location = new System.Drawing.Point(250, 510);
			lblDetailKisanDate.Name = "lblDetailKisanDate";
			lblDetailKisanDate.Size = new System.Drawing.Size(80, 30);
			lblDetailKisanDate.TabIndex = 192;
			lblDetailKisanDate.Text = "起算日付";
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
			InitializeComponentPart6();
		}
	}
}
