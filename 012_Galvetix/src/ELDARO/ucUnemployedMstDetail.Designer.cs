namespace ELDARO
{
    partial class ucUnemployedMstDetail
    {

        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlWrapper = new System.Windows.Forms.Panel();
            this.roundedPanel1 = new Galvetix.Controls.RoundedPanel();
            this.pnlContents = new Galvetix.Controls.Components.SuppressPanel();
            this.pnMargin = new System.Windows.Forms.Panel();
            this.txtCodeName = new Galvetix.Controls.ucTextBox();
            this.lblCode = new GrapeCity.Win.Buttons.GcLabel();
            this.cmbCode = new Galvetix.Controls.ucComboBox();
            this.numAfwEx4 = new Galvetix.Controls.ucNumber();
            this.gcLabel19 = new GrapeCity.Win.Buttons.GcLabel();
            this.numAfwLim4 = new Galvetix.Controls.ucNumber();
            this.gcLabel20 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaExMin4 = new Galvetix.Controls.ucNumber();
            this.gcLabel21 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel22 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaExHour4 = new Galvetix.Controls.ucNumber();
            this.numBeaLimMin4 = new Galvetix.Controls.ucNumber();
            this.gcLabel23 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel24 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblBeaLim4 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblBeaEx4 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAfwLim4 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaLimHour4 = new Galvetix.Controls.ucNumber();
            this.lblHourSal = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAfwEx4 = new GrapeCity.Win.Buttons.GcLabel();
            this.numAfwEx3 = new Galvetix.Controls.ucNumber();
            this.gcLabel13 = new GrapeCity.Win.Buttons.GcLabel();
            this.numAfwLim3 = new Galvetix.Controls.ucNumber();
            this.gcLabel14 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaExMin3 = new Galvetix.Controls.ucNumber();
            this.gcLabel15 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel16 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaExHour3 = new Galvetix.Controls.ucNumber();
            this.numBeaLimMin3 = new Galvetix.Controls.ucNumber();
            this.gcLabel17 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel18 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblBeaLim3 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblBeaEx3 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAfwLim3 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaLimHour3 = new Galvetix.Controls.ucNumber();
            this.lblDaySal = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAfwEx3 = new GrapeCity.Win.Buttons.GcLabel();
            this.numAfwEx2 = new Galvetix.Controls.ucNumber();
            this.gcLabel7 = new GrapeCity.Win.Buttons.GcLabel();
            this.numAfwLim2 = new Galvetix.Controls.ucNumber();
            this.gcLabel8 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaExMin2 = new Galvetix.Controls.ucNumber();
            this.gcLabel9 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel10 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaExHour2 = new Galvetix.Controls.ucNumber();
            this.numBeaLimMin2 = new Galvetix.Controls.ucNumber();
            this.gcLabel11 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel12 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblBeaLim2 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblBeaEx2 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAfwLim2 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaLimHour2 = new Galvetix.Controls.ucNumber();
            this.lblDayMonSal = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAfwEx2 = new GrapeCity.Win.Buttons.GcLabel();
            this.numAfwEx1 = new Galvetix.Controls.ucNumber();
            this.gcLabel5 = new GrapeCity.Win.Buttons.GcLabel();
            this.numAfwLim1 = new Galvetix.Controls.ucNumber();
            this.gcLabel6 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaExMin1 = new Galvetix.Controls.ucNumber();
            this.gcLabel3 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel4 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaExHour1 = new Galvetix.Controls.ucNumber();
            this.numBeaLimMin1 = new Galvetix.Controls.ucNumber();
            this.gcLabel2 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblBeaLim1 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblBeaEx1 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAfwLim1 = new GrapeCity.Win.Buttons.GcLabel();
            this.numBeaLimHour1 = new Galvetix.Controls.ucNumber();
            this.lblMonSal = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAfwEx1 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.btnDelete = new Galvetix.Controls.ucButton();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnSave = new Galvetix.Controls.ucButton();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.btnOther = new Galvetix.Controls.ucButton();
            this.mouseHover = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.btnReturn = new Galvetix.Controls.ucButton();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.ucCircleIcon1 = new Galvetix.Controls.ucCircleIcon();
            this.pnlWrapper.SuspendLayout();
            this.roundedPanel1.SuspendLayout();
            this.pnlContents.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWrapper
            // 
            this.pnlWrapper.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWrapper.BackColor = System.Drawing.Color.White;
            this.pnlWrapper.Controls.Add(this.roundedPanel1);
            this.pnlWrapper.Controls.Add(this.pnlFooter);
            this.pnlWrapper.Controls.Add(this.pnlHeader);
            this.pnlWrapper.Location = new System.Drawing.Point(0, 0);
            this.pnlWrapper.Name = "pnlWrapper";
            this.pnlWrapper.Size = new System.Drawing.Size(1220, 650);
            this.pnlWrapper.TabIndex = 0;
            // 
            // roundedPanel1
            // 
            this.roundedPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.roundedPanel1.BorderColor = System.Drawing.Color.LightGray;
            this.roundedPanel1.BorderThin = 1;
            this.roundedPanel1.Controls.Add(this.pnlContents);
            this.roundedPanel1.CornerRadius = 3;
            this.roundedPanel1.Location = new System.Drawing.Point(30, 90);
            this.roundedPanel1.Name = "roundedPanel1";
            this.roundedPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.roundedPanel1.Size = new System.Drawing.Size(1160, 495);
            this.roundedPanel1.TabIndex = 9;
            // 
            // pnlContents
            // 
            this.pnlContents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContents.AutoScroll = true;
            this.pnlContents.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlContents.Controls.Add(this.pnMargin);
            this.pnlContents.Controls.Add(this.txtCodeName);
            this.pnlContents.Controls.Add(this.lblCode);
            this.pnlContents.Controls.Add(this.cmbCode);
            this.pnlContents.Controls.Add(this.numAfwEx4);
            this.pnlContents.Controls.Add(this.gcLabel19);
            this.pnlContents.Controls.Add(this.numAfwLim4);
            this.pnlContents.Controls.Add(this.gcLabel20);
            this.pnlContents.Controls.Add(this.numBeaExMin4);
            this.pnlContents.Controls.Add(this.gcLabel21);
            this.pnlContents.Controls.Add(this.gcLabel22);
            this.pnlContents.Controls.Add(this.numBeaExHour4);
            this.pnlContents.Controls.Add(this.numBeaLimMin4);
            this.pnlContents.Controls.Add(this.gcLabel23);
            this.pnlContents.Controls.Add(this.gcLabel24);
            this.pnlContents.Controls.Add(this.lblBeaLim4);
            this.pnlContents.Controls.Add(this.lblBeaEx4);
            this.pnlContents.Controls.Add(this.lblAfwLim4);
            this.pnlContents.Controls.Add(this.numBeaLimHour4);
            this.pnlContents.Controls.Add(this.lblHourSal);
            this.pnlContents.Controls.Add(this.lblAfwEx4);
            this.pnlContents.Controls.Add(this.numAfwEx3);
            this.pnlContents.Controls.Add(this.gcLabel13);
            this.pnlContents.Controls.Add(this.numAfwLim3);
            this.pnlContents.Controls.Add(this.gcLabel14);
            this.pnlContents.Controls.Add(this.numBeaExMin3);
            this.pnlContents.Controls.Add(this.gcLabel15);
            this.pnlContents.Controls.Add(this.gcLabel16);
            this.pnlContents.Controls.Add(this.numBeaExHour3);
            this.pnlContents.Controls.Add(this.numBeaLimMin3);
            this.pnlContents.Controls.Add(this.gcLabel17);
            this.pnlContents.Controls.Add(this.gcLabel18);
            this.pnlContents.Controls.Add(this.lblBeaLim3);
            this.pnlContents.Controls.Add(this.lblBeaEx3);
            this.pnlContents.Controls.Add(this.lblAfwLim3);
            this.pnlContents.Controls.Add(this.numBeaLimHour3);
            this.pnlContents.Controls.Add(this.lblDaySal);
            this.pnlContents.Controls.Add(this.lblAfwEx3);
            this.pnlContents.Controls.Add(this.numAfwEx2);
            this.pnlContents.Controls.Add(this.gcLabel7);
            this.pnlContents.Controls.Add(this.numAfwLim2);
            this.pnlContents.Controls.Add(this.gcLabel8);
            this.pnlContents.Controls.Add(this.numBeaExMin2);
            this.pnlContents.Controls.Add(this.gcLabel9);
            this.pnlContents.Controls.Add(this.gcLabel10);
            this.pnlContents.Controls.Add(this.numBeaExHour2);
            this.pnlContents.Controls.Add(this.numBeaLimMin2);
            this.pnlContents.Controls.Add(this.gcLabel11);
            this.pnlContents.Controls.Add(this.gcLabel12);
            this.pnlContents.Controls.Add(this.lblBeaLim2);
            this.pnlContents.Controls.Add(this.lblBeaEx2);
            this.pnlContents.Controls.Add(this.lblAfwLim2);
            this.pnlContents.Controls.Add(this.numBeaLimHour2);
            this.pnlContents.Controls.Add(this.lblDayMonSal);
            this.pnlContents.Controls.Add(this.lblAfwEx2);
            this.pnlContents.Controls.Add(this.numAfwEx1);
            this.pnlContents.Controls.Add(this.gcLabel5);
            this.pnlContents.Controls.Add(this.numAfwLim1);
            this.pnlContents.Controls.Add(this.gcLabel6);
            this.pnlContents.Controls.Add(this.numBeaExMin1);
            this.pnlContents.Controls.Add(this.gcLabel3);
            this.pnlContents.Controls.Add(this.gcLabel4);
            this.pnlContents.Controls.Add(this.numBeaExHour1);
            this.pnlContents.Controls.Add(this.numBeaLimMin1);
            this.pnlContents.Controls.Add(this.gcLabel2);
            this.pnlContents.Controls.Add(this.gcLabel1);
            this.pnlContents.Controls.Add(this.lblBeaLim1);
            this.pnlContents.Controls.Add(this.lblBeaEx1);
            this.pnlContents.Controls.Add(this.lblAfwLim1);
            this.pnlContents.Controls.Add(this.numBeaLimHour1);
            this.pnlContents.Controls.Add(this.lblMonSal);
            this.pnlContents.Controls.Add(this.lblAfwEx1);
            this.pnlContents.Location = new System.Drawing.Point(1, 1);
            this.pnlContents.Margin = new System.Windows.Forms.Padding(30, 15, 30, 15);
            this.pnlContents.Name = "pnlContents";
            this.pnlContents.Size = new System.Drawing.Size(1158, 493);
            this.pnlContents.TabIndex = 8;
            // 
            // pnMargin
            // 
            this.pnMargin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnMargin.Location = new System.Drawing.Point(60, 1115);
            this.pnMargin.Name = "pnMargin";
            this.pnMargin.Size = new System.Drawing.Size(256, 20);
            this.pnMargin.TabIndex = 85;
            // 
            // txtCodeName
            // 
            this.txtCodeName.AllowDataCheck = true;
            this.txtCodeName.AllowNextBackShortCut = true;
            this.txtCodeName.AllowSpace = ((GrapeCity.Win.Editors.AllowSpace)((GrapeCity.Win.Editors.AllowSpace.Fullwidth | GrapeCity.Win.Editors.AllowSpace.Halfwidth)));
            this.txtCodeName.AllowToolTip = true;
            this.txtCodeName.BgColor = System.Drawing.Color.White;
            this.txtCodeName.Border = true;
            this.txtCodeName.BorderColor = System.Drawing.Color.LightGray;
            this.txtCodeName.CaretHide = false;
            this.txtCodeName.Disable = true;
            this.txtCodeName.ErrorMessageShow = true;
            this.txtCodeName.ErrorMsgFontSize = 0F;
            this.txtCodeName.ExitOnLastChar = false;
            this.txtCodeName.HelpId = "NSA009_003";
            this.txtCodeName.HighlightText = false;
            this.txtCodeName.InputText = "";
            this.txtCodeName.InputTextFormat = "";
            this.txtCodeName.LineSpace = 0;
            this.txtCodeName.Location = new System.Drawing.Point(238, 35);
            this.txtCodeName.Mandatory = false;
            this.txtCodeName.Margin = new System.Windows.Forms.Padding(0);
            this.txtCodeName.MaxLength = 0;
            this.txtCodeName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Default;
            this.txtCodeName.MultiRow = false;
            this.txtCodeName.Name = "txtCodeName";
            this.txtCodeName.PlaceHolderShow = false;
            this.txtCodeName.PlaceHolderText = "";
            this.txtCodeName.ReadOnly = false;
            this.txtCodeName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCodeName.SelectionLength = 0;
            this.txtCodeName.SelectionStart = 0;
            this.txtCodeName.Size = new System.Drawing.Size(337, 30);
            this.txtCodeName.TabIndex = 84;
            this.txtCodeName.TabStop = false;
            this.txtCodeName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCodeName.ToolTipMessage = "";
            // 
            // lblCode
            // 
            this.lblCode.AutoShrink = true;
            this.lblCode.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblCode.Location = new System.Drawing.Point(60, 39);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(90, 30);
            this.lblCode.TabIndex = 83;
            this.lblCode.Text = "体系コード";
            // 
            // cmbCode
            // 
            this.cmbCode.AllowNextBackShortCut = true;
            this.cmbCode.BgColor = System.Drawing.Color.White;
            this.cmbCode.Border = true;
            this.cmbCode.BorderColor = System.Drawing.Color.LightGray;
            this.cmbCode.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCode.Disable = false;
            this.cmbCode.ErrorMessageShow = true;
            this.cmbCode.ErrorMsgFontSize = 0F;
            this.cmbCode.HelpId = "NSA009_002";
            this.cmbCode.HighlightText = true;
            this.cmbCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbCode.ListHeaderShow = false;
            this.cmbCode.Location = new System.Drawing.Point(171, 35);
            this.cmbCode.Mandatory = false;
            this.cmbCode.Margin = new System.Windows.Forms.Padding(0);
            this.cmbCode.MultiColumnDispIndex = "1";
            this.cmbCode.MultiColumnSeparator = ":";
            this.cmbCode.Name = "cmbCode";
            this.cmbCode.PlaceHolderShow = false;
            this.cmbCode.PlaceHolderText = "";
            this.cmbCode.SelectIndex = -1;
            this.cmbCode.SelectText = "";
            this.cmbCode.SelectValue = "";
            this.cmbCode.ShowColumn = 0;
            this.cmbCode.Size = new System.Drawing.Size(57, 30);
            this.cmbCode.SpinOnWheel = false;
            this.cmbCode.TabIndex = 0;
            this.cmbCode.ToolTipMessage = "";
            this.cmbCode.UcComboBox_SelectIndexChanged += new System.EventHandler(this.cmbCode_UcComboBox_SelectIndexChanged);
            // 
            // numAfwEx4
            // 
            this.numAfwEx4.AllowDataCheck = true;
            this.numAfwEx4.AllowNextBackShortCut = true;
            this.numAfwEx4.AllowSpinButton = false;
            this.numAfwEx4.AllowToolTip = true;
            this.numAfwEx4.BgColor = System.Drawing.Color.White;
            this.numAfwEx4.Border = true;
            this.numAfwEx4.BorderColor = System.Drawing.Color.LightGray;
            this.numAfwEx4.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numAfwEx4.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numAfwEx4.Disable = false;
            this.numAfwEx4.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numAfwEx4.ErrorMessageShow = true;
            this.numAfwEx4.ErrorMsgFontSize = 0F;
            this.numAfwEx4.ExitOnLastChar = true;
            this.numAfwEx4.FieldFormat = "#0,,,,";
            this.numAfwEx4.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numAfwEx4.HelpId = "NSA009_021";
            this.numAfwEx4.HighlightText = true;
            this.numAfwEx4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numAfwEx4.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numAfwEx4.InputValue = null;
            this.numAfwEx4.Location = new System.Drawing.Point(243, 932);
            this.numAfwEx4.Mandatory = false;
            this.numAfwEx4.Margin = new System.Windows.Forms.Padding(0);
            this.numAfwEx4.MaxLength = 2;
            this.numAfwEx4.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numAfwEx4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAfwEx4.Name = "numAfwEx4";
            this.numAfwEx4.NegativeForeColor = System.Drawing.Color.Black;
            this.numAfwEx4.NegativeLength = 0;
            this.numAfwEx4.PlaceHolderShow = false;
            this.numAfwEx4.PlaceHolderText = "";
            this.numAfwEx4.PositiveForeColor = System.Drawing.Color.Black;
            this.numAfwEx4.PositiveLength = 2;
            this.numAfwEx4.ReadOnly = false;
            this.numAfwEx4.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numAfwEx4.Size = new System.Drawing.Size(46, 30);
            this.numAfwEx4.SpinIncrement = 1;
            this.numAfwEx4.SpinOnKeys = false;
            this.numAfwEx4.SpinOnWheel = false;
            this.numAfwEx4.SpinOnWrap = false;
            this.numAfwEx4.TabIndex = 19;
            this.numAfwEx4.ToolTipMessage = "";
            this.numAfwEx4.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel19
            // 
            this.gcLabel19.AutoShrink = true;
            this.gcLabel19.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel19.Location = new System.Drawing.Point(292, 936);
            this.gcLabel19.Name = "gcLabel19";
            this.gcLabel19.Size = new System.Drawing.Size(24, 30);
            this.gcLabel19.TabIndex = 80;
            this.gcLabel19.Text = "日";
            // 
            // numAfwLim4
            // 
            this.numAfwLim4.AllowDataCheck = true;
            this.numAfwLim4.AllowNextBackShortCut = true;
            this.numAfwLim4.AllowSpinButton = false;
            this.numAfwLim4.AllowToolTip = true;
            this.numAfwLim4.BgColor = System.Drawing.Color.White;
            this.numAfwLim4.Border = true;
            this.numAfwLim4.BorderColor = System.Drawing.Color.LightGray;
            this.numAfwLim4.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numAfwLim4.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numAfwLim4.Disable = false;
            this.numAfwLim4.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numAfwLim4.ErrorMessageShow = true;
            this.numAfwLim4.ErrorMsgFontSize = 0F;
            this.numAfwLim4.ExitOnLastChar = true;
            this.numAfwLim4.FieldFormat = "#0,,,,";
            this.numAfwLim4.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numAfwLim4.HelpId = "NSA009_022";
            this.numAfwLim4.HighlightText = true;
            this.numAfwLim4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numAfwLim4.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numAfwLim4.InputValue = null;
            this.numAfwLim4.Location = new System.Drawing.Point(243, 982);
            this.numAfwLim4.Mandatory = false;
            this.numAfwLim4.Margin = new System.Windows.Forms.Padding(0);
            this.numAfwLim4.MaxLength = 2;
            this.numAfwLim4.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numAfwLim4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAfwLim4.Name = "numAfwLim4";
            this.numAfwLim4.NegativeForeColor = System.Drawing.Color.Black;
            this.numAfwLim4.NegativeLength = 0;
            this.numAfwLim4.PlaceHolderShow = false;
            this.numAfwLim4.PlaceHolderText = "";
            this.numAfwLim4.PositiveForeColor = System.Drawing.Color.Black;
            this.numAfwLim4.PositiveLength = 2;
            this.numAfwLim4.ReadOnly = false;
            this.numAfwLim4.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numAfwLim4.Size = new System.Drawing.Size(46, 30);
            this.numAfwLim4.SpinIncrement = 1;
            this.numAfwLim4.SpinOnKeys = false;
            this.numAfwLim4.SpinOnWheel = false;
            this.numAfwLim4.SpinOnWrap = false;
            this.numAfwLim4.TabIndex = 20;
            this.numAfwLim4.ToolTipMessage = "";
            this.numAfwLim4.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel20
            // 
            this.gcLabel20.AutoShrink = true;
            this.gcLabel20.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel20.Location = new System.Drawing.Point(292, 986);
            this.gcLabel20.Name = "gcLabel20";
            this.gcLabel20.Size = new System.Drawing.Size(24, 30);
            this.gcLabel20.TabIndex = 78;
            this.gcLabel20.Text = "日";
            // 
            // numBeaExMin4
            // 
            this.numBeaExMin4.AllowDataCheck = true;
            this.numBeaExMin4.AllowNextBackShortCut = true;
            this.numBeaExMin4.AllowSpinButton = false;
            this.numBeaExMin4.AllowToolTip = true;
            this.numBeaExMin4.BgColor = System.Drawing.Color.White;
            this.numBeaExMin4.Border = true;
            this.numBeaExMin4.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaExMin4.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaExMin4.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaExMin4.Disable = false;
            this.numBeaExMin4.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaExMin4.ErrorMessageShow = true;
            this.numBeaExMin4.ErrorMsgFontSize = 0F;
            this.numBeaExMin4.ExitOnLastChar = true;
            this.numBeaExMin4.FieldFormat = "#0,,,,";
            this.numBeaExMin4.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaExMin4.HelpId = "NSA009_024";
            this.numBeaExMin4.HighlightText = true;
            this.numBeaExMin4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaExMin4.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaExMin4.InputValue = null;
            this.numBeaExMin4.Location = new System.Drawing.Point(243, 1032);
            this.numBeaExMin4.Mandatory = false;
            this.numBeaExMin4.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaExMin4.MaxLength = 2;
            this.numBeaExMin4.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBeaExMin4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaExMin4.Name = "numBeaExMin4";
            this.numBeaExMin4.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaExMin4.NegativeLength = 0;
            this.numBeaExMin4.PlaceHolderShow = false;
            this.numBeaExMin4.PlaceHolderText = "";
            this.numBeaExMin4.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaExMin4.PositiveLength = 2;
            this.numBeaExMin4.ReadOnly = false;
            this.numBeaExMin4.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaExMin4.Size = new System.Drawing.Size(46, 30);
            this.numBeaExMin4.SpinIncrement = 1;
            this.numBeaExMin4.SpinOnKeys = false;
            this.numBeaExMin4.SpinOnWheel = false;
            this.numBeaExMin4.SpinOnWrap = false;
            this.numBeaExMin4.TabIndex = 22;
            this.numBeaExMin4.ToolTipMessage = "";
            this.numBeaExMin4.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel21
            // 
            this.gcLabel21.AutoShrink = true;
            this.gcLabel21.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel21.Location = new System.Drawing.Point(292, 1036);
            this.gcLabel21.Name = "gcLabel21";
            this.gcLabel21.Size = new System.Drawing.Size(24, 30);
            this.gcLabel21.TabIndex = 76;
            this.gcLabel21.Text = "分";
            // 
            // gcLabel22
            // 
            this.gcLabel22.AutoShrink = true;
            this.gcLabel22.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel22.Location = new System.Drawing.Point(199, 1036);
            this.gcLabel22.Name = "gcLabel22";
            this.gcLabel22.Size = new System.Drawing.Size(41, 30);
            this.gcLabel22.TabIndex = 75;
            this.gcLabel22.Text = "時間";
            // 
            // numBeaExHour4
            // 
            this.numBeaExHour4.AllowDataCheck = true;
            this.numBeaExHour4.AllowNextBackShortCut = true;
            this.numBeaExHour4.AllowSpinButton = false;
            this.numBeaExHour4.AllowToolTip = true;
            this.numBeaExHour4.BgColor = System.Drawing.Color.White;
            this.numBeaExHour4.Border = true;
            this.numBeaExHour4.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaExHour4.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaExHour4.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaExHour4.Disable = false;
            this.numBeaExHour4.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaExHour4.ErrorMessageShow = true;
            this.numBeaExHour4.ErrorMsgFontSize = 0F;
            this.numBeaExHour4.ExitOnLastChar = true;
            this.numBeaExHour4.FieldFormat = "##0,,,,";
            this.numBeaExHour4.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaExHour4.HelpId = "NSA009_023";
            this.numBeaExHour4.HighlightText = true;
            this.numBeaExHour4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaExHour4.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaExHour4.InputValue = null;
            this.numBeaExHour4.Location = new System.Drawing.Point(150, 1032);
            this.numBeaExHour4.Mandatory = false;
            this.numBeaExHour4.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaExHour4.MaxLength = 3;
            this.numBeaExHour4.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numBeaExHour4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaExHour4.Name = "numBeaExHour4";
            this.numBeaExHour4.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaExHour4.NegativeLength = 0;
            this.numBeaExHour4.PlaceHolderShow = false;
            this.numBeaExHour4.PlaceHolderText = "";
            this.numBeaExHour4.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaExHour4.PositiveLength = 3;
            this.numBeaExHour4.ReadOnly = false;
            this.numBeaExHour4.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaExHour4.Size = new System.Drawing.Size(46, 30);
            this.numBeaExHour4.SpinIncrement = 1;
            this.numBeaExHour4.SpinOnKeys = false;
            this.numBeaExHour4.SpinOnWheel = false;
            this.numBeaExHour4.SpinOnWrap = false;
            this.numBeaExHour4.TabIndex = 21;
            this.numBeaExHour4.ToolTipMessage = "";
            this.numBeaExHour4.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // numBeaLimMin4
            // 
            this.numBeaLimMin4.AllowDataCheck = true;
            this.numBeaLimMin4.AllowNextBackShortCut = true;
            this.numBeaLimMin4.AllowSpinButton = false;
            this.numBeaLimMin4.AllowToolTip = true;
            this.numBeaLimMin4.BgColor = System.Drawing.Color.White;
            this.numBeaLimMin4.Border = true;
            this.numBeaLimMin4.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaLimMin4.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaLimMin4.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaLimMin4.Disable = false;
            this.numBeaLimMin4.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaLimMin4.ErrorMessageShow = true;
            this.numBeaLimMin4.ErrorMsgFontSize = 0F;
            this.numBeaLimMin4.ExitOnLastChar = true;
            this.numBeaLimMin4.FieldFormat = "#0,,,,";
            this.numBeaLimMin4.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaLimMin4.HelpId = "NSA009_026";
            this.numBeaLimMin4.HighlightText = true;
            this.numBeaLimMin4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaLimMin4.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaLimMin4.InputValue = null;
            this.numBeaLimMin4.Location = new System.Drawing.Point(243, 1082);
            this.numBeaLimMin4.Mandatory = false;
            this.numBeaLimMin4.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaLimMin4.MaxLength = 2;
            this.numBeaLimMin4.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBeaLimMin4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaLimMin4.Name = "numBeaLimMin4";
            this.numBeaLimMin4.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaLimMin4.NegativeLength = 0;
            this.numBeaLimMin4.PlaceHolderShow = false;
            this.numBeaLimMin4.PlaceHolderText = "";
            this.numBeaLimMin4.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaLimMin4.PositiveLength = 2;
            this.numBeaLimMin4.ReadOnly = false;
            this.numBeaLimMin4.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaLimMin4.Size = new System.Drawing.Size(46, 30);
            this.numBeaLimMin4.SpinIncrement = 1;
            this.numBeaLimMin4.SpinOnKeys = false;
            this.numBeaLimMin4.SpinOnWheel = false;
            this.numBeaLimMin4.SpinOnWrap = false;
            this.numBeaLimMin4.TabIndex = 24;
            this.numBeaLimMin4.ToolTipMessage = "";
            this.numBeaLimMin4.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel23
            // 
            this.gcLabel23.AutoShrink = true;
            this.gcLabel23.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel23.Location = new System.Drawing.Point(292, 1086);
            this.gcLabel23.Name = "gcLabel23";
            this.gcLabel23.Size = new System.Drawing.Size(24, 30);
            this.gcLabel23.TabIndex = 72;
            this.gcLabel23.Text = "分";
            // 
            // gcLabel24
            // 
            this.gcLabel24.AutoShrink = true;
            this.gcLabel24.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel24.Location = new System.Drawing.Point(199, 1086);
            this.gcLabel24.Name = "gcLabel24";
            this.gcLabel24.Size = new System.Drawing.Size(41, 30);
            this.gcLabel24.TabIndex = 71;
            this.gcLabel24.Text = "時間";
            // 
            // lblBeaLim4
            // 
            this.lblBeaLim4.AutoShrink = true;
            this.lblBeaLim4.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblBeaLim4.Location = new System.Drawing.Point(60, 1086);
            this.lblBeaLim4.Name = "lblBeaLim4";
            this.lblBeaLim4.Size = new System.Drawing.Size(74, 30);
            this.lblBeaLim4.TabIndex = 70;
            this.lblBeaLim4.Text = "遅早上限";
            // 
            // lblBeaEx4
            // 
            this.lblBeaEx4.AutoShrink = true;
            this.lblBeaEx4.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblBeaEx4.Location = new System.Drawing.Point(60, 1036);
            this.lblBeaEx4.Name = "lblBeaEx4";
            this.lblBeaEx4.Size = new System.Drawing.Size(74, 30);
            this.lblBeaEx4.TabIndex = 69;
            this.lblBeaEx4.Text = "遅早免除";
            // 
            // lblAfwLim4
            // 
            this.lblAfwLim4.AutoShrink = true;
            this.lblAfwLim4.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblAfwLim4.Location = new System.Drawing.Point(60, 986);
            this.lblAfwLim4.Name = "lblAfwLim4";
            this.lblAfwLim4.Size = new System.Drawing.Size(74, 30);
            this.lblAfwLim4.TabIndex = 68;
            this.lblAfwLim4.Text = "欠勤上限";
            // 
            // numBeaLimHour4
            // 
            this.numBeaLimHour4.AllowDataCheck = true;
            this.numBeaLimHour4.AllowNextBackShortCut = true;
            this.numBeaLimHour4.AllowSpinButton = false;
            this.numBeaLimHour4.AllowToolTip = true;
            this.numBeaLimHour4.BgColor = System.Drawing.Color.White;
            this.numBeaLimHour4.Border = true;
            this.numBeaLimHour4.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaLimHour4.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaLimHour4.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaLimHour4.Disable = false;
            this.numBeaLimHour4.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaLimHour4.ErrorMessageShow = true;
            this.numBeaLimHour4.ErrorMsgFontSize = 0F;
            this.numBeaLimHour4.ExitOnLastChar = true;
            this.numBeaLimHour4.FieldFormat = "##0,,,,";
            this.numBeaLimHour4.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaLimHour4.HelpId = "NSA009_025";
            this.numBeaLimHour4.HighlightText = true;
            this.numBeaLimHour4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaLimHour4.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaLimHour4.InputValue = null;
            this.numBeaLimHour4.Location = new System.Drawing.Point(150, 1082);
            this.numBeaLimHour4.Mandatory = false;
            this.numBeaLimHour4.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaLimHour4.MaxLength = 3;
            this.numBeaLimHour4.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numBeaLimHour4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaLimHour4.Name = "numBeaLimHour4";
            this.numBeaLimHour4.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaLimHour4.NegativeLength = 0;
            this.numBeaLimHour4.PlaceHolderShow = false;
            this.numBeaLimHour4.PlaceHolderText = "";
            this.numBeaLimHour4.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaLimHour4.PositiveLength = 3;
            this.numBeaLimHour4.ReadOnly = false;
            this.numBeaLimHour4.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaLimHour4.Size = new System.Drawing.Size(46, 30);
            this.numBeaLimHour4.SpinIncrement = 1;
            this.numBeaLimHour4.SpinOnKeys = false;
            this.numBeaLimHour4.SpinOnWheel = false;
            this.numBeaLimHour4.SpinOnWrap = false;
            this.numBeaLimHour4.TabIndex = 23;
            this.numBeaLimHour4.ToolTipMessage = "";
            this.numBeaLimHour4.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // lblHourSal
            // 
            this.lblHourSal.AutoShrink = true;
            this.lblHourSal.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHourSal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.lblHourSal.Location = new System.Drawing.Point(60, 900);
            this.lblHourSal.Name = "lblHourSal";
            this.lblHourSal.Size = new System.Drawing.Size(136, 30);
            this.lblHourSal.TabIndex = 66;
            this.lblHourSal.Text = "【時間給者】";
            // 
            // lblAfwEx4
            // 
            this.lblAfwEx4.AutoShrink = true;
            this.lblAfwEx4.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblAfwEx4.Location = new System.Drawing.Point(60, 936);
            this.lblAfwEx4.Name = "lblAfwEx4";
            this.lblAfwEx4.Size = new System.Drawing.Size(74, 30);
            this.lblAfwEx4.TabIndex = 65;
            this.lblAfwEx4.Text = "欠勤免除";
            // 
            // numAfwEx3
            // 
            this.numAfwEx3.AllowDataCheck = true;
            this.numAfwEx3.AllowNextBackShortCut = true;
            this.numAfwEx3.AllowSpinButton = false;
            this.numAfwEx3.AllowToolTip = true;
            this.numAfwEx3.BgColor = System.Drawing.Color.White;
            this.numAfwEx3.Border = true;
            this.numAfwEx3.BorderColor = System.Drawing.Color.LightGray;
            this.numAfwEx3.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numAfwEx3.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numAfwEx3.Disable = false;
            this.numAfwEx3.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numAfwEx3.ErrorMessageShow = true;
            this.numAfwEx3.ErrorMsgFontSize = 0F;
            this.numAfwEx3.ExitOnLastChar = true;
            this.numAfwEx3.FieldFormat = "#0,,,,";
            this.numAfwEx3.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numAfwEx3.HelpId = "NSA009_015";
            this.numAfwEx3.HighlightText = true;
            this.numAfwEx3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numAfwEx3.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numAfwEx3.InputValue = null;
            this.numAfwEx3.Location = new System.Drawing.Point(243, 663);
            this.numAfwEx3.Mandatory = false;
            this.numAfwEx3.Margin = new System.Windows.Forms.Padding(0);
            this.numAfwEx3.MaxLength = 2;
            this.numAfwEx3.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numAfwEx3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAfwEx3.Name = "numAfwEx3";
            this.numAfwEx3.NegativeForeColor = System.Drawing.Color.Black;
            this.numAfwEx3.NegativeLength = 0;
            this.numAfwEx3.PlaceHolderShow = false;
            this.numAfwEx3.PlaceHolderText = "";
            this.numAfwEx3.PositiveForeColor = System.Drawing.Color.Black;
            this.numAfwEx3.PositiveLength = 2;
            this.numAfwEx3.ReadOnly = false;
            this.numAfwEx3.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numAfwEx3.Size = new System.Drawing.Size(46, 30);
            this.numAfwEx3.SpinIncrement = 1;
            this.numAfwEx3.SpinOnKeys = false;
            this.numAfwEx3.SpinOnWheel = false;
            this.numAfwEx3.SpinOnWrap = false;
            this.numAfwEx3.TabIndex = 13;
            this.numAfwEx3.ToolTipMessage = "";
            this.numAfwEx3.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel13
            // 
            this.gcLabel13.AutoShrink = true;
            this.gcLabel13.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel13.Location = new System.Drawing.Point(292, 667);
            this.gcLabel13.Name = "gcLabel13";
            this.gcLabel13.Size = new System.Drawing.Size(24, 30);
            this.gcLabel13.TabIndex = 63;
            this.gcLabel13.Text = "日";
            // 
            // numAfwLim3
            // 
            this.numAfwLim3.AllowDataCheck = true;
            this.numAfwLim3.AllowNextBackShortCut = true;
            this.numAfwLim3.AllowSpinButton = false;
            this.numAfwLim3.AllowToolTip = true;
            this.numAfwLim3.BgColor = System.Drawing.Color.White;
            this.numAfwLim3.Border = true;
            this.numAfwLim3.BorderColor = System.Drawing.Color.LightGray;
            this.numAfwLim3.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numAfwLim3.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numAfwLim3.Disable = false;
            this.numAfwLim3.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numAfwLim3.ErrorMessageShow = true;
            this.numAfwLim3.ErrorMsgFontSize = 0F;
            this.numAfwLim3.ExitOnLastChar = true;
            this.numAfwLim3.FieldFormat = "#0,,,,";
            this.numAfwLim3.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numAfwLim3.HelpId = "NSA009_016";
            this.numAfwLim3.HighlightText = true;
            this.numAfwLim3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numAfwLim3.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numAfwLim3.InputValue = null;
            this.numAfwLim3.Location = new System.Drawing.Point(243, 713);
            this.numAfwLim3.Mandatory = false;
            this.numAfwLim3.Margin = new System.Windows.Forms.Padding(0);
            this.numAfwLim3.MaxLength = 2;
            this.numAfwLim3.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numAfwLim3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAfwLim3.Name = "numAfwLim3";
            this.numAfwLim3.NegativeForeColor = System.Drawing.Color.Black;
            this.numAfwLim3.NegativeLength = 0;
            this.numAfwLim3.PlaceHolderShow = false;
            this.numAfwLim3.PlaceHolderText = "";
            this.numAfwLim3.PositiveForeColor = System.Drawing.Color.Black;
            this.numAfwLim3.PositiveLength = 2;
            this.numAfwLim3.ReadOnly = false;
            this.numAfwLim3.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numAfwLim3.Size = new System.Drawing.Size(46, 30);
            this.numAfwLim3.SpinIncrement = 1;
            this.numAfwLim3.SpinOnKeys = false;
            this.numAfwLim3.SpinOnWheel = false;
            this.numAfwLim3.SpinOnWrap = false;
            this.numAfwLim3.TabIndex = 14;
            this.numAfwLim3.ToolTipMessage = "";
            this.numAfwLim3.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel14
            // 
            this.gcLabel14.AutoShrink = true;
            this.gcLabel14.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel14.Location = new System.Drawing.Point(292, 717);
            this.gcLabel14.Name = "gcLabel14";
            this.gcLabel14.Size = new System.Drawing.Size(24, 30);
            this.gcLabel14.TabIndex = 61;
            this.gcLabel14.Text = "日";
            // 
            // numBeaExMin3
            // 
            this.numBeaExMin3.AllowDataCheck = true;
            this.numBeaExMin3.AllowNextBackShortCut = true;
            this.numBeaExMin3.AllowSpinButton = false;
            this.numBeaExMin3.AllowToolTip = true;
            this.numBeaExMin3.BgColor = System.Drawing.Color.White;
            this.numBeaExMin3.Border = true;
            this.numBeaExMin3.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaExMin3.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaExMin3.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaExMin3.Disable = false;
            this.numBeaExMin3.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaExMin3.ErrorMessageShow = true;
            this.numBeaExMin3.ErrorMsgFontSize = 0F;
            this.numBeaExMin3.ExitOnLastChar = true;
            this.numBeaExMin3.FieldFormat = "#0,,,,";
            this.numBeaExMin3.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaExMin3.HelpId = "NSA009_018";
            this.numBeaExMin3.HighlightText = true;
            this.numBeaExMin3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaExMin3.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaExMin3.InputValue = null;
            this.numBeaExMin3.Location = new System.Drawing.Point(243, 763);
            this.numBeaExMin3.Mandatory = false;
            this.numBeaExMin3.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaExMin3.MaxLength = 2;
            this.numBeaExMin3.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBeaExMin3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaExMin3.Name = "numBeaExMin3";
            this.numBeaExMin3.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaExMin3.NegativeLength = 0;
            this.numBeaExMin3.PlaceHolderShow = false;
            this.numBeaExMin3.PlaceHolderText = "";
            this.numBeaExMin3.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaExMin3.PositiveLength = 2;
            this.numBeaExMin3.ReadOnly = false;
            this.numBeaExMin3.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaExMin3.Size = new System.Drawing.Size(46, 30);
            this.numBeaExMin3.SpinIncrement = 1;
            this.numBeaExMin3.SpinOnKeys = false;
            this.numBeaExMin3.SpinOnWheel = false;
            this.numBeaExMin3.SpinOnWrap = false;
            this.numBeaExMin3.TabIndex = 16;
            this.numBeaExMin3.ToolTipMessage = "";
            this.numBeaExMin3.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel15
            // 
            this.gcLabel15.AutoShrink = true;
            this.gcLabel15.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel15.Location = new System.Drawing.Point(292, 767);
            this.gcLabel15.Name = "gcLabel15";
            this.gcLabel15.Size = new System.Drawing.Size(24, 30);
            this.gcLabel15.TabIndex = 59;
            this.gcLabel15.Text = "分";
            // 
            // gcLabel16
            // 
            this.gcLabel16.AutoShrink = true;
            this.gcLabel16.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel16.Location = new System.Drawing.Point(199, 767);
            this.gcLabel16.Name = "gcLabel16";
            this.gcLabel16.Size = new System.Drawing.Size(41, 30);
            this.gcLabel16.TabIndex = 58;
            this.gcLabel16.Text = "時間";
            // 
            // numBeaExHour3
            // 
            this.numBeaExHour3.AllowDataCheck = true;
            this.numBeaExHour3.AllowNextBackShortCut = true;
            this.numBeaExHour3.AllowSpinButton = false;
            this.numBeaExHour3.AllowToolTip = true;
            this.numBeaExHour3.BgColor = System.Drawing.Color.White;
            this.numBeaExHour3.Border = true;
            this.numBeaExHour3.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaExHour3.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaExHour3.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaExHour3.Disable = false;
            this.numBeaExHour3.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaExHour3.ErrorMessageShow = true;
            this.numBeaExHour3.ErrorMsgFontSize = 0F;
            this.numBeaExHour3.ExitOnLastChar = true;
            this.numBeaExHour3.FieldFormat = "##0,,,,";
            this.numBeaExHour3.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaExHour3.HelpId = "NSA009_017";
            this.numBeaExHour3.HighlightText = true;
            this.numBeaExHour3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaExHour3.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaExHour3.InputValue = null;
            this.numBeaExHour3.Location = new System.Drawing.Point(150, 763);
            this.numBeaExHour3.Mandatory = false;
            this.numBeaExHour3.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaExHour3.MaxLength = 3;
            this.numBeaExHour3.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numBeaExHour3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaExHour3.Name = "numBeaExHour3";
            this.numBeaExHour3.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaExHour3.NegativeLength = 0;
            this.numBeaExHour3.PlaceHolderShow = false;
            this.numBeaExHour3.PlaceHolderText = "";
            this.numBeaExHour3.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaExHour3.PositiveLength = 3;
            this.numBeaExHour3.ReadOnly = false;
            this.numBeaExHour3.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaExHour3.Size = new System.Drawing.Size(46, 30);
            this.numBeaExHour3.SpinIncrement = 1;
            this.numBeaExHour3.SpinOnKeys = false;
            this.numBeaExHour3.SpinOnWheel = false;
            this.numBeaExHour3.SpinOnWrap = false;
            this.numBeaExHour3.TabIndex = 15;
            this.numBeaExHour3.ToolTipMessage = "";
            this.numBeaExHour3.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // numBeaLimMin3
            // 
            this.numBeaLimMin3.AllowDataCheck = true;
            this.numBeaLimMin3.AllowNextBackShortCut = true;
            this.numBeaLimMin3.AllowSpinButton = false;
            this.numBeaLimMin3.AllowToolTip = true;
            this.numBeaLimMin3.BgColor = System.Drawing.Color.White;
            this.numBeaLimMin3.Border = true;
            this.numBeaLimMin3.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaLimMin3.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaLimMin3.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaLimMin3.Disable = false;
            this.numBeaLimMin3.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaLimMin3.ErrorMessageShow = true;
            this.numBeaLimMin3.ErrorMsgFontSize = 0F;
            this.numBeaLimMin3.ExitOnLastChar = true;
            this.numBeaLimMin3.FieldFormat = "#0,,,,";
            this.numBeaLimMin3.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaLimMin3.HelpId = "NSA009_020";
            this.numBeaLimMin3.HighlightText = true;
            this.numBeaLimMin3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaLimMin3.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaLimMin3.InputValue = null;
            this.numBeaLimMin3.Location = new System.Drawing.Point(243, 813);
            this.numBeaLimMin3.Mandatory = false;
            this.numBeaLimMin3.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaLimMin3.MaxLength = 2;
            this.numBeaLimMin3.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBeaLimMin3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaLimMin3.Name = "numBeaLimMin3";
            this.numBeaLimMin3.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaLimMin3.NegativeLength = 0;
            this.numBeaLimMin3.PlaceHolderShow = false;
            this.numBeaLimMin3.PlaceHolderText = "";
            this.numBeaLimMin3.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaLimMin3.PositiveLength = 2;
            this.numBeaLimMin3.ReadOnly = false;
            this.numBeaLimMin3.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaLimMin3.Size = new System.Drawing.Size(46, 30);
            this.numBeaLimMin3.SpinIncrement = 1;
            this.numBeaLimMin3.SpinOnKeys = false;
            this.numBeaLimMin3.SpinOnWheel = false;
            this.numBeaLimMin3.SpinOnWrap = false;
            this.numBeaLimMin3.TabIndex = 18;
            this.numBeaLimMin3.ToolTipMessage = "";
            this.numBeaLimMin3.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel17
            // 
            this.gcLabel17.AutoShrink = true;
            this.gcLabel17.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel17.Location = new System.Drawing.Point(292, 817);
            this.gcLabel17.Name = "gcLabel17";
            this.gcLabel17.Size = new System.Drawing.Size(24, 30);
            this.gcLabel17.TabIndex = 55;
            this.gcLabel17.Text = "分";
            // 
            // gcLabel18
            // 
            this.gcLabel18.AutoShrink = true;
            this.gcLabel18.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel18.Location = new System.Drawing.Point(199, 817);
            this.gcLabel18.Name = "gcLabel18";
            this.gcLabel18.Size = new System.Drawing.Size(41, 30);
            this.gcLabel18.TabIndex = 54;
            this.gcLabel18.Text = "時間";
            // 
            // lblBeaLim3
            // 
            this.lblBeaLim3.AutoShrink = true;
            this.lblBeaLim3.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblBeaLim3.Location = new System.Drawing.Point(60, 817);
            this.lblBeaLim3.Name = "lblBeaLim3";
            this.lblBeaLim3.Size = new System.Drawing.Size(74, 30);
            this.lblBeaLim3.TabIndex = 53;
            this.lblBeaLim3.Text = "遅早上限";
            // 
            // lblBeaEx3
            // 
            this.lblBeaEx3.AutoShrink = true;
            this.lblBeaEx3.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblBeaEx3.Location = new System.Drawing.Point(60, 767);
            this.lblBeaEx3.Name = "lblBeaEx3";
            this.lblBeaEx3.Size = new System.Drawing.Size(74, 30);
            this.lblBeaEx3.TabIndex = 52;
            this.lblBeaEx3.Text = "遅早免除";
            // 
            // lblAfwLim3
            // 
            this.lblAfwLim3.AutoShrink = true;
            this.lblAfwLim3.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblAfwLim3.Location = new System.Drawing.Point(60, 717);
            this.lblAfwLim3.Name = "lblAfwLim3";
            this.lblAfwLim3.Size = new System.Drawing.Size(74, 30);
            this.lblAfwLim3.TabIndex = 51;
            this.lblAfwLim3.Text = "欠勤上限";
            // 
            // numBeaLimHour3
            // 
            this.numBeaLimHour3.AllowDataCheck = true;
            this.numBeaLimHour3.AllowNextBackShortCut = true;
            this.numBeaLimHour3.AllowSpinButton = false;
            this.numBeaLimHour3.AllowToolTip = true;
            this.numBeaLimHour3.BgColor = System.Drawing.Color.White;
            this.numBeaLimHour3.Border = true;
            this.numBeaLimHour3.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaLimHour3.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaLimHour3.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaLimHour3.Disable = false;
            this.numBeaLimHour3.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaLimHour3.ErrorMessageShow = true;
            this.numBeaLimHour3.ErrorMsgFontSize = 0F;
            this.numBeaLimHour3.ExitOnLastChar = true;
            this.numBeaLimHour3.FieldFormat = "##0,,,,";
            this.numBeaLimHour3.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaLimHour3.HelpId = "NSA009_019";
            this.numBeaLimHour3.HighlightText = true;
            this.numBeaLimHour3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaLimHour3.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaLimHour3.InputValue = null;
            this.numBeaLimHour3.Location = new System.Drawing.Point(150, 813);
            this.numBeaLimHour3.Mandatory = false;
            this.numBeaLimHour3.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaLimHour3.MaxLength = 3;
            this.numBeaLimHour3.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numBeaLimHour3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaLimHour3.Name = "numBeaLimHour3";
            this.numBeaLimHour3.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaLimHour3.NegativeLength = 0;
            this.numBeaLimHour3.PlaceHolderShow = false;
            this.numBeaLimHour3.PlaceHolderText = "";
            this.numBeaLimHour3.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaLimHour3.PositiveLength = 3;
            this.numBeaLimHour3.ReadOnly = false;
            this.numBeaLimHour3.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaLimHour3.Size = new System.Drawing.Size(46, 30);
            this.numBeaLimHour3.SpinIncrement = 1;
            this.numBeaLimHour3.SpinOnKeys = false;
            this.numBeaLimHour3.SpinOnWheel = false;
            this.numBeaLimHour3.SpinOnWrap = false;
            this.numBeaLimHour3.TabIndex = 17;
            this.numBeaLimHour3.ToolTipMessage = "";
            this.numBeaLimHour3.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // lblDaySal
            // 
            this.lblDaySal.AutoShrink = true;
            this.lblDaySal.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDaySal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.lblDaySal.Location = new System.Drawing.Point(60, 631);
            this.lblDaySal.Name = "lblDaySal";
            this.lblDaySal.Size = new System.Drawing.Size(91, 30);
            this.lblDaySal.TabIndex = 49;
            this.lblDaySal.Text = "【日給者】";
            // 
            // lblAfwEx3
            // 
            this.lblAfwEx3.AutoShrink = true;
            this.lblAfwEx3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAfwEx3.Location = new System.Drawing.Point(60, 667);
            this.lblAfwEx3.Name = "lblAfwEx3";
            this.lblAfwEx3.Size = new System.Drawing.Size(74, 30);
            this.lblAfwEx3.TabIndex = 48;
            this.lblAfwEx3.Text = "欠勤免除";
            // 
            // numAfwEx2
            // 
            this.numAfwEx2.AllowDataCheck = true;
            this.numAfwEx2.AllowNextBackShortCut = true;
            this.numAfwEx2.AllowSpinButton = false;
            this.numAfwEx2.AllowToolTip = true;
            this.numAfwEx2.BgColor = System.Drawing.Color.White;
            this.numAfwEx2.Border = true;
            this.numAfwEx2.BorderColor = System.Drawing.Color.LightGray;
            this.numAfwEx2.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numAfwEx2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numAfwEx2.Disable = false;
            this.numAfwEx2.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numAfwEx2.ErrorMessageShow = true;
            this.numAfwEx2.ErrorMsgFontSize = 0F;
            this.numAfwEx2.ExitOnLastChar = true;
            this.numAfwEx2.FieldFormat = "#0,,,,";
            this.numAfwEx2.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numAfwEx2.HelpId = "NSA009_010";
            this.numAfwEx2.HighlightText = true;
            this.numAfwEx2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numAfwEx2.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numAfwEx2.InputValue = null;
            this.numAfwEx2.Location = new System.Drawing.Point(243, 394);
            this.numAfwEx2.Mandatory = false;
            this.numAfwEx2.Margin = new System.Windows.Forms.Padding(0);
            this.numAfwEx2.MaxLength = 2;
            this.numAfwEx2.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numAfwEx2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAfwEx2.Name = "numAfwEx2";
            this.numAfwEx2.NegativeForeColor = System.Drawing.Color.Black;
            this.numAfwEx2.NegativeLength = 0;
            this.numAfwEx2.PlaceHolderShow = false;
            this.numAfwEx2.PlaceHolderText = "";
            this.numAfwEx2.PositiveForeColor = System.Drawing.Color.Black;
            this.numAfwEx2.PositiveLength = 2;
            this.numAfwEx2.ReadOnly = false;
            this.numAfwEx2.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numAfwEx2.Size = new System.Drawing.Size(46, 30);
            this.numAfwEx2.SpinIncrement = 1;
            this.numAfwEx2.SpinOnKeys = false;
            this.numAfwEx2.SpinOnWheel = false;
            this.numAfwEx2.SpinOnWrap = false;
            this.numAfwEx2.TabIndex = 7;
            this.numAfwEx2.ToolTipMessage = "";
            this.numAfwEx2.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel7
            // 
            this.gcLabel7.AutoShrink = true;
            this.gcLabel7.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel7.Location = new System.Drawing.Point(292, 398);
            this.gcLabel7.Name = "gcLabel7";
            this.gcLabel7.Size = new System.Drawing.Size(24, 30);
            this.gcLabel7.TabIndex = 46;
            this.gcLabel7.Text = "日";
            // 
            // numAfwLim2
            // 
            this.numAfwLim2.AllowDataCheck = true;
            this.numAfwLim2.AllowNextBackShortCut = true;
            this.numAfwLim2.AllowSpinButton = false;
            this.numAfwLim2.AllowToolTip = true;
            this.numAfwLim2.BgColor = System.Drawing.Color.White;
            this.numAfwLim2.Border = true;
            this.numAfwLim2.BorderColor = System.Drawing.Color.LightGray;
            this.numAfwLim2.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numAfwLim2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numAfwLim2.Disable = false;
            this.numAfwLim2.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numAfwLim2.ErrorMessageShow = true;
            this.numAfwLim2.ErrorMsgFontSize = 0F;
            this.numAfwLim2.ExitOnLastChar = true;
            this.numAfwLim2.FieldFormat = "#0,,,,";
            this.numAfwLim2.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numAfwLim2.HelpId = "NSA009_010";
            this.numAfwLim2.HighlightText = true;
            this.numAfwLim2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numAfwLim2.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numAfwLim2.InputValue = null;
            this.numAfwLim2.Location = new System.Drawing.Point(243, 444);
            this.numAfwLim2.Mandatory = false;
            this.numAfwLim2.Margin = new System.Windows.Forms.Padding(0);
            this.numAfwLim2.MaxLength = 2;
            this.numAfwLim2.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numAfwLim2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAfwLim2.Name = "numAfwLim2";
            this.numAfwLim2.NegativeForeColor = System.Drawing.Color.Black;
            this.numAfwLim2.NegativeLength = 0;
            this.numAfwLim2.PlaceHolderShow = false;
            this.numAfwLim2.PlaceHolderText = "";
            this.numAfwLim2.PositiveForeColor = System.Drawing.Color.Black;
            this.numAfwLim2.PositiveLength = 2;
            this.numAfwLim2.ReadOnly = false;
            this.numAfwLim2.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numAfwLim2.Size = new System.Drawing.Size(46, 30);
            this.numAfwLim2.SpinIncrement = 1;
            this.numAfwLim2.SpinOnKeys = false;
            this.numAfwLim2.SpinOnWheel = false;
            this.numAfwLim2.SpinOnWrap = false;
            this.numAfwLim2.TabIndex = 8;
            this.numAfwLim2.ToolTipMessage = "";
            this.numAfwLim2.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel8
            // 
            this.gcLabel8.AutoShrink = true;
            this.gcLabel8.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel8.Location = new System.Drawing.Point(292, 448);
            this.gcLabel8.Name = "gcLabel8";
            this.gcLabel8.Size = new System.Drawing.Size(24, 30);
            this.gcLabel8.TabIndex = 44;
            this.gcLabel8.Text = "日";
            // 
            // numBeaExMin2
            // 
            this.numBeaExMin2.AllowDataCheck = true;
            this.numBeaExMin2.AllowNextBackShortCut = true;
            this.numBeaExMin2.AllowSpinButton = false;
            this.numBeaExMin2.AllowToolTip = true;
            this.numBeaExMin2.BgColor = System.Drawing.Color.White;
            this.numBeaExMin2.Border = true;
            this.numBeaExMin2.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaExMin2.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaExMin2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaExMin2.Disable = false;
            this.numBeaExMin2.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaExMin2.ErrorMessageShow = true;
            this.numBeaExMin2.ErrorMsgFontSize = 0F;
            this.numBeaExMin2.ExitOnLastChar = true;
            this.numBeaExMin2.FieldFormat = "#0,,,,";
            this.numBeaExMin2.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaExMin2.HelpId = "NSA009_012";
            this.numBeaExMin2.HighlightText = true;
            this.numBeaExMin2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaExMin2.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaExMin2.InputValue = null;
            this.numBeaExMin2.Location = new System.Drawing.Point(243, 494);
            this.numBeaExMin2.Mandatory = false;
            this.numBeaExMin2.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaExMin2.MaxLength = 2;
            this.numBeaExMin2.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBeaExMin2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaExMin2.Name = "numBeaExMin2";
            this.numBeaExMin2.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaExMin2.NegativeLength = 0;
            this.numBeaExMin2.PlaceHolderShow = false;
            this.numBeaExMin2.PlaceHolderText = "";
            this.numBeaExMin2.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaExMin2.PositiveLength = 2;
            this.numBeaExMin2.ReadOnly = false;
            this.numBeaExMin2.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaExMin2.Size = new System.Drawing.Size(46, 30);
            this.numBeaExMin2.SpinIncrement = 1;
            this.numBeaExMin2.SpinOnKeys = false;
            this.numBeaExMin2.SpinOnWheel = false;
            this.numBeaExMin2.SpinOnWrap = false;
            this.numBeaExMin2.TabIndex = 10;
            this.numBeaExMin2.ToolTipMessage = "";
            this.numBeaExMin2.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel9
            // 
            this.gcLabel9.AutoShrink = true;
            this.gcLabel9.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel9.Location = new System.Drawing.Point(292, 498);
            this.gcLabel9.Name = "gcLabel9";
            this.gcLabel9.Size = new System.Drawing.Size(24, 30);
            this.gcLabel9.TabIndex = 42;
            this.gcLabel9.Text = "分";
            // 
            // gcLabel10
            // 
            this.gcLabel10.AutoShrink = true;
            this.gcLabel10.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel10.Location = new System.Drawing.Point(199, 498);
            this.gcLabel10.Name = "gcLabel10";
            this.gcLabel10.Size = new System.Drawing.Size(41, 30);
            this.gcLabel10.TabIndex = 41;
            this.gcLabel10.Text = "時間";
            // 
            // numBeaExHour2
            // 
            this.numBeaExHour2.AllowDataCheck = true;
            this.numBeaExHour2.AllowNextBackShortCut = true;
            this.numBeaExHour2.AllowSpinButton = false;
            this.numBeaExHour2.AllowToolTip = true;
            this.numBeaExHour2.BgColor = System.Drawing.Color.White;
            this.numBeaExHour2.Border = true;
            this.numBeaExHour2.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaExHour2.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaExHour2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaExHour2.Disable = false;
            this.numBeaExHour2.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaExHour2.ErrorMessageShow = true;
            this.numBeaExHour2.ErrorMsgFontSize = 0F;
            this.numBeaExHour2.ExitOnLastChar = true;
            this.numBeaExHour2.FieldFormat = "##0,,,,";
            this.numBeaExHour2.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaExHour2.HelpId = "NSA009_011";
            this.numBeaExHour2.HighlightText = true;
            this.numBeaExHour2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaExHour2.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaExHour2.InputValue = null;
            this.numBeaExHour2.Location = new System.Drawing.Point(150, 494);
            this.numBeaExHour2.Mandatory = false;
            this.numBeaExHour2.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaExHour2.MaxLength = 3;
            this.numBeaExHour2.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numBeaExHour2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaExHour2.Name = "numBeaExHour2";
            this.numBeaExHour2.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaExHour2.NegativeLength = 0;
            this.numBeaExHour2.PlaceHolderShow = false;
            this.numBeaExHour2.PlaceHolderText = "";
            this.numBeaExHour2.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaExHour2.PositiveLength = 3;
            this.numBeaExHour2.ReadOnly = false;
            this.numBeaExHour2.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaExHour2.Size = new System.Drawing.Size(46, 30);
            this.numBeaExHour2.SpinIncrement = 1;
            this.numBeaExHour2.SpinOnKeys = false;
            this.numBeaExHour2.SpinOnWheel = false;
            this.numBeaExHour2.SpinOnWrap = false;
            this.numBeaExHour2.TabIndex = 9;
            this.numBeaExHour2.ToolTipMessage = "";
            this.numBeaExHour2.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // numBeaLimMin2
            // 
            this.numBeaLimMin2.AllowDataCheck = true;
            this.numBeaLimMin2.AllowNextBackShortCut = true;
            this.numBeaLimMin2.AllowSpinButton = false;
            this.numBeaLimMin2.AllowToolTip = true;
            this.numBeaLimMin2.BgColor = System.Drawing.Color.White;
            this.numBeaLimMin2.Border = true;
            this.numBeaLimMin2.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaLimMin2.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaLimMin2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaLimMin2.Disable = false;
            this.numBeaLimMin2.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaLimMin2.ErrorMessageShow = true;
            this.numBeaLimMin2.ErrorMsgFontSize = 0F;
            this.numBeaLimMin2.ExitOnLastChar = true;
            this.numBeaLimMin2.FieldFormat = "#0,,,,";
            this.numBeaLimMin2.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaLimMin2.HelpId = "NSA009_014";
            this.numBeaLimMin2.HighlightText = true;
            this.numBeaLimMin2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaLimMin2.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaLimMin2.InputValue = null;
            this.numBeaLimMin2.Location = new System.Drawing.Point(243, 544);
            this.numBeaLimMin2.Mandatory = false;
            this.numBeaLimMin2.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaLimMin2.MaxLength = 2;
            this.numBeaLimMin2.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBeaLimMin2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaLimMin2.Name = "numBeaLimMin2";
            this.numBeaLimMin2.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaLimMin2.NegativeLength = 0;
            this.numBeaLimMin2.PlaceHolderShow = false;
            this.numBeaLimMin2.PlaceHolderText = "";
            this.numBeaLimMin2.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaLimMin2.PositiveLength = 2;
            this.numBeaLimMin2.ReadOnly = false;
            this.numBeaLimMin2.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaLimMin2.Size = new System.Drawing.Size(46, 30);
            this.numBeaLimMin2.SpinIncrement = 1;
            this.numBeaLimMin2.SpinOnKeys = false;
            this.numBeaLimMin2.SpinOnWheel = false;
            this.numBeaLimMin2.SpinOnWrap = false;
            this.numBeaLimMin2.TabIndex = 12;
            this.numBeaLimMin2.ToolTipMessage = "";
            this.numBeaLimMin2.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel11
            // 
            this.gcLabel11.AutoShrink = true;
            this.gcLabel11.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel11.Location = new System.Drawing.Point(292, 548);
            this.gcLabel11.Name = "gcLabel11";
            this.gcLabel11.Size = new System.Drawing.Size(24, 30);
            this.gcLabel11.TabIndex = 38;
            this.gcLabel11.Text = "分";
            // 
            // gcLabel12
            // 
            this.gcLabel12.AutoShrink = true;
            this.gcLabel12.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel12.Location = new System.Drawing.Point(199, 548);
            this.gcLabel12.Name = "gcLabel12";
            this.gcLabel12.Size = new System.Drawing.Size(41, 30);
            this.gcLabel12.TabIndex = 37;
            this.gcLabel12.Text = "時間";
            // 
            // lblBeaLim2
            // 
            this.lblBeaLim2.AutoShrink = true;
            this.lblBeaLim2.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblBeaLim2.Location = new System.Drawing.Point(60, 548);
            this.lblBeaLim2.Name = "lblBeaLim2";
            this.lblBeaLim2.Size = new System.Drawing.Size(74, 30);
            this.lblBeaLim2.TabIndex = 36;
            this.lblBeaLim2.Text = "遅早上限";
            // 
            // lblBeaEx2
            // 
            this.lblBeaEx2.AutoShrink = true;
            this.lblBeaEx2.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblBeaEx2.Location = new System.Drawing.Point(60, 498);
            this.lblBeaEx2.Name = "lblBeaEx2";
            this.lblBeaEx2.Size = new System.Drawing.Size(74, 30);
            this.lblBeaEx2.TabIndex = 35;
            this.lblBeaEx2.Text = "遅早免除";
            // 
            // lblAfwLim2
            // 
            this.lblAfwLim2.AutoShrink = true;
            this.lblAfwLim2.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblAfwLim2.Location = new System.Drawing.Point(60, 448);
            this.lblAfwLim2.Name = "lblAfwLim2";
            this.lblAfwLim2.Size = new System.Drawing.Size(74, 30);
            this.lblAfwLim2.TabIndex = 34;
            this.lblAfwLim2.Text = "欠勤上限";
            // 
            // numBeaLimHour2
            // 
            this.numBeaLimHour2.AllowDataCheck = true;
            this.numBeaLimHour2.AllowNextBackShortCut = true;
            this.numBeaLimHour2.AllowSpinButton = false;
            this.numBeaLimHour2.AllowToolTip = true;
            this.numBeaLimHour2.BgColor = System.Drawing.Color.White;
            this.numBeaLimHour2.Border = true;
            this.numBeaLimHour2.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaLimHour2.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaLimHour2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaLimHour2.Disable = false;
            this.numBeaLimHour2.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaLimHour2.ErrorMessageShow = true;
            this.numBeaLimHour2.ErrorMsgFontSize = 0F;
            this.numBeaLimHour2.ExitOnLastChar = true;
            this.numBeaLimHour2.FieldFormat = "##0,,,,";
            this.numBeaLimHour2.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaLimHour2.HelpId = "NSA009_013";
            this.numBeaLimHour2.HighlightText = true;
            this.numBeaLimHour2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaLimHour2.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaLimHour2.InputValue = null;
            this.numBeaLimHour2.Location = new System.Drawing.Point(150, 544);
            this.numBeaLimHour2.Mandatory = false;
            this.numBeaLimHour2.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaLimHour2.MaxLength = 3;
            this.numBeaLimHour2.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numBeaLimHour2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaLimHour2.Name = "numBeaLimHour2";
            this.numBeaLimHour2.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaLimHour2.NegativeLength = 0;
            this.numBeaLimHour2.PlaceHolderShow = false;
            this.numBeaLimHour2.PlaceHolderText = "";
            this.numBeaLimHour2.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaLimHour2.PositiveLength = 3;
            this.numBeaLimHour2.ReadOnly = false;
            this.numBeaLimHour2.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaLimHour2.Size = new System.Drawing.Size(46, 30);
            this.numBeaLimHour2.SpinIncrement = 1;
            this.numBeaLimHour2.SpinOnKeys = false;
            this.numBeaLimHour2.SpinOnWheel = false;
            this.numBeaLimHour2.SpinOnWrap = false;
            this.numBeaLimHour2.TabIndex = 11;
            this.numBeaLimHour2.ToolTipMessage = "";
            this.numBeaLimHour2.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // lblDayMonSal
            // 
            this.lblDayMonSal.AutoShrink = true;
            this.lblDayMonSal.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblDayMonSal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.lblDayMonSal.Location = new System.Drawing.Point(60, 361);
            this.lblDayMonSal.Name = "lblDayMonSal";
            this.lblDayMonSal.Size = new System.Drawing.Size(119, 30);
            this.lblDayMonSal.TabIndex = 32;
            this.lblDayMonSal.Text = "【日給月給者】";
            // 
            // lblAfwEx2
            // 
            this.lblAfwEx2.AutoShrink = true;
            this.lblAfwEx2.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblAfwEx2.Location = new System.Drawing.Point(60, 398);
            this.lblAfwEx2.Name = "lblAfwEx2";
            this.lblAfwEx2.Size = new System.Drawing.Size(74, 30);
            this.lblAfwEx2.TabIndex = 31;
            this.lblAfwEx2.Text = "欠勤免除";
            // 
            // numAfwEx1
            // 
            this.numAfwEx1.AllowDataCheck = true;
            this.numAfwEx1.AllowNextBackShortCut = true;
            this.numAfwEx1.AllowSpinButton = false;
            this.numAfwEx1.AllowToolTip = true;
            this.numAfwEx1.BgColor = System.Drawing.Color.White;
            this.numAfwEx1.Border = true;
            this.numAfwEx1.BorderColor = System.Drawing.Color.LightGray;
            this.numAfwEx1.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numAfwEx1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numAfwEx1.Disable = false;
            this.numAfwEx1.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numAfwEx1.ErrorMessageShow = true;
            this.numAfwEx1.ErrorMsgFontSize = 0F;
            this.numAfwEx1.ExitOnLastChar = true;
            this.numAfwEx1.FieldFormat = "#0,,,,";
            this.numAfwEx1.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numAfwEx1.HelpId = "NSA009_004";
            this.numAfwEx1.HighlightText = true;
            this.numAfwEx1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numAfwEx1.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numAfwEx1.InputValue = null;
            this.numAfwEx1.Location = new System.Drawing.Point(243, 125);
            this.numAfwEx1.Mandatory = false;
            this.numAfwEx1.Margin = new System.Windows.Forms.Padding(0);
            this.numAfwEx1.MaxLength = 2;
            this.numAfwEx1.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numAfwEx1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAfwEx1.Name = "numAfwEx1";
            this.numAfwEx1.NegativeForeColor = System.Drawing.Color.Black;
            this.numAfwEx1.NegativeLength = 0;
            this.numAfwEx1.PlaceHolderShow = false;
            this.numAfwEx1.PlaceHolderText = "";
            this.numAfwEx1.PositiveForeColor = System.Drawing.Color.Black;
            this.numAfwEx1.PositiveLength = 2;
            this.numAfwEx1.ReadOnly = false;
            this.numAfwEx1.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numAfwEx1.Size = new System.Drawing.Size(46, 30);
            this.numAfwEx1.SpinIncrement = 1;
            this.numAfwEx1.SpinOnKeys = false;
            this.numAfwEx1.SpinOnWheel = false;
            this.numAfwEx1.SpinOnWrap = false;
            this.numAfwEx1.TabIndex = 1;
            this.numAfwEx1.ToolTipMessage = "";
            this.numAfwEx1.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel5
            // 
            this.gcLabel5.AutoShrink = true;
            this.gcLabel5.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel5.Location = new System.Drawing.Point(292, 129);
            this.gcLabel5.Name = "gcLabel5";
            this.gcLabel5.Size = new System.Drawing.Size(24, 30);
            this.gcLabel5.TabIndex = 29;
            this.gcLabel5.Text = "日";
            // 
            // numAfwLim1
            // 
            this.numAfwLim1.AllowDataCheck = true;
            this.numAfwLim1.AllowNextBackShortCut = true;
            this.numAfwLim1.AllowSpinButton = false;
            this.numAfwLim1.AllowToolTip = true;
            this.numAfwLim1.BgColor = System.Drawing.Color.White;
            this.numAfwLim1.Border = true;
            this.numAfwLim1.BorderColor = System.Drawing.Color.LightGray;
            this.numAfwLim1.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numAfwLim1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numAfwLim1.Disable = false;
            this.numAfwLim1.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numAfwLim1.ErrorMessageShow = true;
            this.numAfwLim1.ErrorMsgFontSize = 0F;
            this.numAfwLim1.ExitOnLastChar = true;
            this.numAfwLim1.FieldFormat = "#0,,,,";
            this.numAfwLim1.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numAfwLim1.HelpId = "NSA009_005";
            this.numAfwLim1.HighlightText = true;
            this.numAfwLim1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numAfwLim1.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numAfwLim1.InputValue = null;
            this.numAfwLim1.Location = new System.Drawing.Point(243, 175);
            this.numAfwLim1.Mandatory = false;
            this.numAfwLim1.Margin = new System.Windows.Forms.Padding(0);
            this.numAfwLim1.MaxLength = 2;
            this.numAfwLim1.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numAfwLim1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAfwLim1.Name = "numAfwLim1";
            this.numAfwLim1.NegativeForeColor = System.Drawing.Color.Black;
            this.numAfwLim1.NegativeLength = 0;
            this.numAfwLim1.PlaceHolderShow = false;
            this.numAfwLim1.PlaceHolderText = "";
            this.numAfwLim1.PositiveForeColor = System.Drawing.Color.Black;
            this.numAfwLim1.PositiveLength = 2;
            this.numAfwLim1.ReadOnly = false;
            this.numAfwLim1.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numAfwLim1.Size = new System.Drawing.Size(46, 30);
            this.numAfwLim1.SpinIncrement = 1;
            this.numAfwLim1.SpinOnKeys = false;
            this.numAfwLim1.SpinOnWheel = false;
            this.numAfwLim1.SpinOnWrap = false;
            this.numAfwLim1.TabIndex = 2;
            this.numAfwLim1.ToolTipMessage = "";
            this.numAfwLim1.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel6
            // 
            this.gcLabel6.AutoShrink = true;
            this.gcLabel6.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel6.Location = new System.Drawing.Point(292, 179);
            this.gcLabel6.Name = "gcLabel6";
            this.gcLabel6.Size = new System.Drawing.Size(24, 30);
            this.gcLabel6.TabIndex = 27;
            this.gcLabel6.Text = "日";
            // 
            // numBeaExMin1
            // 
            this.numBeaExMin1.AllowDataCheck = true;
            this.numBeaExMin1.AllowNextBackShortCut = true;
            this.numBeaExMin1.AllowSpinButton = false;
            this.numBeaExMin1.AllowToolTip = true;
            this.numBeaExMin1.BgColor = System.Drawing.Color.White;
            this.numBeaExMin1.Border = true;
            this.numBeaExMin1.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaExMin1.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaExMin1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaExMin1.Disable = false;
            this.numBeaExMin1.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaExMin1.ErrorMessageShow = true;
            this.numBeaExMin1.ErrorMsgFontSize = 0F;
            this.numBeaExMin1.ExitOnLastChar = true;
            this.numBeaExMin1.FieldFormat = "#0,,,,";
            this.numBeaExMin1.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaExMin1.HelpId = "NSA009_007";
            this.numBeaExMin1.HighlightText = true;
            this.numBeaExMin1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaExMin1.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaExMin1.InputValue = null;
            this.numBeaExMin1.Location = new System.Drawing.Point(243, 225);
            this.numBeaExMin1.Mandatory = false;
            this.numBeaExMin1.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaExMin1.MaxLength = 2;
            this.numBeaExMin1.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBeaExMin1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaExMin1.Name = "numBeaExMin1";
            this.numBeaExMin1.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaExMin1.NegativeLength = 0;
            this.numBeaExMin1.PlaceHolderShow = false;
            this.numBeaExMin1.PlaceHolderText = "";
            this.numBeaExMin1.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaExMin1.PositiveLength = 2;
            this.numBeaExMin1.ReadOnly = false;
            this.numBeaExMin1.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaExMin1.Size = new System.Drawing.Size(46, 30);
            this.numBeaExMin1.SpinIncrement = 1;
            this.numBeaExMin1.SpinOnKeys = false;
            this.numBeaExMin1.SpinOnWheel = false;
            this.numBeaExMin1.SpinOnWrap = false;
            this.numBeaExMin1.TabIndex = 4;
            this.numBeaExMin1.ToolTipMessage = "";
            this.numBeaExMin1.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel3
            // 
            this.gcLabel3.AutoShrink = true;
            this.gcLabel3.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel3.Location = new System.Drawing.Point(292, 229);
            this.gcLabel3.Name = "gcLabel3";
            this.gcLabel3.Size = new System.Drawing.Size(24, 30);
            this.gcLabel3.TabIndex = 25;
            this.gcLabel3.Text = "分";
            // 
            // gcLabel4
            // 
            this.gcLabel4.AutoShrink = true;
            this.gcLabel4.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel4.Location = new System.Drawing.Point(199, 229);
            this.gcLabel4.Name = "gcLabel4";
            this.gcLabel4.Size = new System.Drawing.Size(41, 30);
            this.gcLabel4.TabIndex = 24;
            this.gcLabel4.Text = "時間";
            // 
            // numBeaExHour1
            // 
            this.numBeaExHour1.AllowDataCheck = true;
            this.numBeaExHour1.AllowNextBackShortCut = true;
            this.numBeaExHour1.AllowSpinButton = false;
            this.numBeaExHour1.AllowToolTip = true;
            this.numBeaExHour1.BgColor = System.Drawing.Color.White;
            this.numBeaExHour1.Border = true;
            this.numBeaExHour1.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaExHour1.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaExHour1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaExHour1.Disable = false;
            this.numBeaExHour1.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaExHour1.ErrorMessageShow = true;
            this.numBeaExHour1.ErrorMsgFontSize = 0F;
            this.numBeaExHour1.ExitOnLastChar = true;
            this.numBeaExHour1.FieldFormat = "##0,,,,";
            this.numBeaExHour1.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaExHour1.HelpId = "NSA009_006";
            this.numBeaExHour1.HighlightText = true;
            this.numBeaExHour1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaExHour1.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaExHour1.InputValue = null;
            this.numBeaExHour1.Location = new System.Drawing.Point(150, 225);
            this.numBeaExHour1.Mandatory = false;
            this.numBeaExHour1.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaExHour1.MaxLength = 3;
            this.numBeaExHour1.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numBeaExHour1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaExHour1.Name = "numBeaExHour1";
            this.numBeaExHour1.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaExHour1.NegativeLength = 0;
            this.numBeaExHour1.PlaceHolderShow = false;
            this.numBeaExHour1.PlaceHolderText = "";
            this.numBeaExHour1.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaExHour1.PositiveLength = 3;
            this.numBeaExHour1.ReadOnly = false;
            this.numBeaExHour1.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaExHour1.Size = new System.Drawing.Size(46, 30);
            this.numBeaExHour1.SpinIncrement = 1;
            this.numBeaExHour1.SpinOnKeys = false;
            this.numBeaExHour1.SpinOnWheel = false;
            this.numBeaExHour1.SpinOnWrap = false;
            this.numBeaExHour1.TabIndex = 3;
            this.numBeaExHour1.ToolTipMessage = "";
            this.numBeaExHour1.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // numBeaLimMin1
            // 
            this.numBeaLimMin1.AllowDataCheck = true;
            this.numBeaLimMin1.AllowNextBackShortCut = true;
            this.numBeaLimMin1.AllowSpinButton = false;
            this.numBeaLimMin1.AllowToolTip = true;
            this.numBeaLimMin1.BgColor = System.Drawing.Color.White;
            this.numBeaLimMin1.Border = true;
            this.numBeaLimMin1.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaLimMin1.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaLimMin1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaLimMin1.Disable = false;
            this.numBeaLimMin1.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaLimMin1.ErrorMessageShow = true;
            this.numBeaLimMin1.ErrorMsgFontSize = 0F;
            this.numBeaLimMin1.ExitOnLastChar = true;
            this.numBeaLimMin1.FieldFormat = "#0,,,,";
            this.numBeaLimMin1.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaLimMin1.HelpId = "NSA009_009";
            this.numBeaLimMin1.HighlightText = true;
            this.numBeaLimMin1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaLimMin1.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaLimMin1.InputValue = null;
            this.numBeaLimMin1.Location = new System.Drawing.Point(243, 275);
            this.numBeaLimMin1.Mandatory = false;
            this.numBeaLimMin1.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaLimMin1.MaxLength = 2;
            this.numBeaLimMin1.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBeaLimMin1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaLimMin1.Name = "numBeaLimMin1";
            this.numBeaLimMin1.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaLimMin1.NegativeLength = 0;
            this.numBeaLimMin1.PlaceHolderShow = false;
            this.numBeaLimMin1.PlaceHolderText = "";
            this.numBeaLimMin1.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaLimMin1.PositiveLength = 2;
            this.numBeaLimMin1.ReadOnly = false;
            this.numBeaLimMin1.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaLimMin1.Size = new System.Drawing.Size(46, 30);
            this.numBeaLimMin1.SpinIncrement = 1;
            this.numBeaLimMin1.SpinOnKeys = false;
            this.numBeaLimMin1.SpinOnWheel = false;
            this.numBeaLimMin1.SpinOnWrap = false;
            this.numBeaLimMin1.TabIndex = 6;
            this.numBeaLimMin1.ToolTipMessage = "";
            this.numBeaLimMin1.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel2
            // 
            this.gcLabel2.AutoShrink = true;
            this.gcLabel2.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel2.Location = new System.Drawing.Point(292, 279);
            this.gcLabel2.Name = "gcLabel2";
            this.gcLabel2.Size = new System.Drawing.Size(24, 30);
            this.gcLabel2.TabIndex = 21;
            this.gcLabel2.Text = "分";
            // 
            // gcLabel1
            // 
            this.gcLabel1.AutoShrink = true;
            this.gcLabel1.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel1.Location = new System.Drawing.Point(199, 279);
            this.gcLabel1.Name = "gcLabel1";
            this.gcLabel1.Size = new System.Drawing.Size(41, 30);
            this.gcLabel1.TabIndex = 20;
            this.gcLabel1.Text = "時間";
            // 
            // lblBeaLim1
            // 
            this.lblBeaLim1.AutoShrink = true;
            this.lblBeaLim1.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblBeaLim1.Location = new System.Drawing.Point(60, 279);
            this.lblBeaLim1.Name = "lblBeaLim1";
            this.lblBeaLim1.Size = new System.Drawing.Size(74, 30);
            this.lblBeaLim1.TabIndex = 19;
            this.lblBeaLim1.Text = "遅早上限";
            // 
            // lblBeaEx1
            // 
            this.lblBeaEx1.AutoShrink = true;
            this.lblBeaEx1.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblBeaEx1.Location = new System.Drawing.Point(60, 229);
            this.lblBeaEx1.Name = "lblBeaEx1";
            this.lblBeaEx1.Size = new System.Drawing.Size(74, 30);
            this.lblBeaEx1.TabIndex = 18;
            this.lblBeaEx1.Text = "遅早免除";
            // 
            // lblAfwLim1
            // 
            this.lblAfwLim1.AutoShrink = true;
            this.lblAfwLim1.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblAfwLim1.Location = new System.Drawing.Point(60, 179);
            this.lblAfwLim1.Name = "lblAfwLim1";
            this.lblAfwLim1.Size = new System.Drawing.Size(74, 30);
            this.lblAfwLim1.TabIndex = 17;
            this.lblAfwLim1.Text = "欠勤上限";
            // 
            // numBeaLimHour1
            // 
            this.numBeaLimHour1.AllowDataCheck = true;
            this.numBeaLimHour1.AllowNextBackShortCut = true;
            this.numBeaLimHour1.AllowSpinButton = false;
            this.numBeaLimHour1.AllowToolTip = true;
            this.numBeaLimHour1.BgColor = System.Drawing.Color.White;
            this.numBeaLimHour1.Border = true;
            this.numBeaLimHour1.BorderColor = System.Drawing.Color.LightGray;
            this.numBeaLimHour1.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.numBeaLimHour1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numBeaLimHour1.Disable = false;
            this.numBeaLimHour1.EditMode = GrapeCity.Win.Editors.EditMode.Always;
            this.numBeaLimHour1.ErrorMessageShow = true;
            this.numBeaLimHour1.ErrorMsgFontSize = 0F;
            this.numBeaLimHour1.ExitOnLastChar = true;
            this.numBeaLimHour1.FieldFormat = "##0,,,,";
            this.numBeaLimHour1.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numBeaLimHour1.HelpId = "NSA009_008";
            this.numBeaLimHour1.HighlightText = true;
            this.numBeaLimHour1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBeaLimHour1.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Set;
            this.numBeaLimHour1.InputValue = null;
            this.numBeaLimHour1.Location = new System.Drawing.Point(150, 275);
            this.numBeaLimHour1.Mandatory = false;
            this.numBeaLimHour1.Margin = new System.Windows.Forms.Padding(0);
            this.numBeaLimHour1.MaxLength = 3;
            this.numBeaLimHour1.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numBeaLimHour1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBeaLimHour1.Name = "numBeaLimHour1";
            this.numBeaLimHour1.NegativeForeColor = System.Drawing.Color.Black;
            this.numBeaLimHour1.NegativeLength = 0;
            this.numBeaLimHour1.PlaceHolderShow = false;
            this.numBeaLimHour1.PlaceHolderText = "";
            this.numBeaLimHour1.PositiveForeColor = System.Drawing.Color.Black;
            this.numBeaLimHour1.PositiveLength = 3;
            this.numBeaLimHour1.ReadOnly = false;
            this.numBeaLimHour1.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numBeaLimHour1.Size = new System.Drawing.Size(46, 30);
            this.numBeaLimHour1.SpinIncrement = 1;
            this.numBeaLimHour1.SpinOnKeys = false;
            this.numBeaLimHour1.SpinOnWheel = false;
            this.numBeaLimHour1.SpinOnWrap = false;
            this.numBeaLimHour1.TabIndex = 5;
            this.numBeaLimHour1.ToolTipMessage = "";
            this.numBeaLimHour1.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // lblMonSal
            // 
            this.lblMonSal.AutoShrink = true;
            this.lblMonSal.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblMonSal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.lblMonSal.Location = new System.Drawing.Point(60, 93);
            this.lblMonSal.Name = "lblMonSal";
            this.lblMonSal.Size = new System.Drawing.Size(90, 30);
            this.lblMonSal.TabIndex = 14;
            this.lblMonSal.Text = "【月給者】";
            // 
            // lblAfwEx1
            // 
            this.lblAfwEx1.AutoShrink = true;
            this.lblAfwEx1.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblAfwEx1.Location = new System.Drawing.Point(60, 129);
            this.lblAfwEx1.Name = "lblAfwEx1";
            this.lblAfwEx1.Size = new System.Drawing.Size(74, 30);
            this.lblAfwEx1.TabIndex = 2;
            this.lblAfwEx1.Text = "欠勤免除";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFooter.Controls.Add(this.btnDelete);
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Controls.Add(this.btnSave);
            this.pnlFooter.Location = new System.Drawing.Point(0, 600);
            this.pnlFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(1220, 50);
            this.pnlFooter.TabIndex = 1;
            this.pnlFooter.Paint += new System.Windows.Forms.PaintEventHandler(this.panelFrameLine_Paint);
            this.pnlFooter.Resize += new System.EventHandler(this.pnlFooter_Resize);
            // 
            // btnDelete
            // 
            this.btnDelete.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnDelete.AutoShrink = true;
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnDelete.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnDelete.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnDelete.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnDelete.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnDelete.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnDelete.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnDelete.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnDelete.BtnBorder = true;
            this.btnDelete.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDelete.DebugDisable = true;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.EnableIcon = false;
            this.btnDelete.EnableTitle = true;
            this.btnDelete.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDelete.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDelete.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnDelete.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDelete.IconKey = Galvetix.Controls.IconKey.None;
            this.btnDelete.IconSize = new System.Drawing.Size(20, 20);
            this.btnDelete.IconTextSpace = 0;
            this.btnDelete.Location = new System.Drawing.Point(30, 10);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(30, 10, 0, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Pushable = true;
            this.btnDelete.Shortcut = System.Windows.Forms.Keys.None;
            this.btnDelete.Size = new System.Drawing.Size(80, 30);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Title = "削除する";
            this.btnDelete.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDelete.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDelete.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnDelete.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDelete.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDelete.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnDelete.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnDelete.ToolTipMessage = "";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnCancel.AutoShrink = true;
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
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
            this.btnCancel.Location = new System.Drawing.Point(1020, 10);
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
            this.btnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Custom;
            this.btnSave.AutoShrink = true;
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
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
            this.btnSave.Location = new System.Drawing.Point(1110, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0, 10, 30, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Pushable = true;
            this.btnSave.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Title = "保存する";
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
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHeader.Controls.Add(this.btnOther);
            this.pnlHeader.Controls.Add(this.btnReturn);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Controls.Add(this.ucCircleIcon1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1220, 72);
            this.pnlHeader.TabIndex = 0;
            this.pnlHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.panelFrameLine_Paint);
            this.pnlHeader.Resize += new System.EventHandler(this.pnlHeader_Resize);
            // 
            // btnOther
            // 
            this.btnOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOther.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnOther.AutoShrink = true;
            this.btnOther.BackColor = System.Drawing.SystemColors.Control;
            this.btnOther.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOther.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnOther.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnOther.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOther.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnOther.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOther.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnOther.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnOther.BtnBorder = true;
            this.btnOther.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOther.ContextMenuStrip = this.mouseHover;
            this.btnOther.DebugDisable = true;
            this.btnOther.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOther.EnableIcon = false;
            this.btnOther.EnableTitle = true;
            this.btnOther.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOther.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOther.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOther.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOther.IconKey = Galvetix.Controls.IconKey.None;
            this.btnOther.IconSize = new System.Drawing.Size(20, 20);
            this.btnOther.IconTextSpace = 0;
            this.btnOther.Location = new System.Drawing.Point(1110, 20);
            this.btnOther.Margin = new System.Windows.Forms.Padding(0, 20, 30, 20);
            this.btnOther.Name = "btnOther";
            this.btnOther.Pushable = true;
            this.btnOther.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOther.Size = new System.Drawing.Size(80, 30);
            this.btnOther.TabIndex = 2;
            this.btnOther.Title = "その他";
            this.btnOther.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOther.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOther.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnOther.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOther.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOther.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOther.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnOther.ToolTipMessage = "";
            this.btnOther.Visible = false;
            // 
            // mouseHover
            // 
            this.mouseHover.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.mouseHover.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.mouseHover.Name = "mouseHoverCustom";
            this.mouseHover.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.mouseHover.ShowImageMargin = false;
            this.mouseHover.ShowOffset = new System.Drawing.Point(0, 0);
            this.mouseHover.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.LeftBottom;
            this.mouseHover.Size = new System.Drawing.Size(36, 4);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Text;
            this.btnReturn.AutoShrink = true;
            this.btnReturn.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnReturn.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReturn.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnReturn.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReturn.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnReturn.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReturn.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnReturn.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReturn.BtnBorder = false;
            this.btnReturn.ContentMargin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnReturn.DebugDisable = true;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReturn.EnableIcon = true;
            this.btnReturn.EnableTitle = true;
            this.btnReturn.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnReturn.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReturn.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnReturn.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReturn.IconKey = Galvetix.Controls.IconKey.ReturnToList;
            this.btnReturn.IconSize = new System.Drawing.Size(18, 18);
            this.btnReturn.IconTextSpace = 0;
            this.btnReturn.Location = new System.Drawing.Point(1086, 4);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(0);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Pushable = true;
            this.btnReturn.Shortcut = System.Windows.Forms.Keys.None;
            this.btnReturn.Size = new System.Drawing.Size(101, 30);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Title = "一覧に戻る";
            this.btnReturn.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnReturn.TitleColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnReturn.TitleColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnReturn.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnReturn.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnReturn.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnReturn.ToolTipMessage = "";
            this.btnReturn.Visible = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(95, 17);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(964, 41);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "不就労控除：新規作成";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // ucCircleIcon1
            // 
            this.ucCircleIcon1.CircleColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.ucCircleIcon1.CircleSize = 48;
            this.ucCircleIcon1.Icon = Galvetix.Controls.IconKey.FileIcon;
            this.ucCircleIcon1.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.ucCircleIcon1.IconSize = new System.Drawing.Size(28, 28);
            this.ucCircleIcon1.Location = new System.Drawing.Point(35, 5);
            this.ucCircleIcon1.Name = "ucCircleIcon1";
            this.ucCircleIcon1.Size = new System.Drawing.Size(55, 55);
            this.ucCircleIcon1.TabIndex = 7;
            this.ucCircleIcon1.TabStop = false;
            // 
            // ucUnemployedMstDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlWrapper);
            this.Name = "ucUnemployedMstDetail";
            this.Size = new System.Drawing.Size(1220, 650);
            this.pnlWrapper.ResumeLayout(false);
            this.roundedPanel1.ResumeLayout(false);
            this.pnlContents.ResumeLayout(false);
            this.pnlFooter.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
