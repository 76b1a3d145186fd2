namespace WELMERA
{
    partial class WELMERA_Entry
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mouseHoverCustom = new Galvetix.Controls.MouseHoverCustomContextMenuStrip(this.components);
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.customContextMenu = new Galvetix.Controls.MouseHoverCustomContextMenuStrip(this.components);
            this.pnlBase = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnDetailArea = new System.Windows.Forms.Panel();
            this.roundedPanel1 = new Galvetix.Controls.RoundedPanel();
            this.pnlFlWrapper = new Galvetix.Controls.Components.SuppressFlowLayoutPanel();
            this.btnHideView = new Galvetix.Controls.ucButton();
            this.pnlSide = new System.Windows.Forms.Panel();
            this.btnSideYobiran = new Galvetix.Controls.ucButton();
            this.btnSideBankAccount = new Galvetix.Controls.ucButton();
            this.btnSideRohoNumber = new Galvetix.Controls.ucButton();
            this.btnSideBasic = new Galvetix.Controls.ucButton();
            this.pnlFoot = new System.Windows.Forms.Panel();
            this.pnFooterLine = new System.Windows.Forms.Panel();
            this.btnSave = new Galvetix.Controls.ucButton();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnDel = new Galvetix.Controls.ucButton();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.btnReturn = new Galvetix.Controls.ucButton();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.icoHead = new Galvetix.Controls.ucCircleIcon();
            this.pnlBase.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnDetailArea.SuspendLayout();
            this.roundedPanel1.SuspendLayout();
            this.pnlSide.SuspendLayout();
            this.pnlFoot.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // mouseHoverCustom
            // 
            this.mouseHoverCustom.AnchorOffset = new System.Drawing.Point(0, 0);
            this.mouseHoverCustom.ContextAnchor = Galvetix.Controls.MouseHoverCustomContextMenuStrip.DropDownMenuDirection.BottomRight;
            this.mouseHoverCustom.IconSize = 22;
            this.mouseHoverCustom.IconTextSpace = 5;
            this.mouseHoverCustom.ItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.mouseHoverCustom.ItemPadding = new System.Windows.Forms.Padding(0);
            this.mouseHoverCustom.MaxContentHeight = 0;
            this.mouseHoverCustom.MenuBackColor = System.Drawing.Color.White;
            this.mouseHoverCustom.MenuSelectedColor = System.Drawing.Color.AliceBlue;
            this.mouseHoverCustom.ParentControl = null;
            this.mouseHoverCustom.ParentPivot = Galvetix.Controls.MouseHoverCustomContextMenuStrip.ContextMenuPivot.BottomLeft;
            this.mouseHoverCustom.RowSpace = 0;
            this.mouseHoverCustom.TitlePadding = new System.Windows.Forms.Padding(0);
            // 
            // customContextMenu
            // 
            this.customContextMenu.AnchorOffset = new System.Drawing.Point(0, 0);
            this.customContextMenu.ContextAnchor = Galvetix.Controls.MouseHoverCustomContextMenuStrip.DropDownMenuDirection.BottomRight;
            this.customContextMenu.IconSize = 22;
            this.customContextMenu.IconTextSpace = 5;
            this.customContextMenu.ItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.customContextMenu.ItemPadding = new System.Windows.Forms.Padding(10, 2, 20, 2);
            this.customContextMenu.MaxContentHeight = 0;
            this.customContextMenu.MenuBackColor = System.Drawing.Color.FromArgb(240, 243, 250);
            this.customContextMenu.MenuSelectedColor = System.Drawing.Color.FromArgb(200, 212, 235);
            this.customContextMenu.ParentControl = null;
            this.customContextMenu.ParentPivot = Galvetix.Controls.MouseHoverCustomContextMenuStrip.ContextMenuPivot.BottomLeft;
            this.customContextMenu.RowSpace = 0;
            this.customContextMenu.TitlePadding = new System.Windows.Forms.Padding(0);
            // 
            // pnlBase
            // 
            this.pnlBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlBase.Controls.Add(this.pnlMain);
            this.pnlBase.Controls.Add(this.pnlFoot);
            this.pnlBase.Controls.Add(this.pnlHead);
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(1220, 650);
            this.pnlBase.TabIndex = 1;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlMain.Controls.Add(this.pnDetailArea);
            this.pnlMain.Controls.Add(this.pnlSide);
            this.pnlMain.Location = new System.Drawing.Point(0, 70);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1220, 530);
            this.pnlMain.TabIndex = 13;
            // 
            // pnDetailArea
            // 
            this.pnDetailArea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnDetailArea.BackColor = System.Drawing.Color.White;
            this.pnDetailArea.Controls.Add(this.roundedPanel1);
            this.pnDetailArea.Controls.Add(this.btnHideView);
            this.pnDetailArea.Location = new System.Drawing.Point(200, 0);
            this.pnDetailArea.Name = "pnDetailArea";
            this.pnDetailArea.Size = new System.Drawing.Size(1020, 530);
            this.pnDetailArea.TabIndex = 13;
            // 
            // roundedPanel1
            // 
            this.roundedPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.roundedPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.roundedPanel1.BorderColor = System.Drawing.Color.LightGray;
            this.roundedPanel1.Controls.Add(this.pnlFlWrapper);
            this.roundedPanel1.CornerRadius = 3;
            this.roundedPanel1.Location = new System.Drawing.Point(32, 30);
            this.roundedPanel1.Margin = new System.Windows.Forms.Padding(30);
            this.roundedPanel1.Name = "roundedPanel1";
            this.roundedPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.roundedPanel1.Size = new System.Drawing.Size(957, 470);
            this.roundedPanel1.TabIndex = 13;
            // 
            // pnlFlWrapper
            // 
            this.pnlFlWrapper.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlFlWrapper.AutoScroll = true;
            this.pnlFlWrapper.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFlWrapper.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlFlWrapper.Location = new System.Drawing.Point(0, 0);
            this.pnlFlWrapper.Margin = new System.Windows.Forms.Padding(20);
            this.pnlFlWrapper.Name = "pnlFlWrapper";
            this.pnlFlWrapper.Size = new System.Drawing.Size(955, 468);
            this.pnlFlWrapper.TabIndex = 12;
            this.pnlFlWrapper.WrapContents = false;
            // 
            // btnHideView
            // 
            this.btnHideView.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Transparent;
            this.btnHideView.AutoShrink = true;
            this.btnHideView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHideView.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnHideView.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnHideView.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnHideView.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnHideView.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnHideView.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnHideView.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnHideView.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnHideView.BtnBorder = false;
            this.btnHideView.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnHideView.DebugDisable = true;
            this.btnHideView.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHideView.EnableIcon = true;
            this.btnHideView.EnableTitle = true;
            this.btnHideView.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnHideView.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnHideView.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnHideView.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnHideView.IconKey = Galvetix.Controls.IconKey.LargeArrowLeft;
            this.btnHideView.IconSize = new System.Drawing.Size(20, 20);
            this.btnHideView.IconTextSpace = 0;
            this.btnHideView.Location = new System.Drawing.Point(0, 0);
            this.btnHideView.Margin = new System.Windows.Forms.Padding(0);
            this.btnHideView.Name = "btnHideView";
            this.btnHideView.Pushable = true;
            this.btnHideView.Shortcut = System.Windows.Forms.Keys.None;
            this.btnHideView.Size = new System.Drawing.Size(31, 30);
            this.btnHideView.TabIndex = 10;
            this.btnHideView.Title = "";
            this.btnHideView.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnHideView.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnHideView.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnHideView.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnHideView.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.btnHideView.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnHideView.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnHideView.ToolTipMessage = "";
            this.btnHideView.Click += new System.EventHandler(this.BtnHideView_Click);
            // 
            // pnlSide
            // 
            this.pnlSide.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pnlSide.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSide.Controls.Add(this.btnSideYobiran);
            this.pnlSide.Controls.Add(this.btnSideBankAccount);
            this.pnlSide.Controls.Add(this.btnSideRohoNumber);
            this.pnlSide.Controls.Add(this.btnSideBasic);
            this.pnlSide.Location = new System.Drawing.Point(0, 0);
            this.pnlSide.Name = "pnlSide";
            this.pnlSide.Size = new System.Drawing.Size(200, 530);
            this.pnlSide.TabIndex = 10;
            // 
            // btnSideYobiran
            // 
            this.btnSideYobiran.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Transparent;
            this.btnSideYobiran.AutoShrink = true;
            this.btnSideYobiran.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideYobiran.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideYobiran.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnSideYobiran.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideYobiran.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideYobiran.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideYobiran.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnSideYobiran.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideYobiran.BtnBorder = false;
            this.btnSideYobiran.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSideYobiran.DebugDisable = true;
            this.btnSideYobiran.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSideYobiran.EnableIcon = false;
            this.btnSideYobiran.EnableTitle = true;
            this.btnSideYobiran.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSideYobiran.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideYobiran.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSideYobiran.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideYobiran.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSideYobiran.IconSize = new System.Drawing.Size(20, 20);
            this.btnSideYobiran.IconTextSpace = 0;
            this.btnSideYobiran.Location = new System.Drawing.Point(2, 143);
            this.btnSideYobiran.Margin = new System.Windows.Forms.Padding(0);
            this.btnSideYobiran.Name = "btnSideYobiran";
            this.btnSideYobiran.Pushable = true;
            this.btnSideYobiran.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSideYobiran.Size = new System.Drawing.Size(197, 36);
            this.btnSideYobiran.TabIndex = 3;
            this.btnSideYobiran.Title = "総コン用予備欄";
            this.btnSideYobiran.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideYobiran.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideYobiran.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSideYobiran.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideYobiran.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.btnSideYobiran.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSideYobiran.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSideYobiran.ToolTipMessage = "";
            this.btnSideYobiran.Click += new System.EventHandler(this.BtnSideYobiran_Click);
            // 
            // btnSideBankAccount
            // 
            this.btnSideBankAccount.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Transparent;
            this.btnSideBankAccount.AutoShrink = true;
            this.btnSideBankAccount.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideBankAccount.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideBankAccount.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnSideBankAccount.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideBankAccount.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideBankAccount.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideBankAccount.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnSideBankAccount.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideBankAccount.BtnBorder = false;
            this.btnSideBankAccount.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSideBankAccount.DebugDisable = true;
            this.btnSideBankAccount.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSideBankAccount.EnableIcon = false;
            this.btnSideBankAccount.EnableTitle = true;
            this.btnSideBankAccount.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSideBankAccount.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideBankAccount.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSideBankAccount.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideBankAccount.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSideBankAccount.IconSize = new System.Drawing.Size(20, 20);
            this.btnSideBankAccount.IconTextSpace = 0;
            this.btnSideBankAccount.Location = new System.Drawing.Point(2, 107);
            this.btnSideBankAccount.Margin = new System.Windows.Forms.Padding(0);
            this.btnSideBankAccount.Name = "btnSideBankAccount";
            this.btnSideBankAccount.Pushable = true;
            this.btnSideBankAccount.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSideBankAccount.Size = new System.Drawing.Size(197, 36);
            this.btnSideBankAccount.TabIndex = 2;
            this.btnSideBankAccount.Title = "銀行口座";
            this.btnSideBankAccount.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideBankAccount.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideBankAccount.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSideBankAccount.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideBankAccount.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.btnSideBankAccount.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSideBankAccount.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSideBankAccount.ToolTipMessage = "";
            this.btnSideBankAccount.Click += new System.EventHandler(this.BtnSideBankAccount_Click);
            // 
            // btnSideRohoNumber
            // 
            this.btnSideRohoNumber.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Transparent;
            this.btnSideRohoNumber.AutoShrink = true;
            this.btnSideRohoNumber.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideRohoNumber.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideRohoNumber.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnSideRohoNumber.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideRohoNumber.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideRohoNumber.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideRohoNumber.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnSideRohoNumber.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideRohoNumber.BtnBorder = false;
            this.btnSideRohoNumber.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSideRohoNumber.DebugDisable = true;
            this.btnSideRohoNumber.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSideRohoNumber.EnableIcon = false;
            this.btnSideRohoNumber.EnableTitle = true;
            this.btnSideRohoNumber.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSideRohoNumber.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideRohoNumber.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSideRohoNumber.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideRohoNumber.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSideRohoNumber.IconSize = new System.Drawing.Size(20, 20);
            this.btnSideRohoNumber.IconTextSpace = 0;
            this.btnSideRohoNumber.Location = new System.Drawing.Point(2, 71);
            this.btnSideRohoNumber.Margin = new System.Windows.Forms.Padding(0);
            this.btnSideRohoNumber.Name = "btnSideRohoNumber";
            this.btnSideRohoNumber.Pushable = true;
            this.btnSideRohoNumber.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSideRohoNumber.Size = new System.Drawing.Size(197, 36);
            this.btnSideRohoNumber.TabIndex = 1;
            this.btnSideRohoNumber.Title = "労働保険番号";
            this.btnSideRohoNumber.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideRohoNumber.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideRohoNumber.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSideRohoNumber.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideRohoNumber.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.btnSideRohoNumber.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSideRohoNumber.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSideRohoNumber.ToolTipMessage = "";
            this.btnSideRohoNumber.Click += new System.EventHandler(this.BtnSideRohoNumber_Click);
            // 
            // btnSideBasic
            // 
            this.btnSideBasic.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Transparent;
            this.btnSideBasic.AutoShrink = true;
            this.btnSideBasic.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideBasic.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideBasic.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnSideBasic.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideBasic.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideBasic.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideBasic.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnSideBasic.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideBasic.BtnBorder = false;
            this.btnSideBasic.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSideBasic.DebugDisable = true;
            this.btnSideBasic.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSideBasic.EnableIcon = false;
            this.btnSideBasic.EnableTitle = true;
            this.btnSideBasic.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSideBasic.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideBasic.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSideBasic.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideBasic.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSideBasic.IconSize = new System.Drawing.Size(20, 20);
            this.btnSideBasic.IconTextSpace = 0;
            this.btnSideBasic.Location = new System.Drawing.Point(2, 35);
            this.btnSideBasic.Margin = new System.Windows.Forms.Padding(0);
            this.btnSideBasic.Name = "btnSideBasic";
            this.btnSideBasic.Pushable = true;
            this.btnSideBasic.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSideBasic.Size = new System.Drawing.Size(197, 36);
            this.btnSideBasic.TabIndex = 0;
            this.btnSideBasic.Title = "基本情報";
            this.btnSideBasic.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnSideBasic.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSideBasic.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSideBasic.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSideBasic.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.btnSideBasic.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSideBasic.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSideBasic.ToolTipMessage = "";
            this.btnSideBasic.Click += new System.EventHandler(this.BtnBasic_Click);
            // 
            // pnlFoot
            // 
            this.pnlFoot.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.pnFooterLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnFooterLine.BackColor = System.Drawing.Color.LightGray;
            this.pnFooterLine.Location = new System.Drawing.Point(0, 0);
            this.pnFooterLine.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooterLine.Name = "pnFooterLine";
            this.pnFooterLine.Size = new System.Drawing.Size(1220, 1);
            this.pnFooterLine.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnSave.AutoShrink = true;
            this.btnSave.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.btnSave.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.btnSave.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSave.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            this.btnSave.BorderColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.btnSave.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnSave.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSave.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnSave.BtnBorder = true;
            this.btnSave.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSave.DebugDisable = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.EnableIcon = false;
            this.btnSave.EnableTitle = true;
            this.btnSave.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.btnSave.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSave.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSave.IconSize = new System.Drawing.Size(29, 32);
            this.btnSave.IconTextSpace = 0;
            this.btnSave.Location = new System.Drawing.Point(1090, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(10, 10, 30, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Pushable = true;
            this.btnSave.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Title = "保存する";
            this.btnSave.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSave.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.btnSave.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSave.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSave.ToolTipMessage = "";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnCancel.AutoShrink = true;
            this.btnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            this.btnCancel.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(225, 230, 242);
            this.btnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnCancel.BtnBorder = true;
            this.btnCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnCancel.DebugDisable = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.EnableIcon = false;
            this.btnCancel.EnableTitle = true;
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnCancel.IconSize = new System.Drawing.Size(29, 32);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(980, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Title = "キャンセル";
            this.btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
            this.btnDel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            this.btnDel.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnDel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnDel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnDel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(225, 230, 242);
            this.btnDel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnDel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnDel.BtnBorder = true;
            this.btnDel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDel.DebugDisable = true;
            this.btnDel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDel.EnableIcon = false;
            this.btnDel.EnableTitle = true;
            this.btnDel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.btnDel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnDel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnDel.IconSize = new System.Drawing.Size(29, 32);
            this.btnDel.IconTextSpace = 0;
            this.btnDel.Location = new System.Drawing.Point(30, 10);
            this.btnDel.Margin = new System.Windows.Forms.Padding(30, 10, 0, 10);
            this.btnDel.Name = "btnDel";
            this.btnDel.Pushable = true;
            this.btnDel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnDel.Size = new System.Drawing.Size(100, 30);
            this.btnDel.TabIndex = 0;
            this.btnDel.Title = "削除する";
            this.btnDel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnDel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.btnDel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnDel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnDel.ToolTipMessage = "";
            this.btnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // pnlHead
            // 
            this.pnlHead.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnReturn.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Transparent;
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
            this.btnReturn.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.btnReturn.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnReturn.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReturn.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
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
            this.btnReturn.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReturn.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnReturn.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReturn.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
            this.lblTitle.Text = "新規登録";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // icoHead
            // 
            this.icoHead.CircleColor = System.Drawing.Color.FromArgb(225, 230, 242);
            this.icoHead.CircleSize = 48;
            this.icoHead.Icon = Galvetix.Controls.IconKey.Office;
            this.icoHead.IconColor = System.Drawing.Color.FromArgb(65, 109, 191);
            this.icoHead.IconSize = new System.Drawing.Size(28, 28);
            this.icoHead.Location = new System.Drawing.Point(38, 4);
            this.icoHead.Margin = new System.Windows.Forms.Padding(0);
            this.icoHead.Name = "icoHead";
            this.icoHead.Size = new System.Drawing.Size(55, 60);
            this.icoHead.TabIndex = 0;
            this.icoHead.TabStop = false;
            // 
            // WELMERA_Entry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBase);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.Name = "WELMERA_Entry";
            this.Size = new System.Drawing.Size(1220, 650);
            this.pnlBase.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnDetailArea.ResumeLayout(false);
            this.roundedPanel1.ResumeLayout(false);
            this.pnlSide.ResumeLayout(false);
            this.pnlFoot.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Galvetix.Controls.ucGcMask gcmskTelNo;
        private Galvetix.Controls.ucGcMask gcmskFaxNo;
        private Galvetix.Controls.MouseHoverCustomContextMenuStrip mouseHoverCustom;
        private Galvetix.Controls.MouseHoverCustomContextMenuStrip customContextMenu;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.Panel pnlBase;
        private System.Windows.Forms.Panel pnlFoot;
        private System.Windows.Forms.Panel pnFooterLine;
        private Galvetix.Controls.ucButton btnSave;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnDel;
        private System.Windows.Forms.Panel pnlHead;
        private Galvetix.Controls.ucButton btnReturn;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private Galvetix.Controls.ucCircleIcon icoHead;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlSide;
        private Galvetix.Controls.ucButton btnSideYobiran;
        private Galvetix.Controls.ucButton btnSideBankAccount;
        private Galvetix.Controls.ucButton btnSideRohoNumber;
        private Galvetix.Controls.ucButton btnSideBasic;
        private System.Windows.Forms.Panel pnDetailArea;
        private Galvetix.Controls.RoundedPanel roundedPanel1;
        private Galvetix.Controls.ucButton btnHideView;
        private Galvetix.Controls.Components.SuppressFlowLayoutPanel pnlFlWrapper;
    }
}
