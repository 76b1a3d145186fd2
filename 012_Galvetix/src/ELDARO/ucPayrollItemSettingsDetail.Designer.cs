namespace ELDARO
{
    partial class ucPayrollItemSettingsDetail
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
            pnScreen = new System.Windows.Forms.Panel();
            pnFooter = new System.Windows.Forms.Panel();
            pnFooterLine = new System.Windows.Forms.Panel();
            btnDelete = new Galvetix.Controls.ucButton();
            btnSave = new Galvetix.Controls.ucButton();
            btnCancel = new Galvetix.Controls.ucButton();
            pnBody = new System.Windows.Forms.Panel();
            pnDetailArea = new System.Windows.Forms.Panel();
            roundedPanel1 = new Galvetix.Controls.RoundedPanel();
            pnFlowDetail = new Galvetix.Controls.Components.SuppressFlowLayoutPanel();
            btnHideView = new Galvetix.Controls.ucButton();
            pnItemList = new System.Windows.Forms.Panel();
            pnVirticalLine = new System.Windows.Forms.Panel();
            pnFlowItemList = new System.Windows.Forms.FlowLayoutPanel();
            pnBlank = new System.Windows.Forms.Panel();
            btnBasicInfo = new Galvetix.Controls.ucButton();
            btnAttendance = new Galvetix.Controls.ucButton();
            btnUnitCost = new Galvetix.Controls.ucButton();
            btnPayment = new Galvetix.Controls.ucButton();
            btnDeduction = new Galvetix.Controls.ucButton();
            pnHeader = new System.Windows.Forms.Panel();
            btnState = new Galvetix.Controls.ucButton();
            pnHorizontalLine1 = new Galvetix.Controls.HorizontalLineSeparator();
            picIcon = new Galvetix.Controls.ucCircleIcon();
            btnMore = new Galvetix.Controls.ucButton();
            btnBack = new Galvetix.Controls.ucButton();
            lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            pnScreen.SuspendLayout();
            pnFooter.SuspendLayout();
            pnBody.SuspendLayout();
            pnDetailArea.SuspendLayout();
            roundedPanel1.SuspendLayout();
            pnItemList.SuspendLayout();
            pnFlowItemList.SuspendLayout();
            pnHeader.SuspendLayout();
            SuspendLayout();
            // 
            // pnScreen
            // 
            pnScreen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnScreen.BackColor = System.Drawing.Color.White;
            pnScreen.Controls.Add(pnFooter);
            pnScreen.Controls.Add(pnBody);
            pnScreen.Controls.Add(pnHeader);
            pnScreen.Location = new System.Drawing.Point(0, 0);
            pnScreen.Margin = new System.Windows.Forms.Padding(0);
            pnScreen.Name = "pnScreen";
            pnScreen.Size = new System.Drawing.Size(1220, 650);
            pnScreen.TabIndex = 0;
            // 
            // pnFooter
            // 
            pnFooter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnFooter.Controls.Add(pnFooterLine);
            pnFooter.Controls.Add(btnDelete);
            pnFooter.Controls.Add(btnSave);
            pnFooter.Controls.Add(btnCancel);
            pnFooter.Location = new System.Drawing.Point(0, 600);
            pnFooter.Margin = new System.Windows.Forms.Padding(0);
            pnFooter.Name = "pnFooter";
            pnFooter.Size = new System.Drawing.Size(1220, 50);
            pnFooter.TabIndex = 1;
            // 
            // pnFooterLine
            // 
            pnFooterLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnFooterLine.BackColor = System.Drawing.Color.LightGray;
            pnFooterLine.Location = new System.Drawing.Point(0, 0);
            pnFooterLine.Margin = new System.Windows.Forms.Padding(0);
            pnFooterLine.Name = "pnFooterLine";
            pnFooterLine.Size = new System.Drawing.Size(1220, 1);
            pnFooterLine.TabIndex = 4;
            // 
            // btnDelete
            // 
            btnDelete.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            btnDelete.AutoShrink = true;
            btnDelete.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnDelete.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            btnDelete.BackColorSet.Normal = System.Drawing.Color.White;
            btnDelete.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnDelete.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnDelete.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnDelete.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            btnDelete.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            btnDelete.BtnBorder = true;
            btnDelete.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnDelete.DebugDisable = true;
            btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            btnDelete.EnableIcon = false;
            btnDelete.EnableTitle = true;
            btnDelete.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnDelete.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnDelete.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnDelete.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnDelete.IconKey = Galvetix.Controls.IconKey.IconPaletteImageUpDelete;
            btnDelete.IconSize = new System.Drawing.Size(20, 20);
            btnDelete.IconTextSpace = 0;
            btnDelete.Location = new System.Drawing.Point(20, 10);
            btnDelete.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            btnDelete.Name = "btnDelete";
            btnDelete.Pushable = true;
            btnDelete.Shortcut = System.Windows.Forms.Keys.None;
            btnDelete.Size = new System.Drawing.Size(80, 30);
            btnDelete.TabIndex = 1;
            btnDelete.Title = "削除する";
            btnDelete.TitleColorSet.Disable = System.Drawing.Color.Gray;
            btnDelete.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnDelete.TitleColorSet.Normal = System.Drawing.Color.Black;
            btnDelete.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnDelete.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnDelete.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnDelete.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnDelete.ToolTipMessage = "";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            btnSave.AutoShrink = true;
            btnSave.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            btnSave.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            btnSave.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnSave.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            btnSave.BorderColorSet.Disable = System.Drawing.Color.Black;
            btnSave.BorderColorSet.Hover = System.Drawing.Color.Black;
            btnSave.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnSave.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnSave.BtnBorder = true;
            btnSave.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnSave.DebugDisable = true;
            btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            btnSave.EnableIcon = false;
            btnSave.EnableTitle = true;
            btnSave.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnSave.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnSave.IconColorSet.Normal = System.Drawing.Color.White;
            btnSave.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnSave.IconKey = Galvetix.Controls.IconKey.IconPaletteImageUpDelete;
            btnSave.IconSize = new System.Drawing.Size(20, 20);
            btnSave.IconTextSpace = 0;
            btnSave.Location = new System.Drawing.Point(1120, 11);
            btnSave.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            btnSave.Name = "btnSave";
            btnSave.Pushable = true;
            btnSave.Shortcut = System.Windows.Forms.Keys.None;
            btnSave.Size = new System.Drawing.Size(80, 30);
            btnSave.TabIndex = 3;
            btnSave.Title = "保存する";
            btnSave.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            btnSave.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnSave.TitleColorSet.Normal = System.Drawing.Color.White;
            btnSave.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnSave.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnSave.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnSave.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnSave.ToolTipMessage = "";
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            btnCancel.AutoShrink = true;
            btnCancel.BackColor = System.Drawing.SystemColors.Control;
            btnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            btnCancel.BackColorSet.Normal = System.Drawing.Color.White;
            btnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            btnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            btnCancel.BtnBorder = true;
            btnCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnCancel.DebugDisable = true;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            btnCancel.EnableIcon = false;
            btnCancel.EnableTitle = true;
            btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnCancel.IconKey = Galvetix.Controls.IconKey.IconPaletteImageUpDelete;
            btnCancel.IconSize = new System.Drawing.Size(20, 20);
            btnCancel.IconTextSpace = 0;
            btnCancel.Location = new System.Drawing.Point(1020, 10);
            btnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            btnCancel.Name = "btnCancel";
            btnCancel.Pushable = true;
            btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            btnCancel.Size = new System.Drawing.Size(80, 30);
            btnCancel.TabIndex = 2;
            btnCancel.Title = "キャンセル";
            btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnCancel.ToolTipMessage = "";
            btnCancel.Click += btnCancel_Click;
            // 
            // pnBody
            // 
            pnBody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnBody.Controls.Add(pnDetailArea);
            pnBody.Controls.Add(pnItemList);
            pnBody.Location = new System.Drawing.Point(0, 71);
            pnBody.Margin = new System.Windows.Forms.Padding(0);
            pnBody.Name = "pnBody";
            pnBody.Size = new System.Drawing.Size(1220, 529);
            pnBody.TabIndex = 2;
            // 
            // pnDetailArea
            // 
            pnDetailArea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnDetailArea.Controls.Add(roundedPanel1);
            pnDetailArea.Controls.Add(btnHideView);
            pnDetailArea.Location = new System.Drawing.Point(200, 0);
            pnDetailArea.Margin = new System.Windows.Forms.Padding(0);
            pnDetailArea.Name = "pnDetailArea";
            pnDetailArea.Size = new System.Drawing.Size(1020, 529);
            pnDetailArea.TabIndex = 1;
            // 
            // roundedPanel1
            // 
            roundedPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            roundedPanel1.BackColor = System.Drawing.SystemColors.Control;
            roundedPanel1.BorderColor = System.Drawing.Color.LightGray;
            roundedPanel1.BorderThin = 1;
            roundedPanel1.Controls.Add(pnFlowDetail);
            roundedPanel1.CornerRadius = 3;
            roundedPanel1.Location = new System.Drawing.Point(30, 29);
            roundedPanel1.Margin = new System.Windows.Forms.Padding(30);
            roundedPanel1.Name = "roundedPanel1";
            roundedPanel1.Size = new System.Drawing.Size(960, 470);
            roundedPanel1.TabIndex = 2;
            // 
            // pnFlowDetail
            // 
            pnFlowDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnFlowDetail.AutoScroll = true;
            pnFlowDetail.BackColor = System.Drawing.SystemColors.Control;
            pnFlowDetail.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            pnFlowDetail.Location = new System.Drawing.Point(3, 3);
            pnFlowDetail.Name = "pnFlowDetail";
            pnFlowDetail.Size = new System.Drawing.Size(954, 464);
            pnFlowDetail.TabIndex = 1;
            pnFlowDetail.TabStop = true;
            pnFlowDetail.WrapContents = false;
            // 
            // btnHideView
            // 
            btnHideView.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            btnHideView.AutoShrink = true;
            btnHideView.BackColor = System.Drawing.Color.WhiteSmoke;
            btnHideView.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnHideView.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            btnHideView.BackColorSet.Normal = System.Drawing.Color.White;
            btnHideView.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnHideView.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnHideView.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnHideView.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            btnHideView.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            btnHideView.BtnBorder = true;
            btnHideView.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnHideView.DebugDisable = true;
            btnHideView.DialogResult = System.Windows.Forms.DialogResult.None;
            btnHideView.EnableIcon = true;
            btnHideView.EnableTitle = true;
            btnHideView.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnHideView.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnHideView.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnHideView.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnHideView.IconKey = Galvetix.Controls.IconKey.LineDoubleArrowRight;
            btnHideView.IconSize = new System.Drawing.Size(20, 20);
            btnHideView.IconTextSpace = 0;
            btnHideView.Location = new System.Drawing.Point(0, 0);
            btnHideView.Margin = new System.Windows.Forms.Padding(0);
            btnHideView.Name = "btnHideView";
            btnHideView.Pushable = true;
            btnHideView.Shortcut = System.Windows.Forms.Keys.None;
            btnHideView.Size = new System.Drawing.Size(30, 30);
            btnHideView.TabIndex = 0;
            btnHideView.Title = "";
            btnHideView.TitleColorSet.Disable = System.Drawing.Color.Gray;
            btnHideView.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnHideView.TitleColorSet.Normal = System.Drawing.Color.Black;
            btnHideView.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnHideView.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnHideView.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnHideView.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnHideView.ToolTipMessage = "";
            btnHideView.Click += btnHideView_Click;
            // 
            // pnItemList
            // 
            pnItemList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pnItemList.BackColor = System.Drawing.SystemColors.Control;
            pnItemList.Controls.Add(pnVirticalLine);
            pnItemList.Controls.Add(pnFlowItemList);
            pnItemList.Location = new System.Drawing.Point(0, 0);
            pnItemList.Margin = new System.Windows.Forms.Padding(0);
            pnItemList.Name = "pnItemList";
            pnItemList.Size = new System.Drawing.Size(200, 529);
            pnItemList.TabIndex = 0;
            // 
            // pnVirticalLine
            // 
            pnVirticalLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pnVirticalLine.BackColor = System.Drawing.Color.Silver;
            pnVirticalLine.Location = new System.Drawing.Point(199, 0);
            pnVirticalLine.Margin = new System.Windows.Forms.Padding(0);
            pnVirticalLine.Name = "pnVirticalLine";
            pnVirticalLine.Size = new System.Drawing.Size(1, 529);
            pnVirticalLine.TabIndex = 5;
            // 
            // pnFlowItemList
            // 
            pnFlowItemList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pnFlowItemList.Controls.Add(pnBlank);
            pnFlowItemList.Controls.Add(btnBasicInfo);
            pnFlowItemList.Controls.Add(btnAttendance);
            pnFlowItemList.Controls.Add(btnUnitCost);
            pnFlowItemList.Controls.Add(btnPayment);
            pnFlowItemList.Controls.Add(btnDeduction);
            pnFlowItemList.Location = new System.Drawing.Point(1, 0);
            pnFlowItemList.Margin = new System.Windows.Forms.Padding(0);
            pnFlowItemList.Name = "pnFlowItemList";
            pnFlowItemList.Size = new System.Drawing.Size(199, 529);
            pnFlowItemList.TabIndex = 6;
            // 
            // pnBlank
            // 
            pnBlank.Location = new System.Drawing.Point(0, 0);
            pnBlank.Margin = new System.Windows.Forms.Padding(0);
            pnBlank.Name = "pnBlank";
            pnBlank.Size = new System.Drawing.Size(200, 30);
            pnBlank.TabIndex = 0;
            // 
            // btnBasicInfo
            // 
            btnBasicInfo.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SmallLink;
            btnBasicInfo.AutoShrink = true;
            btnBasicInfo.BackColorSet.Disable = System.Drawing.Color.Empty;
            btnBasicInfo.BackColorSet.Hover = System.Drawing.Color.Empty;
            btnBasicInfo.BackColorSet.Normal = System.Drawing.Color.Transparent;
            btnBasicInfo.BackColorSet.Selected = System.Drawing.Color.Empty;
            btnBasicInfo.BorderColorSet.Disable = System.Drawing.Color.Empty;
            btnBasicInfo.BorderColorSet.Hover = System.Drawing.Color.Empty;
            btnBasicInfo.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            btnBasicInfo.BorderColorSet.Selected = System.Drawing.Color.Empty;
            btnBasicInfo.BtnBorder = false;
            btnBasicInfo.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnBasicInfo.DebugDisable = true;
            btnBasicInfo.DialogResult = System.Windows.Forms.DialogResult.None;
            btnBasicInfo.EnableIcon = false;
            btnBasicInfo.EnableTitle = true;
            btnBasicInfo.IconColorSet.Disable = System.Drawing.Color.Empty;
            btnBasicInfo.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnBasicInfo.IconColorSet.Normal = System.Drawing.SystemColors.Control;
            btnBasicInfo.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnBasicInfo.IconKey = Galvetix.Controls.IconKey.IconPaletteImageUpDelete;
            btnBasicInfo.IconSize = new System.Drawing.Size(20, 20);
            btnBasicInfo.IconTextSpace = 0;
            btnBasicInfo.Location = new System.Drawing.Point(0, 30);
            btnBasicInfo.Margin = new System.Windows.Forms.Padding(0);
            btnBasicInfo.Name = "btnBasicInfo";
            btnBasicInfo.Pushable = true;
            btnBasicInfo.Shortcut = System.Windows.Forms.Keys.None;
            btnBasicInfo.Size = new System.Drawing.Size(198, 30);
            btnBasicInfo.TabIndex = 0;
            btnBasicInfo.Title = "基本情報";
            btnBasicInfo.TitleColorSet.Disable = System.Drawing.Color.Empty;
            btnBasicInfo.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnBasicInfo.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnBasicInfo.TitleColorSet.Selected = System.Drawing.Color.Black;
            btnBasicInfo.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnBasicInfo.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnBasicInfo.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnBasicInfo.ToolTipMessage = "";
            btnBasicInfo.Click += btnBasicInfo_Click;
            // 
            // btnAttendance
            // 
            btnAttendance.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SmallLink;
            btnAttendance.AutoShrink = true;
            btnAttendance.BackColorSet.Disable = System.Drawing.Color.Empty;
            btnAttendance.BackColorSet.Hover = System.Drawing.Color.Empty;
            btnAttendance.BackColorSet.Normal = System.Drawing.Color.Transparent;
            btnAttendance.BackColorSet.Selected = System.Drawing.Color.Empty;
            btnAttendance.BorderColorSet.Disable = System.Drawing.Color.Empty;
            btnAttendance.BorderColorSet.Hover = System.Drawing.Color.Empty;
            btnAttendance.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            btnAttendance.BorderColorSet.Selected = System.Drawing.Color.Empty;
            btnAttendance.BtnBorder = false;
            btnAttendance.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnAttendance.DebugDisable = true;
            btnAttendance.DialogResult = System.Windows.Forms.DialogResult.None;
            btnAttendance.EnableIcon = false;
            btnAttendance.EnableTitle = true;
            btnAttendance.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnAttendance.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnAttendance.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnAttendance.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnAttendance.IconKey = Galvetix.Controls.IconKey.IconPaletteImageUpDelete;
            btnAttendance.IconSize = new System.Drawing.Size(20, 20);
            btnAttendance.IconTextSpace = 0;
            btnAttendance.Location = new System.Drawing.Point(0, 60);
            btnAttendance.Margin = new System.Windows.Forms.Padding(0);
            btnAttendance.Name = "btnAttendance";
            btnAttendance.Pushable = true;
            btnAttendance.Shortcut = System.Windows.Forms.Keys.None;
            btnAttendance.Size = new System.Drawing.Size(198, 30);
            btnAttendance.TabIndex = 1;
            btnAttendance.Title = "勤怠項目";
            btnAttendance.TitleColorSet.Disable = System.Drawing.Color.Empty;
            btnAttendance.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnAttendance.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnAttendance.TitleColorSet.Selected = System.Drawing.Color.Black;
            btnAttendance.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnAttendance.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnAttendance.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnAttendance.ToolTipMessage = "";
            btnAttendance.Click += btnAttendance_Click;
            // 
            // btnUnitCost
            // 
            btnUnitCost.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SmallLink;
            btnUnitCost.AutoShrink = true;
            btnUnitCost.BackColorSet.Disable = System.Drawing.Color.Empty;
            btnUnitCost.BackColorSet.Hover = System.Drawing.Color.Empty;
            btnUnitCost.BackColorSet.Normal = System.Drawing.Color.Transparent;
            btnUnitCost.BackColorSet.Selected = System.Drawing.Color.Empty;
            btnUnitCost.BorderColorSet.Disable = System.Drawing.Color.Empty;
            btnUnitCost.BorderColorSet.Hover = System.Drawing.Color.Empty;
            btnUnitCost.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            btnUnitCost.BorderColorSet.Selected = System.Drawing.Color.Empty;
            btnUnitCost.BtnBorder = false;
            btnUnitCost.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnUnitCost.DebugDisable = true;
            btnUnitCost.DialogResult = System.Windows.Forms.DialogResult.None;
            btnUnitCost.EnableIcon = false;
            btnUnitCost.EnableTitle = true;
            btnUnitCost.IconColorSet.Disable = System.Drawing.Color.Empty;
            btnUnitCost.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnUnitCost.IconColorSet.Normal = System.Drawing.SystemColors.Control;
            btnUnitCost.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnUnitCost.IconKey = Galvetix.Controls.IconKey.IconPaletteImageUpDelete;
            btnUnitCost.IconSize = new System.Drawing.Size(20, 20);
            btnUnitCost.IconTextSpace = 0;
            btnUnitCost.Location = new System.Drawing.Point(0, 90);
            btnUnitCost.Margin = new System.Windows.Forms.Padding(0);
            btnUnitCost.Name = "btnUnitCost";
            btnUnitCost.Pushable = true;
            btnUnitCost.Shortcut = System.Windows.Forms.Keys.None;
            btnUnitCost.Size = new System.Drawing.Size(198, 30);
            btnUnitCost.TabIndex = 2;
            btnUnitCost.Title = "単価項目";
            btnUnitCost.TitleColorSet.Disable = System.Drawing.Color.Empty;
            btnUnitCost.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnUnitCost.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnUnitCost.TitleColorSet.Selected = System.Drawing.Color.Black;
            btnUnitCost.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnUnitCost.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnUnitCost.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnUnitCost.ToolTipMessage = "";
            btnUnitCost.Click += btnUnitCost_Click;
            // 
            // btnPayment
            // 
            btnPayment.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SmallLink;
            btnPayment.AutoShrink = true;
            btnPayment.BackColorSet.Disable = System.Drawing.Color.Empty;
            btnPayment.BackColorSet.Hover = System.Drawing.Color.Empty;
            btnPayment.BackColorSet.Normal = System.Drawing.Color.Transparent;
            btnPayment.BackColorSet.Selected = System.Drawing.Color.Empty;
            btnPayment.BorderColorSet.Disable = System.Drawing.Color.Empty;
            btnPayment.BorderColorSet.Hover = System.Drawing.Color.Empty;
            btnPayment.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            btnPayment.BorderColorSet.Selected = System.Drawing.Color.Empty;
            btnPayment.BtnBorder = false;
            btnPayment.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnPayment.DebugDisable = true;
            btnPayment.DialogResult = System.Windows.Forms.DialogResult.None;
            btnPayment.EnableIcon = false;
            btnPayment.EnableTitle = true;
            btnPayment.IconColorSet.Disable = System.Drawing.Color.Empty;
            btnPayment.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnPayment.IconColorSet.Normal = System.Drawing.SystemColors.Control;
            btnPayment.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnPayment.IconKey = Galvetix.Controls.IconKey.IconPaletteImageUpDelete;
            btnPayment.IconSize = new System.Drawing.Size(20, 20);
            btnPayment.IconTextSpace = 0;
            btnPayment.Location = new System.Drawing.Point(0, 120);
            btnPayment.Margin = new System.Windows.Forms.Padding(0);
            btnPayment.Name = "btnPayment";
            btnPayment.Pushable = true;
            btnPayment.Shortcut = System.Windows.Forms.Keys.None;
            btnPayment.Size = new System.Drawing.Size(198, 30);
            btnPayment.TabIndex = 3;
            btnPayment.Title = "支給項目";
            btnPayment.TitleColorSet.Disable = System.Drawing.Color.Empty;
            btnPayment.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnPayment.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnPayment.TitleColorSet.Selected = System.Drawing.Color.Black;
            btnPayment.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnPayment.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnPayment.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnPayment.ToolTipMessage = "";
            btnPayment.Click += btnPayment_Click;
            // 
            // btnDeduction
            // 
            btnDeduction.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SmallLink;
            btnDeduction.AutoShrink = true;
            btnDeduction.BackColorSet.Disable = System.Drawing.Color.Empty;
            btnDeduction.BackColorSet.Hover = System.Drawing.Color.Empty;
            btnDeduction.BackColorSet.Normal = System.Drawing.Color.Transparent;
            btnDeduction.BackColorSet.Selected = System.Drawing.Color.Empty;
            btnDeduction.BorderColorSet.Disable = System.Drawing.Color.Empty;
            btnDeduction.BorderColorSet.Hover = System.Drawing.Color.Empty;
            btnDeduction.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            btnDeduction.BorderColorSet.Selected = System.Drawing.Color.Empty;
            btnDeduction.BtnBorder = false;
            btnDeduction.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnDeduction.DebugDisable = true;
            btnDeduction.DialogResult = System.Windows.Forms.DialogResult.None;
            btnDeduction.EnableIcon = false;
            btnDeduction.EnableTitle = true;
            btnDeduction.IconColorSet.Disable = System.Drawing.Color.Empty;
            btnDeduction.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnDeduction.IconColorSet.Normal = System.Drawing.SystemColors.Control;
            btnDeduction.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnDeduction.IconKey = Galvetix.Controls.IconKey.IconPaletteImageUpDelete;
            btnDeduction.IconSize = new System.Drawing.Size(20, 20);
            btnDeduction.IconTextSpace = 0;
            btnDeduction.Location = new System.Drawing.Point(0, 150);
            btnDeduction.Margin = new System.Windows.Forms.Padding(0);
            btnDeduction.Name = "btnDeduction";
            btnDeduction.Pushable = true;
            btnDeduction.Shortcut = System.Windows.Forms.Keys.None;
            btnDeduction.Size = new System.Drawing.Size(198, 30);
            btnDeduction.TabIndex = 4;
            btnDeduction.Title = "控除項目";
            btnDeduction.TitleColorSet.Disable = System.Drawing.Color.Empty;
            btnDeduction.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnDeduction.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnDeduction.TitleColorSet.Selected = System.Drawing.Color.Black;
            btnDeduction.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnDeduction.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnDeduction.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnDeduction.ToolTipMessage = "";
            btnDeduction.Click += btnDeduction_Click;
            // 
            // pnHeader
            // 
            pnHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnHeader.BackColor = System.Drawing.SystemColors.Control;
            pnHeader.Controls.Add(btnState);
            pnHeader.Controls.Add(pnHorizontalLine1);
            pnHeader.Controls.Add(picIcon);
            pnHeader.Controls.Add(btnMore);
            pnHeader.Controls.Add(btnBack);
            pnHeader.Controls.Add(lblTitle);
            pnHeader.Location = new System.Drawing.Point(0, 0);
            pnHeader.Margin = new System.Windows.Forms.Padding(0);
            pnHeader.Name = "pnHeader";
            pnHeader.Size = new System.Drawing.Size(1220, 71);
            pnHeader.TabIndex = 0;
            // 
            // btnState
            // 
            btnState.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            btnState.AutoShrink = true;
            btnState.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnState.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            btnState.BackColorSet.Normal = System.Drawing.Color.White;
            btnState.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnState.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnState.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnState.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            btnState.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            btnState.BtnBorder = true;
            btnState.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnState.DebugDisable = true;
            btnState.DialogResult = System.Windows.Forms.DialogResult.None;
            btnState.EnableIcon = false;
            btnState.EnableTitle = true;
            btnState.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnState.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnState.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnState.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnState.IconKey = Galvetix.Controls.IconKey.IconPaletteImageUpDelete;
            btnState.IconSize = new System.Drawing.Size(20, 20);
            btnState.IconTextSpace = 0;
            btnState.Location = new System.Drawing.Point(1090, 20);
            btnState.Margin = new System.Windows.Forms.Padding(10, 20, 20, 20);
            btnState.Name = "btnState";
            btnState.Pushable = true;
            btnState.Shortcut = System.Windows.Forms.Keys.None;
            btnState.Size = new System.Drawing.Size(110, 30);
            btnState.TabIndex = 5;
            btnState.Title = "項目を無効化";
            btnState.TitleColorSet.Disable = System.Drawing.Color.Gray;
            btnState.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnState.TitleColorSet.Normal = System.Drawing.Color.Black;
            btnState.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnState.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnState.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnState.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnState.ToolTipMessage = "";
            btnState.Click += btnState_Click;
            // 
            // pnHorizontalLine1
            // 
            pnHorizontalLine1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnHorizontalLine1.BackColor = System.Drawing.Color.Silver;
            pnHorizontalLine1.LineColor = System.Drawing.Color.LightGray;
            pnHorizontalLine1.LineMargin = new System.Windows.Forms.Padding(2);
            pnHorizontalLine1.LineThickness = 1;
            pnHorizontalLine1.Location = new System.Drawing.Point(0, 70);
            pnHorizontalLine1.Margin = new System.Windows.Forms.Padding(0);
            pnHorizontalLine1.Name = "pnHorizontalLine1";
            pnHorizontalLine1.Size = new System.Drawing.Size(1220, 1);
            pnHorizontalLine1.TabIndex = 3;
            // 
            // picIcon
            // 
            picIcon.CircleColor = System.Drawing.Color.FromArgb(225, 230, 242);
            picIcon.CircleSize = 48;
            picIcon.Icon = Galvetix.Controls.IconKey.IconPaletteThinArrowForward;
            picIcon.IconColor = System.Drawing.Color.FromArgb(65, 109, 191);
            picIcon.IconSize = new System.Drawing.Size(28, 28);
            picIcon.Location = new System.Drawing.Point(30, 8);
            picIcon.Margin = new System.Windows.Forms.Padding(30, 8, 0, 0);
            picIcon.Name = "picIcon";
            picIcon.Size = new System.Drawing.Size(55, 55);
            picIcon.TabIndex = 22;
            picIcon.TabStop = false;
            // 
            // btnMore
            // 
            btnMore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnMore.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            btnMore.AutoShrink = true;
            btnMore.BackColor = System.Drawing.SystemColors.Control;
            btnMore.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnMore.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            btnMore.BackColorSet.Normal = System.Drawing.Color.White;
            btnMore.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnMore.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnMore.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnMore.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            btnMore.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            btnMore.BtnBorder = true;
            btnMore.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnMore.DebugDisable = true;
            btnMore.DialogResult = System.Windows.Forms.DialogResult.None;
            btnMore.EnableIcon = false;
            btnMore.EnableTitle = true;
            btnMore.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnMore.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnMore.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnMore.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnMore.IconKey = Galvetix.Controls.IconKey.IconPaletteImageUpDelete;
            btnMore.IconSize = new System.Drawing.Size(20, 20);
            btnMore.IconTextSpace = 0;
            btnMore.Location = new System.Drawing.Point(925, 0);
            btnMore.Margin = new System.Windows.Forms.Padding(0, 20, 30, 20);
            btnMore.Name = "btnMore";
            btnMore.Pushable = true;
            btnMore.Shortcut = System.Windows.Forms.Keys.None;
            btnMore.Size = new System.Drawing.Size(80, 30);
            btnMore.TabIndex = 1;
            btnMore.Title = "その他";
            btnMore.TitleColorSet.Disable = System.Drawing.Color.Gray;
            btnMore.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnMore.TitleColorSet.Normal = System.Drawing.Color.Black;
            btnMore.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnMore.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnMore.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnMore.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnMore.ToolTipMessage = "";
            btnMore.Visible = false;
            // 
            // btnBack
            // 
            btnBack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnBack.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.SmallLink;
            btnBack.AutoShrink = true;
            btnBack.BackColor = System.Drawing.SystemColors.Control;
            btnBack.BackColorSet.Disable = System.Drawing.Color.Empty;
            btnBack.BackColorSet.Hover = System.Drawing.Color.Empty;
            btnBack.BackColorSet.Normal = System.Drawing.Color.Transparent;
            btnBack.BackColorSet.Selected = System.Drawing.Color.Empty;
            btnBack.BorderColorSet.Disable = System.Drawing.Color.Empty;
            btnBack.BorderColorSet.Hover = System.Drawing.Color.Empty;
            btnBack.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            btnBack.BorderColorSet.Selected = System.Drawing.Color.Empty;
            btnBack.BtnBorder = false;
            btnBack.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnBack.DebugDisable = true;
            btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
            btnBack.EnableIcon = true;
            btnBack.EnableTitle = true;
            btnBack.IconColorSet.Disable = System.Drawing.Color.Empty;
            btnBack.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnBack.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnBack.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnBack.IconKey = Galvetix.Controls.IconKey.LineAngleBracketLeft;
            btnBack.IconSize = new System.Drawing.Size(20, 20);
            btnBack.IconTextSpace = 0;
            btnBack.Location = new System.Drawing.Point(1070, 1);
            btnBack.Margin = new System.Windows.Forms.Padding(0);
            btnBack.Name = "btnBack";
            btnBack.Pushable = true;
            btnBack.Shortcut = System.Windows.Forms.Keys.None;
            btnBack.Size = new System.Drawing.Size(120, 30);
            btnBack.TabIndex = 0;
            btnBack.Title = "一覧に戻る";
            btnBack.TitleColorSet.Disable = System.Drawing.Color.Empty;
            btnBack.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnBack.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnBack.TitleColorSet.Selected = System.Drawing.Color.Black;
            btnBack.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnBack.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnBack.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnBack.ToolTipMessage = "";
            btnBack.Visible = false;
            btnBack.Click += btnBack_Click;
            // 
            // lblTitle
            // 
            lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblTitle.AutoShrink = true;
            lblTitle.Font = new System.Drawing.Font("Yu Gothic UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            lblTitle.Location = new System.Drawing.Point(95, 10);
            lblTitle.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(975, 50);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "01/CA00　基本体系/ユーザー任意設定";
            lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucPayrollItemSettingsDetail
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnScreen);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "ucPayrollItemSettingsDetail";
            Size = new System.Drawing.Size(1220, 650);
            pnScreen.ResumeLayout(false);
            pnFooter.ResumeLayout(false);
            pnBody.ResumeLayout(false);
            pnDetailArea.ResumeLayout(false);
            roundedPanel1.ResumeLayout(false);
            pnItemList.ResumeLayout(false);
            pnFlowItemList.ResumeLayout(false);
            pnHeader.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel pnScreen;
        private System.Windows.Forms.Panel pnHeader;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private System.Windows.Forms.Panel pnBody;
        private Galvetix.Controls.ucButton btnHideView;
        private System.Windows.Forms.Panel pnItemList;
        private System.Windows.Forms.Panel pnDetailArea;
        private Galvetix.Controls.ucButton btnBack;
        private Galvetix.Controls.ucButton btnMore;
        private Galvetix.Controls.ucButton btnDeduction;
        private Galvetix.Controls.ucButton btnPayment;
        private Galvetix.Controls.ucButton btnUnitCost;
        private Galvetix.Controls.ucButton btnAttendance;
        private Galvetix.Controls.ucButton btnBasicInfo;
        private System.Windows.Forms.Panel pnVerticalLine;
        private System.Windows.Forms.Panel pnHeaderLine;
        private System.Windows.Forms.Panel pnFooter;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnSave;
        private Galvetix.Controls.ucButton btnDelete;
        private System.Windows.Forms.Panel pnFooterLine;
        private Galvetix.Controls.ucCircleIcon ucCircleIcon1;
        private Galvetix.Controls.RoundedPanel roundedPanel1;
        private System.Windows.Forms.FlowLayoutPanel pnFlowItemList;
        private System.Windows.Forms.Panel pnBlank;
        private System.Windows.Forms.Panel pnVirticalLine;
        private Galvetix.Controls.ucCircleIcon picIcon;
        private Galvetix.Controls.HorizontalLineSeparator pnHorizontalLine1;
        private Galvetix.Controls.Components.SuppressFlowLayoutPanel pnFlowDetail;
        private Galvetix.Controls.ucButton btnState;
    }
}
