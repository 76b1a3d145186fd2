namespace JALSAVEX.WELMERA.View
{
	partial class UcBank_Entry
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlWrap = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblRoho = new GrapeCity.Win.Buttons.GcLabel();
			this.lblLine = new GrapeCity.Win.Buttons.GcLabel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.txtBranchName = new Galvetix.Controls.ucTextBox();
			this.numBranchCode = new Galvetix.Controls.ucNumber();
			this.gcLabel3 = new GrapeCity.Win.Buttons.GcLabel();
			this.gcLabel8 = new GrapeCity.Win.Buttons.GcLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
			this.numAccountCode = new Galvetix.Controls.ucNumber();
			this.panel8 = new System.Windows.Forms.Panel();
			this.txtAccountNo = new Galvetix.Controls.ucTextBox();
			this.gcLabel5 = new GrapeCity.Win.Buttons.GcLabel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.cmbBankType = new Galvetix.Controls.ucComboBox();
			this.gcLabel4 = new GrapeCity.Win.Buttons.GcLabel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.btnBankSearch = new Galvetix.Controls.ucButton();
			this.txtBankName = new Galvetix.Controls.ucTextBox();
			this.numBankCode = new Galvetix.Controls.ucNumber();
			this.gcLabel7 = new GrapeCity.Win.Buttons.GcLabel();
			this.gcLabel2 = new GrapeCity.Win.Buttons.GcLabel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.txtAccountName = new Galvetix.Controls.ucTextBox();
			this.gcLabel6 = new GrapeCity.Win.Buttons.GcLabel();
			this.pnlWrap.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel9.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlWrap
			// 
			this.pnlWrap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlWrap.BackColor = System.Drawing.Color.White;
			this.pnlWrap.Controls.Add(this.panel1);
			this.pnlWrap.Location = new System.Drawing.Point(0, 0);
			this.pnlWrap.Name = "pnlWrap";
			this.pnlWrap.Size = new System.Drawing.Size(750, 460);
			this.pnlWrap.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.Controls.Add(this.lblRoho);
			this.panel1.Controls.Add(this.lblLine);
			this.panel1.Controls.Add(this.panel6);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.panel8);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.panel9);
			this.panel1.Location = new System.Drawing.Point(30, 30);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(720, 430);
			this.panel1.TabIndex = 0;
			// 
			// lblRoho
			// 
			this.lblRoho.AutoShrink = true;
			this.lblRoho.Font = new System.Drawing.Font("メイリオ", 20F);
			this.lblRoho.Location = new System.Drawing.Point(38, 14);
			this.lblRoho.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblRoho.Name = "lblRoho";
			this.lblRoho.Size = new System.Drawing.Size(121, 46);
			this.lblRoho.TabIndex = 0;
			this.lblRoho.Text = "銀行登録";
			this.lblRoho.TextHAlign = (GrapeCity.Win.Common.TextHAlign)1;
			this.lblRoho.TextVAlign = (GrapeCity.Win.Common.TextVAlign)2;
			// 
			// lblLine
			// 
			this.lblLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
			this.lblLine.Location = new System.Drawing.Point(17, 13);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new System.Drawing.Size(10, 40);
			this.lblLine.TabIndex = 3;
			// 
			// panel6
			// 
			this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel6.Controls.Add(this.txtBranchName);
			this.panel6.Controls.Add(this.numBranchCode);
			this.panel6.Controls.Add(this.gcLabel3);
			this.panel6.Controls.Add(this.gcLabel8);
			this.panel6.Location = new System.Drawing.Point(0, 170);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(720, 50);
			this.panel6.TabIndex = 3;
			// 
			// txtBranchName
			// 
			this.txtBranchName.AllowDataCheck = true;
			this.txtBranchName.AllowNextBackShortCut = true;
			this.txtBranchName.AllowSpace = (GrapeCity.Win.Editors.AllowSpace)3;
			this.txtBranchName.AllowToolTip = true;
			this.txtBranchName.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.txtBranchName.BgColor = System.Drawing.Color.White;
			this.txtBranchName.Border = true;
			this.txtBranchName.BorderColor = System.Drawing.Color.LightGray;
			this.txtBranchName.CaretHide = false;
			this.txtBranchName.Disable = true;
			this.txtBranchName.ErrorMessageShow = true;
			this.txtBranchName.ErrorMsgFontSize = 0;
			this.txtBranchName.ExitOnLastChar = false;
			this.txtBranchName.HelpId = "WELMERA_006";
			this.txtBranchName.HighlightText = true;
			this.txtBranchName.InputText = "";
			this.txtBranchName.InputTextFormat = "";
			this.txtBranchName.LineSpace = 0;
			this.txtBranchName.Location = new System.Drawing.Point(332, 0);
			this.txtBranchName.Mandatory = false;
			this.txtBranchName.Margin = new System.Windows.Forms.Padding(0);
			this.txtBranchName.MaxLength = 100;
			this.txtBranchName.MaxLengthUnit = (GrapeCity.Win.Editors.LengthUnit)1;
			this.txtBranchName.MultiRow = false;
			this.txtBranchName.Name = "txtBranchName";
			this.txtBranchName.PlaceHolderShow = false;
			this.txtBranchName.PlaceHolderText = "";
			this.txtBranchName.ReadOnly = false;
			this.txtBranchName.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtBranchName.SelectionLength = 0;
			this.txtBranchName.SelectionStart = 0;
			this.txtBranchName.Size = new System.Drawing.Size(288, 30);
			this.txtBranchName.TabIndex = 15;
			this.txtBranchName.TabStop = false;
			this.txtBranchName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtBranchName.ToolTipMessage = "";
			// 
			// numBranchCode
			// 
			this.numBranchCode.AllowDataCheck = true;
			this.numBranchCode.AllowNextBackShortCut = true;
			this.numBranchCode.AllowSpinButton = false;
			this.numBranchCode.AllowToolTip = true;
			this.numBranchCode.BgColor = System.Drawing.Color.White;
			this.numBranchCode.Border = true;
			this.numBranchCode.BorderColor = System.Drawing.Color.LightGray;
			this.numBranchCode.Calculator = (GrapeCity.Win.Editors.ButtonVisibility)0;
			this.numBranchCode.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.numBranchCode.Disable = false;
			this.numBranchCode.EditMode = (GrapeCity.Win.Editors.EditMode)0;
			this.numBranchCode.ErrorMessageShow = true;
			this.numBranchCode.ErrorMsgFontSize = 0;
			this.numBranchCode.ExitOnLastChar = true;
			this.numBranchCode.FieldFormat = "000,,,-,";
			this.numBranchCode.FlatStyle = (GrapeCity.Win.Editors.FlatStyleEx)2;
			this.numBranchCode.HelpId = "WELMERA_005";
			this.numBranchCode.HighlightText = true;
			this.numBranchCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.numBranchCode.InputOverBehavior = (GrapeCity.Win.Editors.MaxMinBehavior)3;
			this.numBranchCode.InputValue = null;
			this.numBranchCode.Location = new System.Drawing.Point(130, 0);
			this.numBranchCode.Mandatory = false;
			this.numBranchCode.Margin = new System.Windows.Forms.Padding(0);
			this.numBranchCode.MaxLength = 3;
			this.numBranchCode.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numBranchCode.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numBranchCode.Name = "numBranchCode";
			this.numBranchCode.NegativeForeColor = System.Drawing.Color.Black;
			this.numBranchCode.NegativeLength = 0;
			this.numBranchCode.PlaceHolderShow = false;
			this.numBranchCode.PlaceHolderText = "";
			this.numBranchCode.PositiveForeColor = System.Drawing.Color.Black;
			this.numBranchCode.PositiveLength = 3;
			this.numBranchCode.ReadOnly = false;
			this.numBranchCode.RoundType = (GrapeCity.Win.Editors.RoundPattern)2;
			this.numBranchCode.Size = new System.Drawing.Size(60, 30);
			this.numBranchCode.SpinIncrement = 1;
			this.numBranchCode.SpinOnKeys = false;
			this.numBranchCode.SpinOnWheel = false;
			this.numBranchCode.SpinOnWrap = false;
			this.numBranchCode.TabIndex = 3;
			this.numBranchCode.ToolTipMessage = "";
			this.numBranchCode.ValueSign = (GrapeCity.Win.Editors.ValueSignControl)1;
			this.numBranchCode.UcNumber_ValueChanged += new System.EventHandler(this.NumBranchCode_UcNumber_ValueChanged);
			// 
			// gcLabel3
			// 
			this.gcLabel3.AutoShrink = true;
			this.gcLabel3.Font = new System.Drawing.Font("メイリオ", 12F);
			this.gcLabel3.Location = new System.Drawing.Point(24, 0);
			this.gcLabel3.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
			this.gcLabel3.Name = "gcLabel3";
			this.gcLabel3.Size = new System.Drawing.Size(100, 35);
			this.gcLabel3.TabIndex = 38;
			this.gcLabel3.Text = "支店コード";
			this.gcLabel3.TextVAlign = (GrapeCity.Win.Common.TextVAlign)2;
			// 
			// gcLabel8
			// 
			this.gcLabel8.AutoShrink = true;
			this.gcLabel8.Font = new System.Drawing.Font("メイリオ", 12F);
			this.gcLabel8.Location = new System.Drawing.Point(220, 0);
			this.gcLabel8.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
			this.gcLabel8.Name = "gcLabel8";
			this.gcLabel8.Size = new System.Drawing.Size(65, 35);
			this.gcLabel8.TabIndex = 38;
			this.gcLabel8.Text = "支店名";
			this.gcLabel8.TextVAlign = (GrapeCity.Win.Common.TextVAlign)2;
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.Controls.Add(this.gcLabel1);
			this.panel2.Controls.Add(this.numAccountCode);
			this.panel2.Location = new System.Drawing.Point(0, 70);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(720, 50);
			this.panel2.TabIndex = 1;
			// 
			// gcLabel1
			// 
			this.gcLabel1.AutoShrink = true;
			this.gcLabel1.Font = new System.Drawing.Font("メイリオ", 12F);
			this.gcLabel1.Location = new System.Drawing.Point(24, 0);
			this.gcLabel1.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
			this.gcLabel1.Name = "gcLabel1";
			this.gcLabel1.Size = new System.Drawing.Size(100, 35);
			this.gcLabel1.TabIndex = 38;
			this.gcLabel1.Text = "口座コード";
			this.gcLabel1.TextVAlign = (GrapeCity.Win.Common.TextVAlign)2;
			// 
			// numAccountCode
			// 
			this.numAccountCode.AllowDataCheck = true;
			this.numAccountCode.AllowNextBackShortCut = true;
			this.numAccountCode.AllowSpinButton = false;
			this.numAccountCode.AllowToolTip = true;
			this.numAccountCode.BgColor = System.Drawing.Color.White;
			this.numAccountCode.Border = true;
			this.numAccountCode.BorderColor = System.Drawing.Color.LightGray;
			this.numAccountCode.Calculator = (GrapeCity.Win.Editors.ButtonVisibility)0;
			this.numAccountCode.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.numAccountCode.Disable = false;
			this.numAccountCode.EditMode = (GrapeCity.Win.Editors.EditMode)0;
			this.numAccountCode.Enabled = false;
			this.numAccountCode.ErrorMessageShow = true;
			this.numAccountCode.ErrorMsgFontSize = 0;
			this.numAccountCode.ExitOnLastChar = true;
			this.numAccountCode.FieldFormat = "00,,,-,";
			this.numAccountCode.FlatStyle = (GrapeCity.Win.Editors.FlatStyleEx)2;
			this.numAccountCode.HelpId = "WELMERA_002";
			this.numAccountCode.HighlightText = true;
			this.numAccountCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.numAccountCode.InputOverBehavior = (GrapeCity.Win.Editors.MaxMinBehavior)3;
			this.numAccountCode.InputValue = null;
			this.numAccountCode.Location = new System.Drawing.Point(130, 0);
			this.numAccountCode.Mandatory = true;
			this.numAccountCode.Margin = new System.Windows.Forms.Padding(0);
			this.numAccountCode.MaxLength = 2;
			this.numAccountCode.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.numAccountCode.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numAccountCode.Name = "numAccountCode";
			this.numAccountCode.NegativeForeColor = System.Drawing.Color.Black;
			this.numAccountCode.NegativeLength = 0;
			this.numAccountCode.PlaceHolderShow = false;
			this.numAccountCode.PlaceHolderText = "";
			this.numAccountCode.PositiveForeColor = System.Drawing.Color.Black;
			this.numAccountCode.PositiveLength = 2;
			this.numAccountCode.ReadOnly = false;
			this.numAccountCode.RoundType = (GrapeCity.Win.Editors.RoundPattern)2;
			this.numAccountCode.Size = new System.Drawing.Size(51, 30);
			this.numAccountCode.SpinIncrement = 1;
			this.numAccountCode.SpinOnKeys = false;
			this.numAccountCode.SpinOnWheel = false;
			this.numAccountCode.SpinOnWrap = false;
			this.numAccountCode.TabIndex = 39;
			this.numAccountCode.ToolTipMessage = "";
			this.numAccountCode.ValueSign = (GrapeCity.Win.Editors.ValueSignControl)1;
			this.numAccountCode.UcNumber_ValueChanged += new System.EventHandler(this.NumBankCode_UcNumber_ValueChanged);
			// 
			// panel8
			// 
			this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel8.Controls.Add(this.txtAccountNo);
			this.panel8.Controls.Add(this.gcLabel5);
			this.panel8.Location = new System.Drawing.Point(0, 270);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(720, 50);
			this.panel8.TabIndex = 5;
			// 
			// txtAccountNo
			// 
			this.txtAccountNo.AllowDataCheck = true;
			this.txtAccountNo.AllowNextBackShortCut = true;
			this.txtAccountNo.AllowSpace = (GrapeCity.Win.Editors.AllowSpace)3;
			this.txtAccountNo.AllowToolTip = true;
			this.txtAccountNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.txtAccountNo.BgColor = System.Drawing.Color.White;
			this.txtAccountNo.Border = true;
			this.txtAccountNo.BorderColor = System.Drawing.Color.LightGray;
			this.txtAccountNo.CaretHide = false;
			this.txtAccountNo.Disable = false;
			this.txtAccountNo.ErrorMessageShow = true;
			this.txtAccountNo.ErrorMsgFontSize = 0;
			this.txtAccountNo.ExitOnLastChar = false;
			this.txtAccountNo.HelpId = "WELMERA_008";
			this.txtAccountNo.HighlightText = true;
			this.txtAccountNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtAccountNo.InputText = "";
			this.txtAccountNo.InputTextFormat = "9";
			this.txtAccountNo.LineSpace = 0;
			this.txtAccountNo.Location = new System.Drawing.Point(130, 0);
			this.txtAccountNo.Mandatory = false;
			this.txtAccountNo.Margin = new System.Windows.Forms.Padding(0);
			this.txtAccountNo.MaxLength = 7;
			this.txtAccountNo.MaxLengthUnit = (GrapeCity.Win.Editors.LengthUnit)1;
			this.txtAccountNo.MultiRow = false;
			this.txtAccountNo.Name = "txtAccountNo";
			this.txtAccountNo.PlaceHolderShow = false;
			this.txtAccountNo.PlaceHolderText = "";
			this.txtAccountNo.ReadOnly = false;
			this.txtAccountNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtAccountNo.SelectionLength = 0;
			this.txtAccountNo.SelectionStart = 0;
			this.txtAccountNo.Size = new System.Drawing.Size(160, 30);
			this.txtAccountNo.TabIndex = 0;
			this.txtAccountNo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAccountNo.ToolTipMessage = "";
			// 
			// gcLabel5
			// 
			this.gcLabel5.AutoShrink = true;
			this.gcLabel5.Font = new System.Drawing.Font("メイリオ", 12F);
			this.gcLabel5.Location = new System.Drawing.Point(24, 0);
			this.gcLabel5.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
			this.gcLabel5.Name = "gcLabel5";
			this.gcLabel5.Size = new System.Drawing.Size(100, 35);
			this.gcLabel5.TabIndex = 38;
			this.gcLabel5.Text = "口座番号";
			this.gcLabel5.TextVAlign = (GrapeCity.Win.Common.TextVAlign)2;
			// 
			// panel7
			// 
			this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel7.Controls.Add(this.cmbBankType);
			this.panel7.Controls.Add(this.gcLabel4);
			this.panel7.Location = new System.Drawing.Point(0, 220);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(720, 50);
			this.panel7.TabIndex = 4;
			// 
			// cmbBankType
			// 
			this.cmbBankType.AllowNextBackShortCut = true;
			this.cmbBankType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbBankType.BgColor = System.Drawing.Color.White;
			this.cmbBankType.Border = true;
			this.cmbBankType.BorderColor = System.Drawing.Color.LightGray;
			this.cmbBankType.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBankType.Disable = false;
			this.cmbBankType.ErrorMessageShow = true;
			this.cmbBankType.ErrorMsgFontSize = 0;
			this.cmbBankType.HelpId = "WELMERA_007";
			this.cmbBankType.HighlightText = true;
			this.cmbBankType.ListHeaderShow = false;
			this.cmbBankType.Location = new System.Drawing.Point(130, 0);
			this.cmbBankType.Mandatory = false;
			this.cmbBankType.Margin = new System.Windows.Forms.Padding(0);
			this.cmbBankType.MultiColumnDispIndex = "1";
			this.cmbBankType.MultiColumnSeparator = ":";
			this.cmbBankType.Name = "cmbBankType";
			this.cmbBankType.PlaceHolderShow = false;
			this.cmbBankType.PlaceHolderText = "";
			this.cmbBankType.SelectIndex = -1;
			this.cmbBankType.SelectText = "";
			this.cmbBankType.SelectValue = "";
			this.cmbBankType.ShowColumn = 0;
			this.cmbBankType.Size = new System.Drawing.Size(120, 30);
			this.cmbBankType.SpinOnWheel = false;
			this.cmbBankType.TabIndex = 0;
			this.cmbBankType.ToolTipMessage = "";
			// 
			// gcLabel4
			// 
			this.gcLabel4.AutoShrink = true;
			this.gcLabel4.Font = new System.Drawing.Font("メイリオ", 12F);
			this.gcLabel4.Location = new System.Drawing.Point(24, 0);
			this.gcLabel4.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
			this.gcLabel4.Name = "gcLabel4";
			this.gcLabel4.Size = new System.Drawing.Size(100, 35);
			this.gcLabel4.TabIndex = 38;
			this.gcLabel4.Text = "種別";
			this.gcLabel4.TextVAlign = (GrapeCity.Win.Common.TextVAlign)2;
			// 
			// panel5
			// 
			this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel5.Controls.Add(this.btnBankSearch);
			this.panel5.Controls.Add(this.txtBankName);
			this.panel5.Controls.Add(this.numBankCode);
			this.panel5.Controls.Add(this.gcLabel7);
			this.panel5.Controls.Add(this.gcLabel2);
			this.panel5.Location = new System.Drawing.Point(0, 120);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(720, 50);
			this.panel5.TabIndex = 2;
			// 
			// btnBankSearch
			// 
			this.btnBankSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.btnBankSearch.ApplyStyle = (Galvetix.Controls.ucButton.ButtonStyle)1;
			this.btnBankSearch.AutoShrink = true;
			this.btnBankSearch.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
			this.btnBankSearch.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
			this.btnBankSearch.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
			this.btnBankSearch.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
			this.btnBankSearch.BorderColorSet.Disable = System.Drawing.Color.Black;
			this.btnBankSearch.BorderColorSet.Hover = System.Drawing.Color.Black;
			this.btnBankSearch.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
			this.btnBankSearch.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
			this.btnBankSearch.BtnBorder = true;
			this.btnBankSearch.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.btnBankSearch.DebugDisable = true;
			this.btnBankSearch.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBankSearch.EnableIcon = true;
			this.btnBankSearch.EnableTitle = true;
			this.btnBankSearch.IconColorSet.Disable = System.Drawing.Color.Gray;
			this.btnBankSearch.IconColorSet.Hover = System.Drawing.Color.Empty;
			this.btnBankSearch.IconColorSet.Normal = System.Drawing.Color.White;
			this.btnBankSearch.IconColorSet.Selected = System.Drawing.Color.Empty;
			this.btnBankSearch.IconKey = (Galvetix.Controls.IconKey)45;
			this.btnBankSearch.IconSize = new System.Drawing.Size(20, 20);
			this.btnBankSearch.IconTextSpace = 0;
			this.btnBankSearch.Location = new System.Drawing.Point(627, 0);
			this.btnBankSearch.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnBankSearch.Name = "btnBankSearch";
			this.btnBankSearch.Pushable = true;
			this.btnBankSearch.Shortcut = System.Windows.Forms.Keys.None;
			this.btnBankSearch.Size = new System.Drawing.Size(80, 30);
			this.btnBankSearch.TabIndex = 23;
			this.btnBankSearch.Title = "検索";
			this.btnBankSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
			this.btnBankSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
			this.btnBankSearch.TitleColorSet.Normal = System.Drawing.Color.White;
			this.btnBankSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
			this.btnBankSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnBankSearch.TitleHAlign = (GrapeCity.Win.Common.TextHAlign)3;
			this.btnBankSearch.TitleVAlign = (GrapeCity.Win.Common.TextVAlign)2;
			this.btnBankSearch.ToolTipMessage = "";
			this.btnBankSearch.Click += new System.EventHandler(this.BtnBankSearch_Click);
			// 
			// txtBankName
			// 
			this.txtBankName.AllowDataCheck = true;
			this.txtBankName.AllowNextBackShortCut = true;
			this.txtBankName.AllowSpace = (GrapeCity.Win.Editors.AllowSpace)3;
			this.txtBankName.AllowToolTip = true;
			this.txtBankName.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.txtBankName.BgColor = System.Drawing.Color.White;
			this.txtBankName.Border = true;
			this.txtBankName.BorderColor = System.Drawing.Color.LightGray;
			this.txtBankName.CaretHide = false;
			this.txtBankName.Disable = true;
			this.txtBankName.ErrorMessageShow = true;
			this.txtBankName.ErrorMsgFontSize = 0;
			this.txtBankName.ExitOnLastChar = false;
			this.txtBankName.HelpId = "WELMERA_004";
			this.txtBankName.HighlightText = true;
			this.txtBankName.InputText = "";
			this.txtBankName.InputTextFormat = "";
			this.txtBankName.LineSpace = 0;
			this.txtBankName.Location = new System.Drawing.Point(332, 0);
			this.txtBankName.Mandatory = false;
			this.txtBankName.Margin = new System.Windows.Forms.Padding(0);
			this.txtBankName.MaxLength = 100;
			this.txtBankName.MaxLengthUnit = (GrapeCity.Win.Editors.LengthUnit)1;
			this.txtBankName.MultiRow = false;
			this.txtBankName.Name = "txtBankName";
			this.txtBankName.PlaceHolderShow = false;
			this.txtBankName.PlaceHolderText = "";
			this.txtBankName.ReadOnly = false;
			this.txtBankName.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtBankName.SelectionLength = 0;
			this.txtBankName.SelectionStart = 0;
			this.txtBankName.Size = new System.Drawing.Size(288, 30);
			this.txtBankName.TabIndex = 14;
			this.txtBankName.TabStop = false;
			this.txtBankName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtBankName.ToolTipMessage = "";
			// 
			// numBankCode
			// 
			this.numBankCode.AllowDataCheck = true;
			this.numBankCode.AllowNextBackShortCut = true;
			this.numBankCode.AllowSpinButton = false;
			this.numBankCode.AllowToolTip = true;
			this.numBankCode.BgColor = System.Drawing.Color.White;
			this.numBankCode.Border = true;
			this.numBankCode.BorderColor = System.Drawing.Color.LightGray;
			this.numBankCode.Calculator = (GrapeCity.Win.Editors.ButtonVisibility)0;
			this.numBankCode.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.numBankCode.Disable = false;
			this.numBankCode.EditMode = (GrapeCity.Win.Editors.EditMode)0;
			this.numBankCode.ErrorMessageShow = true;
			this.numBankCode.ErrorMsgFontSize = 0;
			this.numBankCode.ExitOnLastChar = true;
			this.numBankCode.FieldFormat = "0000,,,-,";
			this.numBankCode.FlatStyle = (GrapeCity.Win.Editors.FlatStyleEx)2;
			this.numBankCode.HelpId = "WELMERA_003";
			this.numBankCode.HighlightText = true;
			this.numBankCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.numBankCode.InputOverBehavior = (GrapeCity.Win.Editors.MaxMinBehavior)3;
			this.numBankCode.InputValue = null;
			this.numBankCode.Location = new System.Drawing.Point(130, 0);
			this.numBankCode.Mandatory = true;
			this.numBankCode.Margin = new System.Windows.Forms.Padding(0);
			this.numBankCode.MaxLength = 4;
			this.numBankCode.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numBankCode.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numBankCode.Name = "numBankCode";
			this.numBankCode.NegativeForeColor = System.Drawing.Color.Black;
			this.numBankCode.NegativeLength = 0;
			this.numBankCode.PlaceHolderShow = false;
			this.numBankCode.PlaceHolderText = "";
			this.numBankCode.PositiveForeColor = System.Drawing.Color.Black;
			this.numBankCode.PositiveLength = 4;
			this.numBankCode.ReadOnly = false;
			this.numBankCode.RoundType = (GrapeCity.Win.Editors.RoundPattern)2;
			this.numBankCode.Size = new System.Drawing.Size(80, 30);
			this.numBankCode.SpinIncrement = 1;
			this.numBankCode.SpinOnKeys = false;
			this.numBankCode.SpinOnWheel = false;
			this.numBankCode.SpinOnWrap = false;
			this.numBankCode.TabIndex = 39;
			this.numBankCode.ToolTipMessage = "";
			this.numBankCode.ValueSign = (GrapeCity.Win.Editors.ValueSignControl)1;
			this.numBankCode.UcNumber_ValueChanged += new System.EventHandler(this.NumBankCode_UcNumber_ValueChanged);
			// 
			// gcLabel7
			// 
			this.gcLabel7.AutoShrink = true;
			this.gcLabel7.Font = new System.Drawing.Font("メイリオ", 12F);
			this.gcLabel7.Location = new System.Drawing.Point(220, 0);
			this.gcLabel7.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
			this.gcLabel7.Name = "gcLabel7";
			this.gcLabel7.Size = new System.Drawing.Size(65, 35);
			this.gcLabel7.TabIndex = 38;
			this.gcLabel7.Text = "銀行名";
			this.gcLabel7.TextVAlign = (GrapeCity.Win.Common.TextVAlign)2;
			// 
			// gcLabel2
			// 
			this.gcLabel2.AutoShrink = true;
			this.gcLabel2.Font = new System.Drawing.Font("メイリオ", 12F);
			this.gcLabel2.Location = new System.Drawing.Point(24, 0);
			this.gcLabel2.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
			this.gcLabel2.Name = "gcLabel2";
			this.gcLabel2.Size = new System.Drawing.Size(100, 35);
			this.gcLabel2.TabIndex = 38;
			this.gcLabel2.Text = "銀行コード";
			this.gcLabel2.TextVAlign = (GrapeCity.Win.Common.TextVAlign)2;
			// 
			// panel9
			// 
			this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel9.Controls.Add(this.txtAccountName);
			this.panel9.Controls.Add(this.gcLabel6);
			this.panel9.Location = new System.Drawing.Point(0, 320);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(720, 50);
			this.panel9.TabIndex = 6;
			// 
			// txtAccountName
			// 
			this.txtAccountName.AllowDataCheck = true;
			this.txtAccountName.AllowNextBackShortCut = true;
			this.txtAccountName.AllowSpace = (GrapeCity.Win.Editors.AllowSpace)3;
			this.txtAccountName.AllowToolTip = true;
			this.txtAccountName.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.txtAccountName.BgColor = System.Drawing.Color.White;
			this.txtAccountName.Border = true;
			this.txtAccountName.BorderColor = System.Drawing.Color.LightGray;
			this.txtAccountName.CaretHide = false;
			this.txtAccountName.Disable = false;
			this.txtAccountName.ErrorMessageShow = true;
			this.txtAccountName.ErrorMsgFontSize = 0;
			this.txtAccountName.ExitOnLastChar = false;
			this.txtAccountName.HelpId = "WELMERA_009";
			this.txtAccountName.HighlightText = true;
			this.txtAccountName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtAccountName.InputText = "";
			this.txtAccountName.InputTextFormat = "";
			this.txtAccountName.LineSpace = 0;
			this.txtAccountName.Location = new System.Drawing.Point(130, 0);
			this.txtAccountName.Mandatory = false;
			this.txtAccountName.Margin = new System.Windows.Forms.Padding(0);
			this.txtAccountName.MaxLength = 72;
			this.txtAccountName.MaxLengthUnit = (GrapeCity.Win.Editors.LengthUnit)1;
			this.txtAccountName.MultiRow = false;
			this.txtAccountName.Name = "txtAccountName";
			this.txtAccountName.PlaceHolderShow = false;
			this.txtAccountName.PlaceHolderText = "";
			this.txtAccountName.ReadOnly = false;
			this.txtAccountName.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtAccountName.SelectionLength = 0;
			this.txtAccountName.SelectionStart = 0;
			this.txtAccountName.Size = new System.Drawing.Size(459, 30);
			this.txtAccountName.TabIndex = 0;
			this.txtAccountName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAccountName.ToolTipMessage = "";
			this.txtAccountName.UcTextBox_GetFocus += new System.EventHandler(this.TxtAccountName_UcTextBox_GetFocus);
			// 
			// gcLabel6
			// 
			this.gcLabel6.AutoShrink = true;
			this.gcLabel6.Font = new System.Drawing.Font("メイリオ", 12F);
			this.gcLabel6.Location = new System.Drawing.Point(24, 0);
			this.gcLabel6.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
			this.gcLabel6.Name = "gcLabel6";
			this.gcLabel6.Size = new System.Drawing.Size(170, 35);
			this.gcLabel6.TabIndex = 38;
			this.gcLabel6.Text = "口座名義";
			this.gcLabel6.TextVAlign = (GrapeCity.Win.Common.TextVAlign)2;
			// 
			// UcBank_Entry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlWrap);
			this.Name = "UcBank_Entry";
			this.Size = new System.Drawing.Size(750, 460);
			this.pnlWrap.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pnlWrap;
		private System.Windows.Forms.Panel panel1;
		private GrapeCity.Win.Buttons.GcLabel lblLine;
		private GrapeCity.Win.Buttons.GcLabel lblRoho;
		private System.Windows.Forms.Panel panel6;
		private GrapeCity.Win.Buttons.GcLabel gcLabel3;
		private System.Windows.Forms.Panel panel5;
		private GrapeCity.Win.Buttons.GcLabel gcLabel2;
		private System.Windows.Forms.Panel panel7;
		private Galvetix.Controls.ucComboBox cmbBankType;
		private GrapeCity.Win.Buttons.GcLabel gcLabel4;
		private System.Windows.Forms.Panel panel8;
		private Galvetix.Controls.ucTextBox txtAccountNo;
		private GrapeCity.Win.Buttons.GcLabel gcLabel5;
		private System.Windows.Forms.Panel panel9;
		private Galvetix.Controls.ucTextBox txtAccountName;
		private GrapeCity.Win.Buttons.GcLabel gcLabel6;
		private GrapeCity.Win.Buttons.GcLabel gcLabel7;
		private GrapeCity.Win.Buttons.GcLabel gcLabel8;
		private Galvetix.Controls.ucNumber numBankCode;
		private Galvetix.Controls.ucNumber numBranchCode;
		private Galvetix.Controls.ucTextBox txtBankName;
		private Galvetix.Controls.ucTextBox txtBranchName;
		private Galvetix.Controls.ucButton btnBankSearch;
		private System.Windows.Forms.Panel panel2;
		private GrapeCity.Win.Buttons.GcLabel gcLabel1;
		private Galvetix.Controls.ucNumber numAccountCode;
	}
}
