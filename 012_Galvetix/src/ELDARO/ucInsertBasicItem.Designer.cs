namespace ELDARO
{
    partial class ucInsertBasicItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucInsertBasicItem));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.chkItemKouzyo = new GrapeCity.Win.Buttons.GcCheckBox();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.chkItemSikyu = new GrapeCity.Win.Buttons.GcCheckBox();
            this.btnSave = new Galvetix.Controls.ucButton();
            this.chkItemTanka = new GrapeCity.Win.Buttons.GcCheckBox();
            this.chkItemKintai = new GrapeCity.Win.Buttons.GcCheckBox();
            this.pnBody = new System.Windows.Forms.Panel();
            this.pnFilter = new System.Windows.Forms.Panel();
            this.txtSearch = new Galvetix.Controls.ucTextBox();
            this.btnUseUserSetting = new Galvetix.Controls.ucButton();
            this.btnSearch = new Galvetix.Controls.ucButton();
            this.btnSelectBasicSetting = new Galvetix.Controls.ucButton();
            this.pnDetail = new System.Windows.Forms.Panel();
            this.spPayrollItemList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnDetail.Controls"));
            this.spPayrollItemList_Sheet1 = this.spPayrollItemList.GetSheet(0);
            this.pnHeader = new System.Windows.Forms.Panel();
            this.picIcon = new Galvetix.Controls.ucCircleIcon();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.pnScreen.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.pnBody.SuspendLayout();
            this.pnFilter.SuspendLayout();
            this.pnDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spPayrollItemList)).BeginInit();
            this.pnHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Controls.Add(this.pnBody);
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(1220, 650);
            this.pnScreen.TabIndex = 0;
            this.pnScreen.Visible = false;
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFooter.Controls.Add(this.chkItemKouzyo);
            this.pnFooter.Controls.Add(this.btnCancel);
            this.pnFooter.Controls.Add(this.chkItemSikyu);
            this.pnFooter.Controls.Add(this.btnSave);
            this.pnFooter.Controls.Add(this.chkItemTanka);
            this.pnFooter.Controls.Add(this.chkItemKintai);
            this.pnFooter.Location = new System.Drawing.Point(0, 600);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(1220, 50);
            this.pnFooter.TabIndex = 2;
            // 
            // chkItemKouzyo
            // 
            this.chkItemKouzyo.Checked = true;
            this.chkItemKouzyo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkItemKouzyo.Font = new System.Drawing.Font("メイリオ", 12F);
            this.chkItemKouzyo.Location = new System.Drawing.Point(571, 10);
            this.chkItemKouzyo.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.chkItemKouzyo.Name = "chkItemKouzyo";
            this.chkItemKouzyo.Size = new System.Drawing.Size(100, 30);
            this.chkItemKouzyo.TabIndex = 7;
            this.chkItemKouzyo.Text = "控除項目";
            this.chkItemKouzyo.UseVisualStyleBackColor = true;
            this.chkItemKouzyo.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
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
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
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
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkItemSikyu
            // 
            this.chkItemSikyu.Checked = true;
            this.chkItemSikyu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkItemSikyu.Font = new System.Drawing.Font("メイリオ", 12F);
            this.chkItemSikyu.Location = new System.Drawing.Point(461, 10);
            this.chkItemSikyu.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.chkItemSikyu.Name = "chkItemSikyu";
            this.chkItemSikyu.Size = new System.Drawing.Size(100, 30);
            this.chkItemSikyu.TabIndex = 6;
            this.chkItemSikyu.Text = "支給項目";
            this.chkItemSikyu.UseVisualStyleBackColor = true;
            this.chkItemSikyu.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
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
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Pushable = true;
            this.btnSave.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Title = "登録する";
            this.btnSave.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSave.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSave.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSave.ToolTipMessage = "";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkItemTanka
            // 
            this.chkItemTanka.Checked = true;
            this.chkItemTanka.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkItemTanka.Font = new System.Drawing.Font("メイリオ", 12F);
            this.chkItemTanka.Location = new System.Drawing.Point(351, 10);
            this.chkItemTanka.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.chkItemTanka.Name = "chkItemTanka";
            this.chkItemTanka.Size = new System.Drawing.Size(100, 30);
            this.chkItemTanka.TabIndex = 5;
            this.chkItemTanka.Text = "単価項目";
            this.chkItemTanka.UseVisualStyleBackColor = true;
            this.chkItemTanka.Visible = false;
            // 
            // chkItemKintai
            // 
            this.chkItemKintai.Checked = true;
            this.chkItemKintai.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkItemKintai.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkItemKintai.Location = new System.Drawing.Point(241, 10);
            this.chkItemKintai.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.chkItemKintai.Name = "chkItemKintai";
            this.chkItemKintai.Size = new System.Drawing.Size(100, 30);
            this.chkItemKintai.TabIndex = 4;
            this.chkItemKintai.Text = "勤怠項目";
            this.chkItemKintai.UseVisualStyleBackColor = true;
            this.chkItemKintai.Visible = false;
            // 
            // pnBody
            // 
            this.pnBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnBody.BackColor = System.Drawing.Color.White;
            this.pnBody.Controls.Add(this.pnFilter);
            this.pnBody.Controls.Add(this.pnDetail);
            this.pnBody.Location = new System.Drawing.Point(0, 70);
            this.pnBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnBody.Name = "pnBody";
            this.pnBody.Size = new System.Drawing.Size(1220, 530);
            this.pnBody.TabIndex = 1;
            // 
            // pnFilter
            // 
            this.pnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFilter.BackColor = System.Drawing.Color.White;
            this.pnFilter.Controls.Add(this.txtSearch);
            this.pnFilter.Controls.Add(this.btnUseUserSetting);
            this.pnFilter.Controls.Add(this.btnSearch);
            this.pnFilter.Controls.Add(this.btnSelectBasicSetting);
            this.pnFilter.Location = new System.Drawing.Point(30, 5);
            this.pnFilter.Margin = new System.Windows.Forms.Padding(30, 5, 30, 5);
            this.pnFilter.Name = "pnFilter";
            this.pnFilter.Size = new System.Drawing.Size(1160, 50);
            this.pnFilter.TabIndex = 7;
            // 
            // txtSearch
            // 
            this.txtSearch.AllowDataCheck = true;
            this.txtSearch.AllowNextBackShortCut = true;
            this.txtSearch.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtSearch.AllowToolTip = true;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BgColor = System.Drawing.Color.White;
            this.txtSearch.Border = true;
            this.txtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.txtSearch.CaretHide = false;
            this.txtSearch.Disable = false;
            this.txtSearch.ErrorMessageShow = true;
            this.txtSearch.ErrorMsgFontSize = 0;
            this.txtSearch.ExitOnLastChar = false;
            this.txtSearch.HelpId = "CALVERIA_014";
            this.txtSearch.HighlightText = false;
            this.txtSearch.InputText = "";
            this.txtSearch.InputTextFormat = "";
            this.txtSearch.LineSpace = 0;
            this.txtSearch.Location = new System.Drawing.Point(820, 10);
            this.txtSearch.Mandatory = false;
            this.txtSearch.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.txtSearch.MaxLength = 0;
            this.txtSearch.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.txtSearch.MultiRow = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PlaceHolderShow = false;
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.ReadOnly = false;
            this.txtSearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSearch.SelectionLength = 0;
            this.txtSearch.SelectionStart = 0;
            this.txtSearch.Size = new System.Drawing.Size(240, 30);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSearch.ToolTipMessage = "";
            // 
            // btnUseUserSetting
            // 
            this.btnUseUserSetting.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnUseUserSetting.AutoShrink = true;
            this.btnUseUserSetting.BackColor = System.Drawing.Color.White;
            this.btnUseUserSetting.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnUseUserSetting.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnUseUserSetting.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnUseUserSetting.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnUseUserSetting.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnUseUserSetting.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnUseUserSetting.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnUseUserSetting.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnUseUserSetting.BtnBorder = true;
            this.btnUseUserSetting.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnUseUserSetting.DebugDisable = true;
            this.btnUseUserSetting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUseUserSetting.EnableIcon = false;
            this.btnUseUserSetting.EnableTitle = true;
            this.btnUseUserSetting.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnUseUserSetting.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnUseUserSetting.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnUseUserSetting.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnUseUserSetting.IconKey = Galvetix.Controls.IconKey.None;
            this.btnUseUserSetting.IconSize = new System.Drawing.Size(20, 20);
            this.btnUseUserSetting.IconTextSpace = 0;
            this.btnUseUserSetting.Location = new System.Drawing.Point(0, 10);
            this.btnUseUserSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnUseUserSetting.Name = "btnUseUserSetting";
            this.btnUseUserSetting.Pushable = true;
            this.btnUseUserSetting.Shortcut = System.Windows.Forms.Keys.None;
            this.btnUseUserSetting.Size = new System.Drawing.Size(180, 30);
            this.btnUseUserSetting.TabIndex = 1;
            this.btnUseUserSetting.Title = "ユーザー任意設定を使用する";
            this.btnUseUserSetting.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnUseUserSetting.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnUseUserSetting.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnUseUserSetting.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnUseUserSetting.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUseUserSetting.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnUseUserSetting.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnUseUserSetting.ToolTipMessage = "";
            this.btnUseUserSetting.Visible = false;
            this.btnUseUserSetting.Click += new System.EventHandler(this.btnUseUserSetting_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnSearch.AutoShrink = true;
            this.btnSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnSearch.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnSearch.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSearch.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnSearch.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnSearch.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnSearch.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSearch.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnSearch.BtnBorder = true;
            this.btnSearch.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSearch.DebugDisable = true;
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.EnableIcon = true;
            this.btnSearch.EnableTitle = true;
            this.btnSearch.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSearch.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSearch.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSearch.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSearch.IconKey = Galvetix.Controls.IconKey.Search;
            this.btnSearch.IconSize = new System.Drawing.Size(20, 20);
            this.btnSearch.IconTextSpace = 0;
            this.btnSearch.Location = new System.Drawing.Point(1070, 10);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Pushable = true;
            this.btnSearch.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSearch.Size = new System.Drawing.Size(80, 30);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Title = "検索";
            this.btnSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSearch.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSearch.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSearch.ToolTipMessage = "";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelectBasicSetting
            // 
            this.btnSelectBasicSetting.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnSelectBasicSetting.AutoShrink = true;
            this.btnSelectBasicSetting.BackColor = System.Drawing.Color.White;
            this.btnSelectBasicSetting.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnSelectBasicSetting.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnSelectBasicSetting.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSelectBasicSetting.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnSelectBasicSetting.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnSelectBasicSetting.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnSelectBasicSetting.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSelectBasicSetting.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnSelectBasicSetting.BtnBorder = true;
            this.btnSelectBasicSetting.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSelectBasicSetting.DebugDisable = true;
            this.btnSelectBasicSetting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelectBasicSetting.EnableIcon = false;
            this.btnSelectBasicSetting.EnableTitle = true;
            this.btnSelectBasicSetting.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSelectBasicSetting.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSelectBasicSetting.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSelectBasicSetting.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSelectBasicSetting.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSelectBasicSetting.IconSize = new System.Drawing.Size(20, 20);
            this.btnSelectBasicSetting.IconTextSpace = 0;
            this.btnSelectBasicSetting.Location = new System.Drawing.Point(194, 10);
            this.btnSelectBasicSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelectBasicSetting.Name = "btnSelectBasicSetting";
            this.btnSelectBasicSetting.Pushable = true;
            this.btnSelectBasicSetting.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSelectBasicSetting.Size = new System.Drawing.Size(140, 30);
            this.btnSelectBasicSetting.TabIndex = 0;
            this.btnSelectBasicSetting.Title = "標準設定を選択する";
            this.btnSelectBasicSetting.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSelectBasicSetting.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSelectBasicSetting.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSelectBasicSetting.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSelectBasicSetting.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelectBasicSetting.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSelectBasicSetting.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSelectBasicSetting.ToolTipMessage = "";
            this.btnSelectBasicSetting.Visible = false;
            // 
            // pnDetail
            // 
            this.pnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnDetail.BackColor = System.Drawing.Color.White;
            this.pnDetail.Controls.Add(this.spPayrollItemList);
            this.pnDetail.Location = new System.Drawing.Point(30, 60);
            this.pnDetail.Margin = new System.Windows.Forms.Padding(30, 0, 30, 5);
            this.pnDetail.Name = "pnDetail";
            this.pnDetail.Size = new System.Drawing.Size(1160, 470);
            this.pnDetail.TabIndex = 0;
            // 
            // spPayrollItemList
            // 
            this.spPayrollItemList.AccessibleDescription = "spPayrollItemList, Sheet1, Row 0, Column 0";
            this.spPayrollItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spPayrollItemList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spPayrollItemList.Location = new System.Drawing.Point(0, 0);
            this.spPayrollItemList.Margin = new System.Windows.Forms.Padding(0);
            this.spPayrollItemList.Name = "spPayrollItemList";
            this.spPayrollItemList.Size = new System.Drawing.Size(1160, 440);
            this.spPayrollItemList.TabIndex = 25;
            this.spPayrollItemList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spPayrollItemList_CellClick);
            this.spPayrollItemList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spPayrollItemList_CellDoubleClick);
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnHeader.Controls.Add(this.picIcon);
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(1220, 70);
            this.pnHeader.TabIndex = 0;
            // 
            // picIcon
            // 
            this.picIcon.CircleColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.picIcon.CircleSize = 48;
            this.picIcon.Icon = Galvetix.Controls.IconKey.Settings;
            this.picIcon.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.picIcon.IconSize = new System.Drawing.Size(28, 28);
            this.picIcon.Location = new System.Drawing.Point(30, 8);
            this.picIcon.Margin = new System.Windows.Forms.Padding(30, 8, 0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(55, 55);
            this.picIcon.TabIndex = 23;
            this.picIcon.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("Yu Gothic UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(95, 10);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(950, 50);
            this.lblTitle.TabIndex = 21;
            this.lblTitle.Text = "給与項目設定：新規作成（基本項目）";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucInsertBasicItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucInsertBasicItem";
            this.Size = new System.Drawing.Size(1220, 650);
            this.pnScreen.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.pnBody.ResumeLayout(false);
            this.pnFilter.ResumeLayout(false);
            this.pnDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spPayrollItemList)).EndInit();
            this.pnHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private System.Windows.Forms.Panel pnHeader;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private System.Windows.Forms.Panel pnFooter;
        private System.Windows.Forms.Panel pnBody;
        private Galvetix.Controls.ucButton btnSave;
        private Galvetix.Controls.ucButton btnCancel;
        private System.Windows.Forms.Panel pnDetail;
        private System.Windows.Forms.Panel pnFilter;
        private Galvetix.Controls.ucTextBox txtSearch;
        private Galvetix.Controls.ucButton btnUseUserSetting;
        private Galvetix.Controls.ucButton btnSelectBasicSetting;
        private FarPoint.Win.Spread.FpSpread spPayrollItemList;
        private Galvetix.Controls.ucButton btnSearch;
        private GrapeCity.Win.Buttons.GcCheckBox chkItemKouzyo;
        private GrapeCity.Win.Buttons.GcCheckBox chkItemSikyu;
        private GrapeCity.Win.Buttons.GcCheckBox chkItemTanka;
        private GrapeCity.Win.Buttons.GcCheckBox chkItemKintai;
        private Galvetix.Controls.ucCircleIcon picIcon;
        private FarPoint.Win.Spread.SheetView spPayrollItemList_Sheet1;
    }
}
