namespace NSC003
{
    partial class NSC003_Entry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.lblKikinNo = new GrapeCity.Win.Buttons.GcLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.glblTitleBar = new GrapeCity.Win.Buttons.GcLabel();
            this.lblKikinOrg = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCode = new GrapeCity.Win.Buttons.GcLabel();
            this.lblKikinOrgName = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAddr = new GrapeCity.Win.Buttons.GcLabel();
            this.pnAddress = new Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo();
            this.txtAddr1 = new Galvetix.Controls.ucTextBox();
            this.txtAddr2 = new Galvetix.Controls.ucTextBox();
            this.lblPostNo = new GrapeCity.Win.Buttons.GcLabel();
            this.cmbAddress = new Galvetix.Controls.ucComboBox();
            this.lblTodofuken = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAddr1 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblTelNo = new GrapeCity.Win.Buttons.GcLabel();
            this.lblFaxNo = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtTel = new Galvetix.Controls.ucTextBox();
            this.utxtFax = new Galvetix.Controls.ucTextBox();
            this.txtKikinOrgName = new Galvetix.Controls.ucTextBox();
            this.numKikinCode = new Galvetix.Controls.ucNumber();
            this.numKikinNo = new Galvetix.Controls.ucNumber();
            this.pnlKikinInfo = new System.Windows.Forms.Panel();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.pnlBase = new System.Windows.Forms.Panel();
            this.pnlFoot = new System.Windows.Forms.Panel();
            this.pnFooterLine = new System.Windows.Forms.Panel();
            this.btnSave = new Galvetix.Controls.ucButton();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnDel = new Galvetix.Controls.ucButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.roundedPanel1 = new Galvetix.Controls.RoundedPanel();
            this.pnlContents = new Galvetix.Controls.Components.SuppressPanel();
            this.pnlBottomMargin = new System.Windows.Forms.Panel();
            this.chkMutualAid = new GrapeCity.Win.Buttons.GcCheckBox();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.btnReturn = new Galvetix.Controls.ucButton();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.icoHead = new Galvetix.Controls.ucCircleIcon();
            this.panel2.SuspendLayout();
            this.pnlBase.SuspendLayout();
            this.pnlFoot.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.roundedPanel1.SuspendLayout();
            this.pnlContents.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblKikinNo
            // 
            this.lblKikinNo.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblKikinNo.Location = new System.Drawing.Point(3, 106);
            this.lblKikinNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblKikinNo.Name = "lblKikinNo";
            this.lblKikinNo.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblKikinNo.Size = new System.Drawing.Size(147, 50);
            this.lblKikinNo.TabIndex = 28;
            this.lblKikinNo.Text = "基金番号";
            this.lblKikinNo.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.glblTitleBar);
            this.panel2.Controls.Add(this.lblKikinOrg);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(187, 41);
            this.panel2.TabIndex = 2;
            // 
            // glblTitleBar
            // 
            this.glblTitleBar.BackColor = System.Drawing.SystemColors.HotTrack;
            this.glblTitleBar.Location = new System.Drawing.Point(10, 10);
            this.glblTitleBar.Name = "glblTitleBar";
            this.glblTitleBar.Size = new System.Drawing.Size(4, 25);
            this.glblTitleBar.TabIndex = 1;
            // 
            // lblKikinOrg
            // 
            this.lblKikinOrg.AutoSize = true;
            this.lblKikinOrg.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKikinOrg.Location = new System.Drawing.Point(19, 8);
            this.lblKikinOrg.Name = "lblKikinOrg";
            this.lblKikinOrg.Size = new System.Drawing.Size(165, 33);
            this.lblKikinOrg.TabIndex = 0;
            this.lblKikinOrg.Text = "厚生年金基金団体";
            // 
            // lblCode
            // 
            this.lblCode.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblCode.Location = new System.Drawing.Point(3, 56);
            this.lblCode.Margin = new System.Windows.Forms.Padding(0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblCode.Size = new System.Drawing.Size(147, 50);
            this.lblCode.TabIndex = 3;
            this.lblCode.Text = "コード";
            this.lblCode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblKikinOrgName
            // 
            this.lblKikinOrgName.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblKikinOrgName.Location = new System.Drawing.Point(3, 156);
            this.lblKikinOrgName.Margin = new System.Windows.Forms.Padding(0);
            this.lblKikinOrgName.Name = "lblKikinOrgName";
            this.lblKikinOrgName.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblKikinOrgName.Size = new System.Drawing.Size(147, 50);
            this.lblKikinOrgName.TabIndex = 4;
            this.lblKikinOrgName.Text = "基金団体\u3000名称";
            this.lblKikinOrgName.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblAddr
            // 
            this.lblAddr.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblAddr.Location = new System.Drawing.Point(3, 206);
            this.lblAddr.Margin = new System.Windows.Forms.Padding(0);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblAddr.Size = new System.Drawing.Size(147, 55);
            this.lblAddr.TabIndex = 6;
            this.lblAddr.Text = "住所";
            this.lblAddr.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnAddress
            // 
            this.pnAddress.AddressControl1 = this.txtAddr1;
            this.pnAddress.AddressControl2 = this.txtAddr2;
            this.pnAddress.AddressControl3 = null;
            this.pnAddress.AddressKanaControl1 = null;
            this.pnAddress.AddressKanaControl2 = null;
            this.pnAddress.AddressKanaControl3 = null;
            this.pnAddress.AllowSearch = true;
            this.pnAddress.AllowToolTip = true;
            this.pnAddress.ErrorMessageShow = true;
            this.pnAddress.ErrorMsgFontSize = 9;
            this.pnAddress.FrontValue = "";
            this.pnAddress.HelpIconVisible = false;
            this.pnAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.pnAddress.Location = new System.Drawing.Point(300, 218);
            this.pnAddress.Mandatory = false;
            this.pnAddress.Margin = new System.Windows.Forms.Padding(0);
            this.pnAddress.Name = "pnAddress";
            this.pnAddress.RearValue = "";
            this.pnAddress.Size = new System.Drawing.Size(210, 30);
            this.pnAddress.TabIndex = 4;
            this.pnAddress.ToolTipMessage = "";
            this.pnAddress.Value = "";
            this.pnAddress.Address_Selected += new System.EventHandler<Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo.AddressSelectedEventArgs>(this.PnAddress_Address_Selected);
            // 
            // txtAddr1
            // 
            this.txtAddr1.AllowDataCheck = true;
            this.txtAddr1.AllowNextBackShortCut = true;
            this.txtAddr1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtAddr1.AllowToolTip = true;
            this.txtAddr1.BgColor = System.Drawing.Color.White;
            this.txtAddr1.Border = true;
            this.txtAddr1.BorderColor = System.Drawing.Color.LightGray;
            this.txtAddr1.CaretHide = false;
            this.txtAddr1.Disable = false;
            this.txtAddr1.ErrorMessageShow = true;
            this.txtAddr1.ErrorMsgFontSize = 0;
            this.txtAddr1.ExitOnLastChar = true;
            this.txtAddr1.HelpId = "NSC003_008";
            this.txtAddr1.HighlightText = true;
            this.txtAddr1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddr1.InputText = "";
            this.txtAddr1.InputTextFormat = "";
            this.txtAddr1.LineSpace = 0;
            this.txtAddr1.Location = new System.Drawing.Point(300, 318);
            this.txtAddr1.Mandatory = false;
            this.txtAddr1.Margin = new System.Windows.Forms.Padding(0);
            this.txtAddr1.MaxLength = 50;
            this.txtAddr1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.txtAddr1.MultiRow = false;
            this.txtAddr1.Name = "txtAddr1";
            this.txtAddr1.PlaceHolderShow = false;
            this.txtAddr1.PlaceHolderText = "";
            this.txtAddr1.ReadOnly = false;
            this.txtAddr1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAddr1.SelectionLength = 0;
            this.txtAddr1.SelectionStart = 0;
            this.txtAddr1.Size = new System.Drawing.Size(612, 30);
            this.txtAddr1.TabIndex = 6;
            this.txtAddr1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAddr1.ToolTipMessage = "";
            // 
            // txtAddr2
            // 
            this.txtAddr2.AllowDataCheck = true;
            this.txtAddr2.AllowNextBackShortCut = true;
            this.txtAddr2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtAddr2.AllowToolTip = true;
            this.txtAddr2.BgColor = System.Drawing.Color.White;
            this.txtAddr2.Border = true;
            this.txtAddr2.BorderColor = System.Drawing.Color.LightGray;
            this.txtAddr2.CaretHide = false;
            this.txtAddr2.Disable = false;
            this.txtAddr2.ErrorMessageShow = true;
            this.txtAddr2.ErrorMsgFontSize = 0;
            this.txtAddr2.ExitOnLastChar = true;
            this.txtAddr2.HelpId = "NSC003_009";
            this.txtAddr2.HighlightText = true;
            this.txtAddr2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddr2.InputText = "";
            this.txtAddr2.InputTextFormat = "";
            this.txtAddr2.LineSpace = 0;
            this.txtAddr2.Location = new System.Drawing.Point(300, 368);
            this.txtAddr2.Mandatory = false;
            this.txtAddr2.Margin = new System.Windows.Forms.Padding(0);
            this.txtAddr2.MaxLength = 40;
            this.txtAddr2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.txtAddr2.MultiRow = false;
            this.txtAddr2.Name = "txtAddr2";
            this.txtAddr2.PlaceHolderShow = false;
            this.txtAddr2.PlaceHolderText = "";
            this.txtAddr2.ReadOnly = false;
            this.txtAddr2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAddr2.SelectionLength = 0;
            this.txtAddr2.SelectionStart = 0;
            this.txtAddr2.Size = new System.Drawing.Size(612, 30);
            this.txtAddr2.TabIndex = 7;
            this.txtAddr2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAddr2.ToolTipMessage = "";
            // 
            // lblPostNo
            // 
            this.lblPostNo.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblPostNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.lblPostNo.Location = new System.Drawing.Point(150, 206);
            this.lblPostNo.Margin = new System.Windows.Forms.Padding(21, 0, 2, 0);
            this.lblPostNo.Name = "lblPostNo";
            this.lblPostNo.Size = new System.Drawing.Size(133, 55);
            this.lblPostNo.TabIndex = 22;
            this.lblPostNo.Text = "郵便番号";
            this.lblPostNo.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // cmbAddress
            // 
            this.cmbAddress.AllowNextBackShortCut = true;
            this.cmbAddress.BgColor = System.Drawing.Color.White;
            this.cmbAddress.Border = true;
            this.cmbAddress.BorderColor = System.Drawing.Color.LightGray;
            this.cmbAddress.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddress.Disable = false;
            this.cmbAddress.ErrorMessageShow = true;
            this.cmbAddress.ErrorMsgFontSize = 0;
            this.cmbAddress.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbAddress.HelpId = "NSC003_007";
            this.cmbAddress.HighlightText = true;
            this.cmbAddress.ListHeaderShow = false;
            this.cmbAddress.Location = new System.Drawing.Point(300, 271);
            this.cmbAddress.Mandatory = false;
            this.cmbAddress.Margin = new System.Windows.Forms.Padding(0);
            this.cmbAddress.MultiColumnDispIndex = "2";
            this.cmbAddress.MultiColumnSeparator = ":";
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.PlaceHolderShow = false;
            this.cmbAddress.PlaceHolderText = "";
            this.cmbAddress.SelectIndex = -1;
            this.cmbAddress.SelectText = "";
            this.cmbAddress.SelectValue = "";
            this.cmbAddress.ShowColumn = 0;
            this.cmbAddress.Size = new System.Drawing.Size(127, 30);
            this.cmbAddress.SpinOnWheel = false;
            this.cmbAddress.TabIndex = 5;
            this.cmbAddress.ToolTipMessage = "";
            // 
            // lblTodofuken
            // 
            this.lblTodofuken.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblTodofuken.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.lblTodofuken.Location = new System.Drawing.Point(150, 261);
            this.lblTodofuken.Margin = new System.Windows.Forms.Padding(21, 0, 2, 0);
            this.lblTodofuken.Name = "lblTodofuken";
            this.lblTodofuken.Size = new System.Drawing.Size(133, 50);
            this.lblTodofuken.TabIndex = 18;
            this.lblTodofuken.Text = "都道府県";
            this.lblTodofuken.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblAddr1
            // 
            this.lblAddr1.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblAddr1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.lblAddr1.Location = new System.Drawing.Point(150, 311);
            this.lblAddr1.Margin = new System.Windows.Forms.Padding(21, 0, 2, 0);
            this.lblAddr1.Name = "lblAddr1";
            this.lblAddr1.Size = new System.Drawing.Size(133, 50);
            this.lblAddr1.TabIndex = 18;
            this.lblAddr1.Text = "市区町村\u3000以降";
            this.lblAddr1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblTelNo
            // 
            this.lblTelNo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTelNo.Location = new System.Drawing.Point(3, 411);
            this.lblTelNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblTelNo.Name = "lblTelNo";
            this.lblTelNo.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblTelNo.Size = new System.Drawing.Size(147, 50);
            this.lblTelNo.TabIndex = 20;
            this.lblTelNo.Text = "電話番号";
            this.lblTelNo.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblFaxNo
            // 
            this.lblFaxNo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFaxNo.Location = new System.Drawing.Point(3, 461);
            this.lblFaxNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblFaxNo.Name = "lblFaxNo";
            this.lblFaxNo.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblFaxNo.Size = new System.Drawing.Size(147, 50);
            this.lblFaxNo.TabIndex = 21;
            this.lblFaxNo.Text = "FAX番号";
            this.lblFaxNo.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // utxtTel
            // 
            this.utxtTel.AllowDataCheck = true;
            this.utxtTel.AllowNextBackShortCut = true;
            this.utxtTel.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtTel.AllowToolTip = true;
            this.utxtTel.BgColor = System.Drawing.Color.White;
            this.utxtTel.Border = true;
            this.utxtTel.BorderColor = System.Drawing.Color.LightGray;
            this.utxtTel.CaretHide = false;
            this.utxtTel.Disable = false;
            this.utxtTel.ErrorMessageShow = true;
            this.utxtTel.ErrorMsgFontSize = 9;
            this.utxtTel.ExitOnLastChar = true;
            this.utxtTel.HelpId = "NSC003_0010";
            this.utxtTel.HighlightText = true;
            this.utxtTel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtTel.InputText = "";
            this.utxtTel.InputTextFormat = "#";
            this.utxtTel.LineSpace = 0;
            this.utxtTel.Location = new System.Drawing.Point(147, 421);
            this.utxtTel.Mandatory = false;
            this.utxtTel.Margin = new System.Windows.Forms.Padding(0);
            this.utxtTel.MaxLength = 13;
            this.utxtTel.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtTel.MultiRow = false;
            this.utxtTel.Name = "utxtTel";
            this.utxtTel.PlaceHolderShow = false;
            this.utxtTel.PlaceHolderText = "";
            this.utxtTel.ReadOnly = false;
            this.utxtTel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtTel.SelectionLength = 0;
            this.utxtTel.SelectionStart = 0;
            this.utxtTel.Size = new System.Drawing.Size(142, 30);
            this.utxtTel.TabIndex = 8;
            this.utxtTel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtTel.ToolTipMessage = "";
            // 
            // utxtFax
            // 
            this.utxtFax.AllowDataCheck = true;
            this.utxtFax.AllowNextBackShortCut = true;
            this.utxtFax.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtFax.AllowToolTip = true;
            this.utxtFax.BgColor = System.Drawing.Color.White;
            this.utxtFax.Border = true;
            this.utxtFax.BorderColor = System.Drawing.Color.LightGray;
            this.utxtFax.CaretHide = false;
            this.utxtFax.Disable = false;
            this.utxtFax.ErrorMessageShow = true;
            this.utxtFax.ErrorMsgFontSize = 9;
            this.utxtFax.ExitOnLastChar = true;
            this.utxtFax.HelpId = "NSC003_011";
            this.utxtFax.HighlightText = true;
            this.utxtFax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.utxtFax.InputText = "";
            this.utxtFax.InputTextFormat = "#";
            this.utxtFax.LineSpace = 0;
            this.utxtFax.Location = new System.Drawing.Point(147, 471);
            this.utxtFax.Mandatory = false;
            this.utxtFax.Margin = new System.Windows.Forms.Padding(0);
            this.utxtFax.MaxLength = 13;
            this.utxtFax.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtFax.MultiRow = false;
            this.utxtFax.Name = "utxtFax";
            this.utxtFax.PlaceHolderShow = false;
            this.utxtFax.PlaceHolderText = "";
            this.utxtFax.ReadOnly = false;
            this.utxtFax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtFax.SelectionLength = 0;
            this.utxtFax.SelectionStart = 0;
            this.utxtFax.Size = new System.Drawing.Size(142, 30);
            this.utxtFax.TabIndex = 9;
            this.utxtFax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtFax.ToolTipMessage = "";
            // 
            // txtKikinOrgName
            // 
            this.txtKikinOrgName.AllowDataCheck = true;
            this.txtKikinOrgName.AllowNextBackShortCut = true;
            this.txtKikinOrgName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtKikinOrgName.AllowToolTip = true;
            this.txtKikinOrgName.BgColor = System.Drawing.Color.White;
            this.txtKikinOrgName.Border = true;
            this.txtKikinOrgName.BorderColor = System.Drawing.Color.LightGray;
            this.txtKikinOrgName.CaretHide = false;
            this.txtKikinOrgName.Disable = false;
            this.txtKikinOrgName.ErrorMessageShow = true;
            this.txtKikinOrgName.ErrorMsgFontSize = 9;
            this.txtKikinOrgName.ExitOnLastChar = true;
            this.txtKikinOrgName.HelpId = "NSC003_005";
            this.txtKikinOrgName.HighlightText = true;
            this.txtKikinOrgName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtKikinOrgName.InputText = "";
            this.txtKikinOrgName.InputTextFormat = "";
            this.txtKikinOrgName.LineSpace = 0;
            this.txtKikinOrgName.Location = new System.Drawing.Point(150, 166);
            this.txtKikinOrgName.Mandatory = true;
            this.txtKikinOrgName.Margin = new System.Windows.Forms.Padding(0);
            this.txtKikinOrgName.MaxLength = 72;
            this.txtKikinOrgName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.txtKikinOrgName.MultiRow = false;
            this.txtKikinOrgName.Name = "txtKikinOrgName";
            this.txtKikinOrgName.PlaceHolderShow = false;
            this.txtKikinOrgName.PlaceHolderText = "";
            this.txtKikinOrgName.ReadOnly = false;
            this.txtKikinOrgName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtKikinOrgName.SelectionLength = 0;
            this.txtKikinOrgName.SelectionStart = 0;
            this.txtKikinOrgName.Size = new System.Drawing.Size(762, 30);
            this.txtKikinOrgName.TabIndex = 3;
            this.txtKikinOrgName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtKikinOrgName.ToolTipMessage = "";
            // 
            // numKikinCode
            // 
            this.numKikinCode.AllowDataCheck = true;
            this.numKikinCode.AllowNextBackShortCut = true;
            this.numKikinCode.AllowSpinButton = false;
            this.numKikinCode.AllowToolTip = true;
            this.numKikinCode.BgColor = System.Drawing.Color.White;
            this.numKikinCode.Border = true;
            this.numKikinCode.BorderColor = System.Drawing.Color.LightGray;
            this.numKikinCode.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.numKikinCode.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numKikinCode.Disable = false;
            this.numKikinCode.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.numKikinCode.ErrorMessageShow = true;
            this.numKikinCode.ErrorMsgFontSize = 9;
            this.numKikinCode.ExitOnLastChar = true;
            this.numKikinCode.FieldFormat = "00,,,-,";
            this.numKikinCode.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numKikinCode.HelpId = "NSC003_003";
            this.numKikinCode.HighlightText = true;
            this.numKikinCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numKikinCode.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Keep;
            this.numKikinCode.InputValue = null;
            this.numKikinCode.Location = new System.Drawing.Point(150, 66);
            this.numKikinCode.Mandatory = true;
            this.numKikinCode.Margin = new System.Windows.Forms.Padding(0);
            this.numKikinCode.MaxLength = 2;
            this.numKikinCode.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numKikinCode.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numKikinCode.Name = "numKikinCode";
            this.numKikinCode.NegativeForeColor = System.Drawing.Color.Black;
            this.numKikinCode.NegativeLength = 0;
            this.numKikinCode.PlaceHolderShow = false;
            this.numKikinCode.PlaceHolderText = "";
            this.numKikinCode.PositiveForeColor = System.Drawing.Color.Black;
            this.numKikinCode.PositiveLength = 2;
            this.numKikinCode.ReadOnly = false;
            this.numKikinCode.RoundType = GrapeCity.Win.Editors.RoundPattern.Floor;
            this.numKikinCode.Size = new System.Drawing.Size(95, 30);
            this.numKikinCode.SpinIncrement = 1;
            this.numKikinCode.SpinOnKeys = false;
            this.numKikinCode.SpinOnWheel = false;
            this.numKikinCode.SpinOnWrap = false;
            this.numKikinCode.TabIndex = 0;
            this.numKikinCode.ToolTipMessage = "";
            this.numKikinCode.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // numKikinNo
            // 
            this.numKikinNo.AllowDataCheck = true;
            this.numKikinNo.AllowNextBackShortCut = true;
            this.numKikinNo.AllowSpinButton = false;
            this.numKikinNo.AllowToolTip = true;
            this.numKikinNo.BgColor = System.Drawing.Color.White;
            this.numKikinNo.Border = true;
            this.numKikinNo.BorderColor = System.Drawing.Color.LightGray;
            this.numKikinNo.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.numKikinNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numKikinNo.Disable = false;
            this.numKikinNo.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.numKikinNo.ErrorMessageShow = true;
            this.numKikinNo.ErrorMsgFontSize = 9;
            this.numKikinNo.ExitOnLastChar = true;
            this.numKikinNo.FieldFormat = "0000,,,-,";
            this.numKikinNo.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numKikinNo.HelpId = "NSC003_004";
            this.numKikinNo.HighlightText = true;
            this.numKikinNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numKikinNo.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Keep;
            this.numKikinNo.InputValue = null;
            this.numKikinNo.Location = new System.Drawing.Point(150, 116);
            this.numKikinNo.Mandatory = false;
            this.numKikinNo.Margin = new System.Windows.Forms.Padding(0);
            this.numKikinNo.MaxLength = 4;
            this.numKikinNo.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numKikinNo.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numKikinNo.Name = "numKikinNo";
            this.numKikinNo.NegativeForeColor = System.Drawing.Color.Black;
            this.numKikinNo.NegativeLength = 0;
            this.numKikinNo.PlaceHolderShow = false;
            this.numKikinNo.PlaceHolderText = "";
            this.numKikinNo.PositiveForeColor = System.Drawing.Color.Black;
            this.numKikinNo.PositiveLength = 4;
            this.numKikinNo.ReadOnly = false;
            this.numKikinNo.RoundType = GrapeCity.Win.Editors.RoundPattern.Floor;
            this.numKikinNo.Size = new System.Drawing.Size(95, 30);
            this.numKikinNo.SpinIncrement = 1;
            this.numKikinNo.SpinOnKeys = false;
            this.numKikinNo.SpinOnWheel = false;
            this.numKikinNo.SpinOnWrap = false;
            this.numKikinNo.TabIndex = 2;
            this.numKikinNo.ToolTipMessage = "";
            this.numKikinNo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // pnlKikinInfo
            // 
            this.pnlKikinInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlKikinInfo.Location = new System.Drawing.Point(147, 514);
            this.pnlKikinInfo.Name = "pnlKikinInfo";
            this.pnlKikinInfo.Size = new System.Drawing.Size(974, 480);
            this.pnlKikinInfo.TabIndex = 10;
            // 
            // pnlBase
            // 
            this.pnlBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBase.Controls.Add(this.pnlFoot);
            this.pnlBase.Controls.Add(this.pnlMain);
            this.pnlBase.Controls.Add(this.pnlHead);
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(1220, 650);
            this.pnlBase.TabIndex = 1;
            // 
            // pnlFoot
            // 
            this.pnlFoot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFoot.BackColor = System.Drawing.Color.White;
            this.pnlFoot.Controls.Add(this.pnFooterLine);
            this.pnlFoot.Controls.Add(this.btnSave);
            this.pnlFoot.Controls.Add(this.btnCancel);
            this.pnlFoot.Controls.Add(this.btnDel);
            this.pnlFoot.Location = new System.Drawing.Point(0, 600);
            this.pnlFoot.Name = "pnlFoot";
            this.pnlFoot.Size = new System.Drawing.Size(1220, 50);
            this.pnlFoot.TabIndex = 3;
            this.pnlFoot.Resize += new System.EventHandler(this.PnlFooter_Resize);
            // 
            // pnFooterLine
            // 
            this.pnFooterLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooterLine.BackColor = System.Drawing.Color.LightGray;
            this.pnFooterLine.Location = new System.Drawing.Point(0, 0);
            this.pnFooterLine.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooterLine.Name = "pnFooterLine";
            this.pnFooterLine.Size = new System.Drawing.Size(1220, 1);
            this.pnFooterLine.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnSave.AutoShrink = true;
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
            this.btnSave.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSave.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSave.IconSize = new System.Drawing.Size(29, 32);
            this.btnSave.IconTextSpace = 0;
            this.btnSave.Location = new System.Drawing.Point(1120, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(10, 10, 20, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Pushable = true;
            this.btnSave.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Title = "保存する";
            this.btnSave.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSave.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSave.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSave.ToolTipMessage = "";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnCancel.AutoShrink = true;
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
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnCancel.IconSize = new System.Drawing.Size(29, 32);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(1030, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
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
            this.btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnCancel.ToolTipMessage = "";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnDel
            // 
            this.btnDel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnDel.AutoShrink = true;
            this.btnDel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnDel.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnDel.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnDel.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnDel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnDel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnDel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnDel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnDel.BtnBorder = true;
            this.btnDel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDel.DebugDisable = true;
            this.btnDel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDel.EnableIcon = false;
            this.btnDel.EnableTitle = true;
            this.btnDel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDel.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnDel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnDel.IconSize = new System.Drawing.Size(29, 32);
            this.btnDel.IconTextSpace = 0;
            this.btnDel.Location = new System.Drawing.Point(20, 10);
            this.btnDel.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.btnDel.Name = "btnDel";
            this.btnDel.Pushable = true;
            this.btnDel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnDel.Size = new System.Drawing.Size(80, 30);
            this.btnDel.TabIndex = 0;
            this.btnDel.Title = "削除する";
            this.btnDel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnDel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnDel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnDel.ToolTipMessage = "";
            this.btnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.roundedPanel1);
            this.pnlMain.Location = new System.Drawing.Point(0, 70);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1220, 530);
            this.pnlMain.TabIndex = 2;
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
            this.roundedPanel1.Location = new System.Drawing.Point(27, 14);
            this.roundedPanel1.Name = "roundedPanel1";
            this.roundedPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.roundedPanel1.Size = new System.Drawing.Size(1171, 502);
            this.roundedPanel1.TabIndex = 2;
            // 
            // pnlContents
            // 
            this.pnlContents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContents.AutoScroll = true;
            this.pnlContents.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlContents.Controls.Add(this.pnlBottomMargin);
            this.pnlContents.Controls.Add(this.chkMutualAid);
            this.pnlContents.Controls.Add(this.utxtFax);
            this.pnlContents.Controls.Add(this.numKikinNo);
            this.pnlContents.Controls.Add(this.utxtTel);
            this.pnlContents.Controls.Add(this.txtAddr2);
            this.pnlContents.Controls.Add(this.txtAddr1);
            this.pnlContents.Controls.Add(this.lblFaxNo);
            this.pnlContents.Controls.Add(this.pnlKikinInfo);
            this.pnlContents.Controls.Add(this.lblTelNo);
            this.pnlContents.Controls.Add(this.cmbAddress);
            this.pnlContents.Controls.Add(this.lblAddr1);
            this.pnlContents.Controls.Add(this.txtKikinOrgName);
            this.pnlContents.Controls.Add(this.numKikinCode);
            this.pnlContents.Controls.Add(this.pnAddress);
            this.pnlContents.Controls.Add(this.lblTodofuken);
            this.pnlContents.Controls.Add(this.lblAddr);
            this.pnlContents.Controls.Add(this.lblKikinOrgName);
            this.pnlContents.Controls.Add(this.lblPostNo);
            this.pnlContents.Controls.Add(this.lblKikinNo);
            this.pnlContents.Controls.Add(this.lblCode);
            this.pnlContents.Controls.Add(this.panel2);
            this.pnlContents.Location = new System.Drawing.Point(1, 1);
            this.pnlContents.Name = "pnlContents";
            this.pnlContents.Size = new System.Drawing.Size(1169, 500);
            this.pnlContents.TabIndex = 1;
            // 
            // pnlBottomMargin
            // 
            this.pnlBottomMargin.Location = new System.Drawing.Point(147, 1000);
            this.pnlBottomMargin.Name = "pnlBottomMargin";
            this.pnlBottomMargin.Size = new System.Drawing.Size(200, 30);
            this.pnlBottomMargin.TabIndex = 29;
            // 
            // chkMutualAid
            // 
            this.chkMutualAid.AutoSize = true;
            this.chkMutualAid.Font = new System.Drawing.Font("メイリオ", 11.25F);
            this.chkMutualAid.Location = new System.Drawing.Point(300, 67);
            this.chkMutualAid.Name = "chkMutualAid";
            this.chkMutualAid.Size = new System.Drawing.Size(92, 26);
            this.chkMutualAid.TabIndex = 1;
            this.chkMutualAid.Text = "共済組合";
            this.chkMutualAid.UseVisualStyleBackColor = true;
            // 
            // pnlHead
            // 
            this.pnlHead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHead.Controls.Add(this.btnReturn);
            this.pnlHead.Controls.Add(this.lblTitle);
            this.pnlHead.Controls.Add(this.icoHead);
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(1220, 70);
            this.pnlHead.TabIndex = 1;
            this.pnlHead.Resize += new System.EventHandler(this.PnlHeader_Resize);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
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
            this.btnReturn.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnReturn.DebugDisable = true;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReturn.EnableIcon = true;
            this.btnReturn.EnableTitle = true;
            this.btnReturn.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnReturn.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReturn.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnReturn.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReturn.IconKey = Galvetix.Controls.IconKey.Return;
            this.btnReturn.IconSize = new System.Drawing.Size(20, 20);
            this.btnReturn.IconTextSpace = 0;
            this.btnReturn.Location = new System.Drawing.Point(1070, 13);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(0);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Pushable = true;
            this.btnReturn.Shortcut = System.Windows.Forms.Keys.None;
            this.btnReturn.Size = new System.Drawing.Size(117, 30);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.Title = "一覧に戻る";
            this.btnReturn.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnReturn.TitleColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnReturn.TitleColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnReturn.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnReturn.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnReturn.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnReturn.ToolTipMessage = "";
            this.btnReturn.Visible = false;
            this.btnReturn.Click += new System.EventHandler(this.BtnReturn_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.lblTitle.Location = new System.Drawing.Point(96, 10);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(950, 50);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "厚生年金基金団体：新規登録";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // icoHead
            // 
            this.icoHead.CircleColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.icoHead.CircleSize = 48;
            this.icoHead.Icon = Galvetix.Controls.IconKey.Building;
            this.icoHead.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.icoHead.IconSize = new System.Drawing.Size(28, 28);
            this.icoHead.Location = new System.Drawing.Point(38, 4);
            this.icoHead.Margin = new System.Windows.Forms.Padding(0);
            this.icoHead.Name = "icoHead";
            this.icoHead.Size = new System.Drawing.Size(55, 60);
            this.icoHead.TabIndex = 0;
            this.icoHead.TabStop = false;
            // 
            // NSC003_Entry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBase);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "NSC003_Entry";
            this.Size = new System.Drawing.Size(1220, 650);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlBase.ResumeLayout(false);
            this.pnlFoot.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.roundedPanel1.ResumeLayout(false);
            this.pnlContents.ResumeLayout(false);
            this.pnlContents.PerformLayout();
            this.pnlHead.ResumeLayout(false);
            this.ResumeLayout(false);
            }

        private System.Windows.Forms.Panel panel2;
        private GrapeCity.Win.Buttons.GcLabel glblTitleBar;
        private GrapeCity.Win.Buttons.GcLabel lblKikinOrg;
        private GrapeCity.Win.Buttons.GcLabel lblCode;
        private GrapeCity.Win.Buttons.GcLabel lblKikinOrgName;
        private GrapeCity.Win.Buttons.GcLabel lblAddr;
        private GrapeCity.Win.Buttons.GcLabel lblPostNo;
        private GrapeCity.Win.Buttons.GcLabel lblTodofuken;
        private Galvetix.Controls.ucTextBox txtAddr1;
        private GrapeCity.Win.Buttons.GcLabel lblAddr1;
        private Galvetix.Controls.ucTextBox txtAddr2;
        private GrapeCity.Win.Buttons.GcLabel lblTelNo;
        private GrapeCity.Win.Buttons.GcLabel lblFaxNo;
        private Galvetix.Controls.ucTextBox txtKikinOrgName;
        private GrapeCity.Win.Buttons.GcLabel lblKikinNo;
        private Galvetix.Controls.ucNumber numKikinCode;
        private Galvetix.Controls.ucNumber numKikinNo;
        private Galvetix.Controls.ucComboBox cmbAddress;
        private Galvetix.Controls.ucGcMask gcmskTelNo;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Galvetix.Controls.ucGcMask gcmskFaxNo;
        private System.Windows.Forms.Panel pnlBase;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Panel pnlFoot;
        private Galvetix.Controls.Components.SuppressPanel pnlContents;
        private Galvetix.Controls.ucCircleIcon icoHead;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private Galvetix.Controls.ucButton btnSave;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnDel;
        private Galvetix.Controls.ucButton btnReturn;
        private Galvetix.Controls.RoundedPanel roundedPanel1;
        private System.Windows.Forms.Panel pnFooterLine;
        private Galvetix.Controls.ucTextBox utxtTel;
        private Galvetix.Controls.ucTextBox utxtFax;
        private Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo pnAddress;
        private System.Windows.Forms.Panel pnlKikinInfo;
        private GrapeCity.Win.Buttons.GcCheckBox chkMutualAid;
        private System.Windows.Forms.Panel pnlBottomMargin;
    }
}
