namespace ELDARO;

partial class ucPayrollDataSearch
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel pnScreen;
    private Galvetix.Controls.ucButton btnShowItemSetting;
    private FarPoint.Win.Spread.FpSpread spKjnList;
    private Galvetix.Controls.ucButton btnFilter;
    private System.Windows.Forms.Panel pnSettingButton;
    private Galvetix.Controls.ucButton btnOther;
    private Galvetix.Controls.ucButton btnIE;
    private GrapeCity.Win.Buttons.GcCheckBox chk;
    private System.Windows.Forms.SplitContainer scDetail;
    private GrapeCity.Win.Buttons.GcLabel gcLabel1;
    private Galvetix.Controls.ucButton btnPrint;
    private System.Windows.Forms.Panel pnFilter;
    private Galvetix.Controls.ucAccordionItem ddlTaikei;
    private GrapeCity.Win.Buttons.GcLabel gcLabel2;
    private Galvetix.Controls.ucAccordionItem ddlDeptCode;
    private Galvetix.Controls.ucComboBox ddlFixedPayChangeId;
    private GrapeCity.Win.Buttons.GcLabel lblFixedPayChangeId;
    private Galvetix.Controls.ucComboBox ddlSyoteiId;
    private GrapeCity.Win.Buttons.GcLabel lblSyoteiId;
    private Galvetix.Controls.ucComboBox ddlKaigoDeductionFlg;
    private GrapeCity.Win.Buttons.GcLabel lblKaigoDeductionFlg;
    private Galvetix.Controls.ucComboBox ddlKohoDeductionFlg;
    private GrapeCity.Win.Buttons.GcLabel lblKohoDeductionFlg;
    private Galvetix.Controls.ucComboBox ddlKonenDeductionFlg;
    private GrapeCity.Win.Buttons.GcLabel lblKonenDeductionFlg;
    private Galvetix.Controls.ucComboBox ddlKenpoDeductionFlg;
    private GrapeCity.Win.Buttons.GcLabel lblKenpoDeductionFlg;
    private Galvetix.Controls.ucComboBox ddlKohoType;
    private GrapeCity.Win.Buttons.GcLabel lblKohoType;
    private GrapeCity.Win.Buttons.GcCheckBox chkHourly;
    private GrapeCity.Win.Buttons.GcCheckBox chkDaily;
    private GrapeCity.Win.Buttons.GcCheckBox chkDailyMonthly;
    private GrapeCity.Win.Buttons.GcCheckBox chkMonthly;
    private Galvetix.Controls.ucComboBox ddlKyCalcMethod;
    private GrapeCity.Win.Buttons.GcLabel lblKyCalcMethod;
    private Galvetix.Controls.ucComboBox ddlEnrollState;
    private GrapeCity.Win.Buttons.GcLabel lblEnrollState;
    private Galvetix.Controls.ucTextBox txtKjnCode;
    private GrapeCity.Win.Buttons.GcLabel lblKjnCode;
    private GrapeCity.Win.Buttons.GcLabel lblDeptCode;
    private Galvetix.Controls.ucButton btnSearchFuzzy;
    private Galvetix.Controls.ucTextBox txtSearch;
    private Galvetix.Controls.ucAccordionItem ucAccordionItem1;
    private Galvetix.Controls.ucAccordionItem ucAccordionItem2;
    private Galvetix.Controls.ucComboBox ucComboBox1;
    private Galvetix.Controls.ucComboBox ucComboBox2;
    private GrapeCity.Win.Buttons.GcLabel gcLabel3;
    private Galvetix.Controls.ucComboBox ucComboBox3;
    private GrapeCity.Win.Buttons.GcLabel gcLabel4;
    private Galvetix.Controls.ucComboBox ucComboBox4;
    private GrapeCity.Win.Buttons.GcLabel gcLabel5;
    private Galvetix.Controls.ucComboBox ucComboBox5;
    private GrapeCity.Win.Buttons.GcLabel gcLabel6;
    private Galvetix.Controls.ucComboBox ucComboBox6;
    private GrapeCity.Win.Buttons.GcLabel gcLabel7;
    private Galvetix.Controls.ucComboBox ucComboBox7;
    private GrapeCity.Win.Buttons.GcLabel gcLabel8;
    private GrapeCity.Win.Buttons.GcCheckBox gcCheckBox1;
    private GrapeCity.Win.Buttons.GcCheckBox gcCheckBox2;
    private GrapeCity.Win.Buttons.GcCheckBox gcCheckBox3;
    private GrapeCity.Win.Buttons.GcCheckBox gcCheckBox4;
    private Galvetix.Controls.ucComboBox ucComboBox8;
    private GrapeCity.Win.Buttons.GcLabel gcLabel9;
    private Galvetix.Controls.ucComboBox ucComboBox9;
    private GrapeCity.Win.Buttons.GcLabel gcLabel10;
    private Galvetix.Controls.ucTextBox ucTextBox1;
    private GrapeCity.Win.Buttons.GcLabel gcLabel11;
    private GrapeCity.Win.Buttons.GcLabel gcLabel12;
    private Galvetix.Controls.ucButton ucButton1;
    private Galvetix.Controls.ucTextBox ucTextBox2;
    private Galvetix.Controls.ucButton ucButton2;
    private Galvetix.Controls.ucButton btnClear;
    private Galvetix.Controls.RoundedPanel rpnFilter;
    private Galvetix.Controls.ucButton btnYM;
    private Galvetix.Controls.ucDate datPyYm;
    private Galvetix.Controls.MouseHoverContextMenuStrip mouseHoverPrint;
    private Galvetix.Controls.MouseHoverContextMenuStrip mouseHoverIEMenu;
    private Galvetix.Controls.MouseHoverContextMenuStrip mouseHoverOther;
    private FarPoint.Win.Spread.SheetView spKjnList_Sheet1;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPayrollDataSearch));
        pnScreen = new System.Windows.Forms.Panel();
        scDetail = new System.Windows.Forms.SplitContainer();
        rpnFilter = new Galvetix.Controls.RoundedPanel();
        pnFilter = new System.Windows.Forms.Panel();
        btnClear = new Galvetix.Controls.ucButton();
        ddlTaikei = new Galvetix.Controls.ucAccordionItem();
        gcLabel2 = new GrapeCity.Win.Buttons.GcLabel();
        ddlDeptCode = new Galvetix.Controls.ucAccordionItem();
        ddlFixedPayChangeId = new Galvetix.Controls.ucComboBox();
        lblFixedPayChangeId = new GrapeCity.Win.Buttons.GcLabel();
        ddlSyoteiId = new Galvetix.Controls.ucComboBox();
        lblSyoteiId = new GrapeCity.Win.Buttons.GcLabel();
        ddlKaigoDeductionFlg = new Galvetix.Controls.ucComboBox();
        lblKaigoDeductionFlg = new GrapeCity.Win.Buttons.GcLabel();
        ddlKohoDeductionFlg = new Galvetix.Controls.ucComboBox();
        lblKohoDeductionFlg = new GrapeCity.Win.Buttons.GcLabel();
        ddlKonenDeductionFlg = new Galvetix.Controls.ucComboBox();
        lblKonenDeductionFlg = new GrapeCity.Win.Buttons.GcLabel();
        ddlKenpoDeductionFlg = new Galvetix.Controls.ucComboBox();
        lblKenpoDeductionFlg = new GrapeCity.Win.Buttons.GcLabel();
        ddlKohoType = new Galvetix.Controls.ucComboBox();
        lblKohoType = new GrapeCity.Win.Buttons.GcLabel();
        chkHourly = new GrapeCity.Win.Buttons.GcCheckBox();
        chkDaily = new GrapeCity.Win.Buttons.GcCheckBox();
        chkDailyMonthly = new GrapeCity.Win.Buttons.GcCheckBox();
        chkMonthly = new GrapeCity.Win.Buttons.GcCheckBox();
        ddlKyCalcMethod = new Galvetix.Controls.ucComboBox();
        lblKyCalcMethod = new GrapeCity.Win.Buttons.GcLabel();
        ddlEnrollState = new Galvetix.Controls.ucComboBox();
        lblEnrollState = new GrapeCity.Win.Buttons.GcLabel();
        txtKjnCode = new Galvetix.Controls.ucTextBox();
        lblKjnCode = new GrapeCity.Win.Buttons.GcLabel();
        lblDeptCode = new GrapeCity.Win.Buttons.GcLabel();
        btnSearchFuzzy = new Galvetix.Controls.ucButton();
        txtSearch = new Galvetix.Controls.ucTextBox();
        spKjnList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("scDetail.Panel2.Controls"));
        spKjnList_Sheet1 = spKjnList.GetSheet(0);
        pnSettingButton = new System.Windows.Forms.Panel();
        datPyYm = new Galvetix.Controls.ucDate();
        btnYM = new Galvetix.Controls.ucButton();
        btnPrint = new Galvetix.Controls.ucButton();
        mouseHoverPrint = new Galvetix.Controls.MouseHoverContextMenuStrip(components);
        btnFilter = new Galvetix.Controls.ucButton();
        btnShowItemSetting = new Galvetix.Controls.ucButton();
        btnIE = new Galvetix.Controls.ucButton();
        mouseHoverIEMenu = new Galvetix.Controls.MouseHoverContextMenuStrip(components);
        btnOther = new Galvetix.Controls.ucButton();
        mouseHoverOther = new Galvetix.Controls.MouseHoverContextMenuStrip(components);
        gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
        ucAccordionItem1 = new Galvetix.Controls.ucAccordionItem();
        ucAccordionItem2 = new Galvetix.Controls.ucAccordionItem();
        ucComboBox1 = new Galvetix.Controls.ucComboBox();
        ucComboBox2 = new Galvetix.Controls.ucComboBox();
        gcLabel3 = new GrapeCity.Win.Buttons.GcLabel();
        ucComboBox3 = new Galvetix.Controls.ucComboBox();
        gcLabel4 = new GrapeCity.Win.Buttons.GcLabel();
        ucComboBox4 = new Galvetix.Controls.ucComboBox();
        gcLabel5 = new GrapeCity.Win.Buttons.GcLabel();
        ucComboBox5 = new Galvetix.Controls.ucComboBox();
        gcLabel6 = new GrapeCity.Win.Buttons.GcLabel();
        ucComboBox6 = new Galvetix.Controls.ucComboBox();
        gcLabel7 = new GrapeCity.Win.Buttons.GcLabel();
        ucComboBox7 = new Galvetix.Controls.ucComboBox();
        gcLabel8 = new GrapeCity.Win.Buttons.GcLabel();
        gcCheckBox1 = new GrapeCity.Win.Buttons.GcCheckBox();
        gcCheckBox2 = new GrapeCity.Win.Buttons.GcCheckBox();
        gcCheckBox3 = new GrapeCity.Win.Buttons.GcCheckBox();
        gcCheckBox4 = new GrapeCity.Win.Buttons.GcCheckBox();
        ucComboBox8 = new Galvetix.Controls.ucComboBox();
        gcLabel9 = new GrapeCity.Win.Buttons.GcLabel();
        ucComboBox9 = new Galvetix.Controls.ucComboBox();
        gcLabel10 = new GrapeCity.Win.Buttons.GcLabel();
        ucTextBox1 = new Galvetix.Controls.ucTextBox();
        gcLabel11 = new GrapeCity.Win.Buttons.GcLabel();
        gcLabel12 = new GrapeCity.Win.Buttons.GcLabel();
        ucButton1 = new Galvetix.Controls.ucButton();
        ucTextBox2 = new Galvetix.Controls.ucTextBox();
        ucButton2 = new Galvetix.Controls.ucButton();
        pnScreen.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)scDetail).BeginInit();
        scDetail.Panel1.SuspendLayout();
        scDetail.Panel2.SuspendLayout();
        scDetail.SuspendLayout();
        rpnFilter.SuspendLayout();
        pnFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)spKjnList).BeginInit();
        pnSettingButton.SuspendLayout();
        SuspendLayout();
        // 
        // pnScreen
        // 
        pnScreen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        pnScreen.BackColor = System.Drawing.Color.White;
        pnScreen.Controls.Add(scDetail);
        pnScreen.Controls.Add(pnSettingButton);
        pnScreen.Location = new System.Drawing.Point(0, 0);
        pnScreen.Margin = new System.Windows.Forms.Padding(0);
        pnScreen.Name = "pnScreen";
        pnScreen.Size = new System.Drawing.Size(1020, 580);
        pnScreen.TabIndex = 1;
        pnScreen.Visible = false;
        // 
        // scDetail
        // 
        scDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        scDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        scDetail.Location = new System.Drawing.Point(0, 83);
        scDetail.Margin = new System.Windows.Forms.Padding(0, 3, 20, 20);
        scDetail.Name = "scDetail";
        scDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
        scDetail.Panel1.Controls.Add(rpnFilter);
        scDetail.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        scDetail.Panel2.Controls.Add(spKjnList);
        scDetail.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
        scDetail.Size = new System.Drawing.Size(1020, 477);
        scDetail.SplitterDistance = 291;
        scDetail.TabIndex = 37;
        // 
        // rpnFilter
        // 
        rpnFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        rpnFilter.BackColor = System.Drawing.SystemColors.Control;
        rpnFilter.BorderColor = System.Drawing.Color.LightGray;
        rpnFilter.BorderThin = 1;
        rpnFilter.Controls.Add(pnFilter);
        rpnFilter.CornerRadius = 3;
        rpnFilter.Location = new System.Drawing.Point(20, 0);
        rpnFilter.Margin = new System.Windows.Forms.Padding(20, 0, 20, 10);
        rpnFilter.Name = "rpnFilter";
        rpnFilter.Size = new System.Drawing.Size(980, 290);
        rpnFilter.TabIndex = 31;
        // 
        // pnFilter
        // 
        pnFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        pnFilter.AutoScroll = true;
        pnFilter.BackColor = System.Drawing.SystemColors.Control;
        pnFilter.Controls.Add(btnClear);
        pnFilter.Controls.Add(ddlTaikei);
        pnFilter.Controls.Add(gcLabel2);
        pnFilter.Controls.Add(ddlDeptCode);
        pnFilter.Controls.Add(ddlFixedPayChangeId);
        pnFilter.Controls.Add(lblFixedPayChangeId);
        pnFilter.Controls.Add(ddlSyoteiId);
        pnFilter.Controls.Add(lblSyoteiId);
        pnFilter.Controls.Add(ddlKaigoDeductionFlg);
        pnFilter.Controls.Add(lblKaigoDeductionFlg);
        pnFilter.Controls.Add(ddlKohoDeductionFlg);
        pnFilter.Controls.Add(lblKohoDeductionFlg);
        pnFilter.Controls.Add(ddlKonenDeductionFlg);
        pnFilter.Controls.Add(lblKonenDeductionFlg);
        pnFilter.Controls.Add(ddlKenpoDeductionFlg);
        pnFilter.Controls.Add(lblKenpoDeductionFlg);
        pnFilter.Controls.Add(ddlKohoType);
        pnFilter.Controls.Add(lblKohoType);
        pnFilter.Controls.Add(chkHourly);
        pnFilter.Controls.Add(chkDaily);
        pnFilter.Controls.Add(chkDailyMonthly);
        pnFilter.Controls.Add(chkMonthly);
        pnFilter.Controls.Add(ddlKyCalcMethod);
        pnFilter.Controls.Add(lblKyCalcMethod);
        pnFilter.Controls.Add(ddlEnrollState);
        pnFilter.Controls.Add(lblEnrollState);
        pnFilter.Controls.Add(txtKjnCode);
        pnFilter.Controls.Add(lblKjnCode);
        pnFilter.Controls.Add(lblDeptCode);
        pnFilter.Controls.Add(btnSearchFuzzy);
        pnFilter.Controls.Add(txtSearch);
        pnFilter.Location = new System.Drawing.Point(3, 3);
        pnFilter.Name = "pnFilter";
        pnFilter.Size = new System.Drawing.Size(974, 284);
        pnFilter.TabIndex = 30;
        // 
        // btnClear
        // 
        btnClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnClear.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Secondary;
        btnClear.AutoShrink = true;
        btnClear.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        btnClear.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
        btnClear.BackColorSet.Normal = System.Drawing.Color.White;
        btnClear.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
        btnClear.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        btnClear.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
        btnClear.BorderColorSet.Normal = System.Drawing.Color.LightGray;
        btnClear.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
        btnClear.BtnBorder = true;
        btnClear.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        btnClear.DebugDisable = true;
        btnClear.DialogResult = System.Windows.Forms.DialogResult.None;
        btnClear.EnableIcon = false;
        btnClear.EnableTitle = true;
        btnClear.IconColorSet.Disable = System.Drawing.Color.Gray;
        btnClear.IconColorSet.Hover = System.Drawing.Color.Empty;
        btnClear.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        btnClear.IconColorSet.Selected = System.Drawing.Color.Empty;
        btnClear.IconKey = Galvetix.Controls.IconKey.None;
        btnClear.IconSize = new System.Drawing.Size(20, 20);
        btnClear.IconTextSpace = 0;
        btnClear.Location = new System.Drawing.Point(870, 15);
        btnClear.Margin = new System.Windows.Forms.Padding(10, 15, 30, 0);
        btnClear.Name = "btnClear";
        btnClear.Pushable = true;
        btnClear.Shortcut = System.Windows.Forms.Keys.None;
        btnClear.Size = new System.Drawing.Size(80, 30);
        btnClear.TabIndex = 72;
        btnClear.Title = "クリア";
        btnClear.TitleColorSet.Disable = System.Drawing.Color.Gray;
        btnClear.TitleColorSet.Hover = System.Drawing.Color.Empty;
        btnClear.TitleColorSet.Normal = System.Drawing.Color.Black;
        btnClear.TitleColorSet.Selected = System.Drawing.Color.Empty;
        btnClear.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        btnClear.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
        btnClear.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
        btnClear.ToolTipMessage = "";
        btnClear.Click += new System.EventHandler(btnClear_Click);
        // 
        // ddlTaikei
        // 
        ddlTaikei.BackColor = System.Drawing.Color.White;
        ddlTaikei.Content = null;
        ddlTaikei.DisableToggleOnClick = false;
        ddlTaikei.Location = new System.Drawing.Point(150, 60);
        ddlTaikei.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ddlTaikei.Name = "ddlTaikei";
        ddlTaikei.Size = new System.Drawing.Size(250, 30);
        ddlTaikei.TabIndex = 71;
        ddlTaikei.Paint += new System.Windows.Forms.PaintEventHandler(Panel_Paint);
        // 
        // gcLabel2
        // 
        gcLabel2.AutoShrink = true;
        gcLabel2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel2.Location = new System.Drawing.Point(30, 60);
        gcLabel2.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
        gcLabel2.Name = "gcLabel2";
        gcLabel2.Size = new System.Drawing.Size(100, 30);
        gcLabel2.TabIndex = 70;
        gcLabel2.Text = "体系";
        gcLabel2.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ddlDeptCode
        // 
        ddlDeptCode.BackColor = System.Drawing.Color.White;
        ddlDeptCode.Content = null;
        ddlDeptCode.DisableToggleOnClick = false;
        ddlDeptCode.Location = new System.Drawing.Point(600, 60);
        ddlDeptCode.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ddlDeptCode.Name = "ddlDeptCode";
        ddlDeptCode.Size = new System.Drawing.Size(250, 30);
        ddlDeptCode.TabIndex = 67;
        // 
        // ddlFixedPayChangeId
        // 
        ddlFixedPayChangeId.AllowNextBackShortCut = true;
        ddlFixedPayChangeId.BgColor = System.Drawing.Color.White;
        ddlFixedPayChangeId.Border = true;
        ddlFixedPayChangeId.BorderColor = System.Drawing.Color.LightGray;
        ddlFixedPayChangeId.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ddlFixedPayChangeId.Disable = false;
        ddlFixedPayChangeId.ErrorMessageShow = true;
        ddlFixedPayChangeId.ErrorMsgFontSize = 0;
        ddlFixedPayChangeId.HelpId = "NSA004_012";
        ddlFixedPayChangeId.HighlightText = false;
        ddlFixedPayChangeId.ListHeaderShow = false;
        ddlFixedPayChangeId.Location = new System.Drawing.Point(830, 240);
        ddlFixedPayChangeId.Mandatory = false;
        ddlFixedPayChangeId.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ddlFixedPayChangeId.MultiColumnDispIndex = "1";
        ddlFixedPayChangeId.MultiColumnSeparator = ":";
        ddlFixedPayChangeId.Name = "ddlFixedPayChangeId";
        ddlFixedPayChangeId.PlaceHolderShow = false;
        ddlFixedPayChangeId.PlaceHolderText = "";
        ddlFixedPayChangeId.SelectIndex = -1;
        ddlFixedPayChangeId.SelectText = "";
        ddlFixedPayChangeId.SelectValue = "";
        ddlFixedPayChangeId.ShowColumn = 0;
        ddlFixedPayChangeId.Size = new System.Drawing.Size(120, 30);
        ddlFixedPayChangeId.SpinOnWheel = false;
        ddlFixedPayChangeId.TabIndex = 66;
        ddlFixedPayChangeId.ToolTipMessage = "";
        // 
        // lblFixedPayChangeId
        // 
        lblFixedPayChangeId.AutoShrink = true;
        lblFixedPayChangeId.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        lblFixedPayChangeId.Location = new System.Drawing.Point(710, 240);
        lblFixedPayChangeId.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        lblFixedPayChangeId.Name = "lblFixedPayChangeId";
        lblFixedPayChangeId.Size = new System.Drawing.Size(100, 30);
        lblFixedPayChangeId.TabIndex = 65;
        lblFixedPayChangeId.Text = "賃金変動";
        lblFixedPayChangeId.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ddlSyoteiId
        // 
        ddlSyoteiId.AllowNextBackShortCut = true;
        ddlSyoteiId.BgColor = System.Drawing.Color.White;
        ddlSyoteiId.Border = true;
        ddlSyoteiId.BorderColor = System.Drawing.Color.LightGray;
        ddlSyoteiId.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ddlSyoteiId.Disable = false;
        ddlSyoteiId.ErrorMessageShow = true;
        ddlSyoteiId.ErrorMsgFontSize = 0;
        ddlSyoteiId.HelpId = "NSA004_011";
        ddlSyoteiId.HighlightText = false;
        ddlSyoteiId.ListHeaderShow = false;
        ddlSyoteiId.Location = new System.Drawing.Point(480, 240);
        ddlSyoteiId.Mandatory = false;
        ddlSyoteiId.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ddlSyoteiId.MultiColumnDispIndex = "1";
        ddlSyoteiId.MultiColumnSeparator = ":";
        ddlSyoteiId.Name = "ddlSyoteiId";
        ddlSyoteiId.PlaceHolderShow = false;
        ddlSyoteiId.PlaceHolderText = "";
        ddlSyoteiId.SelectIndex = -1;
        ddlSyoteiId.SelectText = "";
        ddlSyoteiId.SelectValue = "";
        ddlSyoteiId.ShowColumn = 0;
        ddlSyoteiId.Size = new System.Drawing.Size(120, 30);
        ddlSyoteiId.SpinOnWheel = false;
        ddlSyoteiId.TabIndex = 64;
        ddlSyoteiId.ToolTipMessage = "";
        // 
        // lblSyoteiId
        // 
        lblSyoteiId.AutoShrink = true;
        lblSyoteiId.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        lblSyoteiId.Location = new System.Drawing.Point(360, 240);
        lblSyoteiId.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        lblSyoteiId.Name = "lblSyoteiId";
        lblSyoteiId.Size = new System.Drawing.Size(100, 30);
        lblSyoteiId.TabIndex = 63;
        lblSyoteiId.Text = "所定区分";
        lblSyoteiId.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ddlKaigoDeductionFlg
        // 
        ddlKaigoDeductionFlg.AllowNextBackShortCut = true;
        ddlKaigoDeductionFlg.BgColor = System.Drawing.Color.White;
        ddlKaigoDeductionFlg.Border = true;
        ddlKaigoDeductionFlg.BorderColor = System.Drawing.Color.LightGray;
        ddlKaigoDeductionFlg.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ddlKaigoDeductionFlg.Disable = false;
        ddlKaigoDeductionFlg.ErrorMessageShow = true;
        ddlKaigoDeductionFlg.ErrorMsgFontSize = 0;
        ddlKaigoDeductionFlg.HelpId = "NSA004_010";
        ddlKaigoDeductionFlg.HighlightText = false;
        ddlKaigoDeductionFlg.ListHeaderShow = false;
        ddlKaigoDeductionFlg.Location = new System.Drawing.Point(150, 240);
        ddlKaigoDeductionFlg.Mandatory = false;
        ddlKaigoDeductionFlg.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ddlKaigoDeductionFlg.MultiColumnDispIndex = "1";
        ddlKaigoDeductionFlg.MultiColumnSeparator = ":";
        ddlKaigoDeductionFlg.Name = "ddlKaigoDeductionFlg";
        ddlKaigoDeductionFlg.PlaceHolderShow = false;
        ddlKaigoDeductionFlg.PlaceHolderText = "";
        ddlKaigoDeductionFlg.SelectIndex = -1;
        ddlKaigoDeductionFlg.SelectText = "";
        ddlKaigoDeductionFlg.SelectValue = "";
        ddlKaigoDeductionFlg.ShowColumn = 0;
        ddlKaigoDeductionFlg.Size = new System.Drawing.Size(120, 30);
        ddlKaigoDeductionFlg.SpinOnWheel = false;
        ddlKaigoDeductionFlg.TabIndex = 61;
        ddlKaigoDeductionFlg.ToolTipMessage = "";
        // 
        // lblKaigoDeductionFlg
        // 
        lblKaigoDeductionFlg.AutoShrink = true;
        lblKaigoDeductionFlg.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        lblKaigoDeductionFlg.Location = new System.Drawing.Point(30, 240);
        lblKaigoDeductionFlg.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        lblKaigoDeductionFlg.Name = "lblKaigoDeductionFlg";
        lblKaigoDeductionFlg.Size = new System.Drawing.Size(100, 30);
        lblKaigoDeductionFlg.TabIndex = 60;
        lblKaigoDeductionFlg.Text = "介護控除有無";
        lblKaigoDeductionFlg.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ddlKohoDeductionFlg
        // 
        ddlKohoDeductionFlg.AllowNextBackShortCut = true;
        ddlKohoDeductionFlg.BgColor = System.Drawing.Color.White;
        ddlKohoDeductionFlg.Border = true;
        ddlKohoDeductionFlg.BorderColor = System.Drawing.Color.LightGray;
        ddlKohoDeductionFlg.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ddlKohoDeductionFlg.Disable = false;
        ddlKohoDeductionFlg.ErrorMessageShow = true;
        ddlKohoDeductionFlg.ErrorMsgFontSize = 0;
        ddlKohoDeductionFlg.HelpId = "NSA004_009";
        ddlKohoDeductionFlg.HighlightText = false;
        ddlKohoDeductionFlg.ListHeaderShow = false;
        ddlKohoDeductionFlg.Location = new System.Drawing.Point(830, 195);
        ddlKohoDeductionFlg.Mandatory = false;
        ddlKohoDeductionFlg.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ddlKohoDeductionFlg.MultiColumnDispIndex = "1";
        ddlKohoDeductionFlg.MultiColumnSeparator = ":";
        ddlKohoDeductionFlg.Name = "ddlKohoDeductionFlg";
        ddlKohoDeductionFlg.PlaceHolderShow = false;
        ddlKohoDeductionFlg.PlaceHolderText = "";
        ddlKohoDeductionFlg.SelectIndex = -1;
        ddlKohoDeductionFlg.SelectText = "";
        ddlKohoDeductionFlg.SelectValue = "";
        ddlKohoDeductionFlg.ShowColumn = 0;
        ddlKohoDeductionFlg.Size = new System.Drawing.Size(120, 30);
        ddlKohoDeductionFlg.SpinOnWheel = false;
        ddlKohoDeductionFlg.TabIndex = 59;
        ddlKohoDeductionFlg.ToolTipMessage = "";
        // 
        // lblKohoDeductionFlg
        // 
        lblKohoDeductionFlg.AutoShrink = true;
        lblKohoDeductionFlg.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        lblKohoDeductionFlg.Location = new System.Drawing.Point(710, 195);
        lblKohoDeductionFlg.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        lblKohoDeductionFlg.Name = "lblKohoDeductionFlg";
        lblKohoDeductionFlg.Size = new System.Drawing.Size(100, 30);
        lblKohoDeductionFlg.TabIndex = 58;
        lblKohoDeductionFlg.Text = "雇用控除有無";
        lblKohoDeductionFlg.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ddlKonenDeductionFlg
        // 
        ddlKonenDeductionFlg.AllowNextBackShortCut = true;
        ddlKonenDeductionFlg.BgColor = System.Drawing.Color.White;
        ddlKonenDeductionFlg.Border = true;
        ddlKonenDeductionFlg.BorderColor = System.Drawing.Color.LightGray;
        ddlKonenDeductionFlg.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ddlKonenDeductionFlg.Disable = false;
        ddlKonenDeductionFlg.ErrorMessageShow = true;
        ddlKonenDeductionFlg.ErrorMsgFontSize = 0;
        ddlKonenDeductionFlg.HelpId = "NSA004_008";
        ddlKonenDeductionFlg.HighlightText = false;
        ddlKonenDeductionFlg.ListHeaderShow = false;
        ddlKonenDeductionFlg.Location = new System.Drawing.Point(480, 195);
        ddlKonenDeductionFlg.Mandatory = false;
        ddlKonenDeductionFlg.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ddlKonenDeductionFlg.MultiColumnDispIndex = "1";
        ddlKonenDeductionFlg.MultiColumnSeparator = ":";
        ddlKonenDeductionFlg.Name = "ddlKonenDeductionFlg";
        ddlKonenDeductionFlg.PlaceHolderShow = false;
        ddlKonenDeductionFlg.PlaceHolderText = "";
        ddlKonenDeductionFlg.SelectIndex = -1;
        ddlKonenDeductionFlg.SelectText = "";
        ddlKonenDeductionFlg.SelectValue = "";
        ddlKonenDeductionFlg.ShowColumn = 0;
        ddlKonenDeductionFlg.Size = new System.Drawing.Size(120, 30);
        ddlKonenDeductionFlg.SpinOnWheel = false;
        ddlKonenDeductionFlg.TabIndex = 57;
        ddlKonenDeductionFlg.ToolTipMessage = "";
        // 
        // lblKonenDeductionFlg
        // 
        lblKonenDeductionFlg.AutoShrink = true;
        lblKonenDeductionFlg.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        lblKonenDeductionFlg.Location = new System.Drawing.Point(360, 195);
        lblKonenDeductionFlg.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        lblKonenDeductionFlg.Name = "lblKonenDeductionFlg";
        lblKonenDeductionFlg.Size = new System.Drawing.Size(100, 30);
        lblKonenDeductionFlg.TabIndex = 56;
        lblKonenDeductionFlg.Text = "厚年控除有無";
        lblKonenDeductionFlg.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ddlKenpoDeductionFlg
        // 
        ddlKenpoDeductionFlg.AllowNextBackShortCut = true;
        ddlKenpoDeductionFlg.BgColor = System.Drawing.Color.White;
        ddlKenpoDeductionFlg.Border = true;
        ddlKenpoDeductionFlg.BorderColor = System.Drawing.Color.LightGray;
        ddlKenpoDeductionFlg.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ddlKenpoDeductionFlg.Disable = false;
        ddlKenpoDeductionFlg.ErrorMessageShow = true;
        ddlKenpoDeductionFlg.ErrorMsgFontSize = 0;
        ddlKenpoDeductionFlg.HelpId = "NSA004_007";
        ddlKenpoDeductionFlg.HighlightText = false;
        ddlKenpoDeductionFlg.ListHeaderShow = false;
        ddlKenpoDeductionFlg.Location = new System.Drawing.Point(150, 195);
        ddlKenpoDeductionFlg.Mandatory = false;
        ddlKenpoDeductionFlg.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ddlKenpoDeductionFlg.MultiColumnDispIndex = "1";
        ddlKenpoDeductionFlg.MultiColumnSeparator = ":";
        ddlKenpoDeductionFlg.Name = "ddlKenpoDeductionFlg";
        ddlKenpoDeductionFlg.PlaceHolderShow = false;
        ddlKenpoDeductionFlg.PlaceHolderText = "";
        ddlKenpoDeductionFlg.SelectIndex = -1;
        ddlKenpoDeductionFlg.SelectText = "";
        ddlKenpoDeductionFlg.SelectValue = "";
        ddlKenpoDeductionFlg.ShowColumn = 0;
        ddlKenpoDeductionFlg.Size = new System.Drawing.Size(120, 30);
        ddlKenpoDeductionFlg.SpinOnWheel = false;
        ddlKenpoDeductionFlg.TabIndex = 55;
        ddlKenpoDeductionFlg.ToolTipMessage = "";
        // 
        // lblKenpoDeductionFlg
        // 
        lblKenpoDeductionFlg.AutoShrink = true;
        lblKenpoDeductionFlg.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        lblKenpoDeductionFlg.Location = new System.Drawing.Point(30, 195);
        lblKenpoDeductionFlg.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        lblKenpoDeductionFlg.Name = "lblKenpoDeductionFlg";
        lblKenpoDeductionFlg.Size = new System.Drawing.Size(100, 30);
        lblKenpoDeductionFlg.TabIndex = 54;
        lblKenpoDeductionFlg.Text = "健保控除有無";
        lblKenpoDeductionFlg.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ddlKohoType
        // 
        ddlKohoType.AllowNextBackShortCut = true;
        ddlKohoType.BgColor = System.Drawing.Color.White;
        ddlKohoType.Border = true;
        ddlKohoType.BorderColor = System.Drawing.Color.LightGray;
        ddlKohoType.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ddlKohoType.Disable = false;
        ddlKohoType.ErrorMessageShow = true;
        ddlKohoType.ErrorMsgFontSize = 0;
        ddlKohoType.HelpId = "NSA004_005";
        ddlKohoType.HighlightText = false;
        ddlKohoType.ListHeaderShow = false;
        ddlKohoType.Location = new System.Drawing.Point(830, 105);
        ddlKohoType.Mandatory = false;
        ddlKohoType.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
        ddlKohoType.MultiColumnDispIndex = "1";
        ddlKohoType.MultiColumnSeparator = ":";
        ddlKohoType.Name = "ddlKohoType";
        ddlKohoType.PlaceHolderShow = false;
        ddlKohoType.PlaceHolderText = "";
        ddlKohoType.SelectIndex = -1;
        ddlKohoType.SelectText = "";
        ddlKohoType.SelectValue = "";
        ddlKohoType.ShowColumn = 0;
        ddlKohoType.Size = new System.Drawing.Size(120, 30);
        ddlKohoType.SpinOnWheel = false;
        ddlKohoType.TabIndex = 53;
        ddlKohoType.ToolTipMessage = "";
        // 
        // lblKohoType
        // 
        lblKohoType.AutoShrink = true;
        lblKohoType.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        lblKohoType.Location = new System.Drawing.Point(710, 105);
        lblKohoType.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
        lblKohoType.Name = "lblKohoType";
        lblKohoType.Size = new System.Drawing.Size(100, 30);
        lblKohoType.TabIndex = 52;
        lblKohoType.Text = "雇用形態";
        lblKohoType.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // chkHourly
        // 
        chkHourly.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        chkHourly.Location = new System.Drawing.Point(590, 150);
        chkHourly.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
        chkHourly.Name = "chkHourly";
        chkHourly.Size = new System.Drawing.Size(80, 30);
        chkHourly.TabIndex = 51;
        chkHourly.Text = "時間給";
        chkHourly.UseVisualStyleBackColor = true;
        // 
        // chkDaily
        // 
        chkDaily.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        chkDaily.Location = new System.Drawing.Point(510, 150);
        chkDaily.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
        chkDaily.Name = "chkDaily";
        chkDaily.Size = new System.Drawing.Size(70, 30);
        chkDaily.TabIndex = 50;
        chkDaily.Text = "日給";
        chkDaily.UseVisualStyleBackColor = true;
        // 
        // chkDailyMonthly
        // 
        chkDailyMonthly.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        chkDailyMonthly.Location = new System.Drawing.Point(400, 150);
        chkDailyMonthly.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
        chkDailyMonthly.Name = "chkDailyMonthly";
        chkDailyMonthly.Size = new System.Drawing.Size(100, 30);
        chkDailyMonthly.TabIndex = 49;
        chkDailyMonthly.Text = "日給月給";
        chkDailyMonthly.UseVisualStyleBackColor = true;
        // 
        // chkMonthly
        // 
        chkMonthly.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        chkMonthly.Location = new System.Drawing.Point(320, 150);
        chkMonthly.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
        chkMonthly.Name = "chkMonthly";
        chkMonthly.Size = new System.Drawing.Size(70, 30);
        chkMonthly.TabIndex = 48;
        chkMonthly.Text = "月給";
        chkMonthly.UseVisualStyleBackColor = true;
        // 
        // ddlKyCalcMethod
        // 
        ddlKyCalcMethod.AllowNextBackShortCut = true;
        ddlKyCalcMethod.BgColor = System.Drawing.Color.White;
        ddlKyCalcMethod.Border = true;
        ddlKyCalcMethod.BorderColor = System.Drawing.Color.LightGray;
        ddlKyCalcMethod.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ddlKyCalcMethod.Disable = false;
        ddlKyCalcMethod.ErrorMessageShow = true;
        ddlKyCalcMethod.ErrorMsgFontSize = 0;
        ddlKyCalcMethod.HelpId = "NSA004_006";
        ddlKyCalcMethod.HighlightText = false;
        ddlKyCalcMethod.ListHeaderShow = false;
        ddlKyCalcMethod.Location = new System.Drawing.Point(150, 150);
        ddlKyCalcMethod.Mandatory = false;
        ddlKyCalcMethod.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ddlKyCalcMethod.MultiColumnDispIndex = "1";
        ddlKyCalcMethod.MultiColumnSeparator = ":";
        ddlKyCalcMethod.Name = "ddlKyCalcMethod";
        ddlKyCalcMethod.PlaceHolderShow = false;
        ddlKyCalcMethod.PlaceHolderText = "";
        ddlKyCalcMethod.SelectIndex = -1;
        ddlKyCalcMethod.SelectText = "";
        ddlKyCalcMethod.SelectValue = "";
        ddlKyCalcMethod.ShowColumn = 0;
        ddlKyCalcMethod.Size = new System.Drawing.Size(120, 30);
        ddlKyCalcMethod.SpinOnWheel = false;
        ddlKyCalcMethod.TabIndex = 47;
        ddlKyCalcMethod.ToolTipMessage = "";
        // 
        // lblKyCalcMethod
        // 
        lblKyCalcMethod.AutoShrink = true;
        lblKyCalcMethod.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        lblKyCalcMethod.Location = new System.Drawing.Point(30, 150);
        lblKyCalcMethod.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        lblKyCalcMethod.Name = "lblKyCalcMethod";
        lblKyCalcMethod.Size = new System.Drawing.Size(100, 30);
        lblKyCalcMethod.TabIndex = 46;
        lblKyCalcMethod.Text = "給与計算方法";
        lblKyCalcMethod.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ddlEnrollState
        // 
        ddlEnrollState.AllowNextBackShortCut = true;
        ddlEnrollState.BgColor = System.Drawing.Color.White;
        ddlEnrollState.Border = true;
        ddlEnrollState.BorderColor = System.Drawing.Color.LightGray;
        ddlEnrollState.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ddlEnrollState.Disable = false;
        ddlEnrollState.ErrorMessageShow = true;
        ddlEnrollState.ErrorMsgFontSize = 0;
        ddlEnrollState.HelpId = "NSA004_004";
        ddlEnrollState.HighlightText = false;
        ddlEnrollState.ListHeaderShow = false;
        ddlEnrollState.Location = new System.Drawing.Point(480, 105);
        ddlEnrollState.Mandatory = false;
        ddlEnrollState.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ddlEnrollState.MultiColumnDispIndex = "1";
        ddlEnrollState.MultiColumnSeparator = ":";
        ddlEnrollState.Name = "ddlEnrollState";
        ddlEnrollState.PlaceHolderShow = false;
        ddlEnrollState.PlaceHolderText = "";
        ddlEnrollState.SelectIndex = -1;
        ddlEnrollState.SelectText = "";
        ddlEnrollState.SelectValue = "";
        ddlEnrollState.ShowColumn = 0;
        ddlEnrollState.Size = new System.Drawing.Size(120, 30);
        ddlEnrollState.SpinOnWheel = false;
        ddlEnrollState.TabIndex = 43;
        ddlEnrollState.ToolTipMessage = "";
        // 
        // lblEnrollState
        // 
        lblEnrollState.AutoShrink = true;
        lblEnrollState.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        lblEnrollState.Location = new System.Drawing.Point(360, 105);
        lblEnrollState.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        lblEnrollState.Name = "lblEnrollState";
        lblEnrollState.Size = new System.Drawing.Size(100, 30);
        lblEnrollState.TabIndex = 42;
        lblEnrollState.Text = "在籍状況";
        lblEnrollState.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // txtKjnCode
        // 
        txtKjnCode.AllowDataCheck = true;
        txtKjnCode.AllowNextBackShortCut = true;
        txtKjnCode.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
        txtKjnCode.AllowToolTip = true;
        txtKjnCode.BgColor = System.Drawing.Color.White;
        txtKjnCode.Border = true;
        txtKjnCode.BorderColor = System.Drawing.Color.LightGray;
        txtKjnCode.CaretHide = false;
        txtKjnCode.Disable = false;
        txtKjnCode.ErrorMessageShow = true;
        txtKjnCode.ErrorMsgFontSize = 0;
        txtKjnCode.ExitOnLastChar = false;
        txtKjnCode.HelpId = "NSA004_003";
        txtKjnCode.HighlightText = false;
        txtKjnCode.InputText = "";
        txtKjnCode.InputTextFormat = "";
        txtKjnCode.LineSpace = 0;
        txtKjnCode.Location = new System.Drawing.Point(150, 105);
        txtKjnCode.Mandatory = false;
        txtKjnCode.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        txtKjnCode.MaxLength = 0;
        txtKjnCode.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
        txtKjnCode.MultiRow = false;
        txtKjnCode.Name = "txtKjnCode";
        txtKjnCode.PlaceHolderShow = false;
        txtKjnCode.PlaceHolderText = "";
        txtKjnCode.ReadOnly = false;
        txtKjnCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
        txtKjnCode.SelectionLength = 0;
        txtKjnCode.SelectionStart = 0;
        txtKjnCode.Size = new System.Drawing.Size(120, 30);
        txtKjnCode.TabIndex = 41;
        txtKjnCode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        txtKjnCode.ToolTipMessage = "";
        // 
        // lblKjnCode
        // 
        lblKjnCode.AutoShrink = true;
        lblKjnCode.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        lblKjnCode.Location = new System.Drawing.Point(30, 105);
        lblKjnCode.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        lblKjnCode.Name = "lblKjnCode";
        lblKjnCode.Size = new System.Drawing.Size(100, 30);
        lblKjnCode.TabIndex = 39;
        lblKjnCode.Text = "個人コード";
        lblKjnCode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // lblDeptCode
        // 
        lblDeptCode.AutoShrink = true;
        lblDeptCode.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        lblDeptCode.Location = new System.Drawing.Point(480, 60);
        lblDeptCode.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
        lblDeptCode.Name = "lblDeptCode";
        lblDeptCode.Size = new System.Drawing.Size(100, 30);
        lblDeptCode.TabIndex = 37;
        lblDeptCode.Text = "部門コード";
        lblDeptCode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // btnSearchFuzzy
        // 
        btnSearchFuzzy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnSearchFuzzy.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
        btnSearchFuzzy.AutoShrink = true;
        btnSearchFuzzy.BackColor = System.Drawing.Color.FromArgb(65, 109, 191);
        btnSearchFuzzy.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
        btnSearchFuzzy.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
        btnSearchFuzzy.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        btnSearchFuzzy.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
        btnSearchFuzzy.BorderColorSet.Disable = System.Drawing.Color.Black;
        btnSearchFuzzy.BorderColorSet.Hover = System.Drawing.Color.Black;
        btnSearchFuzzy.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        btnSearchFuzzy.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
        btnSearchFuzzy.BtnBorder = true;
        btnSearchFuzzy.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        btnSearchFuzzy.DebugDisable = true;
        btnSearchFuzzy.DialogResult = System.Windows.Forms.DialogResult.None;
        btnSearchFuzzy.EnableIcon = true;
        btnSearchFuzzy.EnableTitle = true;
        btnSearchFuzzy.IconColorSet.Disable = System.Drawing.Color.Gray;
        btnSearchFuzzy.IconColorSet.Hover = System.Drawing.Color.Empty;
        btnSearchFuzzy.IconColorSet.Normal = System.Drawing.Color.White;
        btnSearchFuzzy.IconColorSet.Selected = System.Drawing.Color.Empty;
        btnSearchFuzzy.IconKey = Galvetix.Controls.IconKey.Search;
        btnSearchFuzzy.IconSize = new System.Drawing.Size(20, 20);
        btnSearchFuzzy.IconTextSpace = 0;
        btnSearchFuzzy.Location = new System.Drawing.Point(780, 15);
        btnSearchFuzzy.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
        btnSearchFuzzy.Name = "btnSearchFuzzy";
        btnSearchFuzzy.Pushable = true;
        btnSearchFuzzy.Shortcut = System.Windows.Forms.Keys.None;
        btnSearchFuzzy.Size = new System.Drawing.Size(80, 30);
        btnSearchFuzzy.TabIndex = 36;
        btnSearchFuzzy.Title = "検索";
        btnSearchFuzzy.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
        btnSearchFuzzy.TitleColorSet.Hover = System.Drawing.Color.Empty;
        btnSearchFuzzy.TitleColorSet.Normal = System.Drawing.Color.White;
        btnSearchFuzzy.TitleColorSet.Selected = System.Drawing.Color.Empty;
        btnSearchFuzzy.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        btnSearchFuzzy.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
        btnSearchFuzzy.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
        btnSearchFuzzy.ToolTipMessage = "";
        btnSearchFuzzy.Click += new System.EventHandler(btnSearchFuzzy_Click);
        // 
        // txtSearch
        // 
        txtSearch.AllowDataCheck = true;
        txtSearch.AllowNextBackShortCut = true;
        txtSearch.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
        txtSearch.AllowToolTip = true;
        txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        txtSearch.BgColor = System.Drawing.Color.White;
        txtSearch.Border = true;
        txtSearch.BorderColor = System.Drawing.Color.LightGray;
        txtSearch.CaretHide = false;
        txtSearch.Disable = false;
        txtSearch.ErrorMessageShow = true;
        txtSearch.ErrorMsgFontSize = 0;
        txtSearch.ExitOnLastChar = false;
        txtSearch.HelpId = "NSA004_002";
        txtSearch.HighlightText = false;
        txtSearch.InputText = "";
        txtSearch.InputTextFormat = "";
        txtSearch.LineSpace = 0;
        txtSearch.Location = new System.Drawing.Point(30, 15);
        txtSearch.Mandatory = false;
        txtSearch.Margin = new System.Windows.Forms.Padding(30, 20, 20, 0);
        txtSearch.MaxLength = 0;
        txtSearch.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
        txtSearch.MultiRow = false;
        txtSearch.Name = "txtSearch";
        txtSearch.PlaceHolderShow = false;
        txtSearch.PlaceHolderText = "";
        txtSearch.ReadOnly = false;
        txtSearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
        txtSearch.SelectionLength = 0;
        txtSearch.SelectionStart = 0;
        txtSearch.Size = new System.Drawing.Size(730, 30);
        txtSearch.TabIndex = 35;
        txtSearch.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        txtSearch.ToolTipMessage = "";
        // 
        // spKjnList
        // 
        spKjnList.AccessibleDescription = "spKjnList, Sheet1, Row 0, Column 0";
        spKjnList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        spKjnList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
        spKjnList.Location = new System.Drawing.Point(0, 0);
        spKjnList.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
        spKjnList.Name = "spKjnList";
        spKjnList.Size = new System.Drawing.Size(993, 182);
        spKjnList.TabIndex = 26;
        spKjnList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(spKjnList_CellClick);
        spKjnList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(spKjnList_CellDoubleClick);
        // 
        // pnSettingButton
        // 
        pnSettingButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        pnSettingButton.Controls.Add(datPyYm);
        pnSettingButton.Controls.Add(btnYM);
        pnSettingButton.Controls.Add(btnPrint);
        pnSettingButton.Controls.Add(btnFilter);
        pnSettingButton.Controls.Add(btnShowItemSetting);
        pnSettingButton.Controls.Add(btnIE);
        pnSettingButton.Controls.Add(btnOther);
        pnSettingButton.Location = new System.Drawing.Point(0, 0);
        pnSettingButton.Margin = new System.Windows.Forms.Padding(0);
        pnSettingButton.Name = "pnSettingButton";
        pnSettingButton.Size = new System.Drawing.Size(1020, 80);
        pnSettingButton.TabIndex = 0;
        // 
        // datPyYm
        // 
        datPyYm.AllowCalendar = true;
        datPyYm.AllowDataCheck = true;
        datPyYm.AllowToolTip = true;
        datPyYm.AllowYearDisplayTypeChange = false;
        datPyYm.BackColor = System.Drawing.Color.White;
        datPyYm.BgColor = System.Drawing.Color.White;
        datPyYm.Border = true;
        datPyYm.BorderColor = System.Drawing.Color.LightGray;
        datPyYm.CalendarZoom = true;
        datPyYm.ChkBackColor = System.Drawing.Color.White;
        datPyYm.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        datPyYm.CustomFormat = "yyyy年 MM月 dd日";
        datPyYm.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonth;
        datPyYm.DayFormat = "";
        datPyYm.DirectBgColor = System.Drawing.Color.FromArgb(225, 230, 242);
        datPyYm.Disable = false;
        datPyYm.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
        datPyYm.ErrorMessageShow = true;
        datPyYm.ErrorMsgFontSize = 0;
        datPyYm.ExitOnLastChar = false;
        datPyYm.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
        datPyYm.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.LeftToRight;
        datPyYm.HelpId = "NSA004_001";
        datPyYm.HelpMessage = "";
        datPyYm.HighlightText = GrapeCity.Win.Editors.HighlightText.False;
        datPyYm.Location = new System.Drawing.Point(140, 10);
        datPyYm.Mandatory = true;
        datPyYm.Margin = new System.Windows.Forms.Padding(0, 20, 0, 20);
        datPyYm.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
        datPyYm.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
        datPyYm.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
        datPyYm.MonthFormat = "MM月";
        datPyYm.Name = "datPyYm";
        datPyYm.PlaceHolderShow = false;
        datPyYm.PlaceHolderText = "";
        datPyYm.PromptChar = ' ';
        datPyYm.ReadOnly = false;
        datPyYm.Size = new System.Drawing.Size(130, 30);
        datPyYm.TabIndex = 72;
        datPyYm.ToolTipMessage = "";
        datPyYm.Value = null;
        datPyYm.ValueString = "";
        datPyYm.ValueYmd = "";
        datPyYm.YearDisplayType = Galvetix.Controls.YearDisplayType.Wareki;
        datPyYm.YearFormat = "ggg ee年";
        // 
        // btnYM
        // 
        btnYM.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
        btnYM.AutoShrink = true;
        btnYM.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
        btnYM.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
        btnYM.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        btnYM.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
        btnYM.BorderColorSet.Disable = System.Drawing.Color.Black;
        btnYM.BorderColorSet.Hover = System.Drawing.Color.Black;
        btnYM.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        btnYM.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
        btnYM.BtnBorder = true;
        btnYM.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        btnYM.DebugDisable = true;
        btnYM.DialogResult = System.Windows.Forms.DialogResult.None;
        btnYM.EnableIcon = true;
        btnYM.EnableTitle = false;
        btnYM.IconColorSet.Disable = System.Drawing.Color.Gray;
        btnYM.IconColorSet.Hover = System.Drawing.Color.Empty;
        btnYM.IconColorSet.Normal = System.Drawing.Color.White;
        btnYM.IconColorSet.Selected = System.Drawing.Color.Empty;
        btnYM.IconKey = Galvetix.Controls.IconKey.Search;
        btnYM.IconSize = new System.Drawing.Size(20, 20);
        btnYM.IconTextSpace = 0;
        btnYM.Location = new System.Drawing.Point(280, 10);
        btnYM.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
        btnYM.Name = "btnYM";
        btnYM.Pushable = true;
        btnYM.Shortcut = System.Windows.Forms.Keys.None;
        btnYM.Size = new System.Drawing.Size(30, 30);
        btnYM.TabIndex = 73;
        btnYM.Title = "テキスト";
        btnYM.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
        btnYM.TitleColorSet.Hover = System.Drawing.Color.Empty;
        btnYM.TitleColorSet.Normal = System.Drawing.Color.White;
        btnYM.TitleColorSet.Selected = System.Drawing.Color.Empty;
        btnYM.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        btnYM.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
        btnYM.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
        btnYM.ToolTipMessage = "";
        btnYM.Click += new System.EventHandler(btnYM_Click);
        // 
        // btnPrint
        // 
        btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnPrint.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Secondary;
        btnPrint.AutoShrink = true;
        btnPrint.BackColor = System.Drawing.Color.White;
        btnPrint.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        btnPrint.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
        btnPrint.BackColorSet.Normal = System.Drawing.Color.White;
        btnPrint.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
        btnPrint.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        btnPrint.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
        btnPrint.BorderColorSet.Normal = System.Drawing.Color.LightGray;
        btnPrint.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
        btnPrint.BtnBorder = true;
        btnPrint.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        btnPrint.ContextMenuStrip = mouseHoverPrint;
        btnPrint.DebugDisable = true;
        btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
        btnPrint.EnableIcon = true;
        btnPrint.EnableTitle = true;
        btnPrint.IconColorSet.Disable = System.Drawing.Color.Gray;
        btnPrint.IconColorSet.Hover = System.Drawing.Color.Empty;
        btnPrint.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        btnPrint.IconColorSet.Selected = System.Drawing.Color.Empty;
        btnPrint.IconKey = Galvetix.Controls.IconKey.Print;
        btnPrint.IconSize = new System.Drawing.Size(20, 20);
        btnPrint.IconTextSpace = 0;
        btnPrint.Location = new System.Drawing.Point(920, 10);
        btnPrint.Margin = new System.Windows.Forms.Padding(10, 10, 10, 0);
        btnPrint.Name = "btnPrint";
        btnPrint.Pushable = true;
        btnPrint.Shortcut = System.Windows.Forms.Keys.None;
        btnPrint.Size = new System.Drawing.Size(80, 30);
        btnPrint.TabIndex = 34;
        btnPrint.Title = "印刷";
        btnPrint.TitleColorSet.Disable = System.Drawing.Color.Gray;
        btnPrint.TitleColorSet.Hover = System.Drawing.Color.Empty;
        btnPrint.TitleColorSet.Normal = System.Drawing.Color.Black;
        btnPrint.TitleColorSet.Selected = System.Drawing.Color.Empty;
        btnPrint.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        btnPrint.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
        btnPrint.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
        btnPrint.ToolTipMessage = "";
        // 
        // mouseHoverPrint
        // 
        mouseHoverPrint.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
        mouseHoverPrint.MenuItemIconSize = new System.Drawing.Size(22, 22);
        mouseHoverPrint.Name = "mouseHoverPrint";
        mouseHoverPrint.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
        mouseHoverPrint.ShowImageMargin = false;
        mouseHoverPrint.ShowOffset = new System.Drawing.Point(0, 0);
        mouseHoverPrint.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
        mouseHoverPrint.Size = new System.Drawing.Size(36, 4);
        // 
        // btnFilter
        // 
        btnFilter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        btnFilter.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Secondary;
        btnFilter.AutoShrink = true;
        btnFilter.BackColor = System.Drawing.Color.White;
        btnFilter.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        btnFilter.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
        btnFilter.BackColorSet.Normal = System.Drawing.Color.White;
        btnFilter.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
        btnFilter.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        btnFilter.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
        btnFilter.BorderColorSet.Normal = System.Drawing.Color.LightGray;
        btnFilter.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
        btnFilter.BtnBorder = true;
        btnFilter.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        btnFilter.DebugDisable = true;
        btnFilter.DialogResult = System.Windows.Forms.DialogResult.None;
        btnFilter.EnableIcon = true;
        btnFilter.EnableTitle = true;
        btnFilter.IconColorSet.Disable = System.Drawing.Color.Gray;
        btnFilter.IconColorSet.Hover = System.Drawing.Color.Empty;
        btnFilter.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        btnFilter.IconColorSet.Selected = System.Drawing.Color.Empty;
        btnFilter.IconKey = Galvetix.Controls.IconKey.Filter;
        btnFilter.IconSize = new System.Drawing.Size(20, 20);
        btnFilter.IconTextSpace = 0;
        btnFilter.Location = new System.Drawing.Point(20, 47);
        btnFilter.Margin = new System.Windows.Forms.Padding(0, 20, 20, 3);
        btnFilter.Name = "btnFilter";
        btnFilter.Pushable = true;
        btnFilter.Shortcut = System.Windows.Forms.Keys.None;
        btnFilter.Size = new System.Drawing.Size(100, 30);
        btnFilter.TabIndex = 30;
        btnFilter.Title = "フィルタ";
        btnFilter.TitleColorSet.Disable = System.Drawing.Color.Gray;
        btnFilter.TitleColorSet.Hover = System.Drawing.Color.Empty;
        btnFilter.TitleColorSet.Normal = System.Drawing.Color.Black;
        btnFilter.TitleColorSet.Selected = System.Drawing.Color.Empty;
        btnFilter.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        btnFilter.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
        btnFilter.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
        btnFilter.ToolTipMessage = "";
        btnFilter.Click += new System.EventHandler(btnFilter_Click);
        // 
        // btnShowItemSetting
        // 
        btnShowItemSetting.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        btnShowItemSetting.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
        btnShowItemSetting.AutoShrink = true;
        btnShowItemSetting.BackColor = System.Drawing.Color.White;
        btnShowItemSetting.BackColorSet.Disable = System.Drawing.Color.Empty;
        btnShowItemSetting.BackColorSet.Hover = System.Drawing.Color.Empty;
        btnShowItemSetting.BackColorSet.Normal = System.Drawing.Color.Transparent;
        btnShowItemSetting.BackColorSet.Selected = System.Drawing.Color.Empty;
        btnShowItemSetting.BorderColorSet.Disable = System.Drawing.Color.Empty;
        btnShowItemSetting.BorderColorSet.Hover = System.Drawing.Color.Empty;
        btnShowItemSetting.BorderColorSet.Normal = System.Drawing.Color.Transparent;
        btnShowItemSetting.BorderColorSet.Selected = System.Drawing.Color.Empty;
        btnShowItemSetting.BtnBorder = false;
        btnShowItemSetting.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        btnShowItemSetting.DebugDisable = true;
        btnShowItemSetting.DialogResult = System.Windows.Forms.DialogResult.None;
        btnShowItemSetting.EnableIcon = true;
        btnShowItemSetting.EnableTitle = true;
        btnShowItemSetting.IconColorSet.Disable = System.Drawing.Color.Gray;
        btnShowItemSetting.IconColorSet.Hover = System.Drawing.Color.Empty;
        btnShowItemSetting.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        btnShowItemSetting.IconColorSet.Selected = System.Drawing.Color.Empty;
        btnShowItemSetting.IconKey = Galvetix.Controls.IconKey.Setting;
        btnShowItemSetting.IconSize = new System.Drawing.Size(20, 20);
        btnShowItemSetting.IconTextSpace = 0;
        btnShowItemSetting.Location = new System.Drawing.Point(860, 50);
        btnShowItemSetting.Margin = new System.Windows.Forms.Padding(0, 20, 20, 0);
        btnShowItemSetting.Name = "btnShowItemSetting";
        btnShowItemSetting.Pushable = true;
        btnShowItemSetting.Shortcut = System.Windows.Forms.Keys.None;
        btnShowItemSetting.Size = new System.Drawing.Size(140, 30);
        btnShowItemSetting.TabIndex = 11;
        btnShowItemSetting.Title = "表示項目設定";
        btnShowItemSetting.TitleColorSet.Disable = System.Drawing.Color.Empty;
        btnShowItemSetting.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
        btnShowItemSetting.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        btnShowItemSetting.TitleColorSet.Selected = System.Drawing.Color.Black;
        btnShowItemSetting.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        btnShowItemSetting.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
        btnShowItemSetting.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
        btnShowItemSetting.ToolTipMessage = "";
        btnShowItemSetting.Click += new System.EventHandler(btnShowItemSetting_Click);
        // 
        // btnIE
        // 
        btnIE.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnIE.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Secondary;
        btnIE.AutoShrink = true;
        btnIE.BackColor = System.Drawing.Color.White;
        btnIE.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        btnIE.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
        btnIE.BackColorSet.Normal = System.Drawing.Color.White;
        btnIE.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
        btnIE.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        btnIE.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
        btnIE.BorderColorSet.Normal = System.Drawing.Color.LightGray;
        btnIE.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
        btnIE.BtnBorder = true;
        btnIE.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        btnIE.ContextMenuStrip = mouseHoverIEMenu;
        btnIE.DebugDisable = true;
        btnIE.DialogResult = System.Windows.Forms.DialogResult.None;
        btnIE.EnableIcon = true;
        btnIE.EnableTitle = true;
        btnIE.IconColorSet.Disable = System.Drawing.Color.Gray;
        btnIE.IconColorSet.Hover = System.Drawing.Color.Empty;
        btnIE.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        btnIE.IconColorSet.Selected = System.Drawing.Color.Empty;
        btnIE.IconKey = Galvetix.Controls.IconKey.Export;
        btnIE.IconSize = new System.Drawing.Size(20, 20);
        btnIE.IconTextSpace = 0;
        btnIE.Location = new System.Drawing.Point(780, 10);
        btnIE.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
        btnIE.Name = "btnIE";
        btnIE.Pushable = true;
        btnIE.Shortcut = System.Windows.Forms.Keys.None;
        btnIE.Size = new System.Drawing.Size(130, 30);
        btnIE.TabIndex = 32;
        btnIE.Title = "エクスポート";
        btnIE.TitleColorSet.Disable = System.Drawing.Color.Gray;
        btnIE.TitleColorSet.Hover = System.Drawing.Color.Empty;
        btnIE.TitleColorSet.Normal = System.Drawing.Color.Black;
        btnIE.TitleColorSet.Selected = System.Drawing.Color.Empty;
        btnIE.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        btnIE.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
        btnIE.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
        btnIE.ToolTipMessage = "";
        // 
        // mouseHoverIEMenu
        // 
        mouseHoverIEMenu.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
        mouseHoverIEMenu.MenuItemIconSize = new System.Drawing.Size(22, 22);
        mouseHoverIEMenu.Name = "mouseHoverIEMenu";
        mouseHoverIEMenu.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
        mouseHoverIEMenu.ShowImageMargin = false;
        mouseHoverIEMenu.ShowOffset = new System.Drawing.Point(0, 0);
        mouseHoverIEMenu.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
        mouseHoverIEMenu.Size = new System.Drawing.Size(36, 4);
        // 
        // btnOther
        // 
        btnOther.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnOther.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Secondary;
        btnOther.AutoShrink = true;
        btnOther.BackColor = System.Drawing.Color.White;
        btnOther.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        btnOther.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
        btnOther.BackColorSet.Normal = System.Drawing.Color.White;
        btnOther.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
        btnOther.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        btnOther.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
        btnOther.BorderColorSet.Normal = System.Drawing.Color.LightGray;
        btnOther.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
        btnOther.BtnBorder = true;
        btnOther.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        btnOther.ContextMenuStrip = mouseHoverOther;
        btnOther.DebugDisable = true;
        btnOther.DialogResult = System.Windows.Forms.DialogResult.None;
        btnOther.EnableIcon = false;
        btnOther.EnableTitle = true;
        btnOther.IconColorSet.Disable = System.Drawing.Color.Gray;
        btnOther.IconColorSet.Hover = System.Drawing.Color.Empty;
        btnOther.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        btnOther.IconColorSet.Selected = System.Drawing.Color.Empty;
        btnOther.IconKey = Galvetix.Controls.IconKey.None;
        btnOther.IconSize = new System.Drawing.Size(20, 20);
        btnOther.IconTextSpace = 0;
        btnOther.Location = new System.Drawing.Point(680, 10);
        btnOther.Margin = new System.Windows.Forms.Padding(0, 10, 20, 0);
        btnOther.Name = "btnOther";
        btnOther.Pushable = true;
        btnOther.Shortcut = System.Windows.Forms.Keys.None;
        btnOther.Size = new System.Drawing.Size(80, 30);
        btnOther.TabIndex = 31;
        btnOther.Title = "その他";
        btnOther.TitleColorSet.Disable = System.Drawing.Color.Gray;
        btnOther.TitleColorSet.Hover = System.Drawing.Color.Empty;
        btnOther.TitleColorSet.Normal = System.Drawing.Color.Black;
        btnOther.TitleColorSet.Selected = System.Drawing.Color.Empty;
        btnOther.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        btnOther.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
        btnOther.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
        btnOther.ToolTipMessage = "";
        btnOther.Visible = false;
        // 
        // mouseHoverOther
        // 
        mouseHoverOther.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
        mouseHoverOther.MenuItemIconSize = new System.Drawing.Size(22, 22);
        mouseHoverOther.Name = "mouseHoverOther";
        mouseHoverOther.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
        mouseHoverOther.ShowImageMargin = false;
        mouseHoverOther.ShowOffset = new System.Drawing.Point(0, 0);
        mouseHoverOther.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
        mouseHoverOther.Size = new System.Drawing.Size(36, 4);
        // 
        // gcLabel1
        // 
        gcLabel1.AutoShrink = true;
        gcLabel1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel1.Location = new System.Drawing.Point(30, 60);
        gcLabel1.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
        gcLabel1.Name = "gcLabel1";
        gcLabel1.Size = new System.Drawing.Size(100, 30);
        gcLabel1.TabIndex = 70;
        gcLabel1.Text = "体系";
        gcLabel1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ucAccordionItem1
        // 
        ucAccordionItem1.BackColor = System.Drawing.Color.White;
        ucAccordionItem1.Content = null;
        ucAccordionItem1.DisableToggleOnClick = false;
        ucAccordionItem1.Location = new System.Drawing.Point(150, 60);
        ucAccordionItem1.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ucAccordionItem1.Name = "ucAccordionItem1";
        ucAccordionItem1.Size = new System.Drawing.Size(250, 30);
        ucAccordionItem1.TabIndex = 71;
        // 
        // ucAccordionItem2
        // 
        ucAccordionItem2.BackColor = System.Drawing.Color.White;
        ucAccordionItem2.Content = null;
        ucAccordionItem2.DisableToggleOnClick = false;
        ucAccordionItem2.Location = new System.Drawing.Point(600, 60);
        ucAccordionItem2.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ucAccordionItem2.Name = "ucAccordionItem2";
        ucAccordionItem2.Size = new System.Drawing.Size(250, 30);
        ucAccordionItem2.TabIndex = 67;
        // 
        // ucComboBox1
        // 
        ucComboBox1.AllowNextBackShortCut = true;
        ucComboBox1.BgColor = System.Drawing.Color.White;
        ucComboBox1.Border = true;
        ucComboBox1.BorderColor = System.Drawing.Color.LightGray;
        ucComboBox1.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ucComboBox1.Disable = false;
        ucComboBox1.ErrorMessageShow = true;
        ucComboBox1.ErrorMsgFontSize = 0;
        ucComboBox1.HelpId = "";
        ucComboBox1.HighlightText = false;
        ucComboBox1.ListHeaderShow = false;
        ucComboBox1.Location = new System.Drawing.Point(730, 240);
        ucComboBox1.Mandatory = false;
        ucComboBox1.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ucComboBox1.MultiColumnDispIndex = "1";
        ucComboBox1.MultiColumnSeparator = ":";
        ucComboBox1.Name = "ucComboBox1";
        ucComboBox1.PlaceHolderShow = false;
        ucComboBox1.PlaceHolderText = "";
        ucComboBox1.SelectIndex = -1;
        ucComboBox1.SelectText = "";
        ucComboBox1.SelectValue = "";
        ucComboBox1.ShowColumn = 0;
        ucComboBox1.Size = new System.Drawing.Size(120, 30);
        ucComboBox1.SpinOnWheel = false;
        ucComboBox1.TabIndex = 66;
        ucComboBox1.ToolTipMessage = "";
        // 
        // ucComboBox2
        // 
        ucComboBox2.AllowNextBackShortCut = true;
        ucComboBox2.BgColor = System.Drawing.Color.White;
        ucComboBox2.Border = true;
        ucComboBox2.BorderColor = System.Drawing.Color.LightGray;
        ucComboBox2.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ucComboBox2.Disable = false;
        ucComboBox2.ErrorMessageShow = true;
        ucComboBox2.ErrorMsgFontSize = 0;
        ucComboBox2.HelpId = "";
        ucComboBox2.HighlightText = false;
        ucComboBox2.ListHeaderShow = false;
        ucComboBox2.Location = new System.Drawing.Point(440, 240);
        ucComboBox2.Mandatory = false;
        ucComboBox2.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ucComboBox2.MultiColumnDispIndex = "1";
        ucComboBox2.MultiColumnSeparator = ":";
        ucComboBox2.Name = "ucComboBox2";
        ucComboBox2.PlaceHolderShow = false;
        ucComboBox2.PlaceHolderText = "";
        ucComboBox2.SelectIndex = -1;
        ucComboBox2.SelectText = "";
        ucComboBox2.SelectValue = "";
        ucComboBox2.ShowColumn = 0;
        ucComboBox2.Size = new System.Drawing.Size(120, 30);
        ucComboBox2.SpinOnWheel = false;
        ucComboBox2.TabIndex = 64;
        ucComboBox2.ToolTipMessage = "";
        // 
        // gcLabel3
        // 
        gcLabel3.AutoShrink = true;
        gcLabel3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel3.Location = new System.Drawing.Point(320, 240);
        gcLabel3.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        gcLabel3.Name = "gcLabel3";
        gcLabel3.Size = new System.Drawing.Size(100, 30);
        gcLabel3.TabIndex = 63;
        gcLabel3.Text = "所定区分";
        gcLabel3.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ucComboBox3
        // 
        ucComboBox3.AllowNextBackShortCut = true;
        ucComboBox3.BgColor = System.Drawing.Color.White;
        ucComboBox3.Border = true;
        ucComboBox3.BorderColor = System.Drawing.Color.LightGray;
        ucComboBox3.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ucComboBox3.Disable = false;
        ucComboBox3.ErrorMessageShow = true;
        ucComboBox3.ErrorMsgFontSize = 0;
        ucComboBox3.HelpId = "";
        ucComboBox3.HighlightText = false;
        ucComboBox3.ListHeaderShow = false;
        ucComboBox3.Location = new System.Drawing.Point(150, 240);
        ucComboBox3.Mandatory = false;
        ucComboBox3.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ucComboBox3.MultiColumnDispIndex = "1";
        ucComboBox3.MultiColumnSeparator = ":";
        ucComboBox3.Name = "ucComboBox3";
        ucComboBox3.PlaceHolderShow = false;
        ucComboBox3.PlaceHolderText = "";
        ucComboBox3.SelectIndex = -1;
        ucComboBox3.SelectText = "";
        ucComboBox3.SelectValue = "";
        ucComboBox3.ShowColumn = 0;
        ucComboBox3.Size = new System.Drawing.Size(120, 30);
        ucComboBox3.SpinOnWheel = false;
        ucComboBox3.TabIndex = 61;
        ucComboBox3.ToolTipMessage = "";
        // 
        // gcLabel4
        // 
        gcLabel4.AutoShrink = true;
        gcLabel4.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel4.Location = new System.Drawing.Point(30, 240);
        gcLabel4.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        gcLabel4.Name = "gcLabel4";
        gcLabel4.Size = new System.Drawing.Size(100, 30);
        gcLabel4.TabIndex = 60;
        gcLabel4.Text = "介護控除有無";
        gcLabel4.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ucComboBox4
        // 
        ucComboBox4.AllowNextBackShortCut = true;
        ucComboBox4.BgColor = System.Drawing.Color.White;
        ucComboBox4.Border = true;
        ucComboBox4.BorderColor = System.Drawing.Color.LightGray;
        ucComboBox4.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ucComboBox4.Disable = false;
        ucComboBox4.ErrorMessageShow = true;
        ucComboBox4.ErrorMsgFontSize = 0;
        ucComboBox4.HelpId = "";
        ucComboBox4.HighlightText = false;
        ucComboBox4.ListHeaderShow = false;
        ucComboBox4.Location = new System.Drawing.Point(730, 195);
        ucComboBox4.Mandatory = false;
        ucComboBox4.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ucComboBox4.MultiColumnDispIndex = "1";
        ucComboBox4.MultiColumnSeparator = ":";
        ucComboBox4.Name = "ucComboBox4";
        ucComboBox4.PlaceHolderShow = false;
        ucComboBox4.PlaceHolderText = "";
        ucComboBox4.SelectIndex = -1;
        ucComboBox4.SelectText = "";
        ucComboBox4.SelectValue = "";
        ucComboBox4.ShowColumn = 0;
        ucComboBox4.Size = new System.Drawing.Size(120, 30);
        ucComboBox4.SpinOnWheel = false;
        ucComboBox4.TabIndex = 59;
        ucComboBox4.ToolTipMessage = "";
        // 
        // gcLabel5
        // 
        gcLabel5.AutoShrink = true;
        gcLabel5.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel5.Location = new System.Drawing.Point(610, 195);
        gcLabel5.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        gcLabel5.Name = "gcLabel5";
        gcLabel5.Size = new System.Drawing.Size(100, 30);
        gcLabel5.TabIndex = 58;
        gcLabel5.Text = "雇用控除有無";
        gcLabel5.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ucComboBox5
        // 
        ucComboBox5.AllowNextBackShortCut = true;
        ucComboBox5.BgColor = System.Drawing.Color.White;
        ucComboBox5.Border = true;
        ucComboBox5.BorderColor = System.Drawing.Color.LightGray;
        ucComboBox5.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ucComboBox5.Disable = false;
        ucComboBox5.ErrorMessageShow = true;
        ucComboBox5.ErrorMsgFontSize = 0;
        ucComboBox5.HelpId = "";
        ucComboBox5.HighlightText = false;
        ucComboBox5.ListHeaderShow = false;
        ucComboBox5.Location = new System.Drawing.Point(440, 195);
        ucComboBox5.Mandatory = false;
        ucComboBox5.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ucComboBox5.MultiColumnDispIndex = "1";
        ucComboBox5.MultiColumnSeparator = ":";
        ucComboBox5.Name = "ucComboBox5";
        ucComboBox5.PlaceHolderShow = false;
        ucComboBox5.PlaceHolderText = "";
        ucComboBox5.SelectIndex = -1;
        ucComboBox5.SelectText = "";
        ucComboBox5.SelectValue = "";
        ucComboBox5.ShowColumn = 0;
        ucComboBox5.Size = new System.Drawing.Size(120, 30);
        ucComboBox5.SpinOnWheel = false;
        ucComboBox5.TabIndex = 57;
        ucComboBox5.ToolTipMessage = "";
        // 
        // gcLabel6
        // 
        gcLabel6.AutoShrink = true;
        gcLabel6.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel6.Location = new System.Drawing.Point(320, 195);
        gcLabel6.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        gcLabel6.Name = "gcLabel6";
        gcLabel6.Size = new System.Drawing.Size(100, 30);
        gcLabel6.TabIndex = 56;
        gcLabel6.Text = "厚年控除有無";
        gcLabel6.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ucComboBox6
        // 
        ucComboBox6.AllowNextBackShortCut = true;
        ucComboBox6.BgColor = System.Drawing.Color.White;
        ucComboBox6.Border = true;
        ucComboBox6.BorderColor = System.Drawing.Color.LightGray;
        ucComboBox6.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ucComboBox6.Disable = false;
        ucComboBox6.ErrorMessageShow = true;
        ucComboBox6.ErrorMsgFontSize = 0;
        ucComboBox6.HelpId = "";
        ucComboBox6.HighlightText = false;
        ucComboBox6.ListHeaderShow = false;
        ucComboBox6.Location = new System.Drawing.Point(150, 195);
        ucComboBox6.Mandatory = false;
        ucComboBox6.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ucComboBox6.MultiColumnDispIndex = "1";
        ucComboBox6.MultiColumnSeparator = ":";
        ucComboBox6.Name = "ucComboBox6";
        ucComboBox6.PlaceHolderShow = false;
        ucComboBox6.PlaceHolderText = "";
        ucComboBox6.SelectIndex = -1;
        ucComboBox6.SelectText = "";
        ucComboBox6.SelectValue = "";
        ucComboBox6.ShowColumn = 0;
        ucComboBox6.Size = new System.Drawing.Size(120, 30);
        ucComboBox6.SpinOnWheel = false;
        ucComboBox6.TabIndex = 55;
        ucComboBox6.ToolTipMessage = "";
        // 
        // gcLabel7
        // 
        gcLabel7.AutoShrink = true;
        gcLabel7.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel7.Location = new System.Drawing.Point(30, 195);
        gcLabel7.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        gcLabel7.Name = "gcLabel7";
        gcLabel7.Size = new System.Drawing.Size(100, 30);
        gcLabel7.TabIndex = 54;
        gcLabel7.Text = "健保控除有無";
        gcLabel7.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ucComboBox7
        // 
        ucComboBox7.AllowNextBackShortCut = true;
        ucComboBox7.BgColor = System.Drawing.Color.White;
        ucComboBox7.Border = true;
        ucComboBox7.BorderColor = System.Drawing.Color.LightGray;
        ucComboBox7.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ucComboBox7.Disable = false;
        ucComboBox7.ErrorMessageShow = true;
        ucComboBox7.ErrorMsgFontSize = 0;
        ucComboBox7.HelpId = "";
        ucComboBox7.HighlightText = false;
        ucComboBox7.ListHeaderShow = false;
        ucComboBox7.Location = new System.Drawing.Point(730, 105);
        ucComboBox7.Mandatory = false;
        ucComboBox7.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
        ucComboBox7.MultiColumnDispIndex = "1";
        ucComboBox7.MultiColumnSeparator = ":";
        ucComboBox7.Name = "ucComboBox7";
        ucComboBox7.PlaceHolderShow = false;
        ucComboBox7.PlaceHolderText = "";
        ucComboBox7.SelectIndex = -1;
        ucComboBox7.SelectText = "";
        ucComboBox7.SelectValue = "";
        ucComboBox7.ShowColumn = 0;
        ucComboBox7.Size = new System.Drawing.Size(120, 30);
        ucComboBox7.SpinOnWheel = false;
        ucComboBox7.TabIndex = 53;
        ucComboBox7.ToolTipMessage = "";
        // 
        // gcLabel8
        // 
        gcLabel8.AutoShrink = true;
        gcLabel8.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel8.Location = new System.Drawing.Point(610, 105);
        gcLabel8.Margin = new System.Windows.Forms.Padding(50, 20, 0, 0);
        gcLabel8.Name = "gcLabel8";
        gcLabel8.Size = new System.Drawing.Size(100, 30);
        gcLabel8.TabIndex = 52;
        gcLabel8.Text = "雇用形態";
        gcLabel8.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // gcCheckBox1
        // 
        gcCheckBox1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcCheckBox1.Location = new System.Drawing.Point(590, 150);
        gcCheckBox1.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
        gcCheckBox1.Name = "gcCheckBox1";
        gcCheckBox1.Size = new System.Drawing.Size(80, 30);
        gcCheckBox1.TabIndex = 51;
        gcCheckBox1.Text = "時間給";
        gcCheckBox1.UseVisualStyleBackColor = true;
        // 
        // gcCheckBox2
        // 
        gcCheckBox2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcCheckBox2.Location = new System.Drawing.Point(510, 150);
        gcCheckBox2.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
        gcCheckBox2.Name = "gcCheckBox2";
        gcCheckBox2.Size = new System.Drawing.Size(70, 30);
        gcCheckBox2.TabIndex = 50;
        gcCheckBox2.Text = "日給";
        gcCheckBox2.UseVisualStyleBackColor = true;
        // 
        // gcCheckBox3
        // 
        gcCheckBox3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcCheckBox3.Location = new System.Drawing.Point(400, 150);
        gcCheckBox3.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
        gcCheckBox3.Name = "gcCheckBox3";
        gcCheckBox3.Size = new System.Drawing.Size(100, 30);
        gcCheckBox3.TabIndex = 49;
        gcCheckBox3.Text = "日給月給";
        gcCheckBox3.UseVisualStyleBackColor = true;
        // 
        // gcCheckBox4
        // 
        gcCheckBox4.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcCheckBox4.Location = new System.Drawing.Point(320, 150);
        gcCheckBox4.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
        gcCheckBox4.Name = "gcCheckBox4";
        gcCheckBox4.Size = new System.Drawing.Size(70, 30);
        gcCheckBox4.TabIndex = 48;
        gcCheckBox4.Text = "月給";
        gcCheckBox4.UseVisualStyleBackColor = true;
        // 
        // ucComboBox8
        // 
        ucComboBox8.AllowNextBackShortCut = true;
        ucComboBox8.BgColor = System.Drawing.Color.White;
        ucComboBox8.Border = true;
        ucComboBox8.BorderColor = System.Drawing.Color.LightGray;
        ucComboBox8.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ucComboBox8.Disable = false;
        ucComboBox8.ErrorMessageShow = true;
        ucComboBox8.ErrorMsgFontSize = 0;
        ucComboBox8.HelpId = "";
        ucComboBox8.HighlightText = false;
        ucComboBox8.ListHeaderShow = false;
        ucComboBox8.Location = new System.Drawing.Point(150, 150);
        ucComboBox8.Mandatory = false;
        ucComboBox8.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ucComboBox8.MultiColumnDispIndex = "1";
        ucComboBox8.MultiColumnSeparator = ":";
        ucComboBox8.Name = "ucComboBox8";
        ucComboBox8.PlaceHolderShow = false;
        ucComboBox8.PlaceHolderText = "";
        ucComboBox8.SelectIndex = -1;
        ucComboBox8.SelectText = "";
        ucComboBox8.SelectValue = "";
        ucComboBox8.ShowColumn = 0;
        ucComboBox8.Size = new System.Drawing.Size(120, 30);
        ucComboBox8.SpinOnWheel = false;
        ucComboBox8.TabIndex = 47;
        ucComboBox8.ToolTipMessage = "";
        // 
        // gcLabel9
        // 
        gcLabel9.AutoShrink = true;
        gcLabel9.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel9.Location = new System.Drawing.Point(30, 150);
        gcLabel9.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        gcLabel9.Name = "gcLabel9";
        gcLabel9.Size = new System.Drawing.Size(100, 30);
        gcLabel9.TabIndex = 46;
        gcLabel9.Text = "給与計算方法";
        gcLabel9.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ucComboBox9
        // 
        ucComboBox9.AllowNextBackShortCut = true;
        ucComboBox9.BgColor = System.Drawing.Color.White;
        ucComboBox9.Border = true;
        ucComboBox9.BorderColor = System.Drawing.Color.LightGray;
        ucComboBox9.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ucComboBox9.Disable = false;
        ucComboBox9.ErrorMessageShow = true;
        ucComboBox9.ErrorMsgFontSize = 0;
        ucComboBox9.HelpId = "";
        ucComboBox9.HighlightText = false;
        ucComboBox9.ListHeaderShow = false;
        ucComboBox9.Location = new System.Drawing.Point(440, 105);
        ucComboBox9.Mandatory = false;
        ucComboBox9.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ucComboBox9.MultiColumnDispIndex = "1";
        ucComboBox9.MultiColumnSeparator = ":";
        ucComboBox9.Name = "ucComboBox9";
        ucComboBox9.PlaceHolderShow = false;
        ucComboBox9.PlaceHolderText = "";
        ucComboBox9.SelectIndex = -1;
        ucComboBox9.SelectText = "";
        ucComboBox9.SelectValue = "";
        ucComboBox9.ShowColumn = 0;
        ucComboBox9.Size = new System.Drawing.Size(120, 30);
        ucComboBox9.SpinOnWheel = false;
        ucComboBox9.TabIndex = 43;
        ucComboBox9.ToolTipMessage = "";
        // 
        // gcLabel10
        // 
        gcLabel10.AutoShrink = true;
        gcLabel10.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel10.Location = new System.Drawing.Point(320, 105);
        gcLabel10.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        gcLabel10.Name = "gcLabel10";
        gcLabel10.Size = new System.Drawing.Size(100, 30);
        gcLabel10.TabIndex = 42;
        gcLabel10.Text = "在籍状況";
        gcLabel10.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ucTextBox1
        // 
        ucTextBox1.AllowDataCheck = true;
        ucTextBox1.AllowNextBackShortCut = true;
        ucTextBox1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
        ucTextBox1.AllowToolTip = true;
        ucTextBox1.BgColor = System.Drawing.Color.White;
        ucTextBox1.Border = true;
        ucTextBox1.BorderColor = System.Drawing.Color.LightGray;
        ucTextBox1.CaretHide = false;
        ucTextBox1.Disable = false;
        ucTextBox1.ErrorMessageShow = true;
        ucTextBox1.ErrorMsgFontSize = 0;
        ucTextBox1.ExitOnLastChar = false;
        ucTextBox1.HelpId = "";
        ucTextBox1.HighlightText = false;
        ucTextBox1.InputText = "";
        ucTextBox1.InputTextFormat = "";
        ucTextBox1.LineSpace = 0;
        ucTextBox1.Location = new System.Drawing.Point(150, 105);
        ucTextBox1.Mandatory = false;
        ucTextBox1.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
        ucTextBox1.MaxLength = 0;
        ucTextBox1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
        ucTextBox1.MultiRow = false;
        ucTextBox1.Name = "ucTextBox1";
        ucTextBox1.PlaceHolderShow = false;
        ucTextBox1.PlaceHolderText = "";
        ucTextBox1.ReadOnly = false;
        ucTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
        ucTextBox1.SelectionLength = 0;
        ucTextBox1.SelectionStart = 0;
        ucTextBox1.Size = new System.Drawing.Size(120, 30);
        ucTextBox1.TabIndex = 41;
        ucTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        ucTextBox1.ToolTipMessage = "";
        // 
        // gcLabel11
        // 
        gcLabel11.AutoShrink = true;
        gcLabel11.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel11.Location = new System.Drawing.Point(30, 105);
        gcLabel11.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
        gcLabel11.Name = "gcLabel11";
        gcLabel11.Size = new System.Drawing.Size(100, 30);
        gcLabel11.TabIndex = 39;
        gcLabel11.Text = "個人コード";
        gcLabel11.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // gcLabel12
        // 
        gcLabel12.AutoShrink = true;
        gcLabel12.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        gcLabel12.Location = new System.Drawing.Point(480, 60);
        gcLabel12.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
        gcLabel12.Name = "gcLabel12";
        gcLabel12.Size = new System.Drawing.Size(100, 30);
        gcLabel12.TabIndex = 37;
        gcLabel12.Text = "部門コード";
        gcLabel12.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
        // 
        // ucButton1
        // 
        ucButton1.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
        ucButton1.AutoShrink = true;
        ucButton1.BackColor = System.Drawing.Color.FromArgb(65, 109, 191);
        ucButton1.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
        ucButton1.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
        ucButton1.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        ucButton1.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
        ucButton1.BorderColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
        ucButton1.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
        ucButton1.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        ucButton1.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
        ucButton1.BtnBorder = true;
        ucButton1.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        ucButton1.DebugDisable = true;
        ucButton1.DialogResult = System.Windows.Forms.DialogResult.None;
        ucButton1.EnableIcon = true;
        ucButton1.EnableTitle = true;
        ucButton1.IconColorSet.Disable = System.Drawing.Color.Gray;
        ucButton1.IconColorSet.Hover = System.Drawing.Color.Empty;
        ucButton1.IconColorSet.Normal = System.Drawing.Color.White;
        ucButton1.IconColorSet.Selected = System.Drawing.Color.Empty;
        ucButton1.IconKey = Galvetix.Controls.IconKey.Search;
        ucButton1.IconSize = new System.Drawing.Size(20, 20);
        ucButton1.IconTextSpace = 0;
        ucButton1.Location = new System.Drawing.Point(800, 15);
        ucButton1.Margin = new System.Windows.Forms.Padding(20, 0, 30, 0);
        ucButton1.Name = "ucButton1";
        ucButton1.Pushable = true;
        ucButton1.Shortcut = System.Windows.Forms.Keys.None;
        ucButton1.Size = new System.Drawing.Size(150, 30);
        ucButton1.TabIndex = 36;
        ucButton1.Title = "このキーワードで検索する";
        ucButton1.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
        ucButton1.TitleColorSet.Hover = System.Drawing.Color.Empty;
        ucButton1.TitleColorSet.Normal = System.Drawing.Color.White;
        ucButton1.TitleColorSet.Selected = System.Drawing.Color.Empty;
        ucButton1.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        ucButton1.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
        ucButton1.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
        ucButton1.ToolTipMessage = "";
        // 
        // ucTextBox2
        // 
        ucTextBox2.AllowDataCheck = true;
        ucTextBox2.AllowNextBackShortCut = true;
        ucTextBox2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
        ucTextBox2.AllowToolTip = true;
        ucTextBox2.BgColor = System.Drawing.Color.White;
        ucTextBox2.Border = true;
        ucTextBox2.BorderColor = System.Drawing.Color.LightGray;
        ucTextBox2.CaretHide = false;
        ucTextBox2.Disable = false;
        ucTextBox2.ErrorMessageShow = true;
        ucTextBox2.ErrorMsgFontSize = 0;
        ucTextBox2.ExitOnLastChar = false;
        ucTextBox2.HelpId = "";
        ucTextBox2.HighlightText = false;
        ucTextBox2.InputText = "";
        ucTextBox2.InputTextFormat = "";
        ucTextBox2.LineSpace = 0;
        ucTextBox2.Location = new System.Drawing.Point(30, 15);
        ucTextBox2.Mandatory = false;
        ucTextBox2.Margin = new System.Windows.Forms.Padding(30, 20, 0, 0);
        ucTextBox2.MaxLength = 0;
        ucTextBox2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
        ucTextBox2.MultiRow = false;
        ucTextBox2.Name = "ucTextBox2";
        ucTextBox2.PlaceHolderShow = false;
        ucTextBox2.PlaceHolderText = "";
        ucTextBox2.ReadOnly = false;
        ucTextBox2.ScrollBars = System.Windows.Forms.ScrollBars.None;
        ucTextBox2.SelectionLength = 0;
        ucTextBox2.SelectionStart = 0;
        ucTextBox2.Size = new System.Drawing.Size(750, 30);
        ucTextBox2.TabIndex = 35;
        ucTextBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        ucTextBox2.ToolTipMessage = "";
        // 
        // ucButton2
        // 
        ucButton2.Anchor = System.Windows.Forms.AnchorStyles.Top;
        ucButton2.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Secondary;
        ucButton2.AutoShrink = true;
        ucButton2.BackColor = System.Drawing.Color.White;
        ucButton2.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        ucButton2.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
        ucButton2.BackColorSet.Normal = System.Drawing.Color.White;
        ucButton2.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
        ucButton2.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
        ucButton2.BorderColorSet.Hover = System.Drawing.Color.FromArgb(225, 230, 242);
        ucButton2.BorderColorSet.Normal = System.Drawing.Color.LightGray;
        ucButton2.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
        ucButton2.BtnBorder = true;
        ucButton2.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        ucButton2.DebugDisable = true;
        ucButton2.DialogResult = System.Windows.Forms.DialogResult.None;
        ucButton2.EnableIcon = false;
        ucButton2.EnableTitle = true;
        ucButton2.IconColorSet.Disable = System.Drawing.Color.Gray;
        ucButton2.IconColorSet.Hover = System.Drawing.Color.Empty;
        ucButton2.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
        ucButton2.IconColorSet.Selected = System.Drawing.Color.Empty;
        ucButton2.IconKey = Galvetix.Controls.IconKey.None;
        ucButton2.IconSize = new System.Drawing.Size(20, 20);
        ucButton2.IconTextSpace = 0;
        ucButton2.Location = new System.Drawing.Point(399, 280);
        ucButton2.Margin = new System.Windows.Forms.Padding(390, 10, 390, 10);
        ucButton2.Name = "ucButton2";
        ucButton2.Pushable = true;
        ucButton2.Shortcut = System.Windows.Forms.Keys.None;
        ucButton2.Size = new System.Drawing.Size(200, 30);
        ucButton2.TabIndex = 34;
        ucButton2.Title = "この条件でフィルタリングする";
        ucButton2.TitleColorSet.Disable = System.Drawing.Color.Gray;
        ucButton2.TitleColorSet.Hover = System.Drawing.Color.Empty;
        ucButton2.TitleColorSet.Normal = System.Drawing.Color.Black;
        ucButton2.TitleColorSet.Selected = System.Drawing.Color.Empty;
        ucButton2.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
        ucButton2.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
        ucButton2.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
        ucButton2.ToolTipMessage = "";
        // 
        // ucPayrollDataSearch
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(pnScreen);
        Margin = new System.Windows.Forms.Padding(0);
        Name = "ucPayrollDataSearch";
        Size = new System.Drawing.Size(1020, 580);
        pnScreen.ResumeLayout(false);
        scDetail.Panel1.ResumeLayout(false);
        scDetail.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)scDetail).EndInit();
        scDetail.ResumeLayout(false);
        rpnFilter.ResumeLayout(false);
        pnFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)spKjnList).EndInit();
        pnSettingButton.ResumeLayout(false);
        ResumeLayout(false);
    }
}
