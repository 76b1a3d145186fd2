namespace TALROTIA.NSJ002
{
    partial class ucSyoteiMstDetailPanel
    {
        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponentPart5()
        {
            this.numWorkHour4.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkHour4.InputValue = null;
            this.numWorkHour4.Location = new System.Drawing.Point(505, 1020);
            this.numWorkHour4.Mandatory = false;
            this.numWorkHour4.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkHour4.MaxLength = 3;
            this.numWorkHour4.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numWorkHour4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkHour4.Name = "numWorkHour4";
            this.numWorkHour4.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkHour4.NegativeLength = 0;
            this.numWorkHour4.PlaceHolderShow = false;
            this.numWorkHour4.PlaceHolderText = "";
            this.numWorkHour4.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkHour4.PositiveLength = 28;
            this.numWorkHour4.ReadOnly = false;
            this.numWorkHour4.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkHour4.Size = new System.Drawing.Size(50, 30);
            this.numWorkHour4.SpinIncrement = 1;
            this.numWorkHour4.SpinOnKeys = false;
            this.numWorkHour4.SpinOnWheel = false;
            this.numWorkHour4.SpinOnWrap = false;
            this.numWorkHour4.TabIndex = 57;
            this.numWorkHour4.ToolTipMessage = "";
            this.numWorkHour4.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkHour4.UcNumber_ValueChanged += new System.EventHandler(this.numWorkHour4_UcNumber_ValueChanged);
            // 
            // numWorkHour5
            // 
            this.numWorkHour5.AllowDataCheck = true;
            this.numWorkHour5.AllowNextBackShortCut = true;
            this.numWorkHour5.AllowSpinButton = false;
            this.numWorkHour5.AllowToolTip = true;
            this.numWorkHour5.BgColor = System.Drawing.Color.White;
            this.numWorkHour5.Border = true;
            this.numWorkHour5.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkHour5.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkHour5.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkHour5.Disable = false;
            this.numWorkHour5.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkHour5.ErrorMessageShow = true;
            this.numWorkHour5.ErrorMsgFontSize = 0;
            this.numWorkHour5.ExitOnLastChar = true;
            this.numWorkHour5.FieldFormat = null;
            this.numWorkHour5.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkHour5.HelpId = "NSJ002_065";
            this.numWorkHour5.HighlightText = true;
            this.numWorkHour5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkHour5.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkHour5.InputValue = null;
            this.numWorkHour5.Location = new System.Drawing.Point(505, 1060);
            this.numWorkHour5.Mandatory = false;
            this.numWorkHour5.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkHour5.MaxLength = 3;
            this.numWorkHour5.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numWorkHour5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkHour5.Name = "numWorkHour5";
            this.numWorkHour5.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkHour5.NegativeLength = 0;
            this.numWorkHour5.PlaceHolderShow = false;
            this.numWorkHour5.PlaceHolderText = "";
            this.numWorkHour5.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkHour5.PositiveLength = 28;
            this.numWorkHour5.ReadOnly = false;
            this.numWorkHour5.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkHour5.Size = new System.Drawing.Size(50, 30);
            this.numWorkHour5.SpinIncrement = 1;
            this.numWorkHour5.SpinOnKeys = false;
            this.numWorkHour5.SpinOnWheel = false;
            this.numWorkHour5.SpinOnWrap = false;
            this.numWorkHour5.TabIndex = 61;
            this.numWorkHour5.ToolTipMessage = "";
            this.numWorkHour5.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkHour5.UcNumber_ValueChanged += new System.EventHandler(this.numWorkHour5_UcNumber_ValueChanged);
            // 
            // numWorkHour6
            // 
            this.numWorkHour6.AllowDataCheck = true;
            this.numWorkHour6.AllowNextBackShortCut = true;
            this.numWorkHour6.AllowSpinButton = false;
            this.numWorkHour6.AllowToolTip = true;
            this.numWorkHour6.BgColor = System.Drawing.Color.White;
            this.numWorkHour6.Border = true;
            this.numWorkHour6.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkHour6.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkHour6.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkHour6.Disable = false;
            this.numWorkHour6.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkHour6.ErrorMessageShow = true;
            this.numWorkHour6.ErrorMsgFontSize = 0;
            this.numWorkHour6.ExitOnLastChar = true;
            this.numWorkHour6.FieldFormat = null;
            this.numWorkHour6.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkHour6.HelpId = "NSJ002_075";
            this.numWorkHour6.HighlightText = true;
            this.numWorkHour6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkHour6.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkHour6.InputValue = null;
            this.numWorkHour6.Location = new System.Drawing.Point(505, 1100);
            this.numWorkHour6.Mandatory = false;
            this.numWorkHour6.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkHour6.MaxLength = 3;
            this.numWorkHour6.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numWorkHour6.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkHour6.Name = "numWorkHour6";
            this.numWorkHour6.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkHour6.NegativeLength = 0;
            this.numWorkHour6.PlaceHolderShow = false;
            this.numWorkHour6.PlaceHolderText = "";
            this.numWorkHour6.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkHour6.PositiveLength = 28;
            this.numWorkHour6.ReadOnly = false;
            this.numWorkHour6.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkHour6.Size = new System.Drawing.Size(50, 30);
            this.numWorkHour6.SpinIncrement = 1;
            this.numWorkHour6.SpinOnKeys = false;
            this.numWorkHour6.SpinOnWheel = false;
            this.numWorkHour6.SpinOnWrap = false;
            this.numWorkHour6.TabIndex = 65;
            this.numWorkHour6.ToolTipMessage = "";
            this.numWorkHour6.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkHour6.UcNumber_ValueChanged += new System.EventHandler(this.numWorkHour6_UcNumber_ValueChanged);
            // 
            // numWorkHour7
            // 
            this.numWorkHour7.AllowDataCheck = true;
            this.numWorkHour7.AllowNextBackShortCut = true;
            this.numWorkHour7.AllowSpinButton = false;
            this.numWorkHour7.AllowToolTip = true;
            this.numWorkHour7.BgColor = System.Drawing.Color.White;
            this.numWorkHour7.Border = true;
            this.numWorkHour7.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkHour7.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkHour7.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkHour7.Disable = false;
            this.numWorkHour7.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkHour7.ErrorMessageShow = true;
            this.numWorkHour7.ErrorMsgFontSize = 0;
            this.numWorkHour7.ExitOnLastChar = true;
            this.numWorkHour7.FieldFormat = null;
            this.numWorkHour7.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkHour7.HelpId = "NSJ002_029";
            this.numWorkHour7.HighlightText = true;
            this.numWorkHour7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkHour7.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkHour7.InputValue = null;
            this.numWorkHour7.Location = new System.Drawing.Point(965, 900);
            this.numWorkHour7.Mandatory = false;
            this.numWorkHour7.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkHour7.MaxLength = 3;
            this.numWorkHour7.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numWorkHour7.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkHour7.Name = "numWorkHour7";
            this.numWorkHour7.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkHour7.NegativeLength = 0;
            this.numWorkHour7.PlaceHolderShow = false;
            this.numWorkHour7.PlaceHolderText = "";
            this.numWorkHour7.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkHour7.PositiveLength = 28;
            this.numWorkHour7.ReadOnly = false;
            this.numWorkHour7.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkHour7.Size = new System.Drawing.Size(50, 30);
            this.numWorkHour7.SpinIncrement = 1;
            this.numWorkHour7.SpinOnKeys = false;
            this.numWorkHour7.SpinOnWheel = false;
            this.numWorkHour7.SpinOnWrap = false;
            this.numWorkHour7.TabIndex = 69;
            this.numWorkHour7.ToolTipMessage = "";
            this.numWorkHour7.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkHour7.UcNumber_ValueChanged += new System.EventHandler(this.numWorkHour7_UcNumber_ValueChanged);
            // 
            // numWorkHour8
            // 
            this.numWorkHour8.AllowDataCheck = true;
            this.numWorkHour8.AllowNextBackShortCut = true;
            this.numWorkHour8.AllowSpinButton = false;
            this.numWorkHour8.AllowToolTip = true;
            this.numWorkHour8.BgColor = System.Drawing.Color.White;
            this.numWorkHour8.Border = true;
            this.numWorkHour8.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkHour8.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkHour8.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkHour8.Disable = false;
            this.numWorkHour8.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkHour8.ErrorMessageShow = true;
            this.numWorkHour8.ErrorMsgFontSize = 0;
            this.numWorkHour8.ExitOnLastChar = true;
            this.numWorkHour8.FieldFormat = null;
            this.numWorkHour8.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkHour8.HelpId = "NSJ002_040";
            this.numWorkHour8.HighlightText = true;
            this.numWorkHour8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkHour8.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkHour8.InputValue = null;
            this.numWorkHour8.Location = new System.Drawing.Point(965, 940);
            this.numWorkHour8.Mandatory = false;
            this.numWorkHour8.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkHour8.MaxLength = 3;
            this.numWorkHour8.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numWorkHour8.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkHour8.Name = "numWorkHour8";
            this.numWorkHour8.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkHour8.NegativeLength = 0;
            this.numWorkHour8.PlaceHolderShow = false;
            this.numWorkHour8.PlaceHolderText = "";
            this.numWorkHour8.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkHour8.PositiveLength = 28;
            this.numWorkHour8.ReadOnly = false;
            this.numWorkHour8.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkHour8.Size = new System.Drawing.Size(50, 30);
            this.numWorkHour8.SpinIncrement = 1;
            this.numWorkHour8.SpinOnKeys = false;
            this.numWorkHour8.SpinOnWheel = false;
            this.numWorkHour8.SpinOnWrap = false;
            this.numWorkHour8.TabIndex = 73;
            this.numWorkHour8.ToolTipMessage = "";
            this.numWorkHour8.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkHour8.UcNumber_ValueChanged += new System.EventHandler(this.numWorkHour8_UcNumber_ValueChanged);
            // 
            // numWorkHour9
            // 
            this.numWorkHour9.AllowDataCheck = true;
            this.numWorkHour9.AllowNextBackShortCut = true;
            this.numWorkHour9.AllowSpinButton = false;
            this.numWorkHour9.AllowToolTip = true;
            this.numWorkHour9.BgColor = System.Drawing.Color.White;
            this.numWorkHour9.Border = true;
            this.numWorkHour9.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkHour9.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkHour9.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkHour9.Disable = false;
            this.numWorkHour9.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkHour9.ErrorMessageShow = true;
            this.numWorkHour9.ErrorMsgFontSize = 0;
            this.numWorkHour9.ExitOnLastChar = true;
            this.numWorkHour9.FieldFormat = null;
            this.numWorkHour9.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkHour9.HelpId = "NSJ002_050";
            this.numWorkHour9.HighlightText = true;
            this.numWorkHour9.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkHour9.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkHour9.InputValue = null;
            this.numWorkHour9.Location = new System.Drawing.Point(965, 980);
            this.numWorkHour9.Mandatory = false;
            this.numWorkHour9.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkHour9.MaxLength = 3;
            this.numWorkHour9.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numWorkHour9.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkHour9.Name = "numWorkHour9";
            this.numWorkHour9.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkHour9.NegativeLength = 0;
            this.numWorkHour9.PlaceHolderShow = false;
            this.numWorkHour9.PlaceHolderText = "";
            this.numWorkHour9.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkHour9.PositiveLength = 28;
            this.numWorkHour9.ReadOnly = false;
            this.numWorkHour9.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkHour9.Size = new System.Drawing.Size(50, 30);
            this.numWorkHour9.SpinIncrement = 1;
            this.numWorkHour9.SpinOnKeys = false;
            this.numWorkHour9.SpinOnWheel = false;
            this.numWorkHour9.SpinOnWrap = false;
            this.numWorkHour9.TabIndex = 77;
            this.numWorkHour9.ToolTipMessage = "";
            this.numWorkHour9.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkHour9.UcNumber_ValueChanged += new System.EventHandler(this.numWorkHour9_UcNumber_ValueChanged);
            // 
            // numWorkHour10
            // 
            this.numWorkHour10.AllowDataCheck = true;
            this.numWorkHour10.AllowNextBackShortCut = true;
            this.numWorkHour10.AllowSpinButton = false;
            this.numWorkHour10.AllowToolTip = true;
            this.numWorkHour10.BgColor = System.Drawing.Color.White;
            this.numWorkHour10.Border = true;
            this.numWorkHour10.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkHour10.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkHour10.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkHour10.Disable = false;
            this.numWorkHour10.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkHour10.ErrorMessageShow = true;
            this.numWorkHour10.ErrorMsgFontSize = 0;
            this.numWorkHour10.ExitOnLastChar = true;
            this.numWorkHour10.FieldFormat = null;
            this.numWorkHour10.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkHour10.HelpId = "NSJ002_060";
            this.numWorkHour10.HighlightText = true;
            this.numWorkHour10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkHour10.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkHour10.InputValue = null;
            this.numWorkHour10.Location = new System.Drawing.Point(965, 1020);
            this.numWorkHour10.Mandatory = false;
            this.numWorkHour10.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkHour10.MaxLength = 3;
            this.numWorkHour10.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numWorkHour10.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkHour10.Name = "numWorkHour10";
            this.numWorkHour10.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkHour10.NegativeLength = 0;
            this.numWorkHour10.PlaceHolderShow = false;
            this.numWorkHour10.PlaceHolderText = "";
            this.numWorkHour10.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkHour10.PositiveLength = 28;
            this.numWorkHour10.ReadOnly = false;
            this.numWorkHour10.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkHour10.Size = new System.Drawing.Size(50, 30);
            this.numWorkHour10.SpinIncrement = 1;
            this.numWorkHour10.SpinOnKeys = false;
            this.numWorkHour10.SpinOnWheel = false;
            this.numWorkHour10.SpinOnWrap = false;
            this.numWorkHour10.TabIndex = 81;
            this.numWorkHour10.ToolTipMessage = "";
            this.numWorkHour10.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkHour10.UcNumber_ValueChanged += new System.EventHandler(this.numWorkHour10_UcNumber_ValueChanged);
            // 
            // numWorkHour11
            // 
            this.numWorkHour11.AllowDataCheck = true;
            this.numWorkHour11.AllowNextBackShortCut = true;
            this.numWorkHour11.AllowSpinButton = false;
            this.numWorkHour11.AllowToolTip = true;
            this.numWorkHour11.BgColor = System.Drawing.Color.White;
            this.numWorkHour11.Border = true;
            this.numWorkHour11.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkHour11.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkHour11.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkHour11.Disable = false;
            this.numWorkHour11.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkHour11.ErrorMessageShow = true;
            this.numWorkHour11.ErrorMsgFontSize = 0;
            this.numWorkHour11.ExitOnLastChar = true;
            this.numWorkHour11.FieldFormat = null;
            this.numWorkHour11.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkHour11.HelpId = "NSJ002_070";
            this.numWorkHour11.HighlightText = true;
            this.numWorkHour11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkHour11.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkHour11.InputValue = null;
            this.numWorkHour11.Location = new System.Drawing.Point(965, 1060);
            this.numWorkHour11.Mandatory = false;
            this.numWorkHour11.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkHour11.MaxLength = 3;
            this.numWorkHour11.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numWorkHour11.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkHour11.Name = "numWorkHour11";
            this.numWorkHour11.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkHour11.NegativeLength = 0;
            this.numWorkHour11.PlaceHolderShow = false;
            this.numWorkHour11.PlaceHolderText = "";
            this.numWorkHour11.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkHour11.PositiveLength = 28;
            this.numWorkHour11.ReadOnly = false;
            this.numWorkHour11.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkHour11.Size = new System.Drawing.Size(50, 30);
            this.numWorkHour11.SpinIncrement = 1;
            this.numWorkHour11.SpinOnKeys = false;
            this.numWorkHour11.SpinOnWheel = false;
            this.numWorkHour11.SpinOnWrap = false;
            this.numWorkHour11.TabIndex = 85;
            this.numWorkHour11.ToolTipMessage = "";
            this.numWorkHour11.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkHour11.UcNumber_ValueChanged += new System.EventHandler(this.numWorkHour11_UcNumber_ValueChanged);
            // 
            // numWorkHour12
            // 
            this.numWorkHour12.AllowDataCheck = true;
            this.numWorkHour12.AllowNextBackShortCut = true;
            this.numWorkHour12.AllowSpinButton = false;
            this.numWorkHour12.AllowToolTip = true;
            this.numWorkHour12.BgColor = System.Drawing.Color.White;
            this.numWorkHour12.Border = true;
            this.numWorkHour12.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkHour12.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkHour12.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkHour12.Disable = false;
            this.numWorkHour12.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkHour12.ErrorMessageShow = true;
            this.numWorkHour12.ErrorMsgFontSize = 0;
            this.numWorkHour12.ExitOnLastChar = true;
            this.numWorkHour12.FieldFormat = null;
            this.numWorkHour12.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkHour12.HelpId = "NSJ002_080";
            this.numWorkHour12.HighlightText = true;
            this.numWorkHour12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkHour12.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkHour12.InputValue = null;
            this.numWorkHour12.Location = new System.Drawing.Point(965, 1100);
            this.numWorkHour12.Mandatory = false;
            this.numWorkHour12.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkHour12.MaxLength = 3;
            this.numWorkHour12.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numWorkHour12.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkHour12.Name = "numWorkHour12";
            this.numWorkHour12.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkHour12.NegativeLength = 0;
            this.numWorkHour12.PlaceHolderShow = false;
            this.numWorkHour12.PlaceHolderText = "";
            this.numWorkHour12.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkHour12.PositiveLength = 28;
            this.numWorkHour12.ReadOnly = false;
            this.numWorkHour12.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkHour12.Size = new System.Drawing.Size(50, 30);
            this.numWorkHour12.SpinIncrement = 1;
            this.numWorkHour12.SpinOnKeys = false;
            this.numWorkHour12.SpinOnWheel = false;
            this.numWorkHour12.SpinOnWrap = false;
            this.numWorkHour12.TabIndex = 89;
            this.numWorkHour12.ToolTipMessage = "";
            this.numWorkHour12.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkHour12.UcNumber_ValueChanged += new System.EventHandler(this.numWorkHour12_UcNumber_ValueChanged);
            // 
            // numWorkMinute1
            // 
            this.numWorkMinute1.AllowDataCheck = true;
            this.numWorkMinute1.AllowNextBackShortCut = true;
            this.numWorkMinute1.AllowSpinButton = false;
            this.numWorkMinute1.AllowToolTip = true;
            this.numWorkMinute1.BgColor = System.Drawing.Color.White;
            this.numWorkMinute1.Border = true;
            this.numWorkMinute1.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute1.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute1.Disable = false;
            this.numWorkMinute1.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute1.ErrorMessageShow = true;
            this.numWorkMinute1.ErrorMsgFontSize = 0;
            this.numWorkMinute1.ExitOnLastChar = true;
            this.numWorkMinute1.FieldFormat = null;
            this.numWorkMinute1.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute1.HelpId = "NSJ002_025";
            this.numWorkMinute1.HighlightText = true;
            this.numWorkMinute1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute1.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute1.InputValue = null;
            this.numWorkMinute1.Location = new System.Drawing.Point(605, 900);
            this.numWorkMinute1.Mandatory = false;
            this.numWorkMinute1.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute1.MaxLength = 2;
            this.numWorkMinute1.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute1.Name = "numWorkMinute1";
            this.numWorkMinute1.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute1.NegativeLength = 0;
            this.numWorkMinute1.PlaceHolderShow = false;
            this.numWorkMinute1.PlaceHolderText = "";
            this.numWorkMinute1.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute1.PositiveLength = 28;
            this.numWorkMinute1.ReadOnly = false;
            this.numWorkMinute1.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute1.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute1.SpinIncrement = 1;
            this.numWorkMinute1.SpinOnKeys = false;
            this.numWorkMinute1.SpinOnWheel = false;
            this.numWorkMinute1.SpinOnWrap = false;
            this.numWorkMinute1.TabIndex = 46;
            this.numWorkMinute1.ToolTipMessage = "";
            this.numWorkMinute1.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute1.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute1_UcNumber_ValueChanged);
            // 
            // numWorkMinute2
            // 
            this.numWorkMinute2.AllowDataCheck = true;
            this.numWorkMinute2.AllowNextBackShortCut = true;
            this.numWorkMinute2.AllowSpinButton = false;
            this.numWorkMinute2.AllowToolTip = true;
            this.numWorkMinute2.BgColor = System.Drawing.Color.White;
            this.numWorkMinute2.Border = true;
            this.numWorkMinute2.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute2.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute2.Disable = false;
            this.numWorkMinute2.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute2.ErrorMessageShow = true;
            this.numWorkMinute2.ErrorMsgFontSize = 0;
            this.numWorkMinute2.ExitOnLastChar = true;
            this.numWorkMinute2.FieldFormat = null;
            this.numWorkMinute2.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute2.HelpId = "NSJ002_036";
            this.numWorkMinute2.HighlightText = true;
            this.numWorkMinute2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute2.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute2.InputValue = null;
            this.numWorkMinute2.Location = new System.Drawing.Point(605, 940);
            this.numWorkMinute2.Mandatory = false;
            this.numWorkMinute2.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute2.MaxLength = 2;
            this.numWorkMinute2.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute2.Name = "numWorkMinute2";
            this.numWorkMinute2.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute2.NegativeLength = 0;
            this.numWorkMinute2.PlaceHolderShow = false;
            this.numWorkMinute2.PlaceHolderText = "";
            this.numWorkMinute2.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute2.PositiveLength = 28;
            this.numWorkMinute2.ReadOnly = false;
            this.numWorkMinute2.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute2.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute2.SpinIncrement = 1;
            this.numWorkMinute2.SpinOnKeys = false;
            this.numWorkMinute2.SpinOnWheel = false;
            this.numWorkMinute2.SpinOnWrap = false;
            this.numWorkMinute2.TabIndex = 50;
            this.numWorkMinute2.ToolTipMessage = "";
            this.numWorkMinute2.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute2.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute2_UcNumber_ValueChanged);
            // 
            // numWorkMinute3
            // 
            this.numWorkMinute3.AllowDataCheck = true;
            this.numWorkMinute3.AllowNextBackShortCut = true;
            this.numWorkMinute3.AllowSpinButton = false;
            this.numWorkMinute3.AllowToolTip = true;
            this.numWorkMinute3.BgColor = System.Drawing.Color.White;
            this.numWorkMinute3.Border = true;
            this.numWorkMinute3.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute3.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute3.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute3.Disable = false;
            this.numWorkMinute3.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute3.ErrorMessageShow = true;
            this.numWorkMinute3.ErrorMsgFontSize = 0;
            this.numWorkMinute3.ExitOnLastChar = true;
            this.numWorkMinute3.FieldFormat = null;
            this.numWorkMinute3.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute3.HelpId = "NSJ002_046";
            this.numWorkMinute3.HighlightText = true;
            this.numWorkMinute3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute3.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute3.InputValue = null;
            this.numWorkMinute3.Location = new System.Drawing.Point(605, 980);
            this.numWorkMinute3.Mandatory = false;
            this.numWorkMinute3.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute3.MaxLength = 2;
            this.numWorkMinute3.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute3.Name = "numWorkMinute3";
            this.numWorkMinute3.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute3.NegativeLength = 0;
            this.numWorkMinute3.PlaceHolderShow = false;
            this.numWorkMinute3.PlaceHolderText = "";
            this.numWorkMinute3.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute3.PositiveLength = 28;
            this.numWorkMinute3.ReadOnly = false;
            this.numWorkMinute3.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute3.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute3.SpinIncrement = 1;
            this.numWorkMinute3.SpinOnKeys = false;
            this.numWorkMinute3.SpinOnWheel = false;
            this.numWorkMinute3.SpinOnWrap = false;
            this.numWorkMinute3.TabIndex = 54;
            this.numWorkMinute3.ToolTipMessage = "";
            this.numWorkMinute3.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute3.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute3_UcNumber_ValueChanged);
            // 
            // numWorkMinute4
            // 
            this.numWorkMinute4.AllowDataCheck = true;
            this.numWorkMinute4.AllowNextBackShortCut = true;
            this.numWorkMinute4.AllowSpinButton = false;
            this.numWorkMinute4.AllowToolTip = true;
            this.numWorkMinute4.BgColor = System.Drawing.Color.White;
            this.numWorkMinute4.Border = true;
            this.numWorkMinute4.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute4.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute4.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute4.Disable = false;
            this.numWorkMinute4.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute4.ErrorMessageShow = true;
            this.numWorkMinute4.ErrorMsgFontSize = 0;
            this.numWorkMinute4.ExitOnLastChar = true;
            this.numWorkMinute4.FieldFormat = null;
            this.numWorkMinute4.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute4.HelpId = "NSJ002_056";
            this.numWorkMinute4.HighlightText = true;
            this.numWorkMinute4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute4.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute4.InputValue = null;
            this.numWorkMinute4.Location = new System.Drawing.Point(605, 1020);
            this.numWorkMinute4.Mandatory = false;
            this.numWorkMinute4.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute4.MaxLength = 2;
            this.numWorkMinute4.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute4.Name = "numWorkMinute4";
            this.numWorkMinute4.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute4.NegativeLength = 0;
            this.numWorkMinute4.PlaceHolderShow = false;
            this.numWorkMinute4.PlaceHolderText = "";
            this.numWorkMinute4.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute4.PositiveLength = 28;
            this.numWorkMinute4.ReadOnly = false;
            this.numWorkMinute4.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute4.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute4.SpinIncrement = 1;
            this.numWorkMinute4.SpinOnKeys = false;
            this.numWorkMinute4.SpinOnWheel = false;
            this.numWorkMinute4.SpinOnWrap = false;
            this.numWorkMinute4.TabIndex = 58;
            this.numWorkMinute4.ToolTipMessage = "";
            this.numWorkMinute4.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute4.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute4_UcNumber_ValueChanged);
            // 
            // numWorkMinute5
            // 
            this.numWorkMinute5.AllowDataCheck = true;
            this.numWorkMinute5.AllowNextBackShortCut = true;
            this.numWorkMinute5.AllowSpinButton = false;
            this.numWorkMinute5.AllowToolTip = true;
            this.numWorkMinute5.BgColor = System.Drawing.Color.White;
            this.numWorkMinute5.Border = true;
            this.numWorkMinute5.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute5.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute5.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute5.Disable = false;
            this.numWorkMinute5.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute5.ErrorMessageShow = true;
            this.numWorkMinute5.ErrorMsgFontSize = 0;
            this.numWorkMinute5.ExitOnLastChar = true;
            this.numWorkMinute5.FieldFormat = null;
            this.numWorkMinute5.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute5.HelpId = "NSJ002_066";
            this.numWorkMinute5.HighlightText = true;
            this.numWorkMinute5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute5.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute5.InputValue = null;
            this.numWorkMinute5.Location = new System.Drawing.Point(605, 1060);
            this.numWorkMinute5.Mandatory = false;
            this.numWorkMinute5.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute5.MaxLength = 2;
            this.numWorkMinute5.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute5.Name = "numWorkMinute5";
            this.numWorkMinute5.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute5.NegativeLength = 0;
            this.numWorkMinute5.PlaceHolderShow = false;
            this.numWorkMinute5.PlaceHolderText = "";
            this.numWorkMinute5.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute5.PositiveLength = 28;
            this.numWorkMinute5.ReadOnly = false;
            this.numWorkMinute5.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute5.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute5.SpinIncrement = 1;
            this.numWorkMinute5.SpinOnKeys = false;
            this.numWorkMinute5.SpinOnWheel = false;
            this.numWorkMinute5.SpinOnWrap = false;
            this.numWorkMinute5.TabIndex = 62;
            this.numWorkMinute5.ToolTipMessage = "";
            this.numWorkMinute5.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute5.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute5_UcNumber_ValueChanged);
            // 
            // numWorkMinute6
            // 
            this.numWorkMinute6.AllowDataCheck = true;
            this.numWorkMinute6.AllowNextBackShortCut = true;
            this.numWorkMinute6.AllowSpinButton = false;
            this.numWorkMinute6.AllowToolTip = true;
            this.numWorkMinute6.BgColor = System.Drawing.Color.White;
            this.numWorkMinute6.Border = true;
            this.numWorkMinute6.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute6.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute6.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute6.Disable = false;
            this.numWorkMinute6.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute6.ErrorMessageShow = true;
            this.numWorkMinute6.ErrorMsgFontSize = 0;
            this.numWorkMinute6.ExitOnLastChar = true;
            this.numWorkMinute6.FieldFormat = null;
            this.numWorkMinute6.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute6.HelpId = "NSJ002_076";
            this.numWorkMinute6.HighlightText = true;
            this.numWorkMinute6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute6.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute6.InputValue = null;
            this.numWorkMinute6.Location = new System.Drawing.Point(605, 1100);
            this.numWorkMinute6.Mandatory = false;
            this.numWorkMinute6.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute6.MaxLength = 2;
            this.numWorkMinute6.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute6.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute6.Name = "numWorkMinute6";
            this.numWorkMinute6.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute6.NegativeLength = 0;
            this.numWorkMinute6.PlaceHolderShow = false;
            this.numWorkMinute6.PlaceHolderText = "";
            this.numWorkMinute6.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute6.PositiveLength = 28;
            this.numWorkMinute6.ReadOnly = false;
            this.numWorkMinute6.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute6.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute6.SpinIncrement = 1;
            this.numWorkMinute6.SpinOnKeys = false;
            this.numWorkMinute6.SpinOnWheel = false;
            this.numWorkMinute6.SpinOnWrap = false;
            this.numWorkMinute6.TabIndex = 66;
            this.numWorkMinute6.ToolTipMessage = "";
            this.numWorkMinute6.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute6.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute6_UcNumber_ValueChanged);
            // 
            // numWorkMinute7
            // 
            this.numWorkMinute7.AllowDataCheck = true;
            this.numWorkMinute7.AllowNextBackShortCut = true;
            this.numWorkMinute7.AllowSpinButton = false;
            this.numWorkMinute7.AllowToolTip = true;
            this.numWorkMinute7.BgColor = System.Drawing.Color.White;
            this.numWorkMinute7.Border = true;
            this.numWorkMinute7.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute7.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute7.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute7.Disable = false;
            this.numWorkMinute7.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute7.ErrorMessageShow = true;
            this.numWorkMinute7.ErrorMsgFontSize = 0;
            this.numWorkMinute7.ExitOnLastChar = true;
            this.numWorkMinute7.FieldFormat = null;
            this.numWorkMinute7.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute7.HelpId = "NSJ002_030";
            this.numWorkMinute7.HighlightText = true;
            this.numWorkMinute7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute7.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute7.InputValue = null;
            this.numWorkMinute7.Location = new System.Drawing.Point(1065, 900);
            this.numWorkMinute7.Mandatory = false;
            this.numWorkMinute7.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute7.MaxLength = 2;
            this.numWorkMinute7.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute7.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute7.Name = "numWorkMinute7";
            this.numWorkMinute7.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute7.NegativeLength = 0;
            this.numWorkMinute7.PlaceHolderShow = false;
            this.numWorkMinute7.PlaceHolderText = "";
            this.numWorkMinute7.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute7.PositiveLength = 28;
            this.numWorkMinute7.ReadOnly = false;
            this.numWorkMinute7.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute7.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute7.SpinIncrement = 1;
            this.numWorkMinute7.SpinOnKeys = false;
            this.numWorkMinute7.SpinOnWheel = false;
            this.numWorkMinute7.SpinOnWrap = false;
            this.numWorkMinute7.TabIndex = 70;
            this.numWorkMinute7.ToolTipMessage = "";
            this.numWorkMinute7.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute7.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute7_UcNumber_ValueChanged);
            // 
            // numWorkMinute8
            // 
            this.numWorkMinute8.AllowDataCheck = true;
            this.numWorkMinute8.AllowNextBackShortCut = true;
            this.numWorkMinute8.AllowSpinButton = false;
            this.numWorkMinute8.AllowToolTip = true;
            this.numWorkMinute8.BgColor = System.Drawing.Color.White;
            this.numWorkMinute8.Border = true;
            this.numWorkMinute8.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute8.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute8.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute8.Disable = false;
            this.numWorkMinute8.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute8.ErrorMessageShow = true;
            this.numWorkMinute8.ErrorMsgFontSize = 0;
            this.numWorkMinute8.ExitOnLastChar = true;
            this.numWorkMinute8.FieldFormat = null;
            this.numWorkMinute8.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute8.HelpId = "NSJ002_041";
            this.numWorkMinute8.HighlightText = true;
            this.numWorkMinute8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute8.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute8.InputValue = null;
            this.numWorkMinute8.Location = new System.Drawing.Point(1065, 940);
            this.numWorkMinute8.Mandatory = false;
            this.numWorkMinute8.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute8.MaxLength = 2;
            this.numWorkMinute8.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute8.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute8.Name = "numWorkMinute8";
            this.numWorkMinute8.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute8.NegativeLength = 0;
            this.numWorkMinute8.PlaceHolderShow = false;
            this.numWorkMinute8.PlaceHolderText = "";
            this.numWorkMinute8.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute8.PositiveLength = 28;
            this.numWorkMinute8.ReadOnly = false;
            this.numWorkMinute8.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute8.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute8.SpinIncrement = 1;
            this.numWorkMinute8.SpinOnKeys = false;
            this.numWorkMinute8.SpinOnWheel = false;
            this.numWorkMinute8.SpinOnWrap = false;
            this.numWorkMinute8.TabIndex = 74;
            this.numWorkMinute8.ToolTipMessage = "";
            this.numWorkMinute8.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute8.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute8_UcNumber_ValueChanged);
            // 
            // numWorkMinute9
            // 
            this.numWorkMinute9.AllowDataCheck = true;
            this.numWorkMinute9.AllowNextBackShortCut = true;
            this.numWorkMinute9.AllowSpinButton = false;
            this.numWorkMinute9.AllowToolTip = true;
            this.numWorkMinute9.BgColor = System.Drawing.Color.White;
            this.numWorkMinute9.Border = true;
            this.numWorkMinute9.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute9.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute9.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute9.Disable = false;
            this.numWorkMinute9.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute9.ErrorMessageShow = true;
            this.numWorkMinute9.ErrorMsgFontSize = 0;
            this.numWorkMinute9.ExitOnLastChar = true;
            this.numWorkMinute9.FieldFormat = null;
            this.numWorkMinute9.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute9.HelpId = "NSJ002_051";
            this.numWorkMinute9.HighlightText = true;
            this.numWorkMinute9.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute9.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute9.InputValue = null;
            this.numWorkMinute9.Location = new System.Drawing.Point(1065, 980);
            this.numWorkMinute9.Mandatory = false;
            this.numWorkMinute9.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute9.MaxLength = 2;
            this.numWorkMinute9.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute9.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute9.Name = "numWorkMinute9";
            this.numWorkMinute9.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute9.NegativeLength = 0;
            this.numWorkMinute9.PlaceHolderShow = false;
            this.numWorkMinute9.PlaceHolderText = "";
            this.numWorkMinute9.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute9.PositiveLength = 28;
            this.numWorkMinute9.ReadOnly = false;
            this.numWorkMinute9.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute9.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute9.SpinIncrement = 1;
            this.numWorkMinute9.SpinOnKeys = false;
            this.numWorkMinute9.SpinOnWheel = false;
            this.numWorkMinute9.SpinOnWrap = false;
            this.numWorkMinute9.TabIndex = 78;
            this.numWorkMinute9.ToolTipMessage = "";
            this.numWorkMinute9.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute9.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute9_UcNumber_ValueChanged);
            // 
            // numWorkMinute10
            // 
            this.numWorkMinute10.AllowDataCheck = true;
            this.numWorkMinute10.AllowNextBackShortCut = true;
            this.numWorkMinute10.AllowSpinButton = false;
            this.numWorkMinute10.AllowToolTip = true;
            this.numWorkMinute10.BgColor = System.Drawing.Color.White;
            this.numWorkMinute10.Border = true;
            this.numWorkMinute10.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute10.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute10.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute10.Disable = false;
            this.numWorkMinute10.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute10.ErrorMessageShow = true;
            this.numWorkMinute10.ErrorMsgFontSize = 0;
            this.numWorkMinute10.ExitOnLastChar = true;
            this.numWorkMinute10.FieldFormat = null;
            this.numWorkMinute10.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute10.HelpId = "NSJ002_061";
            this.numWorkMinute10.HighlightText = true;
            this.numWorkMinute10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute10.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute10.InputValue = null;
            this.numWorkMinute10.Location = new System.Drawing.Point(1065, 1020);
            this.numWorkMinute10.Mandatory = false;
            this.numWorkMinute10.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute10.MaxLength = 2;
            this.numWorkMinute10.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute10.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute10.Name = "numWorkMinute10";
            this.numWorkMinute10.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute10.NegativeLength = 0;
            this.numWorkMinute10.PlaceHolderShow = false;
            this.numWorkMinute10.PlaceHolderText = "";
            this.numWorkMinute10.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute10.PositiveLength = 28;
            this.numWorkMinute10.ReadOnly = false;
            this.numWorkMinute10.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute10.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute10.SpinIncrement = 1;
            this.numWorkMinute10.SpinOnKeys = false;
            this.numWorkMinute10.SpinOnWheel = false;
            this.numWorkMinute10.SpinOnWrap = false;
            this.numWorkMinute10.TabIndex = 82;
            this.numWorkMinute10.ToolTipMessage = "";
            this.numWorkMinute10.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute10.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute10_UcNumber_ValueChanged);
            // 
            // numWorkMinute11
            // 
            this.numWorkMinute11.AllowDataCheck = true;
            this.numWorkMinute11.AllowNextBackShortCut = true;
            this.numWorkMinute11.AllowSpinButton = false;
            this.numWorkMinute11.AllowToolTip = true;
            this.numWorkMinute11.BgColor = System.Drawing.Color.White;
            this.numWorkMinute11.Border = true;
            this.numWorkMinute11.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute11.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute11.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute11.Disable = false;
            this.numWorkMinute11.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute11.ErrorMessageShow = true;
            this.numWorkMinute11.ErrorMsgFontSize = 0;
            this.numWorkMinute11.ExitOnLastChar = true;
            this.numWorkMinute11.FieldFormat = null;
            this.numWorkMinute11.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute11.HelpId = "NSJ002_071";
            this.numWorkMinute11.HighlightText = true;
            this.numWorkMinute11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute11.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute11.InputValue = null;
            this.numWorkMinute11.Location = new System.Drawing.Point(1065, 1060);
            this.numWorkMinute11.Mandatory = false;
            this.numWorkMinute11.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute11.MaxLength = 2;
            this.numWorkMinute11.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute11.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute11.Name = "numWorkMinute11";
            this.numWorkMinute11.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute11.NegativeLength = 0;
            this.numWorkMinute11.PlaceHolderShow = false;
            this.numWorkMinute11.PlaceHolderText = "";
            this.numWorkMinute11.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute11.PositiveLength = 28;
            this.numWorkMinute11.ReadOnly = false;
            this.numWorkMinute11.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute11.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute11.SpinIncrement = 1;
            this.numWorkMinute11.SpinOnKeys = false;
            this.numWorkMinute11.SpinOnWheel = false;
            this.numWorkMinute11.SpinOnWrap = false;
            this.numWorkMinute11.TabIndex = 86;
            this.numWorkMinute11.ToolTipMessage = "";
            this.numWorkMinute11.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute11.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute11_UcNumber_ValueChanged);
            // 
            // numWorkMinute12
            // 
            this.numWorkMinute12.AllowDataCheck = true;
            this.numWorkMinute12.AllowNextBackShortCut = true;
            this.numWorkMinute12.AllowSpinButton = false;
            this.numWorkMinute12.AllowToolTip = true;
            this.numWorkMinute12.BgColor = System.Drawing.Color.White;
            this.numWorkMinute12.Border = true;
            this.numWorkMinute12.BorderColor = System.Drawing.Color.LightGray;
            this.numWorkMinute12.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numWorkMinute12.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numWorkMinute12.Disable = false;
            this.numWorkMinute12.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.numWorkMinute12.ErrorMessageShow = true;
            this.numWorkMinute12.ErrorMsgFontSize = 0;
            this.numWorkMinute12.ExitOnLastChar = true;
            this.numWorkMinute12.FieldFormat = null;
            this.numWorkMinute12.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.numWorkMinute12.HelpId = "NSJ002_081";
            this.numWorkMinute12.HighlightText = true;
            this.numWorkMinute12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numWorkMinute12.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.IncreaseDecimalPart;
            this.numWorkMinute12.InputValue = null;
            this.numWorkMinute12.Location = new System.Drawing.Point(1065, 1100);
            this.numWorkMinute12.Mandatory = false;
            this.numWorkMinute12.Margin = new System.Windows.Forms.Padding(0);
            this.numWorkMinute12.MaxLength = 2;
            this.numWorkMinute12.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numWorkMinute12.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWorkMinute12.Name = "numWorkMinute12";
            this.numWorkMinute12.NegativeForeColor = System.Drawing.Color.Black;
            this.numWorkMinute12.NegativeLength = 0;
            this.numWorkMinute12.PlaceHolderShow = false;
            this.numWorkMinute12.PlaceHolderText = "";
            this.numWorkMinute12.PositiveForeColor = System.Drawing.Color.Black;
            this.numWorkMinute12.PositiveLength = 28;
            this.numWorkMinute12.ReadOnly = false;
            this.numWorkMinute12.RoundType = GrapeCity.Win.Editors.RoundPattern.Internal;
            this.numWorkMinute12.Size = new System.Drawing.Size(40, 30);
            this.numWorkMinute12.SpinIncrement = 1;
            this.numWorkMinute12.SpinOnKeys = false;
            this.numWorkMinute12.SpinOnWheel = false;
            this.numWorkMinute12.SpinOnWrap = false;
            this.numWorkMinute12.TabIndex = 90;
            this.numWorkMinute12.ToolTipMessage = "";
            this.numWorkMinute12.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.numWorkMinute12.UcNumber_ValueChanged += new System.EventHandler(this.numWorkMinute12_UcNumber_ValueChanged);
            // 
            // btnYearChange
            // 
            this.btnYearChange.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnYearChange.AutoShrink = true;
            this.btnYearChange.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnYearChange.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnYearChange.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnYearChange.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnYearChange.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnYearChange.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnYearChange.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnYearChange.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnYearChange.BtnBorder = true;
        }

        #endregion
    }
}
