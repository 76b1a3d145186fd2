namespace ELDARO
{
    partial class ucPayrollItemSettingsBlock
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnScreen = new System.Windows.Forms.Panel();
            this.btnPrint = new Galvetix.Controls.ucButton();
            this.lblKyTaikeiCode = new GrapeCity.Win.Buttons.GcLabel();
            this.cmbKyTaikeiCode = new Galvetix.Controls.ucComboBox();
            this.btnDispChange = new Galvetix.Controls.ucButton();
            this.pnDetail = new System.Windows.Forms.Panel();
            this.tblDetail = new System.Windows.Forms.TableLayoutPanel();
            this.pnKintai = new System.Windows.Forms.Panel();
            this.rpnKintaiItem = new Galvetix.Controls.RoundedPanel();
            this.pnFlowKintai = new System.Windows.Forms.FlowLayoutPanel();
            this.rpnKintai = new Galvetix.Controls.RoundedPanel();
            this.lblKintai = new GrapeCity.Win.Buttons.GcLabel();
            this.pnTanka = new System.Windows.Forms.Panel();
            this.rpnTanka = new Galvetix.Controls.RoundedPanel();
            this.lblTanka = new GrapeCity.Win.Buttons.GcLabel();
            this.rpnTankaItem = new Galvetix.Controls.RoundedPanel();
            this.pnFlowTanka = new System.Windows.Forms.FlowLayoutPanel();
            this.pnShikyu = new System.Windows.Forms.Panel();
            this.rpnShikyu = new Galvetix.Controls.RoundedPanel();
            this.lblShikyu = new GrapeCity.Win.Buttons.GcLabel();
            this.rpnShikyuItem = new Galvetix.Controls.RoundedPanel();
            this.pnFlowShikyu = new System.Windows.Forms.FlowLayoutPanel();
            this.pnKoujyo = new System.Windows.Forms.Panel();
            this.rpnKoujyo = new Galvetix.Controls.RoundedPanel();
            this.lblKoujyo = new GrapeCity.Win.Buttons.GcLabel();
            this.rpnKoujyoItem = new Galvetix.Controls.RoundedPanel();
            this.pnFlowKoujyo = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMore = new Galvetix.Controls.ucButton();
            this.menuMore = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.btnNew = new Galvetix.Controls.ucButton();
            this.btnImportExport = new Galvetix.Controls.ucButton();
            this.menuImportExport = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.menuPrint = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.pnScreen.SuspendLayout();
            this.pnDetail.SuspendLayout();
            this.tblDetail.SuspendLayout();
            this.pnKintai.SuspendLayout();
            this.rpnKintaiItem.SuspendLayout();
            this.rpnKintai.SuspendLayout();
            this.pnTanka.SuspendLayout();
            this.rpnTanka.SuspendLayout();
            this.rpnTankaItem.SuspendLayout();
            this.pnShikyu.SuspendLayout();
            this.rpnShikyu.SuspendLayout();
            this.rpnShikyuItem.SuspendLayout();
            this.pnKoujyo.SuspendLayout();
            this.rpnKoujyo.SuspendLayout();
            this.rpnKoujyoItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.White;
            this.pnScreen.Controls.Add(this.btnPrint);
            this.pnScreen.Controls.Add(this.lblKyTaikeiCode);
            this.pnScreen.Controls.Add(this.cmbKyTaikeiCode);
            this.pnScreen.Controls.Add(this.btnDispChange);
            this.pnScreen.Controls.Add(this.pnDetail);
            this.pnScreen.Controls.Add(this.btnMore);
            this.pnScreen.Controls.Add(this.btnNew);
            this.pnScreen.Controls.Add(this.btnImportExport);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(1220, 550);
            this.pnScreen.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ApplyStyle = ((Galvetix.Controls.ucButton.ButtonStyle)(0));
            this.btnPrint.AutoShrink = true;
            this.btnPrint.BackColor = System.Drawing.Color.White;
            this.btnPrint.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnPrint.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnPrint.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnPrint.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnPrint.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnPrint.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnPrint.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnPrint.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnPrint.BtnBorder = true;
            this.btnPrint.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnPrint.ContextMenuStrip = this.menuPrint;
            this.btnPrint.DebugDisable = true;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.EnableIcon = true;
            this.btnPrint.EnableTitle = true;
            this.btnPrint.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnPrint.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnPrint.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnPrint.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnPrint.IconKey = ((Galvetix.Controls.IconKey)(41));
            this.btnPrint.IconSize = new System.Drawing.Size(20, 20);
            this.btnPrint.IconTextSpace = 0;
            this.btnPrint.Location = new System.Drawing.Point(810, 10);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0, 10, 10, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Pushable = true;
            this.btnPrint.Shortcut = System.Windows.Forms.Keys.None;
            this.btnPrint.Size = new System.Drawing.Size(80, 30);
            this.btnPrint.TabIndex = 78;
            this.btnPrint.Title = "印刷";
            this.btnPrint.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnPrint.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnPrint.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnPrint.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnPrint.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.TitleHAlign = ((GrapeCity.Win.Common.TextHAlign)(3));
            this.btnPrint.TitleVAlign = ((GrapeCity.Win.Common.TextVAlign)(2));
            this.btnPrint.ToolTipMessage = "";
            // 
            // lblKyTaikeiCode
            // 
            this.lblKyTaikeiCode.AutoShrink = true;
            this.lblKyTaikeiCode.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKyTaikeiCode.Location = new System.Drawing.Point(40, 10);
            this.lblKyTaikeiCode.Margin = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.lblKyTaikeiCode.Name = "lblKyTaikeiCode";
            this.lblKyTaikeiCode.Size = new System.Drawing.Size(100, 30);
            this.lblKyTaikeiCode.TabIndex = 76;
            this.lblKyTaikeiCode.Text = "体系グループ";
            this.lblKyTaikeiCode.TextVAlign = ((GrapeCity.Win.Common.TextVAlign)(3));
            // 
            // cmbKyTaikeiCode
            // 
            this.cmbKyTaikeiCode.AllowNextBackShortCut = true;
            this.cmbKyTaikeiCode.BgColor = System.Drawing.Color.White;
            this.cmbKyTaikeiCode.Border = true;
            this.cmbKyTaikeiCode.BorderColor = System.Drawing.Color.LightGray;
            this.cmbKyTaikeiCode.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKyTaikeiCode.Disable = false;
            this.cmbKyTaikeiCode.ErrorMessageShow = true;
            this.cmbKyTaikeiCode.ErrorMsgFontSize = 0;
            this.cmbKyTaikeiCode.HelpId = "CALVERIA_013";
            this.cmbKyTaikeiCode.HighlightText = false;
            this.cmbKyTaikeiCode.ListHeaderShow = false;
            this.cmbKyTaikeiCode.Location = new System.Drawing.Point(150, 10);
            this.cmbKyTaikeiCode.Mandatory = false;
            this.cmbKyTaikeiCode.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.cmbKyTaikeiCode.MultiColumnDispIndex = "1";
            this.cmbKyTaikeiCode.MultiColumnSeparator = ":";
            this.cmbKyTaikeiCode.Name = "cmbKyTaikeiCode";
            this.cmbKyTaikeiCode.PlaceHolderShow = false;
            this.cmbKyTaikeiCode.PlaceHolderText = "";
            this.cmbKyTaikeiCode.SelectIndex = -1;
            this.cmbKyTaikeiCode.SelectText = "";
            this.cmbKyTaikeiCode.SelectValue = "";
            this.cmbKyTaikeiCode.ShowColumn = 0;
            this.cmbKyTaikeiCode.Size = new System.Drawing.Size(200, 30);
            this.cmbKyTaikeiCode.SpinOnWheel = false;
            this.cmbKyTaikeiCode.TabIndex = 77;
            this.cmbKyTaikeiCode.ToolTipMessage = "";
            this.cmbKyTaikeiCode.UcComboBox_SelectIndexChanged += new System.EventHandler(this.cmbKyTaikeiCode_UcComboBox_SelectIndexChanged);
            // 
            // btnDispChange
            // 
            this.btnDispChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDispChange.ApplyStyle = ((Galvetix.Controls.ucButton.ButtonStyle)(0));
            this.btnDispChange.AutoShrink = true;
            this.btnDispChange.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnDispChange.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnDispChange.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnDispChange.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnDispChange.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnDispChange.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnDispChange.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnDispChange.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnDispChange.BtnBorder = true;
            this.btnDispChange.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDispChange.DebugDisable = true;
            this.btnDispChange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDispChange.EnableIcon = false;
            this.btnDispChange.EnableTitle = true;
            this.btnDispChange.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDispChange.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDispChange.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnDispChange.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDispChange.IconKey = ((Galvetix.Controls.IconKey)(0));
            this.btnDispChange.IconSize = new System.Drawing.Size(20, 20);
            this.btnDispChange.IconTextSpace = 0;
            this.btnDispChange.Location = new System.Drawing.Point(900, 10);
            this.btnDispChange.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnDispChange.Name = "btnDispChange";
            this.btnDispChange.Pushable = true;
            this.btnDispChange.Shortcut = System.Windows.Forms.Keys.None;
            this.btnDispChange.Size = new System.Drawing.Size(100, 30);
            this.btnDispChange.TabIndex = 31;
            this.btnDispChange.Title = "一覧表示";
            this.btnDispChange.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDispChange.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDispChange.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnDispChange.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDispChange.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDispChange.TitleHAlign = ((GrapeCity.Win.Common.TextHAlign)(3));
            this.btnDispChange.TitleVAlign = ((GrapeCity.Win.Common.TextVAlign)(2));
            this.btnDispChange.ToolTipMessage = "";
            this.btnDispChange.Click += new System.EventHandler(this.btnDispChange_Click);
            // 
            // pnDetail
            // 
            this.pnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnDetail.Controls.Add(this.tblDetail);
            this.pnDetail.Location = new System.Drawing.Point(0, 50);
            this.pnDetail.Margin = new System.Windows.Forms.Padding(0, 80, 0, 0);
            this.pnDetail.Name = "pnDetail";
            this.pnDetail.Size = new System.Drawing.Size(1220, 500);
            this.pnDetail.TabIndex = 30;
            // 
            // tblDetail
            // 
            this.tblDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblDetail.ColumnCount = 1;
            this.tblDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblDetail.Controls.Add(this.pnKintai, 0, 0);
            this.tblDetail.Controls.Add(this.pnTanka, 0, 1);
            this.tblDetail.Controls.Add(this.pnShikyu, 0, 2);
            this.tblDetail.Controls.Add(this.pnKoujyo, 0, 3);
            this.tblDetail.Location = new System.Drawing.Point(20, 0);
            this.tblDetail.Margin = new System.Windows.Forms.Padding(20, 0, 20, 20);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.RowCount = 4;
            this.tblDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblDetail.Size = new System.Drawing.Size(1180, 480);
            this.tblDetail.TabIndex = 0;
            // 
            // pnKintai
            // 
            this.pnKintai.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnKintai.Controls.Add(this.rpnKintaiItem);
            this.pnKintai.Controls.Add(this.rpnKintai);
            this.pnKintai.Location = new System.Drawing.Point(0, 0);
            this.pnKintai.Margin = new System.Windows.Forms.Padding(0);
            this.pnKintai.Name = "pnKintai";
            this.pnKintai.Size = new System.Drawing.Size(1180, 120);
            this.pnKintai.TabIndex = 0;
            // 
            // rpnKintaiItem
            // 
            this.rpnKintaiItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rpnKintaiItem.BorderColor = System.Drawing.Color.LightGray;
            this.rpnKintaiItem.BorderThin = 1;
            this.rpnKintaiItem.Controls.Add(this.pnFlowKintai);
            this.rpnKintaiItem.CornerRadius = 3;
            this.rpnKintaiItem.Location = new System.Drawing.Point(50, 5);
            this.rpnKintaiItem.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.rpnKintaiItem.Name = "rpnKintaiItem";
            this.rpnKintaiItem.Size = new System.Drawing.Size(1120, 110);
            this.rpnKintaiItem.TabIndex = 1;
            // 
            // pnFlowKintai
            // 
            this.pnFlowKintai.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowKintai.AutoScroll = true;
            this.pnFlowKintai.BackColor = System.Drawing.Color.Transparent;
            this.pnFlowKintai.Location = new System.Drawing.Point(3, 3);
            this.pnFlowKintai.Name = "pnFlowKintai";
            this.pnFlowKintai.Size = new System.Drawing.Size(1114, 104);
            this.pnFlowKintai.TabIndex = 1;
            // 
            // rpnKintai
            // 
            this.rpnKintai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rpnKintai.BorderColor = System.Drawing.Color.LightGray;
            this.rpnKintai.BorderThin = 1;
            this.rpnKintai.Controls.Add(this.lblKintai);
            this.rpnKintai.CornerRadius = 3;
            this.rpnKintai.Location = new System.Drawing.Point(0, 10);
            this.rpnKintai.Margin = new System.Windows.Forms.Padding(10);
            this.rpnKintai.Name = "rpnKintai";
            this.rpnKintai.Size = new System.Drawing.Size(40, 100);
            this.rpnKintai.TabIndex = 0;
            // 
            // lblKintai
            // 
            this.lblKintai.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKintai.AutoShrink = true;
            this.lblKintai.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblKintai.Location = new System.Drawing.Point(3, 3);
            this.lblKintai.Margin = new System.Windows.Forms.Padding(3);
            this.lblKintai.Name = "lblKintai";
            this.lblKintai.Size = new System.Drawing.Size(34, 94);
            this.lblKintai.TabIndex = 0;
            this.lblKintai.Text = "勤怠";
            this.lblKintai.TextHAlign = ((GrapeCity.Win.Common.TextHAlign)(5));
            this.lblKintai.TextOrientation = ((GrapeCity.Win.Common.TextOrientation)(4));
            this.lblKintai.TextVAlign = ((GrapeCity.Win.Common.TextVAlign)(2));
            // 
            // pnTanka
            // 
            this.pnTanka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnTanka.Controls.Add(this.rpnTanka);
            this.pnTanka.Controls.Add(this.rpnTankaItem);
            this.pnTanka.Location = new System.Drawing.Point(0, 120);
            this.pnTanka.Margin = new System.Windows.Forms.Padding(0);
            this.pnTanka.Name = "pnTanka";
            this.pnTanka.Size = new System.Drawing.Size(1180, 120);
            this.pnTanka.TabIndex = 1;
            // 
            // rpnTanka
            // 
            this.rpnTanka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rpnTanka.BorderColor = System.Drawing.Color.LightGray;
            this.rpnTanka.BorderThin = 1;
            this.rpnTanka.Controls.Add(this.lblTanka);
            this.rpnTanka.CornerRadius = 3;
            this.rpnTanka.Location = new System.Drawing.Point(0, 10);
            this.rpnTanka.Margin = new System.Windows.Forms.Padding(10);
            this.rpnTanka.Name = "rpnTanka";
            this.rpnTanka.Size = new System.Drawing.Size(40, 100);
            this.rpnTanka.TabIndex = 1;
            // 
            // lblTanka
            // 
            this.lblTanka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTanka.AutoShrink = true;
            this.lblTanka.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblTanka.Location = new System.Drawing.Point(3, 3);
            this.lblTanka.Margin = new System.Windows.Forms.Padding(3);
            this.lblTanka.Name = "lblTanka";
            this.lblTanka.Size = new System.Drawing.Size(34, 94);
            this.lblTanka.TabIndex = 0;
            this.lblTanka.Text = "単価";
            this.lblTanka.TextHAlign = ((GrapeCity.Win.Common.TextHAlign)(5));
            this.lblTanka.TextOrientation = ((GrapeCity.Win.Common.TextOrientation)(4));
            this.lblTanka.TextVAlign = ((GrapeCity.Win.Common.TextVAlign)(2));
            // 
            // rpnTankaItem
            // 
            this.rpnTankaItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rpnTankaItem.BorderColor = System.Drawing.Color.LightGray;
            this.rpnTankaItem.BorderThin = 1;
            this.rpnTankaItem.Controls.Add(this.pnFlowTanka);
            this.rpnTankaItem.CornerRadius = 3;
            this.rpnTankaItem.Location = new System.Drawing.Point(50, 5);
            this.rpnTankaItem.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.rpnTankaItem.Name = "rpnTankaItem";
            this.rpnTankaItem.Size = new System.Drawing.Size(1120, 110);
            this.rpnTankaItem.TabIndex = 31;
            // 
            // pnFlowTanka
            // 
            this.pnFlowTanka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowTanka.AutoScroll = true;
            this.pnFlowTanka.BackColor = System.Drawing.Color.Transparent;
            this.pnFlowTanka.Location = new System.Drawing.Point(3, 3);
            this.pnFlowTanka.Name = "pnFlowTanka";
            this.pnFlowTanka.Size = new System.Drawing.Size(1114, 104);
            this.pnFlowTanka.TabIndex = 2;
            // 
            // pnShikyu
            // 
            this.pnShikyu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnShikyu.Controls.Add(this.rpnShikyu);
            this.pnShikyu.Controls.Add(this.rpnShikyuItem);
            this.pnShikyu.Location = new System.Drawing.Point(0, 240);
            this.pnShikyu.Margin = new System.Windows.Forms.Padding(0);
            this.pnShikyu.Name = "pnShikyu";
            this.pnShikyu.Size = new System.Drawing.Size(1180, 120);
            this.pnShikyu.TabIndex = 2;
            // 
            // rpnShikyu
            // 
            this.rpnShikyu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rpnShikyu.BorderColor = System.Drawing.Color.LightGray;
            this.rpnShikyu.BorderThin = 1;
            this.rpnShikyu.Controls.Add(this.lblShikyu);
            this.rpnShikyu.CornerRadius = 3;
            this.rpnShikyu.Location = new System.Drawing.Point(0, 10);
            this.rpnShikyu.Margin = new System.Windows.Forms.Padding(10);
            this.rpnShikyu.Name = "rpnShikyu";
            this.rpnShikyu.Size = new System.Drawing.Size(40, 100);
            this.rpnShikyu.TabIndex = 1;
            // 
            // lblShikyu
            // 
            this.lblShikyu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShikyu.AutoShrink = true;
            this.lblShikyu.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblShikyu.Location = new System.Drawing.Point(3, 3);
            this.lblShikyu.Margin = new System.Windows.Forms.Padding(3);
            this.lblShikyu.Name = "lblShikyu";
            this.lblShikyu.Size = new System.Drawing.Size(34, 94);
            this.lblShikyu.TabIndex = 0;
            this.lblShikyu.Text = "支給";
            this.lblShikyu.TextHAlign = ((GrapeCity.Win.Common.TextHAlign)(5));
            this.lblShikyu.TextOrientation = ((GrapeCity.Win.Common.TextOrientation)(4));
            this.lblShikyu.TextVAlign = ((GrapeCity.Win.Common.TextVAlign)(2));
            // 
            // rpnShikyuItem
            // 
            this.rpnShikyuItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rpnShikyuItem.BorderColor = System.Drawing.Color.LightGray;
            this.rpnShikyuItem.BorderThin = 1;
            this.rpnShikyuItem.Controls.Add(this.pnFlowShikyu);
            this.rpnShikyuItem.CornerRadius = 3;
            this.rpnShikyuItem.Location = new System.Drawing.Point(50, 5);
            this.rpnShikyuItem.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.rpnShikyuItem.Name = "rpnShikyuItem";
            this.rpnShikyuItem.Size = new System.Drawing.Size(1120, 110);
            this.rpnShikyuItem.TabIndex = 31;
            // 
            // pnFlowShikyu
            // 
            this.pnFlowShikyu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowShikyu.AutoScroll = true;
            this.pnFlowShikyu.BackColor = System.Drawing.Color.Transparent;
            this.pnFlowShikyu.Location = new System.Drawing.Point(3, 3);
            this.pnFlowShikyu.Name = "pnFlowShikyu";
            this.pnFlowShikyu.Size = new System.Drawing.Size(1114, 104);
            this.pnFlowShikyu.TabIndex = 2;
            // 
            // pnKoujyo
            // 
            this.pnKoujyo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnKoujyo.Controls.Add(this.rpnKoujyo);
            this.pnKoujyo.Controls.Add(this.rpnKoujyoItem);
            this.pnKoujyo.Location = new System.Drawing.Point(0, 360);
            this.pnKoujyo.Margin = new System.Windows.Forms.Padding(0);
            this.pnKoujyo.Name = "pnKoujyo";
            this.pnKoujyo.Size = new System.Drawing.Size(1180, 120);
            this.pnKoujyo.TabIndex = 3;
            // 
            // rpnKoujyo
            // 
            this.rpnKoujyo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rpnKoujyo.BorderColor = System.Drawing.Color.LightGray;
            this.rpnKoujyo.BorderThin = 1;
            this.rpnKoujyo.Controls.Add(this.lblKoujyo);
            this.rpnKoujyo.CornerRadius = 3;
            this.rpnKoujyo.Location = new System.Drawing.Point(0, 12);
            this.rpnKoujyo.Margin = new System.Windows.Forms.Padding(10);
            this.rpnKoujyo.Name = "rpnKoujyo";
            this.rpnKoujyo.Size = new System.Drawing.Size(40, 98);
            this.rpnKoujyo.TabIndex = 1;
            // 
            // lblKoujyo
            // 
            this.lblKoujyo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKoujyo.AutoShrink = true;
            this.lblKoujyo.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblKoujyo.Location = new System.Drawing.Point(3, 3);
            this.lblKoujyo.Margin = new System.Windows.Forms.Padding(3);
            this.lblKoujyo.Name = "lblKoujyo";
            this.lblKoujyo.Size = new System.Drawing.Size(34, 92);
            this.lblKoujyo.TabIndex = 0;
            this.lblKoujyo.Text = "控除";
            this.lblKoujyo.TextHAlign = ((GrapeCity.Win.Common.TextHAlign)(5));
            this.lblKoujyo.TextOrientation = ((GrapeCity.Win.Common.TextOrientation)(4));
            this.lblKoujyo.TextVAlign = ((GrapeCity.Win.Common.TextVAlign)(2));
            // 
            // rpnKoujyoItem
            // 
            this.rpnKoujyoItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rpnKoujyoItem.BorderColor = System.Drawing.Color.LightGray;
            this.rpnKoujyoItem.BorderThin = 1;
            this.rpnKoujyoItem.Controls.Add(this.pnFlowKoujyo);
            this.rpnKoujyoItem.CornerRadius = 3;
            this.rpnKoujyoItem.Location = new System.Drawing.Point(50, 5);
            this.rpnKoujyoItem.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.rpnKoujyoItem.Name = "rpnKoujyoItem";
            this.rpnKoujyoItem.Size = new System.Drawing.Size(1120, 110);
            this.rpnKoujyoItem.TabIndex = 31;
            // 
            // pnFlowKoujyo
            // 
            this.pnFlowKoujyo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFlowKoujyo.AutoScroll = true;
            this.pnFlowKoujyo.BackColor = System.Drawing.Color.Transparent;
            this.pnFlowKoujyo.Location = new System.Drawing.Point(3, 3);
            this.pnFlowKoujyo.Name = "pnFlowKoujyo";
            this.pnFlowKoujyo.Size = new System.Drawing.Size(1114, 104);
            this.pnFlowKoujyo.TabIndex = 2;
            // 
            // btnMore
            // 
            this.btnMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMore.ApplyStyle = ((Galvetix.Controls.ucButton.ButtonStyle)(0));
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
            this.btnMore.IconKey = ((Galvetix.Controls.IconKey)(0));
            this.btnMore.IconSize = new System.Drawing.Size(20, 20);
            this.btnMore.IconTextSpace = 0;
            this.btnMore.Location = new System.Drawing.Point(1010, 10);
            this.btnMore.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnMore.Name = "btnMore";
            this.btnMore.Pushable = true;
            this.btnMore.Shortcut = System.Windows.Forms.Keys.None;
            this.btnMore.Size = new System.Drawing.Size(80, 30);
            this.btnMore.TabIndex = 29;
            this.btnMore.Title = "その他";
            this.btnMore.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnMore.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnMore.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnMore.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnMore.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMore.TitleHAlign = ((GrapeCity.Win.Common.TextHAlign)(3));
            this.btnMore.TitleVAlign = ((GrapeCity.Win.Common.TextVAlign)(2));
            this.btnMore.ToolTipMessage = "";
            // 
            // menuMore
            // 
            this.menuMore.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.menuMore.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.menuMore.Name = "menuMore";
            this.menuMore.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.menuMore.ShowImageMargin = false;
            this.menuMore.ShowOffset = new System.Drawing.Point(0, 0);
            this.menuMore.ShowPivot = ((Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot)(6));
            this.menuMore.Size = new System.Drawing.Size(36, 4);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ApplyStyle = ((Galvetix.Controls.ucButton.ButtonStyle)(1));
            this.btnNew.AutoShrink = true;
            this.btnNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnNew.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnNew.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnNew.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNew.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnNew.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnNew.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnNew.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNew.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnNew.BtnBorder = true;
            this.btnNew.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnNew.DebugDisable = true;
            this.btnNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNew.EnableIcon = true;
            this.btnNew.EnableTitle = true;
            this.btnNew.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnNew.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNew.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnNew.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNew.IconKey = ((Galvetix.Controls.IconKey)(25));
            this.btnNew.IconSize = new System.Drawing.Size(20, 20);
            this.btnNew.IconTextSpace = 0;
            this.btnNew.Location = new System.Drawing.Point(1100, 10);
            this.btnNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnNew.Name = "btnNew";
            this.btnNew.Pushable = true;
            this.btnNew.Shortcut = System.Windows.Forms.Keys.None;
            this.btnNew.Size = new System.Drawing.Size(100, 30);
            this.btnNew.TabIndex = 28;
            this.btnNew.Title = "新規作成";
            this.btnNew.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnNew.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNew.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnNew.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNew.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.TitleHAlign = ((GrapeCity.Win.Common.TextHAlign)(3));
            this.btnNew.TitleVAlign = ((GrapeCity.Win.Common.TextVAlign)(2));
            this.btnNew.ToolTipMessage = "";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnImportExport
            // 
            this.btnImportExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportExport.ApplyStyle = ((Galvetix.Controls.ucButton.ButtonStyle)(0));
            this.btnImportExport.AutoShrink = true;
            this.btnImportExport.BackColor = System.Drawing.SystemColors.Control;
            this.btnImportExport.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnImportExport.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnImportExport.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnImportExport.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnImportExport.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnImportExport.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnImportExport.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnImportExport.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnImportExport.BtnBorder = true;
            this.btnImportExport.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnImportExport.ContextMenuStrip = this.menuImportExport;
            this.btnImportExport.DebugDisable = true;
            this.btnImportExport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnImportExport.EnableIcon = true;
            this.btnImportExport.EnableTitle = true;
            this.btnImportExport.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnImportExport.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnImportExport.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnImportExport.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnImportExport.IconKey = ((Galvetix.Controls.IconKey)(20));
            this.btnImportExport.IconSize = new System.Drawing.Size(20, 20);
            this.btnImportExport.IconTextSpace = 0;
            this.btnImportExport.Location = new System.Drawing.Point(590, 10);
            this.btnImportExport.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnImportExport.Name = "btnImportExport";
            this.btnImportExport.Pushable = true;
            this.btnImportExport.Shortcut = System.Windows.Forms.Keys.None;
            this.btnImportExport.Size = new System.Drawing.Size(210, 30);
            this.btnImportExport.TabIndex = 27;
            this.btnImportExport.Title = "インポート/エクスポート";
            this.btnImportExport.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnImportExport.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnImportExport.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnImportExport.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnImportExport.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnImportExport.TitleHAlign = ((GrapeCity.Win.Common.TextHAlign)(3));
            this.btnImportExport.TitleVAlign = ((GrapeCity.Win.Common.TextVAlign)(2));
            this.btnImportExport.ToolTipMessage = "";
            this.btnImportExport.Visible = false;
            // 
            // menuImportExport
            // 
            this.menuImportExport.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.menuImportExport.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.menuImportExport.Name = "menuImportExport";
            this.menuImportExport.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.menuImportExport.ShowImageMargin = false;
            this.menuImportExport.ShowOffset = new System.Drawing.Point(0, 0);
            this.menuImportExport.ShowPivot = ((Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot)(6));
            this.menuImportExport.Size = new System.Drawing.Size(36, 4);
            // 
            // menuPrint
            // 
            this.menuPrint.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.menuPrint.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.menuPrint.ShowImageMargin = false;
            this.menuPrint.ShowOffset = new System.Drawing.Point(0, 0);
            this.menuPrint.ShowPivot = ((Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot)(6));
            this.menuPrint.Size = new System.Drawing.Size(36, 4);
            // 
            // ucPayrollItemSettingsBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucPayrollItemSettingsBlock";
            this.Size = new System.Drawing.Size(1220, 550);
            this.pnScreen.ResumeLayout(false);
            this.pnDetail.ResumeLayout(false);
            this.tblDetail.ResumeLayout(false);
            this.pnKintai.ResumeLayout(false);
            this.rpnKintaiItem.ResumeLayout(false);
            this.rpnKintai.ResumeLayout(false);
            this.pnTanka.ResumeLayout(false);
            this.rpnTanka.ResumeLayout(false);
            this.rpnTankaItem.ResumeLayout(false);
            this.pnShikyu.ResumeLayout(false);
            this.rpnShikyu.ResumeLayout(false);
            this.rpnShikyuItem.ResumeLayout(false);
            this.pnKoujyo.ResumeLayout(false);
            this.rpnKoujyo.ResumeLayout(false);
            this.rpnKoujyoItem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private Galvetix.Controls.ucButton btnMore;
        private Galvetix.Controls.ucButton btnNew;
        private Galvetix.Controls.ucButton btnImportExport;
        private System.Windows.Forms.Panel pnDetail;
        private System.Windows.Forms.TableLayoutPanel tblDetail;
        private System.Windows.Forms.Panel pnKintai;
        private Galvetix.Controls.RoundedPanel rpnKintai;
        private System.Windows.Forms.Panel pnTanka;
        private System.Windows.Forms.Panel pnShikyu;
        private System.Windows.Forms.Panel pnKoujyo;
        private GrapeCity.Win.Buttons.GcLabel lblKintai;
        private Galvetix.Controls.RoundedPanel rpnTanka;
        private GrapeCity.Win.Buttons.GcLabel lblTanka;
        private Galvetix.Controls.RoundedPanel rpnShikyu;
        private GrapeCity.Win.Buttons.GcLabel lblShikyu;
        private Galvetix.Controls.RoundedPanel rpnKoujyo;
        private GrapeCity.Win.Buttons.GcLabel lblKoujyo;
        private System.Windows.Forms.FlowLayoutPanel pnFlowKintai;
        private System.Windows.Forms.FlowLayoutPanel pnFlowTanka;
        private System.Windows.Forms.FlowLayoutPanel pnFlowShikyu;
        private System.Windows.Forms.FlowLayoutPanel pnFlowKoujyo;
        private Galvetix.Controls.RoundedPanel rpnKintaiItem;
        private Galvetix.Controls.RoundedPanel rpnTankaItem;
        private Galvetix.Controls.RoundedPanel rpnShikyuItem;
        private Galvetix.Controls.RoundedPanel rpnKoujyoItem;
        private Galvetix.Controls.ucButton btnDispChange;
        private GrapeCity.Win.Buttons.GcLabel lblKyTaikeiCode;
        private Galvetix.Controls.ucComboBox cmbKyTaikeiCode;
        private Galvetix.Controls.MouseHoverContextMenuStrip menuMore;
        private Galvetix.Controls.MouseHoverContextMenuStrip menuImportExport;
        private Galvetix.Controls.ucButton btnPrint;
        private Galvetix.Controls.MouseHoverContextMenuStrip menuPrint;
    }
}
