using System.Drawing;

namespace WELROREX
{
    partial class WELROREX_Entry
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlWrap = new System.Windows.Forms.Panel();
            this.pnlContents = new System.Windows.Forms.Panel();
            this.pnlJgbUnder = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.utxtKohoKankatsu = new Galvetix.Controls.ucTextBox();
            this.btnKohoSearch = new Galvetix.Controls.ucButton();
            this.unumKohoKankatsu = new Galvetix.Controls.ucNumber();
            this.gcLabel28 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.gcLabel27 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbKohoKbn = new Galvetix.Controls.ucComboBox();
            this.panel28 = new System.Windows.Forms.Panel();
            this.utxtKohoJgyNo3 = new Galvetix.Controls.ucTextBox();
            this.lblKohoJgyNo2 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtKohoJgyNo2 = new Galvetix.Controls.ucTextBox();
            this.lblKohoJgyNo1 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel26 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtKohoJgyNo1 = new Galvetix.Controls.ucTextBox();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.gcLabel3 = new GrapeCity.Win.Buttons.GcLabel();
            this.horizontalLineSeparator2 = new Galvetix.Controls.HorizontalLineSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gcLabel25 = new GrapeCity.Win.Buttons.GcLabel();
            this.unumRosaiDtlCode = new Galvetix.Controls.ucNumber();
            this.panel25 = new System.Windows.Forms.Panel();
            this.gcLabel24 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbRosaiTekiyo = new Galvetix.Controls.ucComboBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.gcLabel23 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtRosaiGaiyo = new Galvetix.Controls.ucTextBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.utxtRosaiKankatsu = new Galvetix.Controls.ucTextBox();
            this.btnRosaiSearch = new Galvetix.Controls.ucButton();
            this.unumRosaiKankatsu = new Galvetix.Controls.ucNumber();
            this.gcLabel21 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.gcLabel22 = new GrapeCity.Win.Buttons.GcLabel();
            this.horizontalLineSeparator1 = new Galvetix.Controls.HorizontalLineSeparator();
            this.panel19 = new System.Windows.Forms.Panel();
            this.gcLabel20 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtRohoTantoName = new Galvetix.Controls.ucTextBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.ubtnSyometsuReaClear = new Galvetix.Controls.ucButton();
            this.gcLabel19 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbRohoSyometsuRea = new Galvetix.Controls.ucComboBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.gcLabel18 = new GrapeCity.Win.Buttons.GcLabel();
            this.udatRohoSyometsu = new Galvetix.Controls.ucDate();
            this.panel16 = new System.Windows.Forms.Panel();
            this.gcLabel17 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbRohoTransAcc = new Galvetix.Controls.ucComboBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.gcLabel16 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbRohoCalcKbn = new Galvetix.Controls.ucComboBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.gcLabel15 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbRohoPayment = new Galvetix.Controls.ucComboBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.gcLabel10 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbRohoAdmin = new Galvetix.Controls.ucComboBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.gcLabel14 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtRohoBranchNo = new Galvetix.Controls.ucTextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.gcLabel12 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtRohoEndKbn = new Galvetix.Controls.ucTextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.utxtRohoNo4 = new Galvetix.Controls.ucTextBox();
            this.gcLabel13 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtRohoNo3 = new Galvetix.Controls.ucTextBox();
            this.utxtRohoNo1 = new Galvetix.Controls.ucTextBox();
            this.utxtRohoNo2 = new Galvetix.Controls.ucTextBox();
            this.gcLabel4 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel5 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel6 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnlJigyoba = new System.Windows.Forms.Panel();
            this.gcLabel2 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbRohoJigyoba = new Galvetix.Controls.ucComboBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.gcLabel11 = new GrapeCity.Win.Buttons.GcLabel();
            this.udatRohoSeiritsu = new Galvetix.Controls.ucDate();
            this.panel8 = new System.Windows.Forms.Panel();
            this.gcLabel9 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbRohoTekiyoKbn = new Galvetix.Controls.ucComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.gcLabel8 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbRohoSeiritsuKbn = new Galvetix.Controls.ucComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gcLabel7 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtRohoName = new Galvetix.Controls.ucTextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
            this.unumRohoCode = new Galvetix.Controls.ucNumber();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.lblLine = new GrapeCity.Win.Buttons.GcLabel();
            this.lblRoho = new GrapeCity.Win.Buttons.GcLabel();
            this.gcShortcut = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.pnlWrap.SuspendLayout();
            this.pnlContents.SuspendLayout();
            this.pnlJgbUnder.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.pnlJigyoba.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel24.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWrap
            // 
            this.pnlWrap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWrap.BackColor = System.Drawing.Color.White;
            this.pnlWrap.Controls.Add(this.pnlContents);
            this.pnlWrap.Location = new System.Drawing.Point(0, 0);
            this.pnlWrap.Margin = new System.Windows.Forms.Padding(2);
            this.pnlWrap.Name = "pnlWrap";
            this.pnlWrap.Size = new System.Drawing.Size(750, 1377);
            this.pnlWrap.TabIndex = 0;
            // 
            // pnlContents
            // 
            this.pnlContents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContents.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlContents.Controls.Add(this.pnlJgbUnder);
            this.pnlContents.Controls.Add(this.panel9);
            this.pnlContents.Controls.Add(this.panel13);
            this.pnlContents.Controls.Add(this.panel11);
            this.pnlContents.Controls.Add(this.panel12);
            this.pnlContents.Controls.Add(this.pnlJigyoba);
            this.pnlContents.Controls.Add(this.panel10);
            this.pnlContents.Controls.Add(this.panel8);
            this.pnlContents.Controls.Add(this.panel7);
            this.pnlContents.Controls.Add(this.panel6);
            this.pnlContents.Controls.Add(this.panel5);
            this.pnlContents.Controls.Add(this.panel4);
            this.pnlContents.Location = new System.Drawing.Point(37, 31);
            this.pnlContents.Name = "pnlContents";
            this.pnlContents.Size = new System.Drawing.Size(675, 1320);
            this.pnlContents.TabIndex = 1;
            // 
            // pnlJgbUnder
            // 
            this.pnlJgbUnder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlJgbUnder.Controls.Add(this.panel30);
            this.pnlJgbUnder.Controls.Add(this.panel29);
            this.pnlJgbUnder.Controls.Add(this.panel28);
            this.pnlJgbUnder.Controls.Add(this.panel26);
            this.pnlJgbUnder.Controls.Add(this.horizontalLineSeparator2);
            this.pnlJgbUnder.Controls.Add(this.panel1);
            this.pnlJgbUnder.Controls.Add(this.panel25);
            this.pnlJgbUnder.Controls.Add(this.panel23);
            this.pnlJgbUnder.Controls.Add(this.panel22);
            this.pnlJgbUnder.Controls.Add(this.panel20);
            this.pnlJgbUnder.Controls.Add(this.horizontalLineSeparator1);
            this.pnlJgbUnder.Controls.Add(this.panel19);
            this.pnlJgbUnder.Controls.Add(this.panel18);
            this.pnlJgbUnder.Controls.Add(this.panel17);
            this.pnlJgbUnder.Controls.Add(this.panel16);
            this.pnlJgbUnder.Controls.Add(this.panel15);
            this.pnlJgbUnder.Controls.Add(this.panel14);
            this.pnlJgbUnder.Location = new System.Drawing.Point(0, 548);
            this.pnlJgbUnder.Name = "pnlJgbUnder";
            this.pnlJgbUnder.Size = new System.Drawing.Size(675, 771);
            this.pnlJgbUnder.TabIndex = 47;
            // 
            // panel30
            // 
            this.panel30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel30.Controls.Add(this.utxtKohoKankatsu);
            this.panel30.Controls.Add(this.btnKohoSearch);
            this.panel30.Controls.Add(this.unumKohoKankatsu);
            this.panel30.Controls.Add(this.gcLabel28);
            this.panel30.Location = new System.Drawing.Point(0, 718);
            this.panel30.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(675, 52);
            this.panel30.TabIndex = 14;
            // 
            // utxtKohoKankatsu
            // 
            this.utxtKohoKankatsu.AllowDataCheck = true;
            this.utxtKohoKankatsu.AllowNextBackShortCut = true;
            this.utxtKohoKankatsu.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtKohoKankatsu.AllowToolTip = true;
            this.utxtKohoKankatsu.BgColor = System.Drawing.Color.White;
            this.utxtKohoKankatsu.Border = true;
            this.utxtKohoKankatsu.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKohoKankatsu.CaretHide = false;
            this.utxtKohoKankatsu.Disable = true;
            this.utxtKohoKankatsu.ErrorMessageShow = true;
            this.utxtKohoKankatsu.ErrorMsgFontSize = 0F;
            this.utxtKohoKankatsu.ExitOnLastChar = false;
            this.utxtKohoKankatsu.HelpId = "WELROREX_030";
            this.utxtKohoKankatsu.HighlightText = false;
            this.utxtKohoKankatsu.InputText = "";
            this.utxtKohoKankatsu.InputTextFormat = "";
            this.utxtKohoKankatsu.LineSpace = 0;
            this.utxtKohoKankatsu.Location = new System.Drawing.Point(268, 1);
            this.utxtKohoKankatsu.Mandatory = false;
            this.utxtKohoKankatsu.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKohoKankatsu.MaxLength = 0;
            this.utxtKohoKankatsu.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtKohoKankatsu.MultiRow = false;
            this.utxtKohoKankatsu.Name = "utxtKohoKankatsu";
            this.utxtKohoKankatsu.PlaceHolderShow = false;
            this.utxtKohoKankatsu.PlaceHolderText = "";
            this.utxtKohoKankatsu.ReadOnly = false;
            this.utxtKohoKankatsu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKohoKankatsu.SelectionLength = 0;
            this.utxtKohoKankatsu.SelectionStart = 0;
            this.utxtKohoKankatsu.Size = new System.Drawing.Size(130, 30);
            this.utxtKohoKankatsu.TabIndex = 93;
            this.utxtKohoKankatsu.TabStop = false;
            this.utxtKohoKankatsu.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKohoKankatsu.ToolTipMessage = "";
            // 
            // btnKohoSearch
            // 
            this.btnKohoSearch.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Search;
            this.btnKohoSearch.AutoShrink = true;
            this.btnKohoSearch.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnKohoSearch.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnKohoSearch.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnKohoSearch.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnKohoSearch.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnKohoSearch.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnKohoSearch.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnKohoSearch.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnKohoSearch.BtnBorder = true;
            this.btnKohoSearch.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnKohoSearch.DebugDisable = true;
            this.btnKohoSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKohoSearch.EnableIcon = true;
            this.btnKohoSearch.EnableTitle = true;
            this.btnKohoSearch.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnKohoSearch.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnKohoSearch.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnKohoSearch.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnKohoSearch.IconKey = Galvetix.Controls.IconKey.Search;
            this.btnKohoSearch.IconSize = new System.Drawing.Size(20, 20);
            this.btnKohoSearch.IconTextSpace = 0;
            this.btnKohoSearch.Location = new System.Drawing.Point(408, 1);
            this.btnKohoSearch.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnKohoSearch.Name = "btnKohoSearch";
            this.btnKohoSearch.Pushable = true;
            this.btnKohoSearch.Shortcut = System.Windows.Forms.Keys.None;
            this.btnKohoSearch.Size = new System.Drawing.Size(80, 30);
            this.btnKohoSearch.TabIndex = 92;
            this.btnKohoSearch.Title = "検索";
            this.btnKohoSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnKohoSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnKohoSearch.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnKohoSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnKohoSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKohoSearch.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnKohoSearch.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnKohoSearch.ToolTipMessage = "";
            this.btnKohoSearch.Click += new System.EventHandler(this.btnKohoSearch_Click);
            // 
            // unumKohoKankatsu
            // 
            this.unumKohoKankatsu.AllowDataCheck = true;
            this.unumKohoKankatsu.AllowNextBackShortCut = true;
            this.unumKohoKankatsu.AllowSpinButton = false;
            this.unumKohoKankatsu.AllowToolTip = true;
            this.unumKohoKankatsu.BgColor = System.Drawing.Color.White;
            this.unumKohoKankatsu.Border = true;
            this.unumKohoKankatsu.BorderColor = System.Drawing.Color.LightGray;
            this.unumKohoKankatsu.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumKohoKankatsu.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumKohoKankatsu.Disable = false;
            this.unumKohoKankatsu.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumKohoKankatsu.ErrorMessageShow = true;
            this.unumKohoKankatsu.ErrorMsgFontSize = 0F;
            this.unumKohoKankatsu.ExitOnLastChar = true;
            this.unumKohoKankatsu.FieldFormat = "0000,,,-,";
            this.unumKohoKankatsu.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.unumKohoKankatsu.HelpId = "WELROREX_029";
            this.unumKohoKankatsu.HighlightText = true;
            this.unumKohoKankatsu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumKohoKankatsu.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Nullable;
            this.unumKohoKankatsu.InputValue = null;
            this.unumKohoKankatsu.Location = new System.Drawing.Point(200, 1);
            this.unumKohoKankatsu.Mandatory = false;
            this.unumKohoKankatsu.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.unumKohoKankatsu.MaxLength = 4;
            this.unumKohoKankatsu.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.unumKohoKankatsu.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumKohoKankatsu.Name = "unumKohoKankatsu";
            this.unumKohoKankatsu.NegativeForeColor = System.Drawing.Color.Black;
            this.unumKohoKankatsu.NegativeLength = 0;
            this.unumKohoKankatsu.PlaceHolderShow = false;
            this.unumKohoKankatsu.PlaceHolderText = "";
            this.unumKohoKankatsu.PositiveForeColor = System.Drawing.Color.Black;
            this.unumKohoKankatsu.PositiveLength = 4;
            this.unumKohoKankatsu.ReadOnly = false;
            this.unumKohoKankatsu.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.unumKohoKankatsu.Size = new System.Drawing.Size(58, 30);
            this.unumKohoKankatsu.SpinIncrement = 1;
            this.unumKohoKankatsu.SpinOnKeys = false;
            this.unumKohoKankatsu.SpinOnWheel = false;
            this.unumKohoKankatsu.SpinOnWrap = false;
            this.unumKohoKankatsu.TabIndex = 1;
            this.unumKohoKankatsu.ToolTipMessage = "";
            this.unumKohoKankatsu.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.unumKohoKankatsu.UcNumber_ValueChanged += new System.EventHandler(this.unumKohoKankatsu_UcNumber_ValueChanged);
            // 
            // gcLabel28
            // 
            this.gcLabel28.AutoShrink = true;
            this.gcLabel28.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel28.Location = new System.Drawing.Point(2, 1);
            this.gcLabel28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel28.Name = "gcLabel28";
            this.gcLabel28.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel28.Size = new System.Drawing.Size(197, 35);
            this.gcLabel28.TabIndex = 0;
            this.gcLabel28.Text = "管轄安定所";
            this.gcLabel28.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel28.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel29
            // 
            this.panel29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel29.Controls.Add(this.gcLabel27);
            this.panel29.Controls.Add(this.ucmbKohoKbn);
            this.panel29.Location = new System.Drawing.Point(0, 668);
            this.panel29.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(675, 50);
            this.panel29.TabIndex = 13;
            // 
            // gcLabel27
            // 
            this.gcLabel27.AutoShrink = true;
            this.gcLabel27.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel27.Location = new System.Drawing.Point(2, 1);
            this.gcLabel27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel27.Name = "gcLabel27";
            this.gcLabel27.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel27.Size = new System.Drawing.Size(197, 35);
            this.gcLabel27.TabIndex = 0;
            this.gcLabel27.Text = "雇用保険区分";
            this.gcLabel27.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel27.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucmbKohoKbn
            // 
            this.ucmbKohoKbn.AllowNextBackShortCut = true;
            this.ucmbKohoKbn.BgColor = System.Drawing.Color.White;
            this.ucmbKohoKbn.Border = true;
            this.ucmbKohoKbn.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbKohoKbn.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbKohoKbn.Disable = false;
            this.ucmbKohoKbn.ErrorMessageShow = true;
            this.ucmbKohoKbn.ErrorMsgFontSize = 9F;
            this.ucmbKohoKbn.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbKohoKbn.HelpId = "WELROREX_028";
            this.ucmbKohoKbn.HighlightText = true;
            this.ucmbKohoKbn.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbKohoKbn.ListHeaderShow = false;
            this.ucmbKohoKbn.Location = new System.Drawing.Point(200, 1);
            this.ucmbKohoKbn.Mandatory = true;
            this.ucmbKohoKbn.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbKohoKbn.MultiColumnDispIndex = "0,1";
            this.ucmbKohoKbn.MultiColumnSeparator = ":";
            this.ucmbKohoKbn.Name = "ucmbKohoKbn";
            this.ucmbKohoKbn.PlaceHolderShow = false;
            this.ucmbKohoKbn.PlaceHolderText = "";
            this.ucmbKohoKbn.SelectIndex = -1;
            this.ucmbKohoKbn.SelectText = "";
            this.ucmbKohoKbn.SelectValue = "";
            this.ucmbKohoKbn.ShowColumn = 0;
            this.ucmbKohoKbn.Size = new System.Drawing.Size(293, 30);
            this.ucmbKohoKbn.SpinOnWheel = false;
            this.ucmbKohoKbn.TabIndex = 1;
            this.ucmbKohoKbn.ToolTipMessage = "";
            // 
            // panel28
            // 
            this.panel28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel28.Controls.Add(this.utxtKohoJgyNo3);
            this.panel28.Controls.Add(this.lblKohoJgyNo2);
            this.panel28.Controls.Add(this.utxtKohoJgyNo2);
            this.panel28.Controls.Add(this.lblKohoJgyNo1);
            this.panel28.Controls.Add(this.gcLabel26);
            this.panel28.Controls.Add(this.utxtKohoJgyNo1);
            this.panel28.Location = new System.Drawing.Point(0, 618);
            this.panel28.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(675, 50);
            this.panel28.TabIndex = 12;
            // 
            // utxtKohoJgyNo3
            // 
            this.utxtKohoJgyNo3.AllowDataCheck = true;
            this.utxtKohoJgyNo3.AllowNextBackShortCut = true;
            this.utxtKohoJgyNo3.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtKohoJgyNo3.AllowToolTip = true;
            this.utxtKohoJgyNo3.BgColor = System.Drawing.Color.White;
            this.utxtKohoJgyNo3.Border = true;
            this.utxtKohoJgyNo3.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKohoJgyNo3.CaretHide = false;
            this.utxtKohoJgyNo3.Disable = false;
            this.utxtKohoJgyNo3.ErrorMessageShow = false;
            this.utxtKohoJgyNo3.ErrorMsgFontSize = 9F;
            this.utxtKohoJgyNo3.ExitOnLastChar = true;
            this.utxtKohoJgyNo3.HelpId = "WELROREX_027";
            this.utxtKohoJgyNo3.HighlightText = true;
            this.utxtKohoJgyNo3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtKohoJgyNo3.InputText = "";
            this.utxtKohoJgyNo3.InputTextFormat = "9";
            this.utxtKohoJgyNo3.LineSpace = 0;
            this.utxtKohoJgyNo3.Location = new System.Drawing.Point(368, 1);
            this.utxtKohoJgyNo3.Mandatory = true;
            this.utxtKohoJgyNo3.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKohoJgyNo3.MaxLength = 1;
            this.utxtKohoJgyNo3.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtKohoJgyNo3.MultiRow = false;
            this.utxtKohoJgyNo3.Name = "utxtKohoJgyNo3";
            this.utxtKohoJgyNo3.PlaceHolderShow = false;
            this.utxtKohoJgyNo3.PlaceHolderText = "";
            this.utxtKohoJgyNo3.ReadOnly = false;
            this.utxtKohoJgyNo3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKohoJgyNo3.SelectionLength = 0;
            this.utxtKohoJgyNo3.SelectionStart = 0;
            this.utxtKohoJgyNo3.Size = new System.Drawing.Size(24, 30);
            this.utxtKohoJgyNo3.TabIndex = 5;
            this.utxtKohoJgyNo3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKohoJgyNo3.ToolTipMessage = "";
            this.utxtKohoJgyNo3.UcTextBox_LostFocus += new System.EventHandler(this.utxtKohoJgyNo_LostFocus);
            // 
            // lblKohoJgyNo2
            // 
            this.lblKohoJgyNo2.AutoSize = true;
            this.lblKohoJgyNo2.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblKohoJgyNo2.Location = new System.Drawing.Point(351, 3);
            this.lblKohoJgyNo2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblKohoJgyNo2.Name = "lblKohoJgyNo2";
            this.lblKohoJgyNo2.Size = new System.Drawing.Size(15, 28);
            this.lblKohoJgyNo2.TabIndex = 4;
            this.lblKohoJgyNo2.Text = "-";
            // 
            // utxtKohoJgyNo2
            // 
            this.utxtKohoJgyNo2.AllowDataCheck = true;
            this.utxtKohoJgyNo2.AllowNextBackShortCut = true;
            this.utxtKohoJgyNo2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtKohoJgyNo2.AllowToolTip = true;
            this.utxtKohoJgyNo2.BgColor = System.Drawing.Color.White;
            this.utxtKohoJgyNo2.Border = true;
            this.utxtKohoJgyNo2.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKohoJgyNo2.CaretHide = false;
            this.utxtKohoJgyNo2.Disable = false;
            this.utxtKohoJgyNo2.ErrorMessageShow = false;
            this.utxtKohoJgyNo2.ErrorMsgFontSize = 9F;
            this.utxtKohoJgyNo2.ExitOnLastChar = true;
            this.utxtKohoJgyNo2.HelpId = "WELROREX_026";
            this.utxtKohoJgyNo2.HighlightText = true;
            this.utxtKohoJgyNo2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtKohoJgyNo2.InputText = "";
            this.utxtKohoJgyNo2.InputTextFormat = "9";
            this.utxtKohoJgyNo2.LineSpace = 0;
            this.utxtKohoJgyNo2.Location = new System.Drawing.Point(275, 1);
            this.utxtKohoJgyNo2.Mandatory = true;
            this.utxtKohoJgyNo2.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKohoJgyNo2.MaxLength = 6;
            this.utxtKohoJgyNo2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtKohoJgyNo2.MultiRow = false;
            this.utxtKohoJgyNo2.Name = "utxtKohoJgyNo2";
            this.utxtKohoJgyNo2.PlaceHolderShow = false;
            this.utxtKohoJgyNo2.PlaceHolderText = "";
            this.utxtKohoJgyNo2.ReadOnly = false;
            this.utxtKohoJgyNo2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKohoJgyNo2.SelectionLength = 0;
            this.utxtKohoJgyNo2.SelectionStart = 0;
            this.utxtKohoJgyNo2.Size = new System.Drawing.Size(74, 30);
            this.utxtKohoJgyNo2.TabIndex = 3;
            this.utxtKohoJgyNo2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKohoJgyNo2.ToolTipMessage = "";
            this.utxtKohoJgyNo2.UcTextBox_LostFocus += new System.EventHandler(this.utxtKohoJgyNo_LostFocus);
            // 
            // lblKohoJgyNo1
            // 
            this.lblKohoJgyNo1.AutoSize = true;
            this.lblKohoJgyNo1.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblKohoJgyNo1.Location = new System.Drawing.Point(257, 3);
            this.lblKohoJgyNo1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblKohoJgyNo1.Name = "lblKohoJgyNo1";
            this.lblKohoJgyNo1.Size = new System.Drawing.Size(15, 28);
            this.lblKohoJgyNo1.TabIndex = 2;
            this.lblKohoJgyNo1.Text = "-";
            // 
            // gcLabel26
            // 
            this.gcLabel26.AutoShrink = true;
            this.gcLabel26.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel26.Location = new System.Drawing.Point(2, 1);
            this.gcLabel26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel26.Name = "gcLabel26";
            this.gcLabel26.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel26.Size = new System.Drawing.Size(197, 35);
            this.gcLabel26.TabIndex = 0;
            this.gcLabel26.Text = "雇用保険　事業所番号";
            this.gcLabel26.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel26.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // utxtKohoJgyNo1
            // 
            this.utxtKohoJgyNo1.AllowDataCheck = true;
            this.utxtKohoJgyNo1.AllowNextBackShortCut = true;
            this.utxtKohoJgyNo1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtKohoJgyNo1.AllowToolTip = true;
            this.utxtKohoJgyNo1.BgColor = System.Drawing.Color.White;
            this.utxtKohoJgyNo1.Border = true;
            this.utxtKohoJgyNo1.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKohoJgyNo1.CaretHide = false;
            this.utxtKohoJgyNo1.Disable = false;
            this.utxtKohoJgyNo1.ErrorMessageShow = true;
            this.utxtKohoJgyNo1.ErrorMsgFontSize = 9F;
            this.utxtKohoJgyNo1.ExitOnLastChar = true;
            this.utxtKohoJgyNo1.HelpId = "WELROREX_025";
            this.utxtKohoJgyNo1.HighlightText = true;
            this.utxtKohoJgyNo1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtKohoJgyNo1.InputText = "";
            this.utxtKohoJgyNo1.InputTextFormat = "9";
            this.utxtKohoJgyNo1.LineSpace = 0;
            this.utxtKohoJgyNo1.Location = new System.Drawing.Point(200, 1);
            this.utxtKohoJgyNo1.Mandatory = true;
            this.utxtKohoJgyNo1.Margin = new System.Windows.Forms.Padding(0);
            this.utxtKohoJgyNo1.MaxLength = 4;
            this.utxtKohoJgyNo1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtKohoJgyNo1.MultiRow = false;
            this.utxtKohoJgyNo1.Name = "utxtKohoJgyNo1";
            this.utxtKohoJgyNo1.PlaceHolderShow = false;
            this.utxtKohoJgyNo1.PlaceHolderText = "";
            this.utxtKohoJgyNo1.ReadOnly = false;
            this.utxtKohoJgyNo1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtKohoJgyNo1.SelectionLength = 0;
            this.utxtKohoJgyNo1.SelectionStart = 0;
            this.utxtKohoJgyNo1.Size = new System.Drawing.Size(55, 30);
            this.utxtKohoJgyNo1.TabIndex = 1;
            this.utxtKohoJgyNo1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtKohoJgyNo1.ToolTipMessage = "";
            this.utxtKohoJgyNo1.UcTextBox_LostFocus += new System.EventHandler(this.utxtKohoJgyNo_LostFocus);
            // 
            // panel26
            // 
            this.panel26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Location = new System.Drawing.Point(0, 568);
            this.panel26.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(675, 50);
            this.panel26.TabIndex = 11;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.gcLabel3);
            this.panel27.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel27.Location = new System.Drawing.Point(1, 1);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(199, 48);
            this.panel27.TabIndex = 0;
            // 
            // gcLabel3
            // 
            this.gcLabel3.AutoShrink = true;
            this.gcLabel3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel3.Location = new System.Drawing.Point(9, 7);
            this.gcLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel3.Name = "gcLabel3";
            this.gcLabel3.Size = new System.Drawing.Size(107, 39);
            this.gcLabel3.TabIndex = 0;
            this.gcLabel3.Text = "雇用保険情報";
            this.gcLabel3.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel3.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // horizontalLineSeparator2
            // 
            this.horizontalLineSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.horizontalLineSeparator2.BackColor = System.Drawing.Color.Transparent;
            this.horizontalLineSeparator2.LineColor = System.Drawing.Color.LightGray;
            this.horizontalLineSeparator2.LineMargin = new System.Windows.Forms.Padding(2);
            this.horizontalLineSeparator2.LineThickness = 1;
            this.horizontalLineSeparator2.Location = new System.Drawing.Point(0, 562);
            this.horizontalLineSeparator2.Margin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator2.Name = "horizontalLineSeparator2";
            this.horizontalLineSeparator2.Size = new System.Drawing.Size(675, 6);
            this.horizontalLineSeparator2.TabIndex = 57;
            this.horizontalLineSeparator2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.gcLabel25);
            this.panel1.Controls.Add(this.unumRosaiDtlCode);
            this.panel1.Location = new System.Drawing.Point(0, 512);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(675, 50);
            this.panel1.TabIndex = 10;
            // 
            // gcLabel25
            // 
            this.gcLabel25.AutoShrink = true;
            this.gcLabel25.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel25.Location = new System.Drawing.Point(2, 1);
            this.gcLabel25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel25.Name = "gcLabel25";
            this.gcLabel25.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel25.Size = new System.Drawing.Size(197, 35);
            this.gcLabel25.TabIndex = 0;
            this.gcLabel25.Text = "　　　　　　　細目";
            this.gcLabel25.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel25.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // unumRosaiDtlCode
            // 
            this.unumRosaiDtlCode.AllowDataCheck = true;
            this.unumRosaiDtlCode.AllowNextBackShortCut = true;
            this.unumRosaiDtlCode.AllowSpinButton = false;
            this.unumRosaiDtlCode.AllowToolTip = true;
            this.unumRosaiDtlCode.BgColor = System.Drawing.Color.White;
            this.unumRosaiDtlCode.Border = true;
            this.unumRosaiDtlCode.BorderColor = System.Drawing.Color.LightGray;
            this.unumRosaiDtlCode.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumRosaiDtlCode.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumRosaiDtlCode.Disable = false;
            this.unumRosaiDtlCode.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumRosaiDtlCode.ErrorMessageShow = true;
            this.unumRosaiDtlCode.ErrorMsgFontSize = 9F;
            this.unumRosaiDtlCode.ExitOnLastChar = true;
            this.unumRosaiDtlCode.FieldFormat = "00,,,-,";
            this.unumRosaiDtlCode.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.unumRosaiDtlCode.HelpId = "WELROREX_024";
            this.unumRosaiDtlCode.HighlightText = true;
            this.unumRosaiDtlCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumRosaiDtlCode.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Nullable;
            this.unumRosaiDtlCode.InputValue = null;
            this.unumRosaiDtlCode.Location = new System.Drawing.Point(200, 1);
            this.unumRosaiDtlCode.Mandatory = true;
            this.unumRosaiDtlCode.Margin = new System.Windows.Forms.Padding(0);
            this.unumRosaiDtlCode.MaxLength = 2;
            this.unumRosaiDtlCode.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.unumRosaiDtlCode.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumRosaiDtlCode.Name = "unumRosaiDtlCode";
            this.unumRosaiDtlCode.NegativeForeColor = System.Drawing.Color.Black;
            this.unumRosaiDtlCode.NegativeLength = 0;
            this.unumRosaiDtlCode.PlaceHolderShow = false;
            this.unumRosaiDtlCode.PlaceHolderText = "";
            this.unumRosaiDtlCode.PositiveForeColor = System.Drawing.Color.Black;
            this.unumRosaiDtlCode.PositiveLength = 2;
            this.unumRosaiDtlCode.ReadOnly = false;
            this.unumRosaiDtlCode.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.unumRosaiDtlCode.Size = new System.Drawing.Size(44, 30);
            this.unumRosaiDtlCode.SpinIncrement = 1;
            this.unumRosaiDtlCode.SpinOnKeys = false;
            this.unumRosaiDtlCode.SpinOnWheel = false;
            this.unumRosaiDtlCode.SpinOnWrap = false;
            this.unumRosaiDtlCode.TabIndex = 1;
            this.unumRosaiDtlCode.ToolTipMessage = "";
            this.unumRosaiDtlCode.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // panel25
            // 
            this.panel25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel25.Controls.Add(this.gcLabel24);
            this.panel25.Controls.Add(this.ucmbRosaiTekiyo);
            this.panel25.Location = new System.Drawing.Point(0, 462);
            this.panel25.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(675, 50);
            this.panel25.TabIndex = 9;
            // 
            // gcLabel24
            // 
            this.gcLabel24.AutoShrink = true;
            this.gcLabel24.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel24.Location = new System.Drawing.Point(2, 1);
            this.gcLabel24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel24.Name = "gcLabel24";
            this.gcLabel24.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel24.Size = new System.Drawing.Size(197, 35);
            this.gcLabel24.TabIndex = 0;
            this.gcLabel24.Text = "労災適用業種　種類";
            this.gcLabel24.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel24.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucmbRosaiTekiyo
            // 
            this.ucmbRosaiTekiyo.AllowNextBackShortCut = true;
            this.ucmbRosaiTekiyo.BgColor = System.Drawing.Color.White;
            this.ucmbRosaiTekiyo.Border = true;
            this.ucmbRosaiTekiyo.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbRosaiTekiyo.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbRosaiTekiyo.Disable = false;
            this.ucmbRosaiTekiyo.ErrorMessageShow = true;
            this.ucmbRosaiTekiyo.ErrorMsgFontSize = 9F;
            this.ucmbRosaiTekiyo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbRosaiTekiyo.HelpId = "WELROREX_023";
            this.ucmbRosaiTekiyo.HighlightText = true;
            this.ucmbRosaiTekiyo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbRosaiTekiyo.ListHeaderShow = false;
            this.ucmbRosaiTekiyo.Location = new System.Drawing.Point(200, 1);
            this.ucmbRosaiTekiyo.Mandatory = true;
            this.ucmbRosaiTekiyo.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbRosaiTekiyo.MultiColumnDispIndex = "1,2";
            this.ucmbRosaiTekiyo.MultiColumnSeparator = ":";
            this.ucmbRosaiTekiyo.Name = "ucmbRosaiTekiyo";
            this.ucmbRosaiTekiyo.PlaceHolderShow = false;
            this.ucmbRosaiTekiyo.PlaceHolderText = "";
            this.ucmbRosaiTekiyo.SelectIndex = -1;
            this.ucmbRosaiTekiyo.SelectText = "";
            this.ucmbRosaiTekiyo.SelectValue = "";
            this.ucmbRosaiTekiyo.ShowColumn = 0;
            this.ucmbRosaiTekiyo.Size = new System.Drawing.Size(459, 30);
            this.ucmbRosaiTekiyo.SpinOnWheel = false;
            this.ucmbRosaiTekiyo.TabIndex = 1;
            this.ucmbRosaiTekiyo.ToolTipMessage = "";
            // 
            // panel23
            // 
            this.panel23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel23.Controls.Add(this.gcLabel23);
            this.panel23.Controls.Add(this.utxtRosaiGaiyo);
            this.panel23.Location = new System.Drawing.Point(0, 412);
            this.panel23.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(675, 50);
            this.panel23.TabIndex = 8;
            // 
            // gcLabel23
            // 
            this.gcLabel23.AutoShrink = true;
            this.gcLabel23.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel23.Location = new System.Drawing.Point(2, 1);
            this.gcLabel23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel23.Name = "gcLabel23";
            this.gcLabel23.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel23.Size = new System.Drawing.Size(197, 35);
            this.gcLabel23.TabIndex = 0;
            this.gcLabel23.Text = "事業の概要";
            this.gcLabel23.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel23.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // utxtRosaiGaiyo
            // 
            this.utxtRosaiGaiyo.AllowDataCheck = true;
            this.utxtRosaiGaiyo.AllowNextBackShortCut = true;
            this.utxtRosaiGaiyo.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtRosaiGaiyo.AllowToolTip = true;
            this.utxtRosaiGaiyo.BgColor = System.Drawing.Color.White;
            this.utxtRosaiGaiyo.Border = true;
            this.utxtRosaiGaiyo.BorderColor = System.Drawing.Color.LightGray;
            this.utxtRosaiGaiyo.CaretHide = false;
            this.utxtRosaiGaiyo.Disable = false;
            this.utxtRosaiGaiyo.ErrorMessageShow = true;
            this.utxtRosaiGaiyo.ErrorMsgFontSize = 9F;
            this.utxtRosaiGaiyo.ExitOnLastChar = true;
            this.utxtRosaiGaiyo.HelpId = "WELROREX_022";
            this.utxtRosaiGaiyo.HighlightText = true;
            this.utxtRosaiGaiyo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.utxtRosaiGaiyo.InputText = "";
            this.utxtRosaiGaiyo.InputTextFormat = "";
            this.utxtRosaiGaiyo.LineSpace = 0;
            this.utxtRosaiGaiyo.Location = new System.Drawing.Point(200, 1);
            this.utxtRosaiGaiyo.Mandatory = false;
            this.utxtRosaiGaiyo.Margin = new System.Windows.Forms.Padding(0);
            this.utxtRosaiGaiyo.MaxLength = 40;
            this.utxtRosaiGaiyo.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtRosaiGaiyo.MultiRow = false;
            this.utxtRosaiGaiyo.Name = "utxtRosaiGaiyo";
            this.utxtRosaiGaiyo.PlaceHolderShow = false;
            this.utxtRosaiGaiyo.PlaceHolderText = "";
            this.utxtRosaiGaiyo.ReadOnly = false;
            this.utxtRosaiGaiyo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtRosaiGaiyo.SelectionLength = 0;
            this.utxtRosaiGaiyo.SelectionStart = 0;
            this.utxtRosaiGaiyo.Size = new System.Drawing.Size(459, 30);
            this.utxtRosaiGaiyo.TabIndex = 1;
            this.utxtRosaiGaiyo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtRosaiGaiyo.ToolTipMessage = "";
            // 
            // panel22
            // 
            this.panel22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel22.Controls.Add(this.utxtRosaiKankatsu);
            this.panel22.Controls.Add(this.btnRosaiSearch);
            this.panel22.Controls.Add(this.unumRosaiKankatsu);
            this.panel22.Controls.Add(this.gcLabel21);
            this.panel22.Location = new System.Drawing.Point(0, 362);
            this.panel22.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(675, 50);
            this.panel22.TabIndex = 7;
            // 
            // utxtRosaiKankatsu
            // 
            this.utxtRosaiKankatsu.AllowDataCheck = true;
            this.utxtRosaiKankatsu.AllowNextBackShortCut = true;
            this.utxtRosaiKankatsu.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtRosaiKankatsu.AllowToolTip = true;
            this.utxtRosaiKankatsu.BgColor = System.Drawing.Color.White;
            this.utxtRosaiKankatsu.Border = true;
            this.utxtRosaiKankatsu.BorderColor = System.Drawing.Color.LightGray;
            this.utxtRosaiKankatsu.CaretHide = false;
            this.utxtRosaiKankatsu.Disable = true;
            this.utxtRosaiKankatsu.ErrorMessageShow = true;
            this.utxtRosaiKankatsu.ErrorMsgFontSize = 0F;
            this.utxtRosaiKankatsu.ExitOnLastChar = false;
            this.utxtRosaiKankatsu.HelpId = "WELROREX_021";
            this.utxtRosaiKankatsu.HighlightText = false;
            this.utxtRosaiKankatsu.InputText = "";
            this.utxtRosaiKankatsu.InputTextFormat = "";
            this.utxtRosaiKankatsu.LineSpace = 0;
            this.utxtRosaiKankatsu.Location = new System.Drawing.Point(268, 1);
            this.utxtRosaiKankatsu.Mandatory = false;
            this.utxtRosaiKankatsu.Margin = new System.Windows.Forms.Padding(0);
            this.utxtRosaiKankatsu.MaxLength = 0;
            this.utxtRosaiKankatsu.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtRosaiKankatsu.MultiRow = false;
            this.utxtRosaiKankatsu.Name = "utxtRosaiKankatsu";
            this.utxtRosaiKankatsu.PlaceHolderShow = false;
            this.utxtRosaiKankatsu.PlaceHolderText = "";
            this.utxtRosaiKankatsu.ReadOnly = false;
            this.utxtRosaiKankatsu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtRosaiKankatsu.SelectionLength = 0;
            this.utxtRosaiKankatsu.SelectionStart = 0;
            this.utxtRosaiKankatsu.Size = new System.Drawing.Size(130, 30);
            this.utxtRosaiKankatsu.TabIndex = 91;
            this.utxtRosaiKankatsu.TabStop = false;
            this.utxtRosaiKankatsu.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtRosaiKankatsu.ToolTipMessage = "";
            // 
            // btnRosaiSearch
            // 
            this.btnRosaiSearch.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Search;
            this.btnRosaiSearch.AutoShrink = true;
            this.btnRosaiSearch.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnRosaiSearch.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnRosaiSearch.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnRosaiSearch.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnRosaiSearch.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnRosaiSearch.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnRosaiSearch.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnRosaiSearch.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnRosaiSearch.BtnBorder = true;
            this.btnRosaiSearch.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnRosaiSearch.DebugDisable = true;
            this.btnRosaiSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRosaiSearch.EnableIcon = true;
            this.btnRosaiSearch.EnableTitle = true;
            this.btnRosaiSearch.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnRosaiSearch.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnRosaiSearch.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnRosaiSearch.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnRosaiSearch.IconKey = Galvetix.Controls.IconKey.Search;
            this.btnRosaiSearch.IconSize = new System.Drawing.Size(20, 20);
            this.btnRosaiSearch.IconTextSpace = 0;
            this.btnRosaiSearch.Location = new System.Drawing.Point(408, 1);
            this.btnRosaiSearch.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnRosaiSearch.Name = "btnRosaiSearch";
            this.btnRosaiSearch.Pushable = true;
            this.btnRosaiSearch.Shortcut = System.Windows.Forms.Keys.None;
            this.btnRosaiSearch.Size = new System.Drawing.Size(80, 30);
            this.btnRosaiSearch.TabIndex = 90;
            this.btnRosaiSearch.Title = "検索";
            this.btnRosaiSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnRosaiSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnRosaiSearch.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnRosaiSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnRosaiSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRosaiSearch.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnRosaiSearch.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnRosaiSearch.ToolTipMessage = "";
            this.btnRosaiSearch.Click += new System.EventHandler(this.btnRosaiSearch_Click);
            // 
            // unumRosaiKankatsu
            // 
            this.unumRosaiKankatsu.AllowDataCheck = true;
            this.unumRosaiKankatsu.AllowNextBackShortCut = true;
            this.unumRosaiKankatsu.AllowSpinButton = false;
            this.unumRosaiKankatsu.AllowToolTip = true;
            this.unumRosaiKankatsu.BgColor = System.Drawing.Color.White;
            this.unumRosaiKankatsu.Border = true;
            this.unumRosaiKankatsu.BorderColor = System.Drawing.Color.LightGray;
            this.unumRosaiKankatsu.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumRosaiKankatsu.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumRosaiKankatsu.Disable = false;
            this.unumRosaiKankatsu.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumRosaiKankatsu.ErrorMessageShow = true;
            this.unumRosaiKankatsu.ErrorMsgFontSize = 0F;
            this.unumRosaiKankatsu.ExitOnLastChar = true;
            this.unumRosaiKankatsu.FieldFormat = "0000,,,-,";
            this.unumRosaiKankatsu.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.unumRosaiKankatsu.HelpId = "WELROREX_020";
            this.unumRosaiKankatsu.HighlightText = true;
            this.unumRosaiKankatsu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumRosaiKankatsu.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Nullable;
            this.unumRosaiKankatsu.InputValue = null;
            this.unumRosaiKankatsu.Location = new System.Drawing.Point(200, 1);
            this.unumRosaiKankatsu.Mandatory = false;
            this.unumRosaiKankatsu.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.unumRosaiKankatsu.MaxLength = 4;
            this.unumRosaiKankatsu.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.unumRosaiKankatsu.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumRosaiKankatsu.Name = "unumRosaiKankatsu";
            this.unumRosaiKankatsu.NegativeForeColor = System.Drawing.Color.Black;
            this.unumRosaiKankatsu.NegativeLength = 0;
            this.unumRosaiKankatsu.PlaceHolderShow = false;
            this.unumRosaiKankatsu.PlaceHolderText = "";
            this.unumRosaiKankatsu.PositiveForeColor = System.Drawing.Color.Black;
            this.unumRosaiKankatsu.PositiveLength = 4;
            this.unumRosaiKankatsu.ReadOnly = false;
            this.unumRosaiKankatsu.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.unumRosaiKankatsu.Size = new System.Drawing.Size(58, 30);
            this.unumRosaiKankatsu.SpinIncrement = 1;
            this.unumRosaiKankatsu.SpinOnKeys = false;
            this.unumRosaiKankatsu.SpinOnWheel = false;
            this.unumRosaiKankatsu.SpinOnWrap = false;
            this.unumRosaiKankatsu.TabIndex = 1;
            this.unumRosaiKankatsu.ToolTipMessage = "";
            this.unumRosaiKankatsu.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.unumRosaiKankatsu.UcNumber_ValueChanged += new System.EventHandler(this.unumRosaiKankatsu_UcNumber_ValueChanged);
            // 
            // gcLabel21
            // 
            this.gcLabel21.AutoShrink = true;
            this.gcLabel21.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel21.Location = new System.Drawing.Point(2, 1);
            this.gcLabel21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel21.Name = "gcLabel21";
            this.gcLabel21.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel21.Size = new System.Drawing.Size(197, 35);
            this.gcLabel21.TabIndex = 0;
            this.gcLabel21.Text = "管轄監督署";
            this.gcLabel21.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel21.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel20
            // 
            this.panel20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel20.Controls.Add(this.panel21);
            this.panel20.Location = new System.Drawing.Point(0, 312);
            this.panel20.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(675, 50);
            this.panel20.TabIndex = 6;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.gcLabel22);
            this.panel21.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel21.Location = new System.Drawing.Point(1, 1);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(199, 48);
            this.panel21.TabIndex = 4;
            // 
            // gcLabel22
            // 
            this.gcLabel22.AutoShrink = true;
            this.gcLabel22.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel22.Location = new System.Drawing.Point(9, 7);
            this.gcLabel22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel22.Name = "gcLabel22";
            this.gcLabel22.Size = new System.Drawing.Size(107, 39);
            this.gcLabel22.TabIndex = 0;
            this.gcLabel22.Text = "労災保険情報";
            this.gcLabel22.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel22.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // horizontalLineSeparator1
            // 
            this.horizontalLineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.horizontalLineSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.horizontalLineSeparator1.LineColor = System.Drawing.Color.LightGray;
            this.horizontalLineSeparator1.LineMargin = new System.Windows.Forms.Padding(2);
            this.horizontalLineSeparator1.LineThickness = 1;
            this.horizontalLineSeparator1.Location = new System.Drawing.Point(0, 306);
            this.horizontalLineSeparator1.Margin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator1.Name = "horizontalLineSeparator1";
            this.horizontalLineSeparator1.Size = new System.Drawing.Size(675, 6);
            this.horizontalLineSeparator1.TabIndex = 53;
            this.horizontalLineSeparator1.TabStop = false;
            // 
            // panel19
            // 
            this.panel19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel19.Controls.Add(this.gcLabel20);
            this.panel19.Controls.Add(this.utxtRohoTantoName);
            this.panel19.Location = new System.Drawing.Point(0, 256);
            this.panel19.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(675, 50);
            this.panel19.TabIndex = 5;
            // 
            // gcLabel20
            // 
            this.gcLabel20.AutoShrink = true;
            this.gcLabel20.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel20.Location = new System.Drawing.Point(2, 1);
            this.gcLabel20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel20.Name = "gcLabel20";
            this.gcLabel20.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel20.Size = new System.Drawing.Size(197, 35);
            this.gcLabel20.TabIndex = 0;
            this.gcLabel20.Text = "担当者氏名";
            this.gcLabel20.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel20.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // utxtRohoTantoName
            // 
            this.utxtRohoTantoName.AllowDataCheck = true;
            this.utxtRohoTantoName.AllowNextBackShortCut = true;
            this.utxtRohoTantoName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtRohoTantoName.AllowToolTip = true;
            this.utxtRohoTantoName.BgColor = System.Drawing.Color.White;
            this.utxtRohoTantoName.Border = true;
            this.utxtRohoTantoName.BorderColor = System.Drawing.Color.LightGray;
            this.utxtRohoTantoName.CaretHide = false;
            this.utxtRohoTantoName.Disable = false;
            this.utxtRohoTantoName.ErrorMessageShow = true;
            this.utxtRohoTantoName.ErrorMsgFontSize = 9F;
            this.utxtRohoTantoName.ExitOnLastChar = true;
            this.utxtRohoTantoName.HelpId = "WELROREX_019";
            this.utxtRohoTantoName.HighlightText = true;
            this.utxtRohoTantoName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.utxtRohoTantoName.InputText = "";
            this.utxtRohoTantoName.InputTextFormat = "";
            this.utxtRohoTantoName.LineSpace = 0;
            this.utxtRohoTantoName.Location = new System.Drawing.Point(200, 1);
            this.utxtRohoTantoName.Mandatory = false;
            this.utxtRohoTantoName.Margin = new System.Windows.Forms.Padding(0);
            this.utxtRohoTantoName.MaxLength = 0;
            this.utxtRohoTantoName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtRohoTantoName.MultiRow = false;
            this.utxtRohoTantoName.Name = "utxtRohoTantoName";
            this.utxtRohoTantoName.PlaceHolderShow = false;
            this.utxtRohoTantoName.PlaceHolderText = "";
            this.utxtRohoTantoName.ReadOnly = false;
            this.utxtRohoTantoName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtRohoTantoName.SelectionLength = 0;
            this.utxtRohoTantoName.SelectionStart = 0;
            this.utxtRohoTantoName.Size = new System.Drawing.Size(293, 30);
            this.utxtRohoTantoName.TabIndex = 1;
            this.utxtRohoTantoName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtRohoTantoName.ToolTipMessage = "";
            // 
            // panel18
            // 
            this.panel18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel18.Controls.Add(this.ubtnSyometsuReaClear);
            this.panel18.Controls.Add(this.gcLabel19);
            this.panel18.Controls.Add(this.ucmbRohoSyometsuRea);
            this.panel18.Location = new System.Drawing.Point(0, 206);
            this.panel18.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(675, 50);
            this.panel18.TabIndex = 4;
            // 
            // ubtnSyometsuReaClear
            // 
            this.ubtnSyometsuReaClear.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Clear;
            this.ubtnSyometsuReaClear.AutoShrink = true;
            this.ubtnSyometsuReaClear.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.ubtnSyometsuReaClear.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.ubtnSyometsuReaClear.BackColorSet.Normal = System.Drawing.Color.White;
            this.ubtnSyometsuReaClear.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.ubtnSyometsuReaClear.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.ubtnSyometsuReaClear.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.ubtnSyometsuReaClear.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.ubtnSyometsuReaClear.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.ubtnSyometsuReaClear.BtnBorder = true;
            this.ubtnSyometsuReaClear.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ubtnSyometsuReaClear.DebugDisable = true;
            this.ubtnSyometsuReaClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ubtnSyometsuReaClear.EnableIcon = false;
            this.ubtnSyometsuReaClear.EnableTitle = true;
            this.ubtnSyometsuReaClear.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.ubtnSyometsuReaClear.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnSyometsuReaClear.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.ubtnSyometsuReaClear.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnSyometsuReaClear.IconKey = Galvetix.Controls.IconKey.None;
            this.ubtnSyometsuReaClear.IconSize = new System.Drawing.Size(20, 20);
            this.ubtnSyometsuReaClear.IconTextSpace = 0;
            this.ubtnSyometsuReaClear.Location = new System.Drawing.Point(473, 0);
            this.ubtnSyometsuReaClear.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ubtnSyometsuReaClear.Name = "ubtnSyometsuReaClear";
            this.ubtnSyometsuReaClear.Pushable = true;
            this.ubtnSyometsuReaClear.Shortcut = System.Windows.Forms.Keys.None;
            this.ubtnSyometsuReaClear.Size = new System.Drawing.Size(70, 30);
            this.ubtnSyometsuReaClear.TabIndex = 2;
            this.ubtnSyometsuReaClear.Title = "クリア";
            this.ubtnSyometsuReaClear.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.ubtnSyometsuReaClear.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnSyometsuReaClear.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.ubtnSyometsuReaClear.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnSyometsuReaClear.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnSyometsuReaClear.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.ubtnSyometsuReaClear.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.ubtnSyometsuReaClear.ToolTipMessage = "";
            this.ubtnSyometsuReaClear.Click += new System.EventHandler(this.ubtnSyometsuReaClear_Click);
            // 
            // gcLabel19
            // 
            this.gcLabel19.AutoShrink = true;
            this.gcLabel19.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel19.Location = new System.Drawing.Point(2, 1);
            this.gcLabel19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel19.Name = "gcLabel19";
            this.gcLabel19.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel19.Size = new System.Drawing.Size(197, 35);
            this.gcLabel19.TabIndex = 0;
            this.gcLabel19.Text = "保険関係消滅理由";
            this.gcLabel19.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel19.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucmbRohoSyometsuRea
            // 
            this.ucmbRohoSyometsuRea.AllowNextBackShortCut = true;
            this.ucmbRohoSyometsuRea.BgColor = System.Drawing.Color.White;
            this.ucmbRohoSyometsuRea.Border = true;
            this.ucmbRohoSyometsuRea.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbRohoSyometsuRea.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbRohoSyometsuRea.Disable = false;
            this.ucmbRohoSyometsuRea.ErrorMessageShow = true;
            this.ucmbRohoSyometsuRea.ErrorMsgFontSize = 9F;
            this.ucmbRohoSyometsuRea.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbRohoSyometsuRea.HelpId = "WELROREX_018";
            this.ucmbRohoSyometsuRea.HighlightText = true;
            this.ucmbRohoSyometsuRea.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbRohoSyometsuRea.ListHeaderShow = false;
            this.ucmbRohoSyometsuRea.Location = new System.Drawing.Point(200, 1);
            this.ucmbRohoSyometsuRea.Mandatory = false;
            this.ucmbRohoSyometsuRea.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbRohoSyometsuRea.MultiColumnDispIndex = "1,2";
            this.ucmbRohoSyometsuRea.MultiColumnSeparator = ":";
            this.ucmbRohoSyometsuRea.Name = "ucmbRohoSyometsuRea";
            this.ucmbRohoSyometsuRea.PlaceHolderShow = false;
            this.ucmbRohoSyometsuRea.PlaceHolderText = "";
            this.ucmbRohoSyometsuRea.SelectIndex = -1;
            this.ucmbRohoSyometsuRea.SelectText = "";
            this.ucmbRohoSyometsuRea.SelectValue = "";
            this.ucmbRohoSyometsuRea.ShowColumn = 0;
            this.ucmbRohoSyometsuRea.Size = new System.Drawing.Size(263, 30);
            this.ucmbRohoSyometsuRea.SpinOnWheel = false;
            this.ucmbRohoSyometsuRea.TabIndex = 1;
            this.ucmbRohoSyometsuRea.ToolTipMessage = "";
            // 
            // panel17
            // 
            this.panel17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel17.Controls.Add(this.gcLabel18);
            this.panel17.Controls.Add(this.udatRohoSyometsu);
            this.panel17.Location = new System.Drawing.Point(0, 151);
            this.panel17.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(675, 55);
            this.panel17.TabIndex = 3;
            // 
            // gcLabel18
            // 
            this.gcLabel18.AutoShrink = true;
            this.gcLabel18.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel18.Location = new System.Drawing.Point(2, 1);
            this.gcLabel18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel18.Name = "gcLabel18";
            this.gcLabel18.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel18.Size = new System.Drawing.Size(197, 35);
            this.gcLabel18.TabIndex = 0;
            this.gcLabel18.Text = "保険関係消滅年月日";
            this.gcLabel18.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel18.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // udatRohoSyometsu
            // 
            this.udatRohoSyometsu.AllowCalendar = false;
            this.udatRohoSyometsu.AllowDataCheck = true;
            this.udatRohoSyometsu.AllowToolTip = true;
            this.udatRohoSyometsu.AllowYearDisplayTypeChange = true;
            this.udatRohoSyometsu.BackColor = System.Drawing.Color.Transparent;
            this.udatRohoSyometsu.BgColor = System.Drawing.Color.White;
            this.udatRohoSyometsu.Border = true;
            this.udatRohoSyometsu.BorderColor = System.Drawing.Color.LightGray;
            this.udatRohoSyometsu.CalendarZoom = true;
            this.udatRohoSyometsu.ChkBackColor = System.Drawing.Color.Transparent;
            this.udatRohoSyometsu.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.udatRohoSyometsu.CustomFormat = "yyyy年 MM月 dd日";
            this.udatRohoSyometsu.DateDisplayType = Galvetix.Controls.DateDisplayType.Default;
            this.udatRohoSyometsu.DayFormat = "dd日";
            this.udatRohoSyometsu.DirectBgColor = System.Drawing.Color.White;
            this.udatRohoSyometsu.Disable = false;
            this.udatRohoSyometsu.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.udatRohoSyometsu.ErrorMessageShow = true;
            this.udatRohoSyometsu.ErrorMsgFontSize = 0F;
            this.udatRohoSyometsu.ExitOnLastChar = false;
            this.udatRohoSyometsu.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.udatRohoSyometsu.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Normal;
            this.udatRohoSyometsu.HelpId = "WELROREX_017";
            this.udatRohoSyometsu.HelpMessage = "";
            this.udatRohoSyometsu.HighlightText = GrapeCity.Win.Editors.HighlightText.None;
            this.udatRohoSyometsu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udatRohoSyometsu.Location = new System.Drawing.Point(200, 1);
            this.udatRohoSyometsu.Mandatory = false;
            this.udatRohoSyometsu.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.udatRohoSyometsu.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.udatRohoSyometsu.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.udatRohoSyometsu.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            this.udatRohoSyometsu.MonthFormat = "MM月";
            this.udatRohoSyometsu.Name = "udatRohoSyometsu";
            this.udatRohoSyometsu.PlaceHolderShow = false;
            this.udatRohoSyometsu.PlaceHolderText = "";
            this.udatRohoSyometsu.PromptChar = ' ';
            this.udatRohoSyometsu.ReadOnly = false;
            this.udatRohoSyometsu.Size = new System.Drawing.Size(250, 30);
            this.udatRohoSyometsu.TabIndex = 1;
            this.udatRohoSyometsu.ToolTipMessage = "";
            this.udatRohoSyometsu.Value = null;
            this.udatRohoSyometsu.ValueString = "";
            this.udatRohoSyometsu.ValueYmd = "";
            this.udatRohoSyometsu.YearDisplayType = Galvetix.Controls.YearDisplayType.GengoYear;
            this.udatRohoSyometsu.YearFormat = "yyyy年";
            // 
            // panel16
            // 
            this.panel16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel16.Controls.Add(this.gcLabel17);
            this.panel16.Controls.Add(this.ucmbRohoTransAcc);
            this.panel16.Location = new System.Drawing.Point(0, 101);
            this.panel16.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(675, 50);
            this.panel16.TabIndex = 2;
            // 
            // gcLabel17
            // 
            this.gcLabel17.AutoShrink = true;
            this.gcLabel17.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel17.Location = new System.Drawing.Point(2, 1);
            this.gcLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel17.Name = "gcLabel17";
            this.gcLabel17.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel17.Size = new System.Drawing.Size(197, 35);
            this.gcLabel17.TabIndex = 0;
            this.gcLabel17.Text = "振込・振替口座";
            this.gcLabel17.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel17.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucmbRohoTransAcc
            // 
            this.ucmbRohoTransAcc.AllowNextBackShortCut = true;
            this.ucmbRohoTransAcc.BgColor = System.Drawing.Color.White;
            this.ucmbRohoTransAcc.Border = true;
            this.ucmbRohoTransAcc.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbRohoTransAcc.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbRohoTransAcc.Disable = false;
            this.ucmbRohoTransAcc.ErrorMessageShow = true;
            this.ucmbRohoTransAcc.ErrorMsgFontSize = 9F;
            this.ucmbRohoTransAcc.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbRohoTransAcc.HelpId = "WELROREX_016";
            this.ucmbRohoTransAcc.HighlightText = true;
            this.ucmbRohoTransAcc.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbRohoTransAcc.ListHeaderShow = false;
            this.ucmbRohoTransAcc.Location = new System.Drawing.Point(200, 1);
            this.ucmbRohoTransAcc.Mandatory = false;
            this.ucmbRohoTransAcc.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbRohoTransAcc.MultiColumnDispIndex = "2";
            this.ucmbRohoTransAcc.MultiColumnSeparator = ":";
            this.ucmbRohoTransAcc.Name = "ucmbRohoTransAcc";
            this.ucmbRohoTransAcc.PlaceHolderShow = false;
            this.ucmbRohoTransAcc.PlaceHolderText = "";
            this.ucmbRohoTransAcc.SelectIndex = -1;
            this.ucmbRohoTransAcc.SelectText = "";
            this.ucmbRohoTransAcc.SelectValue = "";
            this.ucmbRohoTransAcc.ShowColumn = 0;
            this.ucmbRohoTransAcc.Size = new System.Drawing.Size(459, 30);
            this.ucmbRohoTransAcc.SpinOnWheel = false;
            this.ucmbRohoTransAcc.TabIndex = 1;
            this.ucmbRohoTransAcc.ToolTipMessage = "";
            // 
            // panel15
            // 
            this.panel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel15.Controls.Add(this.gcLabel16);
            this.panel15.Controls.Add(this.ucmbRohoCalcKbn);
            this.panel15.Location = new System.Drawing.Point(0, 51);
            this.panel15.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(675, 50);
            this.panel15.TabIndex = 1;
            // 
            // gcLabel16
            // 
            this.gcLabel16.AutoShrink = true;
            this.gcLabel16.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel16.Location = new System.Drawing.Point(2, 1);
            this.gcLabel16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel16.Name = "gcLabel16";
            this.gcLabel16.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel16.Size = new System.Drawing.Size(197, 35);
            this.gcLabel16.TabIndex = 0;
            this.gcLabel16.Text = "保険料計算区分";
            this.gcLabel16.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel16.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucmbRohoCalcKbn
            // 
            this.ucmbRohoCalcKbn.AllowNextBackShortCut = true;
            this.ucmbRohoCalcKbn.BgColor = System.Drawing.Color.White;
            this.ucmbRohoCalcKbn.Border = true;
            this.ucmbRohoCalcKbn.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbRohoCalcKbn.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbRohoCalcKbn.Disable = false;
            this.ucmbRohoCalcKbn.ErrorMessageShow = true;
            this.ucmbRohoCalcKbn.ErrorMsgFontSize = 9F;
            this.ucmbRohoCalcKbn.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbRohoCalcKbn.HelpId = "WELROREX_015";
            this.ucmbRohoCalcKbn.HighlightText = true;
            this.ucmbRohoCalcKbn.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbRohoCalcKbn.ListHeaderShow = false;
            this.ucmbRohoCalcKbn.Location = new System.Drawing.Point(200, 1);
            this.ucmbRohoCalcKbn.Mandatory = false;
            this.ucmbRohoCalcKbn.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbRohoCalcKbn.MultiColumnDispIndex = "1,2";
            this.ucmbRohoCalcKbn.MultiColumnSeparator = ":";
            this.ucmbRohoCalcKbn.Name = "ucmbRohoCalcKbn";
            this.ucmbRohoCalcKbn.PlaceHolderShow = false;
            this.ucmbRohoCalcKbn.PlaceHolderText = "";
            this.ucmbRohoCalcKbn.SelectIndex = -1;
            this.ucmbRohoCalcKbn.SelectText = "";
            this.ucmbRohoCalcKbn.SelectValue = "";
            this.ucmbRohoCalcKbn.ShowColumn = 0;
            this.ucmbRohoCalcKbn.Size = new System.Drawing.Size(184, 30);
            this.ucmbRohoCalcKbn.SpinOnWheel = false;
            this.ucmbRohoCalcKbn.TabIndex = 1;
            this.ucmbRohoCalcKbn.ToolTipMessage = "";
            // 
            // panel14
            // 
            this.panel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel14.Controls.Add(this.gcLabel15);
            this.panel14.Controls.Add(this.ucmbRohoPayment);
            this.panel14.Location = new System.Drawing.Point(0, 1);
            this.panel14.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(675, 50);
            this.panel14.TabIndex = 0;
            // 
            // gcLabel15
            // 
            this.gcLabel15.AutoShrink = true;
            this.gcLabel15.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel15.Location = new System.Drawing.Point(2, 1);
            this.gcLabel15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel15.Name = "gcLabel15";
            this.gcLabel15.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel15.Size = new System.Drawing.Size(197, 35);
            this.gcLabel15.TabIndex = 0;
            this.gcLabel15.Text = "保険料支払方法";
            this.gcLabel15.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel15.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucmbRohoPayment
            // 
            this.ucmbRohoPayment.AllowNextBackShortCut = true;
            this.ucmbRohoPayment.BgColor = System.Drawing.Color.White;
            this.ucmbRohoPayment.Border = true;
            this.ucmbRohoPayment.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbRohoPayment.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbRohoPayment.Disable = false;
            this.ucmbRohoPayment.ErrorMessageShow = true;
            this.ucmbRohoPayment.ErrorMsgFontSize = 9F;
            this.ucmbRohoPayment.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbRohoPayment.HelpId = "WELROREX_014";
            this.ucmbRohoPayment.HighlightText = true;
            this.ucmbRohoPayment.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbRohoPayment.ListHeaderShow = false;
            this.ucmbRohoPayment.Location = new System.Drawing.Point(200, 1);
            this.ucmbRohoPayment.Mandatory = true;
            this.ucmbRohoPayment.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbRohoPayment.MultiColumnDispIndex = "1,2";
            this.ucmbRohoPayment.MultiColumnSeparator = ":";
            this.ucmbRohoPayment.Name = "ucmbRohoPayment";
            this.ucmbRohoPayment.PlaceHolderShow = false;
            this.ucmbRohoPayment.PlaceHolderText = "";
            this.ucmbRohoPayment.SelectIndex = -1;
            this.ucmbRohoPayment.SelectText = "";
            this.ucmbRohoPayment.SelectValue = "";
            this.ucmbRohoPayment.ShowColumn = 0;
            this.ucmbRohoPayment.Size = new System.Drawing.Size(184, 30);
            this.ucmbRohoPayment.SpinOnWheel = false;
            this.ucmbRohoPayment.TabIndex = 1;
            this.ucmbRohoPayment.ToolTipMessage = "";
            this.ucmbRohoPayment.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbRohoPayment_UcComboBox_SelectIndexChanged);
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel9.Controls.Add(this.gcLabel10);
            this.panel9.Controls.Add(this.ucmbRohoAdmin);
            this.panel9.Location = new System.Drawing.Point(0, 199);
            this.panel9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(675, 50);
            this.panel9.TabIndex = 4;
            // 
            // gcLabel10
            // 
            this.gcLabel10.AutoShrink = true;
            this.gcLabel10.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel10.Location = new System.Drawing.Point(2, 1);
            this.gcLabel10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel10.Name = "gcLabel10";
            this.gcLabel10.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel10.Size = new System.Drawing.Size(197, 35);
            this.gcLabel10.TabIndex = 0;
            this.gcLabel10.Text = "事務組合";
            this.gcLabel10.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel10.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucmbRohoAdmin
            // 
            this.ucmbRohoAdmin.AllowNextBackShortCut = true;
            this.ucmbRohoAdmin.BgColor = System.Drawing.Color.White;
            this.ucmbRohoAdmin.Border = true;
            this.ucmbRohoAdmin.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbRohoAdmin.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbRohoAdmin.Disable = false;
            this.ucmbRohoAdmin.ErrorMessageShow = true;
            this.ucmbRohoAdmin.ErrorMsgFontSize = 9F;
            this.ucmbRohoAdmin.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbRohoAdmin.HelpId = "WELROREX_004";
            this.ucmbRohoAdmin.HighlightText = true;
            this.ucmbRohoAdmin.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbRohoAdmin.ListHeaderShow = false;
            this.ucmbRohoAdmin.Location = new System.Drawing.Point(200, 1);
            this.ucmbRohoAdmin.Mandatory = true;
            this.ucmbRohoAdmin.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbRohoAdmin.MultiColumnDispIndex = "1,2";
            this.ucmbRohoAdmin.MultiColumnSeparator = ":";
            this.ucmbRohoAdmin.Name = "ucmbRohoAdmin";
            this.ucmbRohoAdmin.PlaceHolderShow = false;
            this.ucmbRohoAdmin.PlaceHolderText = "";
            this.ucmbRohoAdmin.SelectIndex = -1;
            this.ucmbRohoAdmin.SelectText = "";
            this.ucmbRohoAdmin.SelectValue = "";
            this.ucmbRohoAdmin.ShowColumn = 0;
            this.ucmbRohoAdmin.Size = new System.Drawing.Size(459, 30);
            this.ucmbRohoAdmin.SpinOnWheel = false;
            this.ucmbRohoAdmin.TabIndex = 1;
            this.ucmbRohoAdmin.ToolTipMessage = "";
            this.ucmbRohoAdmin.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbRohoAdmin_UcComboBox_SelectIndexChanged);
            // 
            // panel13
            // 
            this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel13.Controls.Add(this.gcLabel14);
            this.panel13.Controls.Add(this.utxtRohoBranchNo);
            this.panel13.Location = new System.Drawing.Point(0, 349);
            this.panel13.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(675, 50);
            this.panel13.TabIndex = 7;
            // 
            // gcLabel14
            // 
            this.gcLabel14.AutoShrink = true;
            this.gcLabel14.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel14.Location = new System.Drawing.Point(2, 1);
            this.gcLabel14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel14.Name = "gcLabel14";
            this.gcLabel14.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel14.Size = new System.Drawing.Size(197, 35);
            this.gcLabel14.TabIndex = 0;
            this.gcLabel14.Text = "労働保険番号　枝番";
            this.gcLabel14.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel14.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // utxtRohoBranchNo
            // 
            this.utxtRohoBranchNo.AllowDataCheck = true;
            this.utxtRohoBranchNo.AllowNextBackShortCut = true;
            this.utxtRohoBranchNo.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtRohoBranchNo.AllowToolTip = true;
            this.utxtRohoBranchNo.BgColor = System.Drawing.Color.White;
            this.utxtRohoBranchNo.Border = true;
            this.utxtRohoBranchNo.BorderColor = System.Drawing.Color.LightGray;
            this.utxtRohoBranchNo.CaretHide = false;
            this.utxtRohoBranchNo.Disable = false;
            this.utxtRohoBranchNo.ErrorMessageShow = true;
            this.utxtRohoBranchNo.ErrorMsgFontSize = 0F;
            this.utxtRohoBranchNo.ExitOnLastChar = true;
            this.utxtRohoBranchNo.HelpId = "WELROREX_010";
            this.utxtRohoBranchNo.HighlightText = true;
            this.utxtRohoBranchNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtRohoBranchNo.InputText = "";
            this.utxtRohoBranchNo.InputTextFormat = "9";
            this.utxtRohoBranchNo.LineSpace = 0;
            this.utxtRohoBranchNo.Location = new System.Drawing.Point(200, 1);
            this.utxtRohoBranchNo.Mandatory = false;
            this.utxtRohoBranchNo.Margin = new System.Windows.Forms.Padding(0);
            this.utxtRohoBranchNo.MaxLength = 3;
            this.utxtRohoBranchNo.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtRohoBranchNo.MultiRow = false;
            this.utxtRohoBranchNo.Name = "utxtRohoBranchNo";
            this.utxtRohoBranchNo.PlaceHolderShow = false;
            this.utxtRohoBranchNo.PlaceHolderText = "";
            this.utxtRohoBranchNo.ReadOnly = false;
            this.utxtRohoBranchNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtRohoBranchNo.SelectionLength = 0;
            this.utxtRohoBranchNo.SelectionStart = 0;
            this.utxtRohoBranchNo.Size = new System.Drawing.Size(44, 30);
            this.utxtRohoBranchNo.TabIndex = 1;
            this.utxtRohoBranchNo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtRohoBranchNo.ToolTipMessage = "";
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.Controls.Add(this.gcLabel12);
            this.panel11.Controls.Add(this.utxtRohoEndKbn);
            this.panel11.Location = new System.Drawing.Point(0, 249);
            this.panel11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(675, 50);
            this.panel11.TabIndex = 5;
            // 
            // gcLabel12
            // 
            this.gcLabel12.AutoShrink = true;
            this.gcLabel12.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel12.Location = new System.Drawing.Point(2, 1);
            this.gcLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel12.Name = "gcLabel12";
            this.gcLabel12.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel12.Size = new System.Drawing.Size(197, 35);
            this.gcLabel12.TabIndex = 0;
            this.gcLabel12.Text = "労働保険　末尾区分";
            this.gcLabel12.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel12.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // utxtRohoEndKbn
            // 
            this.utxtRohoEndKbn.AllowDataCheck = true;
            this.utxtRohoEndKbn.AllowNextBackShortCut = true;
            this.utxtRohoEndKbn.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtRohoEndKbn.AllowToolTip = true;
            this.utxtRohoEndKbn.BgColor = System.Drawing.Color.White;
            this.utxtRohoEndKbn.Border = true;
            this.utxtRohoEndKbn.BorderColor = System.Drawing.Color.LightGray;
            this.utxtRohoEndKbn.CaretHide = false;
            this.utxtRohoEndKbn.Disable = false;
            this.utxtRohoEndKbn.ErrorMessageShow = true;
            this.utxtRohoEndKbn.ErrorMsgFontSize = 0F;
            this.utxtRohoEndKbn.ExitOnLastChar = true;
            this.utxtRohoEndKbn.HelpId = "WELROREX_005";
            this.utxtRohoEndKbn.HighlightText = true;
            this.utxtRohoEndKbn.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtRohoEndKbn.InputText = "";
            this.utxtRohoEndKbn.InputTextFormat = "H";
            this.utxtRohoEndKbn.LineSpace = 0;
            this.utxtRohoEndKbn.Location = new System.Drawing.Point(200, 1);
            this.utxtRohoEndKbn.Mandatory = false;
            this.utxtRohoEndKbn.Margin = new System.Windows.Forms.Padding(0);
            this.utxtRohoEndKbn.MaxLength = 1;
            this.utxtRohoEndKbn.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtRohoEndKbn.MultiRow = false;
            this.utxtRohoEndKbn.Name = "utxtRohoEndKbn";
            this.utxtRohoEndKbn.PlaceHolderShow = false;
            this.utxtRohoEndKbn.PlaceHolderText = "";
            this.utxtRohoEndKbn.ReadOnly = false;
            this.utxtRohoEndKbn.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtRohoEndKbn.SelectionLength = 0;
            this.utxtRohoEndKbn.SelectionStart = 0;
            this.utxtRohoEndKbn.Size = new System.Drawing.Size(22, 30);
            this.utxtRohoEndKbn.TabIndex = 1;
            this.utxtRohoEndKbn.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtRohoEndKbn.ToolTipMessage = "";
            this.utxtRohoEndKbn.UcTextBox_TextChanged += new System.EventHandler(this.unumRohoEndKbn_UcNumber_ValueChanged);
            // 
            // panel12
            // 
            this.panel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel12.Controls.Add(this.utxtRohoNo4);
            this.panel12.Controls.Add(this.gcLabel13);
            this.panel12.Controls.Add(this.utxtRohoNo3);
            this.panel12.Controls.Add(this.utxtRohoNo1);
            this.panel12.Controls.Add(this.utxtRohoNo2);
            this.panel12.Controls.Add(this.gcLabel4);
            this.panel12.Controls.Add(this.gcLabel5);
            this.panel12.Controls.Add(this.gcLabel6);
            this.panel12.Location = new System.Drawing.Point(0, 299);
            this.panel12.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(675, 50);
            this.panel12.TabIndex = 6;
            // 
            // utxtRohoNo4
            // 
            this.utxtRohoNo4.AllowDataCheck = true;
            this.utxtRohoNo4.AllowNextBackShortCut = true;
            this.utxtRohoNo4.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtRohoNo4.AllowToolTip = true;
            this.utxtRohoNo4.BgColor = System.Drawing.Color.White;
            this.utxtRohoNo4.Border = true;
            this.utxtRohoNo4.BorderColor = System.Drawing.Color.LightGray;
            this.utxtRohoNo4.CaretHide = false;
            this.utxtRohoNo4.Disable = false;
            this.utxtRohoNo4.ErrorMessageShow = true;
            this.utxtRohoNo4.ErrorMsgFontSize = 0F;
            this.utxtRohoNo4.ExitOnLastChar = true;
            this.utxtRohoNo4.HelpId = "WELROREX_009";
            this.utxtRohoNo4.HighlightText = true;
            this.utxtRohoNo4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtRohoNo4.InputText = "";
            this.utxtRohoNo4.InputTextFormat = "9";
            this.utxtRohoNo4.LineSpace = 0;
            this.utxtRohoNo4.Location = new System.Drawing.Point(346, 1);
            this.utxtRohoNo4.Mandatory = false;
            this.utxtRohoNo4.Margin = new System.Windows.Forms.Padding(0);
            this.utxtRohoNo4.MaxLength = 6;
            this.utxtRohoNo4.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtRohoNo4.MultiRow = false;
            this.utxtRohoNo4.Name = "utxtRohoNo4";
            this.utxtRohoNo4.PlaceHolderShow = false;
            this.utxtRohoNo4.PlaceHolderText = "";
            this.utxtRohoNo4.ReadOnly = false;
            this.utxtRohoNo4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtRohoNo4.SelectionLength = 0;
            this.utxtRohoNo4.SelectionStart = 0;
            this.utxtRohoNo4.Size = new System.Drawing.Size(73, 30);
            this.utxtRohoNo4.TabIndex = 7;
            this.utxtRohoNo4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtRohoNo4.ToolTipMessage = "";
            // 
            // gcLabel13
            // 
            this.gcLabel13.AutoShrink = true;
            this.gcLabel13.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel13.Location = new System.Drawing.Point(2, 1);
            this.gcLabel13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel13.Name = "gcLabel13";
            this.gcLabel13.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel13.Size = new System.Drawing.Size(197, 35);
            this.gcLabel13.TabIndex = 0;
            this.gcLabel13.Text = "労働保険番号";
            this.gcLabel13.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel13.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // utxtRohoNo3
            // 
            this.utxtRohoNo3.AllowDataCheck = true;
            this.utxtRohoNo3.AllowNextBackShortCut = true;
            this.utxtRohoNo3.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtRohoNo3.AllowToolTip = true;
            this.utxtRohoNo3.BgColor = System.Drawing.Color.White;
            this.utxtRohoNo3.Border = true;
            this.utxtRohoNo3.BorderColor = System.Drawing.Color.LightGray;
            this.utxtRohoNo3.CaretHide = false;
            this.utxtRohoNo3.Disable = false;
            this.utxtRohoNo3.ErrorMessageShow = true;
            this.utxtRohoNo3.ErrorMsgFontSize = 0F;
            this.utxtRohoNo3.ExitOnLastChar = true;
            this.utxtRohoNo3.HelpId = "WELROREX_008";
            this.utxtRohoNo3.HighlightText = true;
            this.utxtRohoNo3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtRohoNo3.InputText = "";
            this.utxtRohoNo3.InputTextFormat = "9";
            this.utxtRohoNo3.LineSpace = 0;
            this.utxtRohoNo3.Location = new System.Drawing.Point(292, 1);
            this.utxtRohoNo3.Mandatory = false;
            this.utxtRohoNo3.Margin = new System.Windows.Forms.Padding(0);
            this.utxtRohoNo3.MaxLength = 2;
            this.utxtRohoNo3.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtRohoNo3.MultiRow = false;
            this.utxtRohoNo3.Name = "utxtRohoNo3";
            this.utxtRohoNo3.PlaceHolderShow = false;
            this.utxtRohoNo3.PlaceHolderText = "";
            this.utxtRohoNo3.ReadOnly = false;
            this.utxtRohoNo3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtRohoNo3.SelectionLength = 0;
            this.utxtRohoNo3.SelectionStart = 0;
            this.utxtRohoNo3.Size = new System.Drawing.Size(33, 30);
            this.utxtRohoNo3.TabIndex = 5;
            this.utxtRohoNo3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtRohoNo3.ToolTipMessage = "";
            // 
            // utxtRohoNo1
            // 
            this.utxtRohoNo1.AllowDataCheck = true;
            this.utxtRohoNo1.AllowNextBackShortCut = true;
            this.utxtRohoNo1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtRohoNo1.AllowToolTip = true;
            this.utxtRohoNo1.BgColor = System.Drawing.Color.White;
            this.utxtRohoNo1.Border = true;
            this.utxtRohoNo1.BorderColor = System.Drawing.Color.LightGray;
            this.utxtRohoNo1.CaretHide = false;
            this.utxtRohoNo1.Disable = false;
            this.utxtRohoNo1.ErrorMessageShow = true;
            this.utxtRohoNo1.ErrorMsgFontSize = 0F;
            this.utxtRohoNo1.ExitOnLastChar = true;
            this.utxtRohoNo1.HelpId = "WELROREX_006";
            this.utxtRohoNo1.HighlightText = true;
            this.utxtRohoNo1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtRohoNo1.InputText = "";
            this.utxtRohoNo1.InputTextFormat = "9";
            this.utxtRohoNo1.LineSpace = 0;
            this.utxtRohoNo1.Location = new System.Drawing.Point(200, 1);
            this.utxtRohoNo1.Mandatory = false;
            this.utxtRohoNo1.Margin = new System.Windows.Forms.Padding(0);
            this.utxtRohoNo1.MaxLength = 2;
            this.utxtRohoNo1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtRohoNo1.MultiRow = false;
            this.utxtRohoNo1.Name = "utxtRohoNo1";
            this.utxtRohoNo1.PlaceHolderShow = false;
            this.utxtRohoNo1.PlaceHolderText = "";
            this.utxtRohoNo1.ReadOnly = false;
            this.utxtRohoNo1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtRohoNo1.SelectionLength = 0;
            this.utxtRohoNo1.SelectionStart = 0;
            this.utxtRohoNo1.Size = new System.Drawing.Size(33, 30);
            this.utxtRohoNo1.TabIndex = 1;
            this.utxtRohoNo1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtRohoNo1.ToolTipMessage = "";
            // 
            // utxtRohoNo2
            // 
            this.utxtRohoNo2.AllowDataCheck = true;
            this.utxtRohoNo2.AllowNextBackShortCut = true;
            this.utxtRohoNo2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtRohoNo2.AllowToolTip = true;
            this.utxtRohoNo2.BgColor = System.Drawing.Color.White;
            this.utxtRohoNo2.Border = true;
            this.utxtRohoNo2.BorderColor = System.Drawing.Color.LightGray;
            this.utxtRohoNo2.CaretHide = false;
            this.utxtRohoNo2.Disable = false;
            this.utxtRohoNo2.ErrorMessageShow = true;
            this.utxtRohoNo2.ErrorMsgFontSize = 0F;
            this.utxtRohoNo2.ExitOnLastChar = true;
            this.utxtRohoNo2.HelpId = "WELROREX_007";
            this.utxtRohoNo2.HighlightText = true;
            this.utxtRohoNo2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtRohoNo2.InputText = "";
            this.utxtRohoNo2.InputTextFormat = "9";
            this.utxtRohoNo2.LineSpace = 0;
            this.utxtRohoNo2.Location = new System.Drawing.Point(251, 1);
            this.utxtRohoNo2.Mandatory = false;
            this.utxtRohoNo2.Margin = new System.Windows.Forms.Padding(0);
            this.utxtRohoNo2.MaxLength = 1;
            this.utxtRohoNo2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtRohoNo2.MultiRow = false;
            this.utxtRohoNo2.Name = "utxtRohoNo2";
            this.utxtRohoNo2.PlaceHolderShow = false;
            this.utxtRohoNo2.PlaceHolderText = "";
            this.utxtRohoNo2.ReadOnly = false;
            this.utxtRohoNo2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtRohoNo2.SelectionLength = 0;
            this.utxtRohoNo2.SelectionStart = 0;
            this.utxtRohoNo2.Size = new System.Drawing.Size(22, 30);
            this.utxtRohoNo2.TabIndex = 3;
            this.utxtRohoNo2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtRohoNo2.ToolTipMessage = "";
            // 
            // gcLabel4
            // 
            this.gcLabel4.AutoSize = true;
            this.gcLabel4.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel4.Location = new System.Drawing.Point(234, 3);
            this.gcLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel4.Name = "gcLabel4";
            this.gcLabel4.Size = new System.Drawing.Size(15, 28);
            this.gcLabel4.TabIndex = 2;
            this.gcLabel4.Text = "-";
            // 
            // gcLabel5
            // 
            this.gcLabel5.AutoSize = true;
            this.gcLabel5.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel5.Location = new System.Drawing.Point(275, 3);
            this.gcLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel5.Name = "gcLabel5";
            this.gcLabel5.Size = new System.Drawing.Size(15, 28);
            this.gcLabel5.TabIndex = 4;
            this.gcLabel5.Text = "-";
            // 
            // gcLabel6
            // 
            this.gcLabel6.AutoSize = true;
            this.gcLabel6.Font = new System.Drawing.Font("メイリオ", 12F);
            this.gcLabel6.Location = new System.Drawing.Point(327, 3);
            this.gcLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel6.Name = "gcLabel6";
            this.gcLabel6.Size = new System.Drawing.Size(15, 28);
            this.gcLabel6.TabIndex = 6;
            this.gcLabel6.Text = "-";
            // 
            // pnlJigyoba
            // 
            this.pnlJigyoba.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlJigyoba.Controls.Add(this.gcLabel2);
            this.pnlJigyoba.Controls.Add(this.ucmbRohoJigyoba);
            this.pnlJigyoba.Location = new System.Drawing.Point(0, 499);
            this.pnlJigyoba.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnlJigyoba.Name = "pnlJigyoba";
            this.pnlJigyoba.Size = new System.Drawing.Size(675, 50);
            this.pnlJigyoba.TabIndex = 10;
            // 
            // gcLabel2
            // 
            this.gcLabel2.AutoShrink = true;
            this.gcLabel2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel2.Location = new System.Drawing.Point(2, 1);
            this.gcLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel2.Name = "gcLabel2";
            this.gcLabel2.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel2.Size = new System.Drawing.Size(197, 35);
            this.gcLabel2.TabIndex = 0;
            this.gcLabel2.Text = "事業場";
            this.gcLabel2.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel2.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucmbRohoJigyoba
            // 
            this.ucmbRohoJigyoba.AllowNextBackShortCut = true;
            this.ucmbRohoJigyoba.BgColor = System.Drawing.Color.White;
            this.ucmbRohoJigyoba.Border = true;
            this.ucmbRohoJigyoba.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbRohoJigyoba.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbRohoJigyoba.Disable = false;
            this.ucmbRohoJigyoba.ErrorMessageShow = true;
            this.ucmbRohoJigyoba.ErrorMsgFontSize = 9F;
            this.ucmbRohoJigyoba.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbRohoJigyoba.HelpId = "WELROREX_013";
            this.ucmbRohoJigyoba.HighlightText = true;
            this.ucmbRohoJigyoba.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbRohoJigyoba.ListHeaderShow = false;
            this.ucmbRohoJigyoba.Location = new System.Drawing.Point(200, 1);
            this.ucmbRohoJigyoba.Mandatory = true;
            this.ucmbRohoJigyoba.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbRohoJigyoba.MultiColumnDispIndex = "1,2";
            this.ucmbRohoJigyoba.MultiColumnSeparator = ":";
            this.ucmbRohoJigyoba.Name = "ucmbRohoJigyoba";
            this.ucmbRohoJigyoba.PlaceHolderShow = false;
            this.ucmbRohoJigyoba.PlaceHolderText = "";
            this.ucmbRohoJigyoba.SelectIndex = -1;
            this.ucmbRohoJigyoba.SelectText = "";
            this.ucmbRohoJigyoba.SelectValue = "";
            this.ucmbRohoJigyoba.ShowColumn = 0;
            this.ucmbRohoJigyoba.Size = new System.Drawing.Size(459, 30);
            this.ucmbRohoJigyoba.SpinOnWheel = false;
            this.ucmbRohoJigyoba.TabIndex = 1;
            this.ucmbRohoJigyoba.ToolTipMessage = "";
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.Controls.Add(this.gcLabel11);
            this.panel10.Controls.Add(this.udatRohoSeiritsu);
            this.panel10.Location = new System.Drawing.Point(0, 449);
            this.panel10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(675, 50);
            this.panel10.TabIndex = 9;
            // 
            // gcLabel11
            // 
            this.gcLabel11.AutoShrink = true;
            this.gcLabel11.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel11.Location = new System.Drawing.Point(2, 1);
            this.gcLabel11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel11.Name = "gcLabel11";
            this.gcLabel11.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel11.Size = new System.Drawing.Size(197, 35);
            this.gcLabel11.TabIndex = 0;
            this.gcLabel11.Text = "保険関係成立年月日";
            this.gcLabel11.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel11.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // udatRohoSeiritsu
            // 
            this.udatRohoSeiritsu.AllowCalendar = false;
            this.udatRohoSeiritsu.AllowDataCheck = true;
            this.udatRohoSeiritsu.AllowToolTip = true;
            this.udatRohoSeiritsu.AllowYearDisplayTypeChange = true;
            this.udatRohoSeiritsu.BackColor = System.Drawing.Color.Transparent;
            this.udatRohoSeiritsu.BgColor = System.Drawing.Color.White;
            this.udatRohoSeiritsu.Border = true;
            this.udatRohoSeiritsu.BorderColor = System.Drawing.Color.LightGray;
            this.udatRohoSeiritsu.CalendarZoom = true;
            this.udatRohoSeiritsu.ChkBackColor = System.Drawing.Color.Transparent;
            this.udatRohoSeiritsu.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.udatRohoSeiritsu.CustomFormat = "yyyy年 MM月 dd日";
            this.udatRohoSeiritsu.DateDisplayType = Galvetix.Controls.DateDisplayType.Default;
            this.udatRohoSeiritsu.DayFormat = "dd日";
            this.udatRohoSeiritsu.DirectBgColor = System.Drawing.Color.White;
            this.udatRohoSeiritsu.Disable = false;
            this.udatRohoSeiritsu.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.udatRohoSeiritsu.ErrorMessageShow = true;
            this.udatRohoSeiritsu.ErrorMsgFontSize = 0F;
            this.udatRohoSeiritsu.ExitOnLastChar = false;
            this.udatRohoSeiritsu.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.udatRohoSeiritsu.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Normal;
            this.udatRohoSeiritsu.HelpId = "WELROREX_012";
            this.udatRohoSeiritsu.HelpMessage = "";
            this.udatRohoSeiritsu.HighlightText = GrapeCity.Win.Editors.HighlightText.None;
            this.udatRohoSeiritsu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udatRohoSeiritsu.Location = new System.Drawing.Point(200, 1);
            this.udatRohoSeiritsu.Mandatory = false;
            this.udatRohoSeiritsu.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.udatRohoSeiritsu.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.udatRohoSeiritsu.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.udatRohoSeiritsu.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            this.udatRohoSeiritsu.MonthFormat = "MM月";
            this.udatRohoSeiritsu.Name = "udatRohoSeiritsu";
            this.udatRohoSeiritsu.PlaceHolderShow = false;
            this.udatRohoSeiritsu.PlaceHolderText = "";
            this.udatRohoSeiritsu.PromptChar = ' ';
            this.udatRohoSeiritsu.ReadOnly = false;
            this.udatRohoSeiritsu.Size = new System.Drawing.Size(250, 30);
            this.udatRohoSeiritsu.TabIndex = 1;
            this.udatRohoSeiritsu.ToolTipMessage = "";
            this.udatRohoSeiritsu.Value = null;
            this.udatRohoSeiritsu.ValueString = "";
            this.udatRohoSeiritsu.ValueYmd = "";
            this.udatRohoSeiritsu.YearDisplayType = Galvetix.Controls.YearDisplayType.GengoYear;
            this.udatRohoSeiritsu.YearFormat = "yyyy年";
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.Controls.Add(this.gcLabel9);
            this.panel8.Controls.Add(this.ucmbRohoTekiyoKbn);
            this.panel8.Location = new System.Drawing.Point(0, 399);
            this.panel8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(675, 50);
            this.panel8.TabIndex = 8;
            // 
            // gcLabel9
            // 
            this.gcLabel9.AutoShrink = true;
            this.gcLabel9.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel9.Location = new System.Drawing.Point(2, 1);
            this.gcLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel9.Name = "gcLabel9";
            this.gcLabel9.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel9.Size = new System.Drawing.Size(197, 35);
            this.gcLabel9.TabIndex = 0;
            this.gcLabel9.Text = "保険関係適用区分";
            this.gcLabel9.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel9.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucmbRohoTekiyoKbn
            // 
            this.ucmbRohoTekiyoKbn.AllowNextBackShortCut = true;
            this.ucmbRohoTekiyoKbn.BgColor = System.Drawing.Color.White;
            this.ucmbRohoTekiyoKbn.Border = true;
            this.ucmbRohoTekiyoKbn.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbRohoTekiyoKbn.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbRohoTekiyoKbn.Disable = false;
            this.ucmbRohoTekiyoKbn.ErrorMessageShow = true;
            this.ucmbRohoTekiyoKbn.ErrorMsgFontSize = 9F;
            this.ucmbRohoTekiyoKbn.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbRohoTekiyoKbn.HelpId = "WELROREX_011";
            this.ucmbRohoTekiyoKbn.HighlightText = true;
            this.ucmbRohoTekiyoKbn.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbRohoTekiyoKbn.ListHeaderShow = false;
            this.ucmbRohoTekiyoKbn.Location = new System.Drawing.Point(200, 1);
            this.ucmbRohoTekiyoKbn.Mandatory = true;
            this.ucmbRohoTekiyoKbn.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbRohoTekiyoKbn.MultiColumnDispIndex = "1,2";
            this.ucmbRohoTekiyoKbn.MultiColumnSeparator = ":";
            this.ucmbRohoTekiyoKbn.Name = "ucmbRohoTekiyoKbn";
            this.ucmbRohoTekiyoKbn.PlaceHolderShow = false;
            this.ucmbRohoTekiyoKbn.PlaceHolderText = "";
            this.ucmbRohoTekiyoKbn.SelectIndex = -1;
            this.ucmbRohoTekiyoKbn.SelectText = "";
            this.ucmbRohoTekiyoKbn.SelectValue = "";
            this.ucmbRohoTekiyoKbn.ShowColumn = 0;
            this.ucmbRohoTekiyoKbn.Size = new System.Drawing.Size(148, 30);
            this.ucmbRohoTekiyoKbn.SpinOnWheel = false;
            this.ucmbRohoTekiyoKbn.TabIndex = 1;
            this.ucmbRohoTekiyoKbn.ToolTipMessage = "";
            this.ucmbRohoTekiyoKbn.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbRohoTekiyoKbn_UcComboBox_SelectIndexChanged);
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.Controls.Add(this.gcLabel8);
            this.panel7.Controls.Add(this.ucmbRohoSeiritsuKbn);
            this.panel7.Location = new System.Drawing.Point(0, 149);
            this.panel7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(675, 50);
            this.panel7.TabIndex = 3;
            // 
            // gcLabel8
            // 
            this.gcLabel8.AutoShrink = true;
            this.gcLabel8.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel8.Location = new System.Drawing.Point(2, 1);
            this.gcLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel8.Name = "gcLabel8";
            this.gcLabel8.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel8.Size = new System.Drawing.Size(197, 35);
            this.gcLabel8.TabIndex = 0;
            this.gcLabel8.Text = "保険関係成立区分";
            this.gcLabel8.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel8.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucmbRohoSeiritsuKbn
            // 
            this.ucmbRohoSeiritsuKbn.AllowNextBackShortCut = true;
            this.ucmbRohoSeiritsuKbn.BgColor = System.Drawing.Color.White;
            this.ucmbRohoSeiritsuKbn.Border = true;
            this.ucmbRohoSeiritsuKbn.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbRohoSeiritsuKbn.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbRohoSeiritsuKbn.Disable = false;
            this.ucmbRohoSeiritsuKbn.ErrorMessageShow = true;
            this.ucmbRohoSeiritsuKbn.ErrorMsgFontSize = 9F;
            this.ucmbRohoSeiritsuKbn.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbRohoSeiritsuKbn.HelpId = "WELROREX_003";
            this.ucmbRohoSeiritsuKbn.HighlightText = true;
            this.ucmbRohoSeiritsuKbn.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbRohoSeiritsuKbn.ListHeaderShow = false;
            this.ucmbRohoSeiritsuKbn.Location = new System.Drawing.Point(200, 1);
            this.ucmbRohoSeiritsuKbn.Mandatory = true;
            this.ucmbRohoSeiritsuKbn.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbRohoSeiritsuKbn.MultiColumnDispIndex = "1,2";
            this.ucmbRohoSeiritsuKbn.MultiColumnSeparator = ":";
            this.ucmbRohoSeiritsuKbn.Name = "ucmbRohoSeiritsuKbn";
            this.ucmbRohoSeiritsuKbn.PlaceHolderShow = false;
            this.ucmbRohoSeiritsuKbn.PlaceHolderText = "";
            this.ucmbRohoSeiritsuKbn.SelectIndex = -1;
            this.ucmbRohoSeiritsuKbn.SelectText = "";
            this.ucmbRohoSeiritsuKbn.SelectValue = "";
            this.ucmbRohoSeiritsuKbn.ShowColumn = 0;
            this.ucmbRohoSeiritsuKbn.Size = new System.Drawing.Size(148, 30);
            this.ucmbRohoSeiritsuKbn.SpinOnWheel = false;
            this.ucmbRohoSeiritsuKbn.TabIndex = 1;
            this.ucmbRohoSeiritsuKbn.ToolTipMessage = "";
            this.ucmbRohoSeiritsuKbn.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbRohoSeiritsuKbn_UcComboBox_SelectIndexChanged);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.Controls.Add(this.gcLabel7);
            this.panel6.Controls.Add(this.utxtRohoName);
            this.panel6.Location = new System.Drawing.Point(0, 99);
            this.panel6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(675, 50);
            this.panel6.TabIndex = 2;
            // 
            // gcLabel7
            // 
            this.gcLabel7.AutoShrink = true;
            this.gcLabel7.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel7.Location = new System.Drawing.Point(2, 1);
            this.gcLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel7.Name = "gcLabel7";
            this.gcLabel7.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel7.Size = new System.Drawing.Size(197, 35);
            this.gcLabel7.TabIndex = 0;
            this.gcLabel7.Text = "労働保険名称";
            this.gcLabel7.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel7.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // utxtRohoName
            // 
            this.utxtRohoName.AllowDataCheck = true;
            this.utxtRohoName.AllowNextBackShortCut = true;
            this.utxtRohoName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.utxtRohoName.AllowToolTip = true;
            this.utxtRohoName.BgColor = System.Drawing.Color.White;
            this.utxtRohoName.Border = true;
            this.utxtRohoName.BorderColor = System.Drawing.Color.LightGray;
            this.utxtRohoName.CaretHide = false;
            this.utxtRohoName.Disable = false;
            this.utxtRohoName.ErrorMessageShow = true;
            this.utxtRohoName.ErrorMsgFontSize = 9F;
            this.utxtRohoName.ExitOnLastChar = true;
            this.utxtRohoName.HelpId = "WELROREX_002";
            this.utxtRohoName.HighlightText = true;
            this.utxtRohoName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.utxtRohoName.InputText = "";
            this.utxtRohoName.InputTextFormat = "";
            this.utxtRohoName.LineSpace = 0;
            this.utxtRohoName.Location = new System.Drawing.Point(200, 1);
            this.utxtRohoName.Mandatory = true;
            this.utxtRohoName.Margin = new System.Windows.Forms.Padding(0);
            this.utxtRohoName.MaxLength = 20;
            this.utxtRohoName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.utxtRohoName.MultiRow = false;
            this.utxtRohoName.Name = "utxtRohoName";
            this.utxtRohoName.PlaceHolderShow = false;
            this.utxtRohoName.PlaceHolderText = "";
            this.utxtRohoName.ReadOnly = false;
            this.utxtRohoName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtRohoName.SelectionLength = 0;
            this.utxtRohoName.SelectionStart = 0;
            this.utxtRohoName.Size = new System.Drawing.Size(459, 30);
            this.utxtRohoName.TabIndex = 1;
            this.utxtRohoName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtRohoName.ToolTipMessage = "";
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.gcLabel1);
            this.panel5.Controls.Add(this.unumRohoCode);
            this.panel5.Location = new System.Drawing.Point(0, 49);
            this.panel5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(675, 50);
            this.panel5.TabIndex = 1;
            // 
            // gcLabel1
            // 
            this.gcLabel1.AutoShrink = true;
            this.gcLabel1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel1.Location = new System.Drawing.Point(2, 1);
            this.gcLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gcLabel1.Name = "gcLabel1";
            this.gcLabel1.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gcLabel1.Size = new System.Drawing.Size(197, 35);
            this.gcLabel1.TabIndex = 1;
            this.gcLabel1.Text = "労働保険コード";
            this.gcLabel1.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // unumRohoCode
            // 
            this.unumRohoCode.AllowDataCheck = true;
            this.unumRohoCode.AllowNextBackShortCut = true;
            this.unumRohoCode.AllowSpinButton = false;
            this.unumRohoCode.AllowToolTip = true;
            this.unumRohoCode.BgColor = System.Drawing.Color.White;
            this.unumRohoCode.Border = true;
            this.unumRohoCode.BorderColor = System.Drawing.Color.LightGray;
            this.unumRohoCode.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumRohoCode.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumRohoCode.Disable = false;
            this.unumRohoCode.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumRohoCode.ErrorMessageShow = true;
            this.unumRohoCode.ErrorMsgFontSize = 9F;
            this.unumRohoCode.ExitOnLastChar = true;
            this.unumRohoCode.FieldFormat = "00,,,-,";
            this.unumRohoCode.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.unumRohoCode.HelpId = "WELROREX_001";
            this.unumRohoCode.HighlightText = true;
            this.unumRohoCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumRohoCode.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Nullable;
            this.unumRohoCode.InputValue = null;
            this.unumRohoCode.Location = new System.Drawing.Point(200, 1);
            this.unumRohoCode.Mandatory = true;
            this.unumRohoCode.Margin = new System.Windows.Forms.Padding(0);
            this.unumRohoCode.MaxLength = 2;
            this.unumRohoCode.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.unumRohoCode.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumRohoCode.Name = "unumRohoCode";
            this.unumRohoCode.NegativeForeColor = System.Drawing.Color.Black;
            this.unumRohoCode.NegativeLength = 0;
            this.unumRohoCode.PlaceHolderShow = false;
            this.unumRohoCode.PlaceHolderText = "";
            this.unumRohoCode.PositiveForeColor = System.Drawing.Color.Black;
            this.unumRohoCode.PositiveLength = 2;
            this.unumRohoCode.ReadOnly = false;
            this.unumRohoCode.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.unumRohoCode.Size = new System.Drawing.Size(44, 30);
            this.unumRohoCode.SpinIncrement = 1;
            this.unumRohoCode.SpinOnKeys = false;
            this.unumRohoCode.SpinOnWheel = false;
            this.unumRohoCode.SpinOnWrap = false;
            this.unumRohoCode.TabIndex = 0;
            this.unumRohoCode.ToolTipMessage = "";
            this.unumRohoCode.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.panel24);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(675, 50);
            this.panel4.TabIndex = 0;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.lblLine);
            this.panel24.Controls.Add(this.lblRoho);
            this.panel24.Location = new System.Drawing.Point(1, 1);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(199, 48);
            this.panel24.TabIndex = 0;
            // 
            // lblLine
            // 
            this.lblLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.lblLine.Location = new System.Drawing.Point(9, 9);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(5, 30);
            this.lblLine.TabIndex = 3;
            // 
            // lblRoho
            // 
            this.lblRoho.AutoShrink = true;
            this.lblRoho.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.lblRoho.Location = new System.Drawing.Point(16, 7);
            this.lblRoho.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRoho.Name = "lblRoho";
            this.lblRoho.Size = new System.Drawing.Size(91, 39);
            this.lblRoho.TabIndex = 0;
            this.lblRoho.Text = "労働保険";
            this.lblRoho.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblRoho.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // WELROREX_Entry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlWrap);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "WELROREX_Entry";
            this.Size = new System.Drawing.Size(750, 1377);
            this.pnlWrap.ResumeLayout(false);
            this.pnlContents.ResumeLayout(false);
            this.pnlJgbUnder.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.pnlJigyoba.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
