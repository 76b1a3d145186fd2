namespace ELDARO
{
	partial class ucPayrollSystemDetail
	{
		/// <summary> 
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.components = new System.ComponentModel.Container();
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnBody = new System.Windows.Forms.Panel();
            this.roundedPanel1 = new Galvetix.Controls.RoundedPanel();
            this.pnDetail = new System.Windows.Forms.Panel();
            this.lblHolidayAnnotation = new GrapeCity.Win.Buttons.GcLabel();
            this.lblChangeNotice = new GrapeCity.Win.Buttons.GcLabel();
            this.txtPayrollSystemCode = new Galvetix.Controls.ucTextBox();
            this.txtPayrollSystemName = new Galvetix.Controls.ucTextBox();
            this.cmbCloseDate = new Galvetix.Controls.ucComboBox();
            this.cmbPaymentDate = new Galvetix.Controls.ucComboBox();
            this.cmbPaymentMonthType = new Galvetix.Controls.ucComboBox();
            this.cmbHolidayPaymentDate = new Galvetix.Controls.ucComboBox();
            this.cmbMonthlyDisplay = new Galvetix.Controls.ucComboBox();
            this.lblMonthlyDisplay = new GrapeCity.Win.Buttons.GcLabel();
            this.lblHolidayPaymentDate = new GrapeCity.Win.Buttons.GcLabel();
            this.lblPaymentMonthType = new GrapeCity.Win.Buttons.GcLabel();
            this.lblPaymentDate = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCloseDate = new GrapeCity.Win.Buttons.GcLabel();
            this.lblPayrollSystemName = new GrapeCity.Win.Buttons.GcLabel();
            this.lblPayrollSystemCode = new GrapeCity.Win.Buttons.GcLabel();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.pnFooterLine = new System.Windows.Forms.Panel();
            this.btnDelete = new Galvetix.Controls.ucButton();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnSave = new Galvetix.Controls.ucButton();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.horizontalLineSeparator1 = new Galvetix.Controls.HorizontalLineSeparator();
            this.picIcon = new Galvetix.Controls.ucCircleIcon();
            this.btnMore = new Galvetix.Controls.ucButton();
            this.menuMore = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.btnBack = new Galvetix.Controls.ucButton();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcShortcut2 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip9 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip10 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip11 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip12 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip13 = new System.Windows.Forms.ToolTip(this.components);
            this.pnScreen.SuspendLayout();
            this.pnBody.SuspendLayout();
            this.roundedPanel1.SuspendLayout();
            this.pnDetail.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.White;
            this.pnScreen.Controls.Add(this.pnBody);
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.ForeColor = System.Drawing.Color.Black;
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(1220, 650);
            this.pnScreen.TabIndex = 0;
            this.pnScreen.Visible = false;
            // 
            // pnBody
            // 
            this.pnBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnBody.Controls.Add(this.roundedPanel1);
            this.pnBody.Location = new System.Drawing.Point(0, 71);
            this.pnBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnBody.Name = "pnBody";
            this.pnBody.Size = new System.Drawing.Size(1220, 529);
            this.pnBody.TabIndex = 1;
            // 
            // roundedPanel1
            // 
            this.roundedPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.roundedPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.roundedPanel1.BorderColor = System.Drawing.Color.LightGray;
            this.roundedPanel1.BorderThin = 1;
            this.roundedPanel1.Controls.Add(this.pnDetail);
            this.roundedPanel1.CornerRadius = 3;
            this.roundedPanel1.Location = new System.Drawing.Point(30, 30);
            this.roundedPanel1.Margin = new System.Windows.Forms.Padding(30);
            this.roundedPanel1.Name = "roundedPanel1";
            this.roundedPanel1.Size = new System.Drawing.Size(1160, 470);
            this.roundedPanel1.TabIndex = 1;
            // 
            // pnDetail
            // 
            this.pnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnDetail.AutoScroll = true;
            this.pnDetail.BackColor = System.Drawing.SystemColors.Control;
            this.pnDetail.Controls.Add(this.lblHolidayAnnotation);
            this.pnDetail.Controls.Add(this.lblChangeNotice);
            this.pnDetail.Controls.Add(this.txtPayrollSystemCode);
            this.pnDetail.Controls.Add(this.txtPayrollSystemName);
            this.pnDetail.Controls.Add(this.cmbCloseDate);
            this.pnDetail.Controls.Add(this.cmbPaymentDate);
            this.pnDetail.Controls.Add(this.cmbPaymentMonthType);
            this.pnDetail.Controls.Add(this.cmbHolidayPaymentDate);
            this.pnDetail.Controls.Add(this.cmbMonthlyDisplay);
            this.pnDetail.Controls.Add(this.lblMonthlyDisplay);
            this.pnDetail.Controls.Add(this.lblHolidayPaymentDate);
            this.pnDetail.Controls.Add(this.lblPaymentMonthType);
            this.pnDetail.Controls.Add(this.lblPaymentDate);
            this.pnDetail.Controls.Add(this.lblCloseDate);
            this.pnDetail.Controls.Add(this.lblPayrollSystemName);
            this.pnDetail.Controls.Add(this.lblPayrollSystemCode);
            this.pnDetail.Location = new System.Drawing.Point(3, 3);
            this.pnDetail.Name = "pnDetail";
            this.pnDetail.Size = new System.Drawing.Size(1154, 464);
            this.pnDetail.TabIndex = 0;
            // 
            // lblHolidayAnnotation
            // 
            this.lblHolidayAnnotation.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHolidayAnnotation.ForeColor = System.Drawing.Color.Red;
            this.lblHolidayAnnotation.Location = new System.Drawing.Point(403, 280);
            this.lblHolidayAnnotation.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblHolidayAnnotation.Name = "lblHolidayAnnotation";
            this.lblHolidayAnnotation.Size = new System.Drawing.Size(100, 30);
            this.lblHolidayAnnotation.TabIndex = 15;
            this.lblHolidayAnnotation.Text = "※祝日対象外";
            this.lblHolidayAnnotation.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblChangeNotice
            // 
            this.lblChangeNotice.BackColor = System.Drawing.Color.Transparent;
            this.lblChangeNotice.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChangeNotice.ForeColor = System.Drawing.Color.Blue;
            this.lblChangeNotice.Location = new System.Drawing.Point(403, 230);
            this.lblChangeNotice.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblChangeNotice.Name = "lblChangeNotice";
            this.lblChangeNotice.Size = new System.Drawing.Size(380, 30);
            this.lblChangeNotice.TabIndex = 14;
            this.lblChangeNotice.Text = "サンプル：XXXからRRRに変更されました";
            this.lblChangeNotice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // txtPayrollSystemCode
            // 
            this.txtPayrollSystemCode.AllowDataCheck = true;
            this.txtPayrollSystemCode.AllowNextBackShortCut = true;
            this.txtPayrollSystemCode.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtPayrollSystemCode.AllowToolTip = true;
            this.txtPayrollSystemCode.BgColor = System.Drawing.Color.White;
            this.txtPayrollSystemCode.Border = true;
            this.txtPayrollSystemCode.BorderColor = System.Drawing.Color.LightGray;
            this.txtPayrollSystemCode.CaretHide = false;
            this.txtPayrollSystemCode.Disable = false;
            this.txtPayrollSystemCode.ErrorMessageShow = true;
            this.txtPayrollSystemCode.ErrorMsgFontSize = 0F;
            this.txtPayrollSystemCode.ExitOnLastChar = false;
            this.txtPayrollSystemCode.HelpId = "NSA001_002";
            this.txtPayrollSystemCode.HighlightText = true;
            this.txtPayrollSystemCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPayrollSystemCode.InputText = "";
            this.txtPayrollSystemCode.InputTextFormat = "9";
            this.txtPayrollSystemCode.LineSpace = 0;
            this.txtPayrollSystemCode.Location = new System.Drawing.Point(250, 30);
            this.txtPayrollSystemCode.Mandatory = true;
            this.txtPayrollSystemCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtPayrollSystemCode.MaxLength = 2;
            this.txtPayrollSystemCode.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.txtPayrollSystemCode.MultiRow = false;
            this.txtPayrollSystemCode.Name = "txtPayrollSystemCode";
            this.txtPayrollSystemCode.PlaceHolderShow = false;
            this.txtPayrollSystemCode.PlaceHolderText = "";
            this.txtPayrollSystemCode.ReadOnly = false;
            this.txtPayrollSystemCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPayrollSystemCode.SelectionLength = 0;
            this.txtPayrollSystemCode.SelectionStart = 0;
            this.txtPayrollSystemCode.Size = new System.Drawing.Size(85, 30);
            this.txtPayrollSystemCode.TabIndex = 1;
            this.txtPayrollSystemCode.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPayrollSystemCode.ToolTipMessage = "";
            this.txtPayrollSystemCode.UcTextBox_LostFocus += new System.EventHandler(this.txtPayrollSystemCode_UcTextBox_LostFocus);
            // 
            // txtPayrollSystemName
            // 
            this.txtPayrollSystemName.AllowDataCheck = true;
            this.txtPayrollSystemName.AllowNextBackShortCut = true;
            this.txtPayrollSystemName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtPayrollSystemName.AllowToolTip = true;
            this.txtPayrollSystemName.BgColor = System.Drawing.Color.White;
            this.txtPayrollSystemName.Border = true;
            this.txtPayrollSystemName.BorderColor = System.Drawing.Color.LightGray;
            this.txtPayrollSystemName.CaretHide = false;
            this.txtPayrollSystemName.Disable = false;
            this.txtPayrollSystemName.ErrorMessageShow = true;
            this.txtPayrollSystemName.ErrorMsgFontSize = 0F;
            this.txtPayrollSystemName.ExitOnLastChar = false;
            this.txtPayrollSystemName.HelpId = "NSA001_003";
            this.txtPayrollSystemName.HighlightText = true;
            this.txtPayrollSystemName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPayrollSystemName.InputText = "";
            this.txtPayrollSystemName.InputTextFormat = "";
            this.txtPayrollSystemName.LineSpace = 0;
            this.txtPayrollSystemName.Location = new System.Drawing.Point(250, 80);
            this.txtPayrollSystemName.Mandatory = true;
            this.txtPayrollSystemName.Margin = new System.Windows.Forms.Padding(0);
            this.txtPayrollSystemName.MaxLength = 20;
            this.txtPayrollSystemName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtPayrollSystemName.MultiRow = false;
            this.txtPayrollSystemName.Name = "txtPayrollSystemName";
            this.txtPayrollSystemName.PlaceHolderShow = false;
            this.txtPayrollSystemName.PlaceHolderText = "";
            this.txtPayrollSystemName.ReadOnly = false;
            this.txtPayrollSystemName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPayrollSystemName.SelectionLength = 0;
            this.txtPayrollSystemName.SelectionStart = 0;
            this.txtPayrollSystemName.Size = new System.Drawing.Size(312, 30);
            this.txtPayrollSystemName.TabIndex = 3;
            this.txtPayrollSystemName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPayrollSystemName.ToolTipMessage = "";
            // 
            // cmbCloseDate
            // 
            this.cmbCloseDate.AllowNextBackShortCut = true;
            this.cmbCloseDate.BgColor = System.Drawing.Color.White;
            this.cmbCloseDate.Border = true;
            this.cmbCloseDate.BorderColor = System.Drawing.Color.LightGray;
            this.cmbCloseDate.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCloseDate.Disable = false;
            this.cmbCloseDate.ErrorMessageShow = true;
            this.cmbCloseDate.ErrorMsgFontSize = 0F;
            this.cmbCloseDate.HelpId = "NSA001_004";
            this.cmbCloseDate.HighlightText = false;
            this.cmbCloseDate.ListHeaderShow = false;
            this.cmbCloseDate.Location = new System.Drawing.Point(250, 130);
            this.cmbCloseDate.Mandatory = true;
            this.cmbCloseDate.Margin = new System.Windows.Forms.Padding(0);
            this.cmbCloseDate.MultiColumnDispIndex = "1";
            this.cmbCloseDate.MultiColumnSeparator = ":";
            this.cmbCloseDate.Name = "cmbCloseDate";
            this.cmbCloseDate.PlaceHolderShow = false;
            this.cmbCloseDate.PlaceHolderText = "";
            this.cmbCloseDate.SelectIndex = -1;
            this.cmbCloseDate.SelectText = "";
            this.cmbCloseDate.SelectValue = "";
            this.cmbCloseDate.ShowColumn = 0;
            this.cmbCloseDate.Size = new System.Drawing.Size(150, 30);
            this.cmbCloseDate.SpinOnWheel = false;
            this.cmbCloseDate.TabIndex = 5;
            this.cmbCloseDate.ToolTipMessage = "";
            // 
            // cmbPaymentDate
            // 
            this.cmbPaymentDate.AllowNextBackShortCut = true;
            this.cmbPaymentDate.BgColor = System.Drawing.Color.White;
            this.cmbPaymentDate.Border = true;
            this.cmbPaymentDate.BorderColor = System.Drawing.Color.LightGray;
            this.cmbPaymentDate.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentDate.Disable = false;
            this.cmbPaymentDate.ErrorMessageShow = true;
            this.cmbPaymentDate.ErrorMsgFontSize = 0F;
            this.cmbPaymentDate.HelpId = "NSA001_005";
            this.cmbPaymentDate.HighlightText = false;
            this.cmbPaymentDate.ListHeaderShow = false;
            this.cmbPaymentDate.Location = new System.Drawing.Point(250, 180);
            this.cmbPaymentDate.Mandatory = true;
            this.cmbPaymentDate.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPaymentDate.MultiColumnDispIndex = "1";
            this.cmbPaymentDate.MultiColumnSeparator = ":";
            this.cmbPaymentDate.Name = "cmbPaymentDate";
            this.cmbPaymentDate.PlaceHolderShow = false;
            this.cmbPaymentDate.PlaceHolderText = "";
            this.cmbPaymentDate.SelectIndex = -1;
            this.cmbPaymentDate.SelectText = "";
            this.cmbPaymentDate.SelectValue = "";
            this.cmbPaymentDate.ShowColumn = 0;
            this.cmbPaymentDate.Size = new System.Drawing.Size(150, 30);
            this.cmbPaymentDate.SpinOnWheel = false;
            this.cmbPaymentDate.TabIndex = 7;
            this.cmbPaymentDate.ToolTipMessage = "";
            // 
            // cmbPaymentMonthType
            // 
            this.cmbPaymentMonthType.AllowNextBackShortCut = true;
            this.cmbPaymentMonthType.BgColor = System.Drawing.Color.White;
            this.cmbPaymentMonthType.Border = true;
            this.cmbPaymentMonthType.BorderColor = System.Drawing.Color.LightGray;
            this.cmbPaymentMonthType.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentMonthType.Disable = false;
            this.cmbPaymentMonthType.ErrorMessageShow = true;
            this.cmbPaymentMonthType.ErrorMsgFontSize = 0F;
            this.cmbPaymentMonthType.HelpId = "NSA001_006";
            this.cmbPaymentMonthType.HighlightText = false;
            this.cmbPaymentMonthType.ListHeaderShow = false;
            this.cmbPaymentMonthType.Location = new System.Drawing.Point(250, 230);
            this.cmbPaymentMonthType.Mandatory = true;
            this.cmbPaymentMonthType.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPaymentMonthType.MultiColumnDispIndex = "1";
            this.cmbPaymentMonthType.MultiColumnSeparator = ":";
            this.cmbPaymentMonthType.Name = "cmbPaymentMonthType";
            this.cmbPaymentMonthType.PlaceHolderShow = false;
            this.cmbPaymentMonthType.PlaceHolderText = "";
            this.cmbPaymentMonthType.SelectIndex = -1;
            this.cmbPaymentMonthType.SelectText = "";
            this.cmbPaymentMonthType.SelectValue = "";
            this.cmbPaymentMonthType.ShowColumn = 0;
            this.cmbPaymentMonthType.Size = new System.Drawing.Size(150, 30);
            this.cmbPaymentMonthType.SpinOnWheel = false;
            this.cmbPaymentMonthType.TabIndex = 9;
            this.cmbPaymentMonthType.ToolTipMessage = "";
            this.cmbPaymentMonthType.UcComboBox_LostFocus += new System.EventHandler(this.CmbPaymentMonthType_UcComboBox_LostFocus);
            // 
            // cmbHolidayPaymentDate
            // 
            this.cmbHolidayPaymentDate.AllowNextBackShortCut = true;
            this.cmbHolidayPaymentDate.BgColor = System.Drawing.Color.White;
            this.cmbHolidayPaymentDate.Border = true;
            this.cmbHolidayPaymentDate.BorderColor = System.Drawing.Color.LightGray;
            this.cmbHolidayPaymentDate.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHolidayPaymentDate.Disable = false;
            this.cmbHolidayPaymentDate.ErrorMessageShow = true;
            this.cmbHolidayPaymentDate.ErrorMsgFontSize = 0F;
            this.cmbHolidayPaymentDate.HelpId = "NSA001_007";
            this.cmbHolidayPaymentDate.HighlightText = false;
            this.cmbHolidayPaymentDate.ListHeaderShow = false;
            this.cmbHolidayPaymentDate.Location = new System.Drawing.Point(250, 280);
            this.cmbHolidayPaymentDate.Mandatory = true;
            this.cmbHolidayPaymentDate.Margin = new System.Windows.Forms.Padding(0);
            this.cmbHolidayPaymentDate.MultiColumnDispIndex = "1";
            this.cmbHolidayPaymentDate.MultiColumnSeparator = ":";
            this.cmbHolidayPaymentDate.Name = "cmbHolidayPaymentDate";
            this.cmbHolidayPaymentDate.PlaceHolderShow = false;
            this.cmbHolidayPaymentDate.PlaceHolderText = "";
            this.cmbHolidayPaymentDate.SelectIndex = -1;
            this.cmbHolidayPaymentDate.SelectText = "";
            this.cmbHolidayPaymentDate.SelectValue = "";
            this.cmbHolidayPaymentDate.ShowColumn = 0;
            this.cmbHolidayPaymentDate.Size = new System.Drawing.Size(150, 30);
            this.cmbHolidayPaymentDate.SpinOnWheel = false;
            this.cmbHolidayPaymentDate.TabIndex = 11;
            this.cmbHolidayPaymentDate.ToolTipMessage = "";
            // 
            // cmbMonthlyDisplay
            // 
            this.cmbMonthlyDisplay.AllowNextBackShortCut = true;
            this.cmbMonthlyDisplay.BgColor = System.Drawing.Color.White;
            this.cmbMonthlyDisplay.Border = true;
            this.cmbMonthlyDisplay.BorderColor = System.Drawing.Color.LightGray;
            this.cmbMonthlyDisplay.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonthlyDisplay.Disable = false;
            this.cmbMonthlyDisplay.ErrorMessageShow = true;
            this.cmbMonthlyDisplay.ErrorMsgFontSize = 0F;
            this.cmbMonthlyDisplay.HelpId = "NSA001_008";
            this.cmbMonthlyDisplay.HighlightText = false;
            this.cmbMonthlyDisplay.ListHeaderShow = false;
            this.cmbMonthlyDisplay.Location = new System.Drawing.Point(250, 330);
            this.cmbMonthlyDisplay.Mandatory = true;
            this.cmbMonthlyDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.cmbMonthlyDisplay.MultiColumnDispIndex = "1";
            this.cmbMonthlyDisplay.MultiColumnSeparator = ":";
            this.cmbMonthlyDisplay.Name = "cmbMonthlyDisplay";
            this.cmbMonthlyDisplay.PlaceHolderShow = false;
            this.cmbMonthlyDisplay.PlaceHolderText = "";
            this.cmbMonthlyDisplay.SelectIndex = -1;
            this.cmbMonthlyDisplay.SelectText = "";
            this.cmbMonthlyDisplay.SelectValue = "";
            this.cmbMonthlyDisplay.ShowColumn = 0;
            this.cmbMonthlyDisplay.Size = new System.Drawing.Size(150, 30);
            this.cmbMonthlyDisplay.SpinOnWheel = false;
            this.cmbMonthlyDisplay.TabIndex = 13;
            this.cmbMonthlyDisplay.ToolTipMessage = "";
            // 
            // lblMonthlyDisplay
            // 
            this.lblMonthlyDisplay.AutoShrink = true;
            this.lblMonthlyDisplay.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMonthlyDisplay.Location = new System.Drawing.Point(100, 330);
            this.lblMonthlyDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.lblMonthlyDisplay.Name = "lblMonthlyDisplay";
            this.lblMonthlyDisplay.Size = new System.Drawing.Size(100, 30);
            this.lblMonthlyDisplay.TabIndex = 12;
            this.lblMonthlyDisplay.Text = "月度表示";
            // 
            // lblHolidayPaymentDate
            // 
            this.lblHolidayPaymentDate.AutoShrink = true;
            this.lblHolidayPaymentDate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHolidayPaymentDate.Location = new System.Drawing.Point(100, 280);
            this.lblHolidayPaymentDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblHolidayPaymentDate.Name = "lblHolidayPaymentDate";
            this.lblHolidayPaymentDate.Size = new System.Drawing.Size(100, 30);
            this.lblHolidayPaymentDate.TabIndex = 10;
            this.lblHolidayPaymentDate.Text = "土日支払日";
            // 
            // lblPaymentMonthType
            // 
            this.lblPaymentMonthType.AutoShrink = true;
            this.lblPaymentMonthType.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPaymentMonthType.Location = new System.Drawing.Point(100, 230);
            this.lblPaymentMonthType.Margin = new System.Windows.Forms.Padding(0);
            this.lblPaymentMonthType.Name = "lblPaymentMonthType";
            this.lblPaymentMonthType.Size = new System.Drawing.Size(100, 30);
            this.lblPaymentMonthType.TabIndex = 8;
            this.lblPaymentMonthType.Text = "支払月区分";
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.AutoShrink = true;
            this.lblPaymentDate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPaymentDate.Location = new System.Drawing.Point(100, 180);
            this.lblPaymentDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Size = new System.Drawing.Size(100, 30);
            this.lblPaymentDate.TabIndex = 6;
            this.lblPaymentDate.Text = "支払日";
            // 
            // lblCloseDate
            // 
            this.lblCloseDate.AutoShrink = true;
            this.lblCloseDate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCloseDate.Location = new System.Drawing.Point(100, 130);
            this.lblCloseDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblCloseDate.Name = "lblCloseDate";
            this.lblCloseDate.Size = new System.Drawing.Size(100, 30);
            this.lblCloseDate.TabIndex = 4;
            this.lblCloseDate.Text = "締め日";
            // 
            // lblPayrollSystemName
            // 
            this.lblPayrollSystemName.AutoShrink = true;
            this.lblPayrollSystemName.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPayrollSystemName.Location = new System.Drawing.Point(100, 80);
            this.lblPayrollSystemName.Margin = new System.Windows.Forms.Padding(0);
            this.lblPayrollSystemName.Name = "lblPayrollSystemName";
            this.lblPayrollSystemName.Size = new System.Drawing.Size(100, 30);
            this.lblPayrollSystemName.TabIndex = 2;
            this.lblPayrollSystemName.Text = "体系名称";
            // 
            // lblPayrollSystemCode
            // 
            this.lblPayrollSystemCode.AutoShrink = true;
            this.lblPayrollSystemCode.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPayrollSystemCode.Location = new System.Drawing.Point(100, 30);
            this.lblPayrollSystemCode.Margin = new System.Windows.Forms.Padding(0);
            this.lblPayrollSystemCode.Name = "lblPayrollSystemCode";
            this.lblPayrollSystemCode.Size = new System.Drawing.Size(100, 30);
            this.lblPayrollSystemCode.TabIndex = 0;
            this.lblPayrollSystemCode.Text = "体系コード";
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooter.Controls.Add(this.pnFooterLine);
            this.pnFooter.Controls.Add(this.btnDelete);
            this.pnFooter.Controls.Add(this.btnCancel);
            this.pnFooter.Controls.Add(this.btnSave);
            this.pnFooter.Location = new System.Drawing.Point(0, 600);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(1220, 50);
            this.pnFooter.TabIndex = 2;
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
            this.pnFooterLine.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Stencil;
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
            this.btnDelete.IconKey = Galvetix.Controls.IconKey.NotDetermined;
            this.btnDelete.IconSize = new System.Drawing.Size(20, 20);
            this.btnDelete.IconTextSpace = 0;
            this.btnDelete.Location = new System.Drawing.Point(30, 11);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(30, 10, 0, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Pushable = true;
            this.btnDelete.Shortcut = System.Windows.Forms.Keys.None;
            this.btnDelete.Size = new System.Drawing.Size(80, 30);
            this.btnDelete.TabIndex = 1;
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
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Stencil;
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
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.NotDetermined;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(1020, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 2;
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
            this.btnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Filling;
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
            this.btnSave.IconKey = Galvetix.Controls.IconKey.NotDetermined;
            this.btnSave.IconSize = new System.Drawing.Size(20, 20);
            this.btnSave.IconTextSpace = 0;
            this.btnSave.Location = new System.Drawing.Point(1110, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0, 10, 30, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Pushable = true;
            this.btnSave.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 3;
            this.btnSave.Title = "保存する";
            this.btnSave.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSave.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSave.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnSave.ToolTipMessage = "";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnHeader.Controls.Add(this.horizontalLineSeparator1);
            this.pnHeader.Controls.Add(this.picIcon);
            this.pnHeader.Controls.Add(this.btnMore);
            this.pnHeader.Controls.Add(this.btnBack);
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(1220, 71);
            this.pnHeader.TabIndex = 0;
            // 
            // horizontalLineSeparator1
            // 
            this.horizontalLineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.horizontalLineSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.horizontalLineSeparator1.LineColor = System.Drawing.Color.LightGray;
            this.horizontalLineSeparator1.LineMargin = new System.Windows.Forms.Padding(2);
            this.horizontalLineSeparator1.LineThickness = 1;
            this.horizontalLineSeparator1.Location = new System.Drawing.Point(0, 70);
            this.horizontalLineSeparator1.Margin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator1.Name = "horizontalLineSeparator1";
            this.horizontalLineSeparator1.Size = new System.Drawing.Size(1220, 1);
            this.horizontalLineSeparator1.TabIndex = 22;
            // 
            // picIcon
            // 
            this.picIcon.CircleColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.picIcon.CircleSize = 48;
            this.picIcon.Icon = Galvetix.Controls.IconKey.PaymentSystemGet;
            this.picIcon.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.picIcon.IconSize = new System.Drawing.Size(28, 28);
            this.picIcon.Location = new System.Drawing.Point(30, 8);
            this.picIcon.Margin = new System.Windows.Forms.Padding(30, 8, 0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(55, 55);
            this.picIcon.TabIndex = 21;
            this.picIcon.TabStop = false;
            // 
            // btnMore
            // 
            this.btnMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMore.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Stencil;
            this.btnMore.AutoShrink = true;
            this.btnMore.BackColor = System.Drawing.SystemColors.Control;
            this.btnMore.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnMore.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnMore.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnMore.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnMore.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnMore.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnMore.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnMore.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnMore.BtnBorder = true;
            this.btnMore.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnMore.ContextMenuStrip = this.menuMore;
            this.btnMore.DebugDisable = true;
            this.btnMore.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMore.EnableIcon = false;
            this.btnMore.EnableTitle = true;
            this.btnMore.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnMore.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnMore.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnMore.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnMore.IconKey = Galvetix.Controls.IconKey.NotDetermined;
            this.btnMore.IconSize = new System.Drawing.Size(20, 20);
            this.btnMore.IconTextSpace = 0;
            this.btnMore.Location = new System.Drawing.Point(1110, 20);
            this.btnMore.Margin = new System.Windows.Forms.Padding(0, 20, 30, 20);
            this.btnMore.Name = "btnMore";
            this.btnMore.Pushable = true;
            this.btnMore.Shortcut = System.Windows.Forms.Keys.None;
            this.btnMore.Size = new System.Drawing.Size(80, 30);
            this.btnMore.TabIndex = 1;
            this.btnMore.Title = "その他";
            this.btnMore.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnMore.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnMore.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnMore.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnMore.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMore.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnMore.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnMore.ToolTipMessage = "";
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // menuMore
            // 
            this.menuMore.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.menuMore.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.menuMore.Name = "menuMore";
            this.menuMore.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.menuMore.ShowOffset = new System.Drawing.Point(0, 0);
            this.menuMore.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
            this.menuMore.Size = new System.Drawing.Size(61, 4);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            this.btnBack.AutoShrink = true;
            this.btnBack.BackColor = System.Drawing.SystemColors.Control;
            this.btnBack.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnBack.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnBack.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnBack.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnBack.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnBack.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnBack.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnBack.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnBack.BtnBorder = false;
            this.btnBack.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnBack.DebugDisable = true;
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBack.EnableIcon = true;
            this.btnBack.EnableTitle = true;
            this.btnBack.IconColorSet.Disable = System.Drawing.Color.Empty;
            this.btnBack.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnBack.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnBack.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnBack.IconKey = Galvetix.Controls.IconKey.RightArrow;
            this.btnBack.IconSize = new System.Drawing.Size(20, 20);
            this.btnBack.IconTextSpace = 0;
            this.btnBack.Location = new System.Drawing.Point(1086, 0);
            this.btnBack.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Pushable = true;
            this.btnBack.Shortcut = System.Windows.Forms.Keys.None;
            this.btnBack.Size = new System.Drawing.Size(120, 30);
            this.btnBack.TabIndex = 2;
            this.btnBack.Title = "一覧に戻る";
            this.btnBack.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnBack.TitleColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnBack.TitleColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnBack.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnBack.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBack.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnBack.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnBack.ToolTipMessage = "";
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("Yu Gothic UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(95, 10);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(950, 50);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "01 正社員";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // gcShortcut1
            // 
            this.gcShortcut1.ShortcutKeys.AddRange(new System.Windows.Forms.Keys[] {
            (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)});
            // 
            // ucPayrollSystemDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucPayrollSystemDetail";
            this.Size = new System.Drawing.Size(1220, 650);
            this.pnScreen.ResumeLayout(false);
            this.pnBody.ResumeLayout(false);
            this.roundedPanel1.ResumeLayout(false);
            this.pnDetail.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

        private System.Windows.Forms.Panel pnScreen;
		private System.Windows.Forms.Panel pnFooter;
		private System.Windows.Forms.Panel pnHeader;
		private GrapeCity.Win.Buttons.GcLabel lblTitle;
		private System.Windows.Forms.Panel pnBody;
		private System.Windows.Forms.Panel pnDetail;
        private Galvetix.Controls.ucButton btnSave;
        private Galvetix.Controls.ucButton btnDelete;
		private Galvetix.Controls.ucButton btnCancel;
		private Galvetix.Controls.ucButton btnBack;
        private GrapeCity.Win.Buttons.GcLabel lblHolidayPaymentDate;
        private GrapeCity.Win.Buttons.GcLabel lblPaymentMonthType;
        private GrapeCity.Win.Buttons.GcLabel lblPaymentDate;
        private GrapeCity.Win.Buttons.GcLabel lblCloseDate;
        private GrapeCity.Win.Buttons.GcLabel lblPayrollSystemName;
        private GrapeCity.Win.Buttons.GcLabel lblPayrollSystemCode;
        private GrapeCity.Win.Buttons.GcLabel lblMonthlyDisplay;
        private Galvetix.Controls.ucButton btnMore;
        private Galvetix.Controls.ucComboBox cmbMonthlyDisplay;
        private Galvetix.Controls.ucComboBox cmbCloseDate;
        private Galvetix.Controls.ucComboBox cmbPaymentDate;
        private Galvetix.Controls.ucComboBox cmbPaymentMonthType;
        private Galvetix.Controls.ucComboBox cmbHolidayPaymentDate;
        private System.Windows.Forms.Panel pnFooterLine;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Galvetix.Controls.ucTextBox txtPayrollSystemName;
        private Galvetix.Controls.ucTextBox txtPayrollSystemCode;
        private Galvetix.Controls.MouseHoverContextMenuStrip menuMore;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut2;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ToolTip toolTip9;
		private System.Windows.Forms.ToolTip toolTip10;
		private System.Windows.Forms.ToolTip toolTip11;
		private System.Windows.Forms.ToolTip toolTip12;
		private System.Windows.Forms.ToolTip toolTip13;
        private Galvetix.Controls.ucCircleIcon picIcon;
        private Galvetix.Controls.HorizontalLineSeparator horizontalLineSeparator1;
        private Galvetix.Controls.RoundedPanel roundedPanel1;
        private GrapeCity.Win.Buttons.GcLabel lblChangeNotice;
        private GrapeCity.Win.Buttons.GcLabel lblHolidayAnnotation;
    }
}
