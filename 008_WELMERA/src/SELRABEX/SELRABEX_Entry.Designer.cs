namespace SELRABEX
{
    partial class SELRABEX_Entry
    {
        private System.ComponentModel.IContainer components;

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
            pnlBase = new System.Windows.Forms.Panel();
            pnlFoot = new System.Windows.Forms.Panel();
            pnFooterLine = new System.Windows.Forms.Panel();
            ubtnSave = new Galvetix.Controls.ucButton();
            ubtnCancel = new Galvetix.Controls.ucButton();
            ubtnDel = new Galvetix.Controls.ucButton();
            pnlHead = new System.Windows.Forms.Panel();
            icoHead = new Galvetix.Controls.ucCircleIcon();
            lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            ubtnReturn = new Galvetix.Controls.ucButton();
            pnMain = new System.Windows.Forms.Panel();
            pnContentFrame = new Galvetix.Controls.RoundedPanel();
            pnlContents = new Galvetix.Controls.Components.SuppressPanel();
            pnl11_CalcHoken = new System.Windows.Forms.Panel();
            ucmbSKeisanChosei = new Galvetix.Controls.ucComboBox();
            gcLabel11 = new GrapeCity.Win.Buttons.GcLabel();
            pnl19_Memo = new System.Windows.Forms.Panel();
            txtMemo = new Galvetix.Controls.ucTextBox();
            gcLabel20 = new GrapeCity.Win.Buttons.GcLabel();
            pnlPageTitle = new System.Windows.Forms.Panel();
            glblTitleBar = new GrapeCity.Win.Buttons.GcLabel();
            lblRoho = new GrapeCity.Win.Buttons.GcLabel();
            pnl09_FaxNo = new System.Windows.Forms.Panel();
            utxtFax = new Galvetix.Controls.ucTextBox();
            gcLabel9 = new GrapeCity.Win.Buttons.GcLabel();
            pnl_FundamentalInfo = new System.Windows.Forms.Panel();
            lblPayId = new GrapeCity.Win.Buttons.GcLabel();
            pnl01_Code = new System.Windows.Forms.Panel();
            gcLabel2 = new GrapeCity.Win.Buttons.GcLabel();
            unumInsurerCode = new Galvetix.Controls.ucNumber();
            pnl02_No = new System.Windows.Forms.Panel();
            gcLabel4 = new GrapeCity.Win.Buttons.GcLabel();
            unumInsurerNo = new Galvetix.Controls.ucNumber();
            pnl03_Name = new System.Windows.Forms.Panel();
            gcLabel5 = new GrapeCity.Win.Buttons.GcLabel();
            utxtInsurerName = new Galvetix.Controls.ucTextBox();
            pnl04_Address1 = new System.Windows.Forms.Panel();
            pnAddress = new Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo();
            utxtAddress1 = new Galvetix.Controls.ucTextBox();
            utxtAddress2 = new Galvetix.Controls.ucTextBox();
            gcLabel3 = new GrapeCity.Win.Buttons.GcLabel();
            gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
            pnl_StaticNames = new System.Windows.Forms.Panel();
            gcLabel13 = new GrapeCity.Win.Buttons.GcLabel();
            pnl13_Static1 = new System.Windows.Forms.Panel();
            utxtUniItemName1 = new Galvetix.Controls.ucTextBox();
            gcLabel14 = new GrapeCity.Win.Buttons.GcLabel();
            pnl14_Static2 = new System.Windows.Forms.Panel();
            utxtUniItemName2 = new Galvetix.Controls.ucTextBox();
            gcLabel15 = new GrapeCity.Win.Buttons.GcLabel();
            pnl18_Static6 = new System.Windows.Forms.Panel();
            utxtUniItemName6 = new Galvetix.Controls.ucTextBox();
            gcLabel19 = new GrapeCity.Win.Buttons.GcLabel();
            pnl15_Static3 = new System.Windows.Forms.Panel();
            utxtUniItemName3 = new Galvetix.Controls.ucTextBox();
            gcLabel16 = new GrapeCity.Win.Buttons.GcLabel();
            pnl16_Static4 = new System.Windows.Forms.Panel();
            utxtUniItemName4 = new Galvetix.Controls.ucTextBox();
            gcLabel17 = new GrapeCity.Win.Buttons.GcLabel();
            pnl17_Static5 = new System.Windows.Forms.Panel();
            utxtUniItemName5 = new Galvetix.Controls.ucTextBox();
            gcLabel18 = new GrapeCity.Win.Buttons.GcLabel();
            pnl05_Address2 = new System.Windows.Forms.Panel();
            ucmbAddress = new Galvetix.Controls.ucComboBox();
            gcLabel6 = new GrapeCity.Win.Buttons.GcLabel();
            pnl12_HokenRate = new System.Windows.Forms.Panel();
            pnlInsurerRate = new System.Windows.Forms.Panel();
            gcLabel12 = new GrapeCity.Win.Buttons.GcLabel();
            pnl06_Address3 = new System.Windows.Forms.Panel();
            gcLabel7 = new GrapeCity.Win.Buttons.GcLabel();
            pnl07_Address4 = new System.Windows.Forms.Panel();
            pnl10_CalcKaigo = new System.Windows.Forms.Panel();
            ucmbSKeisanKaigo = new Galvetix.Controls.ucComboBox();
            gcLabel10 = new GrapeCity.Win.Buttons.GcLabel();
            pnl08_TelNo = new System.Windows.Forms.Panel();
            utxtTel = new Galvetix.Controls.ucTextBox();
            gcLabel8 = new GrapeCity.Win.Buttons.GcLabel();
            customContextMenu = new Galvetix.Controls.MouseHoverContextMenuStrip(components);
            mouseHoverCustom = new Galvetix.Controls.MouseHoverCustomContextMenuStrip(components);
            gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(components);
            pnlBase.SuspendLayout();
            pnlFoot.SuspendLayout();
            pnlHead.SuspendLayout();
            pnMain.SuspendLayout();
            pnContentFrame.SuspendLayout();
            pnlContents.SuspendLayout();
            pnl11_CalcHoken.SuspendLayout();
            pnl19_Memo.SuspendLayout();
            pnlPageTitle.SuspendLayout();
            pnl09_FaxNo.SuspendLayout();
            pnl_FundamentalInfo.SuspendLayout();
            pnl01_Code.SuspendLayout();
            pnl02_No.SuspendLayout();
            pnl03_Name.SuspendLayout();
            pnl04_Address1.SuspendLayout();
            pnl_StaticNames.SuspendLayout();
            pnl13_Static1.SuspendLayout();
            pnl14_Static2.SuspendLayout();
            pnl18_Static6.SuspendLayout();
            pnl15_Static3.SuspendLayout();
            pnl16_Static4.SuspendLayout();
            pnl17_Static5.SuspendLayout();
            pnl05_Address2.SuspendLayout();
            pnl12_HokenRate.SuspendLayout();
            pnl06_Address3.SuspendLayout();
            pnl07_Address4.SuspendLayout();
            pnl10_CalcKaigo.SuspendLayout();
            pnl08_TelNo.SuspendLayout();
            SuspendLayout();
            // 
            // pnlBase
            // 
            pnlBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlBase.BackColor = System.Drawing.Color.White;
            pnlBase.Controls.Add(pnlFoot);
            pnlBase.Controls.Add(pnlHead);
            pnlBase.Controls.Add(pnMain);
            pnlBase.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            pnlBase.Location = new System.Drawing.Point(0, 0);
            pnlBase.Name = "pnlBase";
            pnlBase.Size = new System.Drawing.Size(1220, 650);
            pnlBase.TabIndex = 0;
            // 
            // pnlFoot
            // 
            pnlFoot.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlFoot.BackColor = System.Drawing.Color.White;
            pnlFoot.Controls.Add(pnFooterLine);
            pnlFoot.Controls.Add(ubtnSave);
            pnlFoot.Controls.Add(ubtnCancel);
            pnlFoot.Controls.Add(ubtnDel);
            pnlFoot.Location = new System.Drawing.Point(0, 600);
            pnlFoot.Name = "pnlFoot";
            pnlFoot.Size = new System.Drawing.Size(1220, 50);
            pnlFoot.TabIndex = 4;
            pnlFoot.Resize += new System.EventHandler(pnlFooter_Resize);
            // 
            // pnFooterLine
            // 
            pnFooterLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnFooterLine.BackColor = System.Drawing.Color.LightGray;
            pnFooterLine.Location = new System.Drawing.Point(0, 0);
            pnFooterLine.Margin = new System.Windows.Forms.Padding(0);
            pnFooterLine.Name = "pnFooterLine";
            pnFooterLine.Size = new System.Drawing.Size(1220, 1);
            pnFooterLine.TabIndex = 3;
            // 
            // ubtnSave
            // 
            ubtnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubtnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            ubtnSave.AutoShrink = true;
            ubtnSave.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            ubtnSave.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            ubtnSave.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            ubtnSave.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            ubtnSave.BorderColorSet.Disable = System.Drawing.Color.Black;
            ubtnSave.BorderColorSet.Hover = System.Drawing.Color.Black;
            ubtnSave.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            ubtnSave.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            ubtnSave.BtnBorder = true;
            ubtnSave.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            ubtnSave.DebugDisable = true;
            ubtnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            ubtnSave.EnableIcon = false;
            ubtnSave.EnableTitle = true;
            ubtnSave.IconColorSet.Disable = System.Drawing.Color.Gray;
            ubtnSave.IconColorSet.Hover = System.Drawing.Color.Empty;
            ubtnSave.IconColorSet.Normal = System.Drawing.Color.White;
            ubtnSave.IconColorSet.Selected = System.Drawing.Color.Empty;
            ubtnSave.IconKey = Galvetix.Controls.IconKey.None;
            ubtnSave.IconSize = new System.Drawing.Size(20, 20);
            ubtnSave.IconTextSpace = 0;
            ubtnSave.Location = new System.Drawing.Point(1120, 10);
            ubtnSave.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            ubtnSave.Name = "ubtnSave";
            ubtnSave.Pushable = true;
            ubtnSave.Shortcut = System.Windows.Forms.Keys.None;
            ubtnSave.Size = new System.Drawing.Size(80, 30);
            ubtnSave.TabIndex = 19;
            ubtnSave.TabStop = true;
            ubtnSave.Title = "保存する";
            ubtnSave.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            ubtnSave.TitleColorSet.Hover = System.Drawing.Color.Empty;
            ubtnSave.TitleColorSet.Normal = System.Drawing.Color.White;
            ubtnSave.TitleColorSet.Selected = System.Drawing.Color.Empty;
            ubtnSave.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ubtnSave.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            ubtnSave.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            ubtnSave.ToolTipMessage = "";
            ubtnSave.Click += new System.EventHandler(UbtnSave_Click);
            // 
            // ubtnCancel
            // 
            ubtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubtnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            ubtnCancel.AutoShrink = true;
            ubtnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            ubtnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            ubtnCancel.BackColorSet.Normal = System.Drawing.Color.White;
            ubtnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            ubtnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            ubtnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            ubtnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            ubtnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            ubtnCancel.BtnBorder = true;
            ubtnCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            ubtnCancel.DebugDisable = true;
            ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            ubtnCancel.EnableIcon = false;
            ubtnCancel.EnableTitle = true;
            ubtnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            ubtnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            ubtnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            ubtnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            ubtnCancel.IconKey = Galvetix.Controls.IconKey.None;
            ubtnCancel.IconSize = new System.Drawing.Size(20, 20);
            ubtnCancel.IconTextSpace = 0;
            ubtnCancel.Location = new System.Drawing.Point(1028, 10);
            ubtnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            ubtnCancel.Name = "ubtnCancel";
            ubtnCancel.Pushable = true;
            ubtnCancel.Shortcut = System.Windows.Forms.Keys.None;
            ubtnCancel.Size = new System.Drawing.Size(80, 30);
            ubtnCancel.TabIndex = 20;
            ubtnCancel.TabStop = true;
            ubtnCancel.Title = "キャンセル";
            ubtnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            ubtnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            ubtnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            ubtnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            ubtnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ubtnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            ubtnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            ubtnCancel.ToolTipMessage = "";
            ubtnCancel.Click += new System.EventHandler(UbtnCancel_Click);
            // 
            // ubtnDel
            // 
            ubtnDel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            ubtnDel.AutoShrink = true;
            ubtnDel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            ubtnDel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            ubtnDel.BackColorSet.Normal = System.Drawing.Color.White;
            ubtnDel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            ubtnDel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            ubtnDel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            ubtnDel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            ubtnDel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            ubtnDel.BtnBorder = true;
            ubtnDel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            ubtnDel.DebugDisable = true;
            ubtnDel.DialogResult = System.Windows.Forms.DialogResult.None;
            ubtnDel.EnableIcon = false;
            ubtnDel.EnableTitle = true;
            ubtnDel.IconColorSet.Disable = System.Drawing.Color.Gray;
            ubtnDel.IconColorSet.Hover = System.Drawing.Color.Empty;
            ubtnDel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            ubtnDel.IconColorSet.Selected = System.Drawing.Color.Empty;
            ubtnDel.IconKey = Galvetix.Controls.IconKey.None;
            ubtnDel.IconSize = new System.Drawing.Size(20, 20);
            ubtnDel.IconTextSpace = 0;
            ubtnDel.Location = new System.Drawing.Point(30, 10);
            ubtnDel.Margin = new System.Windows.Forms.Padding(30, 10, 0, 10);
            ubtnDel.Name = "ubtnDel";
            ubtnDel.Pushable = true;
            ubtnDel.Shortcut = System.Windows.Forms.Keys.None;
            ubtnDel.Size = new System.Drawing.Size(80, 30);
            ubtnDel.TabIndex = 0;
            ubtnDel.Title = "削除する";
            ubtnDel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            ubtnDel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            ubtnDel.TitleColorSet.Normal = System.Drawing.Color.Black;
            ubtnDel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            ubtnDel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ubtnDel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            ubtnDel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            ubtnDel.ToolTipMessage = "";
            ubtnDel.Click += new System.EventHandler(UbtnDel_Click);
            // 
            // pnlHead
            // 
            pnlHead.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlHead.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlHead.Controls.Add(icoHead);
            pnlHead.Controls.Add(lblTitle);
            pnlHead.Controls.Add(ubtnReturn);
            pnlHead.Location = new System.Drawing.Point(0, 0);
            pnlHead.Margin = new System.Windows.Forms.Padding(0);
            pnlHead.Name = "pnlHead";
            pnlHead.Size = new System.Drawing.Size(1220, 70);
            pnlHead.TabIndex = 3;
            pnlHead.Resize += new System.EventHandler(pnlHeader_Resize);
            // 
            // icoHead
            // 
            icoHead.CircleColor = System.Drawing.Color.FromArgb(225, 230, 242);
            icoHead.CircleSize = 48;
            icoHead.Icon = Galvetix.Controls.IconKey.Hospital;
            icoHead.IconColor = System.Drawing.Color.FromArgb(65, 109, 191);
            icoHead.IconSize = new System.Drawing.Size(28, 28);
            icoHead.Location = new System.Drawing.Point(38, 4);
            icoHead.Margin = new System.Windows.Forms.Padding(0);
            icoHead.Name = "icoHead";
            icoHead.Size = new System.Drawing.Size(55, 60);
            icoHead.TabIndex = 4;
            icoHead.TabStop = false;
            // 
            // lblTitle
            // 
            lblTitle.AutoShrink = true;
            lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblTitle.Location = new System.Drawing.Point(93, 10);
            lblTitle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(964, 50);
            lblTitle.TabIndex = 2;
            lblTitle.Text = "健康保険組合：新規作成";
            lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // ubtnReturn
            // 
            ubtnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubtnReturn.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            ubtnReturn.AutoShrink = true;
            ubtnReturn.BackColorSet.Disable = System.Drawing.Color.Empty;
            ubtnReturn.BackColorSet.Hover = System.Drawing.Color.Empty;
            ubtnReturn.BackColorSet.Normal = System.Drawing.Color.Transparent;
            ubtnReturn.BackColorSet.Selected = System.Drawing.Color.Empty;
            ubtnReturn.BorderColorSet.Disable = System.Drawing.Color.Empty;
            ubtnReturn.BorderColorSet.Hover = System.Drawing.Color.Empty;
            ubtnReturn.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            ubtnReturn.BorderColorSet.Selected = System.Drawing.Color.Empty;
            ubtnReturn.BtnBorder = false;
            ubtnReturn.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            ubtnReturn.DebugDisable = true;
            ubtnReturn.DialogResult = System.Windows.Forms.DialogResult.None;
            ubtnReturn.EnableIcon = true;
            ubtnReturn.EnableTitle = true;
            ubtnReturn.IconColorSet.Disable = System.Drawing.Color.Gray;
            ubtnReturn.IconColorSet.Hover = System.Drawing.Color.Empty;
            ubtnReturn.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            ubtnReturn.IconColorSet.Selected = System.Drawing.Color.Empty;
            ubtnReturn.IconKey = Galvetix.Controls.IconKey.Back;
            ubtnReturn.IconSize = new System.Drawing.Size(29, 32);
            ubtnReturn.IconTextSpace = 0;
            ubtnReturn.Location = new System.Drawing.Point(1544, 24);
            ubtnReturn.Margin = new System.Windows.Forms.Padding(0);
            ubtnReturn.Name = "ubtnReturn";
            ubtnReturn.Pushable = true;
            ubtnReturn.Shortcut = System.Windows.Forms.Keys.None;
            ubtnReturn.Size = new System.Drawing.Size(167, 48);
            ubtnReturn.TabIndex = 0;
            ubtnReturn.Title = "一覧に戻る";
            ubtnReturn.TitleColorSet.Disable = System.Drawing.Color.Empty;
            ubtnReturn.TitleColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            ubtnReturn.TitleColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            ubtnReturn.TitleColorSet.Selected = System.Drawing.Color.Black;
            ubtnReturn.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ubtnReturn.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            ubtnReturn.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            ubtnReturn.ToolTipMessage = "";
            ubtnReturn.Visible = false;
            ubtnReturn.Click += new System.EventHandler(UbtnReturn_Click);
            // 
            // pnMain
            // 
            pnMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnMain.BackColor = System.Drawing.Color.White;
            pnMain.Controls.Add(pnContentFrame);
            pnMain.Location = new System.Drawing.Point(0, 70);
            pnMain.Margin = new System.Windows.Forms.Padding(0);
            pnMain.Name = "pnMain";
            pnMain.Size = new System.Drawing.Size(1220, 530);
            pnMain.TabIndex = 2;
            // 
            // pnContentFrame
            // 
            pnContentFrame.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnContentFrame.BackColor = System.Drawing.Color.WhiteSmoke;
            pnContentFrame.BorderColor = System.Drawing.Color.LightGray;
            pnContentFrame.BorderThin = 1;
            pnContentFrame.Controls.Add(pnlContents);
            pnContentFrame.CornerRadius = 3;
            pnContentFrame.Location = new System.Drawing.Point(27, 14);
            pnContentFrame.Name = "pnContentFrame";
            pnContentFrame.Padding = new System.Windows.Forms.Padding(1);
            pnContentFrame.Size = new System.Drawing.Size(1171, 502);
            pnContentFrame.TabIndex = 3;
            // 
            // pnlContents
            // 
            pnlContents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlContents.AutoScroll = true;
            pnlContents.Controls.Add(pnl11_CalcHoken);
            pnlContents.Controls.Add(pnl19_Memo);
            pnlContents.Controls.Add(pnlPageTitle);
            pnlContents.Controls.Add(pnl09_FaxNo);
            pnlContents.Controls.Add(pnl_FundamentalInfo);
            pnlContents.Controls.Add(pnl01_Code);
            pnlContents.Controls.Add(pnl02_No);
            pnlContents.Controls.Add(pnl03_Name);
            pnlContents.Controls.Add(pnl04_Address1);
            pnlContents.Controls.Add(pnl_StaticNames);
            pnlContents.Controls.Add(pnl05_Address2);
            pnlContents.Controls.Add(pnl12_HokenRate);
            pnlContents.Controls.Add(pnl06_Address3);
            pnlContents.Controls.Add(pnl07_Address4);
            pnlContents.Controls.Add(pnl10_CalcKaigo);
            pnlContents.Controls.Add(pnl08_TelNo);
            pnlContents.Location = new System.Drawing.Point(1, 1);
            pnlContents.Name = "pnlContents";
            pnlContents.Size = new System.Drawing.Size(1169, 500);
            pnlContents.TabIndex = 4;
            // 
            // pnl11_CalcHoken
            // 
            pnl11_CalcHoken.Controls.Add(ucmbSKeisanChosei);
            pnl11_CalcHoken.Controls.Add(gcLabel11);
            pnl11_CalcHoken.Location = new System.Drawing.Point(0, 615);
            pnl11_CalcHoken.Name = "pnl11_CalcHoken";
            pnl11_CalcHoken.Size = new System.Drawing.Size(1100, 50);
            pnl11_CalcHoken.TabIndex = 10;
            // 
            // ucmbSKeisanChosei
            // 
            ucmbSKeisanChosei.AllowNextBackShortCut = true;
            ucmbSKeisanChosei.BgColor = System.Drawing.Color.White;
            ucmbSKeisanChosei.Border = true;
            ucmbSKeisanChosei.BorderColor = System.Drawing.Color.LightGray;
            ucmbSKeisanChosei.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ucmbSKeisanChosei.Disable = false;
            ucmbSKeisanChosei.ErrorMessageShow = true;
            ucmbSKeisanChosei.ErrorMsgFontSize = 0;
            ucmbSKeisanChosei.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ucmbSKeisanChosei.HelpId = "SELRABEX_012";
            ucmbSKeisanChosei.HighlightText = true;
            ucmbSKeisanChosei.ImeMode = System.Windows.Forms.ImeMode.Off;
            ucmbSKeisanChosei.ListHeaderShow = false;
            ucmbSKeisanChosei.Location = new System.Drawing.Point(250, 0);
            ucmbSKeisanChosei.Mandatory = false;
            ucmbSKeisanChosei.Margin = new System.Windows.Forms.Padding(0);
            ucmbSKeisanChosei.MultiColumnDispIndex = "1";
            ucmbSKeisanChosei.MultiColumnSeparator = ":";
            ucmbSKeisanChosei.Name = "ucmbSKeisanChosei";
            ucmbSKeisanChosei.PlaceHolderShow = false;
            ucmbSKeisanChosei.PlaceHolderText = "";
            ucmbSKeisanChosei.SelectIndex = -1;
            ucmbSKeisanChosei.SelectText = "";
            ucmbSKeisanChosei.SelectValue = "";
            ucmbSKeisanChosei.ShowColumn = 0;
            ucmbSKeisanChosei.Size = new System.Drawing.Size(560, 30);
            ucmbSKeisanChosei.SpinOnWheel = false;
            ucmbSKeisanChosei.TabIndex = 97;
            ucmbSKeisanChosei.ToolTipMessage = "";
            // 
            // gcLabel11
            // 
            gcLabel11.AutoShrink = true;
            gcLabel11.BackColor = System.Drawing.Color.Transparent;
            gcLabel11.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel11.Location = new System.Drawing.Point(70, 0);
            gcLabel11.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel11.Name = "gcLabel11";
            gcLabel11.Size = new System.Drawing.Size(170, 35);
            gcLabel11.TabIndex = 53;
            gcLabel11.Text = "計算方法\u3000調整保険料";
            gcLabel11.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl19_Memo
            // 
            pnl19_Memo.Controls.Add(txtMemo);
            pnl19_Memo.Controls.Add(gcLabel20);
            pnl19_Memo.Location = new System.Drawing.Point(0, 1380);
            pnl19_Memo.Name = "pnl19_Memo";
            pnl19_Memo.Size = new System.Drawing.Size(1100, 160);
            pnl19_Memo.TabIndex = 18;
            // 
            // txtMemo
            // 
            txtMemo.AllowDataCheck = true;
            txtMemo.AllowNextBackShortCut = false;
            txtMemo.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            txtMemo.AllowToolTip = true;
            txtMemo.BgColor = System.Drawing.Color.White;
            txtMemo.Border = true;
            txtMemo.BorderColor = System.Drawing.Color.LightGray;
            txtMemo.CaretHide = false;
            txtMemo.Disable = false;
            txtMemo.ErrorMessageShow = true;
            txtMemo.ErrorMsgFontSize = 0;
            txtMemo.ExitOnLastChar = false;
            txtMemo.HelpId = "SELRABEX_019";
            txtMemo.HighlightText = true;
            txtMemo.ImeMode = System.Windows.Forms.ImeMode.On;
            txtMemo.InputText = "";
            txtMemo.InputTextFormat = "";
            txtMemo.LineSpace = 0;
            txtMemo.Location = new System.Drawing.Point(70, 40);
            txtMemo.Mandatory = false;
            txtMemo.Margin = new System.Windows.Forms.Padding(0);
            txtMemo.MaxLength = 0;
            txtMemo.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            txtMemo.MultiRow = true;
            txtMemo.Name = "txtMemo";
            txtMemo.PlaceHolderShow = false;
            txtMemo.PlaceHolderText = "";
            txtMemo.ReadOnly = false;
            txtMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtMemo.SelectionLength = 0;
            txtMemo.SelectionStart = 0;
            txtMemo.Size = new System.Drawing.Size(882, 100);
            txtMemo.TabIndex = 51;
            txtMemo.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            txtMemo.ToolTipMessage = "";
            // 
            // gcLabel20
            // 
            gcLabel20.BackColor = System.Drawing.Color.Transparent;
            gcLabel20.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcLabel20.Location = new System.Drawing.Point(25, 0);
            gcLabel20.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel20.Name = "gcLabel20";
            gcLabel20.Size = new System.Drawing.Size(182, 35);
            gcLabel20.TabIndex = 50;
            gcLabel20.Text = "メモ";
            gcLabel20.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            gcLabel20.WrapMode = GrapeCity.Win.Common.TextWrapMode.CharWrap;
            // 
            // pnlPageTitle
            // 
            pnlPageTitle.Controls.Add(glblTitleBar);
            pnlPageTitle.Controls.Add(lblRoho);
            pnlPageTitle.Location = new System.Drawing.Point(15, 15);
            pnlPageTitle.Name = "pnlPageTitle";
            pnlPageTitle.Size = new System.Drawing.Size(320, 40);
            pnlPageTitle.TabIndex = 0;
            // 
            // glblTitleBar
            // 
            glblTitleBar.BackColor = System.Drawing.SystemColors.HotTrack;
            glblTitleBar.Location = new System.Drawing.Point(0, 0);
            glblTitleBar.Name = "glblTitleBar";
            glblTitleBar.Size = new System.Drawing.Size(10, 40);
            glblTitleBar.TabIndex = 1;
            // 
            // lblRoho
            // 
            lblRoho.AutoSize = true;
            lblRoho.Font = new System.Drawing.Font("メイリオ", 20F, System.Drawing.FontStyle.Bold);
            lblRoho.Location = new System.Drawing.Point(16, 0);
            lblRoho.Name = "lblRoho";
            lblRoho.Size = new System.Drawing.Size(176, 46);
            lblRoho.TabIndex = 0;
            lblRoho.Text = "健康保険組合";
            // 
            // pnl09_FaxNo
            // 
            pnl09_FaxNo.Controls.Add(utxtFax);
            pnl09_FaxNo.Controls.Add(gcLabel9);
            pnl09_FaxNo.Location = new System.Drawing.Point(0, 515);
            pnl09_FaxNo.Name = "pnl09_FaxNo";
            pnl09_FaxNo.Size = new System.Drawing.Size(1100, 50);
            pnl09_FaxNo.TabIndex = 8;
            // 
            // utxtFax
            // 
            utxtFax.AllowDataCheck = true;
            utxtFax.AllowNextBackShortCut = true;
            utxtFax.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtFax.AllowToolTip = true;
            utxtFax.BgColor = System.Drawing.Color.White;
            utxtFax.Border = true;
            utxtFax.BorderColor = System.Drawing.Color.LightGray;
            utxtFax.CaretHide = false;
            utxtFax.Disable = false;
            utxtFax.ErrorMessageShow = true;
            utxtFax.ErrorMsgFontSize = 9;
            utxtFax.ExitOnLastChar = true;
            utxtFax.HelpId = "SELRABEX_010";
            utxtFax.HighlightText = true;
            utxtFax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            utxtFax.InputText = "";
            utxtFax.InputTextFormat = "#";
            utxtFax.LineSpace = 0;
            utxtFax.Location = new System.Drawing.Point(250, 0);
            utxtFax.Mandatory = false;
            utxtFax.Margin = new System.Windows.Forms.Padding(0);
            utxtFax.MaxLength = 13;
            utxtFax.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtFax.MultiRow = false;
            utxtFax.Name = "utxtFax";
            utxtFax.PlaceHolderShow = false;
            utxtFax.PlaceHolderText = "";
            utxtFax.ReadOnly = false;
            utxtFax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtFax.SelectionLength = 0;
            utxtFax.SelectionStart = 0;
            utxtFax.Size = new System.Drawing.Size(142, 30);
            utxtFax.TabIndex = 53;
            utxtFax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtFax.ToolTipMessage = "";
            // 
            // gcLabel9
            // 
            gcLabel9.AutoShrink = true;
            gcLabel9.BackColor = System.Drawing.Color.Transparent;
            gcLabel9.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel9.Location = new System.Drawing.Point(70, 0);
            gcLabel9.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel9.Name = "gcLabel9";
            gcLabel9.Size = new System.Drawing.Size(170, 35);
            gcLabel9.TabIndex = 52;
            gcLabel9.Text = "FAX番号";
            gcLabel9.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl_FundamentalInfo
            // 
            pnl_FundamentalInfo.Controls.Add(lblPayId);
            pnl_FundamentalInfo.ImeMode = System.Windows.Forms.ImeMode.Off;
            pnl_FundamentalInfo.Location = new System.Drawing.Point(0, 65);
            pnl_FundamentalInfo.Name = "pnl_FundamentalInfo";
            pnl_FundamentalInfo.Size = new System.Drawing.Size(320, 50);
            pnl_FundamentalInfo.TabIndex = 1;
            // 
            // lblPayId
            // 
            lblPayId.AutoShrink = true;
            lblPayId.BackColor = System.Drawing.Color.Transparent;
            lblPayId.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblPayId.Location = new System.Drawing.Point(25, 0);
            lblPayId.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            lblPayId.Name = "lblPayId";
            lblPayId.Size = new System.Drawing.Size(170, 35);
            lblPayId.TabIndex = 47;
            lblPayId.Text = "基本情報";
            lblPayId.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl01_Code
            // 
            pnl01_Code.Controls.Add(gcLabel2);
            pnl01_Code.Controls.Add(unumInsurerCode);
            pnl01_Code.Location = new System.Drawing.Point(0, 115);
            pnl01_Code.Name = "pnl01_Code";
            pnl01_Code.Size = new System.Drawing.Size(1100, 50);
            pnl01_Code.TabIndex = 0;
            // 
            // gcLabel2
            // 
            gcLabel2.AutoShrink = true;
            gcLabel2.BackColor = System.Drawing.Color.Transparent;
            gcLabel2.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel2.Location = new System.Drawing.Point(70, 0);
            gcLabel2.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel2.Name = "gcLabel2";
            gcLabel2.Size = new System.Drawing.Size(170, 35);
            gcLabel2.TabIndex = 48;
            gcLabel2.Text = "保険者コード";
            gcLabel2.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // unumInsurerCode
            // 
            unumInsurerCode.AllowDataCheck = true;
            unumInsurerCode.AllowNextBackShortCut = true;
            unumInsurerCode.AllowSpinButton = false;
            unumInsurerCode.AllowToolTip = true;
            unumInsurerCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unumInsurerCode.BgColor = System.Drawing.Color.White;
            unumInsurerCode.Border = true;
            unumInsurerCode.BorderColor = System.Drawing.Color.LightGray;
            unumInsurerCode.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            unumInsurerCode.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            unumInsurerCode.Disable = false;
            unumInsurerCode.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            unumInsurerCode.ErrorMessageShow = true;
            unumInsurerCode.ErrorMsgFontSize = 9;
            unumInsurerCode.ExitOnLastChar = true;
            unumInsurerCode.FieldFormat = "00,,,-,";
            unumInsurerCode.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            unumInsurerCode.HelpId = "SELRABEX_002";
            unumInsurerCode.HighlightText = true;
            unumInsurerCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            unumInsurerCode.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            unumInsurerCode.InputValue = null;
            unumInsurerCode.Location = new System.Drawing.Point(250, 0);
            unumInsurerCode.Mandatory = true;
            unumInsurerCode.Margin = new System.Windows.Forms.Padding(0);
            unumInsurerCode.MaxLength = 2;
            unumInsurerCode.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            unumInsurerCode.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            unumInsurerCode.Name = "unumInsurerCode";
            unumInsurerCode.NegativeForeColor = System.Drawing.Color.Black;
            unumInsurerCode.NegativeLength = 0;
            unumInsurerCode.PlaceHolderShow = false;
            unumInsurerCode.PlaceHolderText = "";
            unumInsurerCode.PositiveForeColor = System.Drawing.Color.Black;
            unumInsurerCode.PositiveLength = 2;
            unumInsurerCode.ReadOnly = false;
            unumInsurerCode.RoundType = GrapeCity.Win.Editors.RoundPattern.Truncate;
            unumInsurerCode.Size = new System.Drawing.Size(95, 30);
            unumInsurerCode.SpinIncrement = 1;
            unumInsurerCode.SpinOnKeys = false;
            unumInsurerCode.SpinOnWheel = false;
            unumInsurerCode.SpinOnWrap = false;
            unumInsurerCode.TabIndex = 0;
            unumInsurerCode.ToolTipMessage = "";
            unumInsurerCode.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // pnl02_No
            // 
            pnl02_No.Controls.Add(gcLabel4);
            pnl02_No.Controls.Add(unumInsurerNo);
            pnl02_No.Location = new System.Drawing.Point(0, 165);
            pnl02_No.Name = "pnl02_No";
            pnl02_No.Size = new System.Drawing.Size(1100, 50);
            pnl02_No.TabIndex = 1;
            // 
            // gcLabel4
            // 
            gcLabel4.AutoShrink = true;
            gcLabel4.BackColor = System.Drawing.Color.Transparent;
            gcLabel4.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel4.Location = new System.Drawing.Point(70, 0);
            gcLabel4.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel4.Name = "gcLabel4";
            gcLabel4.Size = new System.Drawing.Size(170, 35);
            gcLabel4.TabIndex = 49;
            gcLabel4.Text = "保険者番号";
            gcLabel4.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // unumInsurerNo
            // 
            unumInsurerNo.AllowDataCheck = true;
            unumInsurerNo.AllowNextBackShortCut = true;
            unumInsurerNo.AllowSpinButton = false;
            unumInsurerNo.AllowToolTip = true;
            unumInsurerNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unumInsurerNo.BgColor = System.Drawing.Color.White;
            unumInsurerNo.Border = true;
            unumInsurerNo.BorderColor = System.Drawing.Color.LightGray;
            unumInsurerNo.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            unumInsurerNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            unumInsurerNo.Disable = false;
            unumInsurerNo.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            unumInsurerNo.ErrorMessageShow = true;
            unumInsurerNo.ErrorMsgFontSize = 9;
            unumInsurerNo.ExitOnLastChar = true;
            unumInsurerNo.FieldFormat = "";
            unumInsurerNo.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            unumInsurerNo.HelpId = "SELRABEX_003";
            unumInsurerNo.HighlightText = true;
            unumInsurerNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            unumInsurerNo.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            unumInsurerNo.InputValue = null;
            unumInsurerNo.Location = new System.Drawing.Point(250, 0);
            unumInsurerNo.Mandatory = false;
            unumInsurerNo.Margin = new System.Windows.Forms.Padding(0);
            unumInsurerNo.MaxLength = 8;
            unumInsurerNo.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            unumInsurerNo.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            unumInsurerNo.Name = "unumInsurerNo";
            unumInsurerNo.NegativeForeColor = System.Drawing.Color.Black;
            unumInsurerNo.NegativeLength = 0;
            unumInsurerNo.PlaceHolderShow = false;
            unumInsurerNo.PlaceHolderText = "";
            unumInsurerNo.PositiveForeColor = System.Drawing.Color.Black;
            unumInsurerNo.PositiveLength = 8;
            unumInsurerNo.ReadOnly = false;
            unumInsurerNo.RoundType = GrapeCity.Win.Editors.RoundPattern.Truncate;
            unumInsurerNo.Size = new System.Drawing.Size(95, 30);
            unumInsurerNo.SpinIncrement = 1;
            unumInsurerNo.SpinOnKeys = false;
            unumInsurerNo.SpinOnWheel = false;
            unumInsurerNo.SpinOnWrap = false;
            unumInsurerNo.TabIndex = 1;
            unumInsurerNo.ToolTipMessage = "";
            unumInsurerNo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // pnl03_Name
            // 
            pnl03_Name.Controls.Add(gcLabel5);
            pnl03_Name.Controls.Add(utxtInsurerName);
            pnl03_Name.Location = new System.Drawing.Point(0, 215);
            pnl03_Name.Name = "pnl03_Name";
            pnl03_Name.Size = new System.Drawing.Size(1100, 50);
            pnl03_Name.TabIndex = 2;
            // 
            // gcLabel5
            // 
            gcLabel5.AutoShrink = true;
            gcLabel5.BackColor = System.Drawing.Color.Transparent;
            gcLabel5.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel5.Location = new System.Drawing.Point(70, 0);
            gcLabel5.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel5.Name = "gcLabel5";
            gcLabel5.Size = new System.Drawing.Size(170, 35);
            gcLabel5.TabIndex = 49;
            gcLabel5.Text = "名称";
            gcLabel5.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // utxtInsurerName
            // 
            utxtInsurerName.AllowDataCheck = true;
            utxtInsurerName.AllowNextBackShortCut = true;
            utxtInsurerName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtInsurerName.AllowToolTip = true;
            utxtInsurerName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            utxtInsurerName.BgColor = System.Drawing.Color.White;
            utxtInsurerName.Border = true;
            utxtInsurerName.BorderColor = System.Drawing.Color.LightGray;
            utxtInsurerName.CaretHide = false;
            utxtInsurerName.Disable = false;
            utxtInsurerName.ErrorMessageShow = true;
            utxtInsurerName.ErrorMsgFontSize = 9;
            utxtInsurerName.ExitOnLastChar = true;
            utxtInsurerName.HelpId = "SELRABEX_004";
            utxtInsurerName.HighlightText = true;
            utxtInsurerName.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtInsurerName.InputText = "";
            utxtInsurerName.InputTextFormat = "";
            utxtInsurerName.LineSpace = 0;
            utxtInsurerName.Location = new System.Drawing.Point(250, 0);
            utxtInsurerName.Mandatory = true;
            utxtInsurerName.Margin = new System.Windows.Forms.Padding(0);
            utxtInsurerName.MaxLength = 72;
            utxtInsurerName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtInsurerName.MultiRow = false;
            utxtInsurerName.Name = "utxtInsurerName";
            utxtInsurerName.PlaceHolderShow = false;
            utxtInsurerName.PlaceHolderText = "";
            utxtInsurerName.ReadOnly = false;
            utxtInsurerName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtInsurerName.SelectionLength = 0;
            utxtInsurerName.SelectionStart = 0;
            utxtInsurerName.Size = new System.Drawing.Size(707, 30);
            utxtInsurerName.TabIndex = 2;
            utxtInsurerName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtInsurerName.ToolTipMessage = "";
            // 
            // pnl04_Address1
            // 
            pnl04_Address1.Controls.Add(pnAddress);
            pnl04_Address1.Controls.Add(gcLabel3);
            pnl04_Address1.Controls.Add(gcLabel1);
            pnl04_Address1.Location = new System.Drawing.Point(0, 265);
            pnl04_Address1.Name = "pnl04_Address1";
            pnl04_Address1.Size = new System.Drawing.Size(1100, 50);
            pnl04_Address1.TabIndex = 3;
            // 
            // pnAddress
            // 
            pnAddress.AddressControl1 = utxtAddress1;
            pnAddress.AddressControl2 = utxtAddress2;
            pnAddress.AddressControl3 = null;
            pnAddress.AddressKanaControl1 = null;
            pnAddress.AddressKanaControl2 = null;
            pnAddress.AddressKanaControl3 = null;
            pnAddress.AllowSearch = true;
            pnAddress.AllowToolTip = true;
            pnAddress.ErrorMessageShow = true;
            pnAddress.ErrorMsgFontSize = 9;
            pnAddress.FrontValue = "";
            pnAddress.HelpIconVisible = false;
            pnAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            pnAddress.Location = new System.Drawing.Point(395, 0);
            pnAddress.Mandatory = false;
            pnAddress.Margin = new System.Windows.Forms.Padding(0);
            pnAddress.Name = "pnAddress";
            pnAddress.RearValue = "";
            pnAddress.Size = new System.Drawing.Size(210, 30);
            pnAddress.TabIndex = 52;
            pnAddress.ToolTipMessage = "";
            pnAddress.Value = "";
            pnAddress.Address_Selected += new System.EventHandler<Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo.AddressSelectedEventArgs>(PnAddress_Address_Selected);
            // 
            // utxtAddress1
            // 
            utxtAddress1.AllowDataCheck = true;
            utxtAddress1.AllowNextBackShortCut = true;
            utxtAddress1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtAddress1.AllowToolTip = true;
            utxtAddress1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            utxtAddress1.BgColor = System.Drawing.Color.White;
            utxtAddress1.Border = true;
            utxtAddress1.BorderColor = System.Drawing.Color.LightGray;
            utxtAddress1.CaretHide = false;
            utxtAddress1.Disable = false;
            utxtAddress1.ErrorMessageShow = true;
            utxtAddress1.ErrorMsgFontSize = 0;
            utxtAddress1.ExitOnLastChar = true;
            utxtAddress1.HelpId = "SELRABEX_007";
            utxtAddress1.HighlightText = true;
            utxtAddress1.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtAddress1.InputText = "";
            utxtAddress1.InputTextFormat = "";
            utxtAddress1.LineSpace = 0;
            utxtAddress1.Location = new System.Drawing.Point(395, 0);
            utxtAddress1.Mandatory = false;
            utxtAddress1.Margin = new System.Windows.Forms.Padding(0);
            utxtAddress1.MaxLength = 50;
            utxtAddress1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtAddress1.MultiRow = false;
            utxtAddress1.Name = "utxtAddress1";
            utxtAddress1.PlaceHolderShow = false;
            utxtAddress1.PlaceHolderText = "";
            utxtAddress1.ReadOnly = false;
            utxtAddress1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtAddress1.SelectionLength = 0;
            utxtAddress1.SelectionStart = 0;
            utxtAddress1.Size = new System.Drawing.Size(563, 30);
            utxtAddress1.TabIndex = 54;
            utxtAddress1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtAddress1.ToolTipMessage = "";
            // 
            // utxtAddress2
            // 
            utxtAddress2.AllowDataCheck = true;
            utxtAddress2.AllowNextBackShortCut = true;
            utxtAddress2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtAddress2.AllowToolTip = true;
            utxtAddress2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            utxtAddress2.BgColor = System.Drawing.Color.White;
            utxtAddress2.Border = true;
            utxtAddress2.BorderColor = System.Drawing.Color.LightGray;
            utxtAddress2.CaretHide = false;
            utxtAddress2.Disable = false;
            utxtAddress2.ErrorMessageShow = true;
            utxtAddress2.ErrorMsgFontSize = 0;
            utxtAddress2.ExitOnLastChar = true;
            utxtAddress2.HelpId = "SELRABEX_008";
            utxtAddress2.HighlightText = true;
            utxtAddress2.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtAddress2.InputText = "";
            utxtAddress2.InputTextFormat = "";
            utxtAddress2.LineSpace = 0;
            utxtAddress2.Location = new System.Drawing.Point(395, 0);
            utxtAddress2.Mandatory = false;
            utxtAddress2.Margin = new System.Windows.Forms.Padding(0);
            utxtAddress2.MaxLength = 40;
            utxtAddress2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtAddress2.MultiRow = false;
            utxtAddress2.Name = "utxtAddress2";
            utxtAddress2.PlaceHolderShow = false;
            utxtAddress2.PlaceHolderText = "";
            utxtAddress2.ReadOnly = false;
            utxtAddress2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtAddress2.SelectionLength = 0;
            utxtAddress2.SelectionStart = 0;
            utxtAddress2.Size = new System.Drawing.Size(563, 30);
            utxtAddress2.TabIndex = 1;
            utxtAddress2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtAddress2.ToolTipMessage = "";
            // 
            // gcLabel3
            // 
            gcLabel3.AutoShrink = true;
            gcLabel3.BackColor = System.Drawing.Color.Transparent;
            gcLabel3.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel3.Location = new System.Drawing.Point(250, 0);
            gcLabel3.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel3.Name = "gcLabel3";
            gcLabel3.Size = new System.Drawing.Size(135, 30);
            gcLabel3.TabIndex = 51;
            gcLabel3.Text = "郵便番号";
            gcLabel3.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // gcLabel1
            // 
            gcLabel1.AutoShrink = true;
            gcLabel1.BackColor = System.Drawing.Color.Transparent;
            gcLabel1.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel1.Location = new System.Drawing.Point(70, 0);
            gcLabel1.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel1.Name = "gcLabel1";
            gcLabel1.Size = new System.Drawing.Size(170, 35);
            gcLabel1.TabIndex = 50;
            gcLabel1.Text = "住所";
            gcLabel1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl_StaticNames
            // 
            pnl_StaticNames.Controls.Add(gcLabel13);
            pnl_StaticNames.Controls.Add(pnl13_Static1);
            pnl_StaticNames.Controls.Add(pnl14_Static2);
            pnl_StaticNames.Controls.Add(pnl18_Static6);
            pnl_StaticNames.Controls.Add(pnl15_Static3);
            pnl_StaticNames.Controls.Add(pnl16_Static4);
            pnl_StaticNames.Controls.Add(pnl17_Static5);
            pnl_StaticNames.Location = new System.Drawing.Point(0, 1020);
            pnl_StaticNames.Name = "pnl_StaticNames";
            pnl_StaticNames.Size = new System.Drawing.Size(1100, 350);
            pnl_StaticNames.TabIndex = 15;
            // 
            // gcLabel13
            // 
            gcLabel13.BackColor = System.Drawing.Color.Transparent;
            gcLabel13.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcLabel13.Location = new System.Drawing.Point(25, 0);
            gcLabel13.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel13.Name = "gcLabel13";
            gcLabel13.Size = new System.Drawing.Size(282, 35);
            gcLabel13.TabIndex = 49;
            gcLabel13.Text = "固有項目名称（電子申請専用）";
            gcLabel13.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            gcLabel13.WrapMode = GrapeCity.Win.Common.TextWrapMode.CharWrap;
            // 
            // pnl13_Static1
            // 
            pnl13_Static1.Controls.Add(utxtUniItemName1);
            pnl13_Static1.Controls.Add(gcLabel14);
            pnl13_Static1.Location = new System.Drawing.Point(0, 50);
            pnl13_Static1.Name = "pnl13_Static1";
            pnl13_Static1.Size = new System.Drawing.Size(1050, 50);
            pnl13_Static1.TabIndex = 12;
            // 
            // utxtUniItemName1
            // 
            utxtUniItemName1.AllowDataCheck = true;
            utxtUniItemName1.AllowNextBackShortCut = true;
            utxtUniItemName1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtUniItemName1.AllowToolTip = true;
            utxtUniItemName1.BgColor = System.Drawing.Color.White;
            utxtUniItemName1.Border = true;
            utxtUniItemName1.BorderColor = System.Drawing.Color.LightGray;
            utxtUniItemName1.CaretHide = false;
            utxtUniItemName1.Disable = false;
            utxtUniItemName1.ErrorMessageShow = true;
            utxtUniItemName1.ErrorMsgFontSize = 0;
            utxtUniItemName1.ExitOnLastChar = true;
            utxtUniItemName1.HelpId = "SELRABEX_013";
            utxtUniItemName1.HighlightText = true;
            utxtUniItemName1.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtUniItemName1.InputText = "";
            utxtUniItemName1.InputTextFormat = "";
            utxtUniItemName1.LineSpace = 0;
            utxtUniItemName1.Location = new System.Drawing.Point(250, 0);
            utxtUniItemName1.Mandatory = false;
            utxtUniItemName1.Margin = new System.Windows.Forms.Padding(0);
            utxtUniItemName1.MaxLength = 10;
            utxtUniItemName1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtUniItemName1.MultiRow = false;
            utxtUniItemName1.Name = "utxtUniItemName1";
            utxtUniItemName1.PlaceHolderShow = false;
            utxtUniItemName1.PlaceHolderText = "";
            utxtUniItemName1.ReadOnly = false;
            utxtUniItemName1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtUniItemName1.SelectionLength = 0;
            utxtUniItemName1.SelectionStart = 0;
            utxtUniItemName1.Size = new System.Drawing.Size(168, 30);
            utxtUniItemName1.TabIndex = 50;
            utxtUniItemName1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtUniItemName1.ToolTipMessage = "";
            // 
            // gcLabel14
            // 
            gcLabel14.AutoShrink = true;
            gcLabel14.BackColor = System.Drawing.Color.Transparent;
            gcLabel14.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel14.Location = new System.Drawing.Point(70, 0);
            gcLabel14.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel14.Name = "gcLabel14";
            gcLabel14.Size = new System.Drawing.Size(170, 35);
            gcLabel14.TabIndex = 49;
            gcLabel14.Text = "資格取得届";
            gcLabel14.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl14_Static2
            // 
            pnl14_Static2.Controls.Add(utxtUniItemName2);
            pnl14_Static2.Controls.Add(gcLabel15);
            pnl14_Static2.Location = new System.Drawing.Point(0, 100);
            pnl14_Static2.Name = "pnl14_Static2";
            pnl14_Static2.Size = new System.Drawing.Size(1050, 50);
            pnl14_Static2.TabIndex = 13;
            // 
            // utxtUniItemName2
            // 
            utxtUniItemName2.AllowDataCheck = true;
            utxtUniItemName2.AllowNextBackShortCut = true;
            utxtUniItemName2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtUniItemName2.AllowToolTip = true;
            utxtUniItemName2.BgColor = System.Drawing.Color.White;
            utxtUniItemName2.Border = true;
            utxtUniItemName2.BorderColor = System.Drawing.Color.LightGray;
            utxtUniItemName2.CaretHide = false;
            utxtUniItemName2.Disable = false;
            utxtUniItemName2.ErrorMessageShow = true;
            utxtUniItemName2.ErrorMsgFontSize = 0;
            utxtUniItemName2.ExitOnLastChar = true;
            utxtUniItemName2.HelpId = "SELRABEX_014";
            utxtUniItemName2.HighlightText = true;
            utxtUniItemName2.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtUniItemName2.InputText = "";
            utxtUniItemName2.InputTextFormat = "";
            utxtUniItemName2.LineSpace = 0;
            utxtUniItemName2.Location = new System.Drawing.Point(250, 0);
            utxtUniItemName2.Mandatory = false;
            utxtUniItemName2.Margin = new System.Windows.Forms.Padding(0);
            utxtUniItemName2.MaxLength = 10;
            utxtUniItemName2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtUniItemName2.MultiRow = false;
            utxtUniItemName2.Name = "utxtUniItemName2";
            utxtUniItemName2.PlaceHolderShow = false;
            utxtUniItemName2.PlaceHolderText = "";
            utxtUniItemName2.ReadOnly = false;
            utxtUniItemName2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtUniItemName2.SelectionLength = 0;
            utxtUniItemName2.SelectionStart = 0;
            utxtUniItemName2.Size = new System.Drawing.Size(168, 30);
            utxtUniItemName2.TabIndex = 51;
            utxtUniItemName2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtUniItemName2.ToolTipMessage = "";
            // 
            // gcLabel15
            // 
            gcLabel15.AutoShrink = true;
            gcLabel15.BackColor = System.Drawing.Color.Transparent;
            gcLabel15.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel15.Location = new System.Drawing.Point(70, 0);
            gcLabel15.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel15.Name = "gcLabel15";
            gcLabel15.Size = new System.Drawing.Size(170, 35);
            gcLabel15.TabIndex = 50;
            gcLabel15.Text = "資格喪失届";
            gcLabel15.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl18_Static6
            // 
            pnl18_Static6.Controls.Add(utxtUniItemName6);
            pnl18_Static6.Controls.Add(gcLabel19);
            pnl18_Static6.Location = new System.Drawing.Point(0, 300);
            pnl18_Static6.Name = "pnl18_Static6";
            pnl18_Static6.Size = new System.Drawing.Size(1050, 50);
            pnl18_Static6.TabIndex = 17;
            // 
            // utxtUniItemName6
            // 
            utxtUniItemName6.AllowDataCheck = true;
            utxtUniItemName6.AllowNextBackShortCut = true;
            utxtUniItemName6.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtUniItemName6.AllowToolTip = true;
            utxtUniItemName6.BgColor = System.Drawing.Color.White;
            utxtUniItemName6.Border = true;
            utxtUniItemName6.BorderColor = System.Drawing.Color.LightGray;
            utxtUniItemName6.CaretHide = false;
            utxtUniItemName6.Disable = false;
            utxtUniItemName6.ErrorMessageShow = true;
            utxtUniItemName6.ErrorMsgFontSize = 0;
            utxtUniItemName6.ExitOnLastChar = true;
            utxtUniItemName6.HelpId = "SELRABEX_018";
            utxtUniItemName6.HighlightText = true;
            utxtUniItemName6.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtUniItemName6.InputText = "";
            utxtUniItemName6.InputTextFormat = "";
            utxtUniItemName6.LineSpace = 0;
            utxtUniItemName6.Location = new System.Drawing.Point(250, 0);
            utxtUniItemName6.Mandatory = false;
            utxtUniItemName6.Margin = new System.Windows.Forms.Padding(0);
            utxtUniItemName6.MaxLength = 10;
            utxtUniItemName6.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtUniItemName6.MultiRow = false;
            utxtUniItemName6.Name = "utxtUniItemName6";
            utxtUniItemName6.PlaceHolderShow = false;
            utxtUniItemName6.PlaceHolderText = "";
            utxtUniItemName6.ReadOnly = false;
            utxtUniItemName6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtUniItemName6.SelectionLength = 0;
            utxtUniItemName6.SelectionStart = 0;
            utxtUniItemName6.Size = new System.Drawing.Size(168, 30);
            utxtUniItemName6.TabIndex = 51;
            utxtUniItemName6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtUniItemName6.ToolTipMessage = "";
            // 
            // gcLabel19
            // 
            gcLabel19.AutoShrink = true;
            gcLabel19.BackColor = System.Drawing.Color.Transparent;
            gcLabel19.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel19.Location = new System.Drawing.Point(70, 0);
            gcLabel19.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel19.Name = "gcLabel19";
            gcLabel19.Size = new System.Drawing.Size(170, 35);
            gcLabel19.TabIndex = 50;
            gcLabel19.Text = "被扶養者異動届";
            gcLabel19.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl15_Static3
            // 
            pnl15_Static3.Controls.Add(utxtUniItemName3);
            pnl15_Static3.Controls.Add(gcLabel16);
            pnl15_Static3.Location = new System.Drawing.Point(0, 150);
            pnl15_Static3.Name = "pnl15_Static3";
            pnl15_Static3.Size = new System.Drawing.Size(1050, 50);
            pnl15_Static3.TabIndex = 14;
            // 
            // utxtUniItemName3
            // 
            utxtUniItemName3.AllowDataCheck = true;
            utxtUniItemName3.AllowNextBackShortCut = true;
            utxtUniItemName3.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtUniItemName3.AllowToolTip = true;
            utxtUniItemName3.BgColor = System.Drawing.Color.White;
            utxtUniItemName3.Border = true;
            utxtUniItemName3.BorderColor = System.Drawing.Color.LightGray;
            utxtUniItemName3.CaretHide = false;
            utxtUniItemName3.Disable = false;
            utxtUniItemName3.ErrorMessageShow = true;
            utxtUniItemName3.ErrorMsgFontSize = 0;
            utxtUniItemName3.ExitOnLastChar = true;
            utxtUniItemName3.HelpId = "SELRABEX_015";
            utxtUniItemName3.HighlightText = true;
            utxtUniItemName3.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtUniItemName3.InputText = "";
            utxtUniItemName3.InputTextFormat = "";
            utxtUniItemName3.LineSpace = 0;
            utxtUniItemName3.Location = new System.Drawing.Point(250, 0);
            utxtUniItemName3.Mandatory = false;
            utxtUniItemName3.Margin = new System.Windows.Forms.Padding(0);
            utxtUniItemName3.MaxLength = 10;
            utxtUniItemName3.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtUniItemName3.MultiRow = false;
            utxtUniItemName3.Name = "utxtUniItemName3";
            utxtUniItemName3.PlaceHolderShow = false;
            utxtUniItemName3.PlaceHolderText = "";
            utxtUniItemName3.ReadOnly = false;
            utxtUniItemName3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtUniItemName3.SelectionLength = 0;
            utxtUniItemName3.SelectionStart = 0;
            utxtUniItemName3.Size = new System.Drawing.Size(168, 30);
            utxtUniItemName3.TabIndex = 51;
            utxtUniItemName3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtUniItemName3.ToolTipMessage = "";
            // 
            // gcLabel16
            // 
            gcLabel16.AutoShrink = true;
            gcLabel16.BackColor = System.Drawing.Color.Transparent;
            gcLabel16.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel16.Location = new System.Drawing.Point(70, 0);
            gcLabel16.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel16.Name = "gcLabel16";
            gcLabel16.Size = new System.Drawing.Size(170, 35);
            gcLabel16.TabIndex = 50;
            gcLabel16.Text = "算定基礎届";
            gcLabel16.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl16_Static4
            // 
            pnl16_Static4.Controls.Add(utxtUniItemName4);
            pnl16_Static4.Controls.Add(gcLabel17);
            pnl16_Static4.Location = new System.Drawing.Point(0, 200);
            pnl16_Static4.Name = "pnl16_Static4";
            pnl16_Static4.Size = new System.Drawing.Size(1050, 50);
            pnl16_Static4.TabIndex = 15;
            // 
            // utxtUniItemName4
            // 
            utxtUniItemName4.AllowDataCheck = true;
            utxtUniItemName4.AllowNextBackShortCut = true;
            utxtUniItemName4.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtUniItemName4.AllowToolTip = true;
            utxtUniItemName4.BgColor = System.Drawing.Color.White;
            utxtUniItemName4.Border = true;
            utxtUniItemName4.BorderColor = System.Drawing.Color.LightGray;
            utxtUniItemName4.CaretHide = false;
            utxtUniItemName4.Disable = false;
            utxtUniItemName4.ErrorMessageShow = true;
            utxtUniItemName4.ErrorMsgFontSize = 0;
            utxtUniItemName4.ExitOnLastChar = true;
            utxtUniItemName4.HelpId = "SELRABEX_016";
            utxtUniItemName4.HighlightText = true;
            utxtUniItemName4.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtUniItemName4.InputText = "";
            utxtUniItemName4.InputTextFormat = "";
            utxtUniItemName4.LineSpace = 0;
            utxtUniItemName4.Location = new System.Drawing.Point(250, 0);
            utxtUniItemName4.Mandatory = false;
            utxtUniItemName4.Margin = new System.Windows.Forms.Padding(0);
            utxtUniItemName4.MaxLength = 10;
            utxtUniItemName4.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtUniItemName4.MultiRow = false;
            utxtUniItemName4.Name = "utxtUniItemName4";
            utxtUniItemName4.PlaceHolderShow = false;
            utxtUniItemName4.PlaceHolderText = "";
            utxtUniItemName4.ReadOnly = false;
            utxtUniItemName4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtUniItemName4.SelectionLength = 0;
            utxtUniItemName4.SelectionStart = 0;
            utxtUniItemName4.Size = new System.Drawing.Size(168, 30);
            utxtUniItemName4.TabIndex = 51;
            utxtUniItemName4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtUniItemName4.ToolTipMessage = "";
            // 
            // gcLabel17
            // 
            gcLabel17.AutoShrink = true;
            gcLabel17.BackColor = System.Drawing.Color.Transparent;
            gcLabel17.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel17.Location = new System.Drawing.Point(70, 0);
            gcLabel17.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel17.Name = "gcLabel17";
            gcLabel17.Size = new System.Drawing.Size(170, 35);
            gcLabel17.TabIndex = 50;
            gcLabel17.Text = "月額変更届";
            gcLabel17.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl17_Static5
            // 
            pnl17_Static5.Controls.Add(utxtUniItemName5);
            pnl17_Static5.Controls.Add(gcLabel18);
            pnl17_Static5.Location = new System.Drawing.Point(0, 250);
            pnl17_Static5.Name = "pnl17_Static5";
            pnl17_Static5.Size = new System.Drawing.Size(1050, 50);
            pnl17_Static5.TabIndex = 16;
            // 
            // utxtUniItemName5
            // 
            utxtUniItemName5.AllowDataCheck = true;
            utxtUniItemName5.AllowNextBackShortCut = true;
            utxtUniItemName5.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtUniItemName5.AllowToolTip = true;
            utxtUniItemName5.BgColor = System.Drawing.Color.White;
            utxtUniItemName5.Border = true;
            utxtUniItemName5.BorderColor = System.Drawing.Color.LightGray;
            utxtUniItemName5.CaretHide = false;
            utxtUniItemName5.Disable = false;
            utxtUniItemName5.ErrorMessageShow = true;
            utxtUniItemName5.ErrorMsgFontSize = 0;
            utxtUniItemName5.ExitOnLastChar = true;
            utxtUniItemName5.HelpId = "SELRABEX_017";
            utxtUniItemName5.HighlightText = true;
            utxtUniItemName5.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtUniItemName5.InputText = "";
            utxtUniItemName5.InputTextFormat = "";
            utxtUniItemName5.LineSpace = 0;
            utxtUniItemName5.Location = new System.Drawing.Point(250, 0);
            utxtUniItemName5.Mandatory = false;
            utxtUniItemName5.Margin = new System.Windows.Forms.Padding(0);
            utxtUniItemName5.MaxLength = 10;
            utxtUniItemName5.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtUniItemName5.MultiRow = false;
            utxtUniItemName5.Name = "utxtUniItemName5";
            utxtUniItemName5.PlaceHolderShow = false;
            utxtUniItemName5.PlaceHolderText = "";
            utxtUniItemName5.ReadOnly = false;
            utxtUniItemName5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtUniItemName5.SelectionLength = 0;
            utxtUniItemName5.SelectionStart = 0;
            utxtUniItemName5.Size = new System.Drawing.Size(168, 30);
            utxtUniItemName5.TabIndex = 51;
            utxtUniItemName5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtUniItemName5.ToolTipMessage = "";
            // 
            // gcLabel18
            // 
            gcLabel18.AutoShrink = true;
            gcLabel18.BackColor = System.Drawing.Color.Transparent;
            gcLabel18.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel18.Location = new System.Drawing.Point(70, 0);
            gcLabel18.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel18.Name = "gcLabel18";
            gcLabel18.Size = new System.Drawing.Size(170, 35);
            gcLabel18.TabIndex = 50;
            gcLabel18.Text = "賞与支払届";
            gcLabel18.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl05_Address2
            // 
            pnl05_Address2.Controls.Add(ucmbAddress);
            pnl05_Address2.Controls.Add(gcLabel6);
            pnl05_Address2.Location = new System.Drawing.Point(0, 315);
            pnl05_Address2.Name = "pnl05_Address2";
            pnl05_Address2.Size = new System.Drawing.Size(1100, 50);
            pnl05_Address2.TabIndex = 4;
            // 
            // ucmbAddress
            // 
            ucmbAddress.AllowNextBackShortCut = true;
            ucmbAddress.BgColor = System.Drawing.Color.White;
            ucmbAddress.Border = true;
            ucmbAddress.BorderColor = System.Drawing.Color.LightGray;
            ucmbAddress.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ucmbAddress.Disable = false;
            ucmbAddress.ErrorMessageShow = true;
            ucmbAddress.ErrorMsgFontSize = 0;
            ucmbAddress.HelpId = "SELRABEX_006";
            ucmbAddress.HighlightText = true;
            ucmbAddress.ImeMode = System.Windows.Forms.ImeMode.Off;
            ucmbAddress.ListHeaderShow = false;
            ucmbAddress.Location = new System.Drawing.Point(395, 0);
            ucmbAddress.Mandatory = false;
            ucmbAddress.Margin = new System.Windows.Forms.Padding(0);
            ucmbAddress.MultiColumnDispIndex = "2";
            ucmbAddress.MultiColumnSeparator = ":";
            ucmbAddress.Name = "ucmbAddress";
            ucmbAddress.PlaceHolderShow = false;
            ucmbAddress.PlaceHolderText = "";
            ucmbAddress.SelectIndex = -1;
            ucmbAddress.SelectText = "";
            ucmbAddress.SelectValue = "";
            ucmbAddress.ShowColumn = 0;
            ucmbAddress.Size = new System.Drawing.Size(163, 30);
            ucmbAddress.SpinOnWheel = false;
            ucmbAddress.TabIndex = 53;
            ucmbAddress.ToolTipMessage = "";
            // 
            // gcLabel6
            // 
            gcLabel6.AutoShrink = true;
            gcLabel6.BackColor = System.Drawing.Color.Transparent;
            gcLabel6.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel6.Location = new System.Drawing.Point(250, 0);
            gcLabel6.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel6.Name = "gcLabel6";
            gcLabel6.Size = new System.Drawing.Size(135, 30);
            gcLabel6.TabIndex = 52;
            gcLabel6.Text = "都道府県";
            gcLabel6.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl12_HokenRate
            // 
            pnl12_HokenRate.Controls.Add(pnlInsurerRate);
            pnl12_HokenRate.Controls.Add(gcLabel12);
            pnl12_HokenRate.Location = new System.Drawing.Point(0, 670);
            pnl12_HokenRate.Name = "pnl12_HokenRate";
            pnl12_HokenRate.Size = new System.Drawing.Size(1100, 350);
            pnl12_HokenRate.TabIndex = 11;
            // 
            // pnlInsurerRate
            // 
            pnlInsurerRate.Location = new System.Drawing.Point(250, 0);
            pnlInsurerRate.Name = "pnlInsurerRate";
            pnlInsurerRate.Size = new System.Drawing.Size(830, 350);
            pnlInsurerRate.TabIndex = 49;
            // 
            // gcLabel12
            // 
            gcLabel12.AutoShrink = true;
            gcLabel12.BackColor = System.Drawing.Color.Transparent;
            gcLabel12.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcLabel12.Location = new System.Drawing.Point(25, 0);
            gcLabel12.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel12.Name = "gcLabel12";
            gcLabel12.Size = new System.Drawing.Size(170, 35);
            gcLabel12.TabIndex = 48;
            gcLabel12.Text = "保険料率";
            gcLabel12.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl06_Address3
            // 
            pnl06_Address3.Controls.Add(utxtAddress1);
            pnl06_Address3.Controls.Add(gcLabel7);
            pnl06_Address3.Location = new System.Drawing.Point(0, 365);
            pnl06_Address3.Name = "pnl06_Address3";
            pnl06_Address3.Size = new System.Drawing.Size(1100, 50);
            pnl06_Address3.TabIndex = 5;
            // 
            // gcLabel7
            // 
            gcLabel7.BackColor = System.Drawing.Color.Transparent;
            gcLabel7.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel7.Location = new System.Drawing.Point(250, 0);
            gcLabel7.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel7.Name = "gcLabel7";
            gcLabel7.Size = new System.Drawing.Size(135, 30);
            gcLabel7.TabIndex = 53;
            gcLabel7.Text = "市区町村\u3000以降";
            gcLabel7.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl07_Address4
            // 
            pnl07_Address4.Controls.Add(utxtAddress2);
            pnl07_Address4.Location = new System.Drawing.Point(0, 415);
            pnl07_Address4.Name = "pnl07_Address4";
            pnl07_Address4.Size = new System.Drawing.Size(1100, 50);
            pnl07_Address4.TabIndex = 6;
            // 
            // pnl10_CalcKaigo
            // 
            pnl10_CalcKaigo.Controls.Add(ucmbSKeisanKaigo);
            pnl10_CalcKaigo.Controls.Add(gcLabel10);
            pnl10_CalcKaigo.Location = new System.Drawing.Point(0, 565);
            pnl10_CalcKaigo.Name = "pnl10_CalcKaigo";
            pnl10_CalcKaigo.Size = new System.Drawing.Size(1100, 50);
            pnl10_CalcKaigo.TabIndex = 9;
            // 
            // ucmbSKeisanKaigo
            // 
            ucmbSKeisanKaigo.AllowNextBackShortCut = true;
            ucmbSKeisanKaigo.BgColor = System.Drawing.Color.White;
            ucmbSKeisanKaigo.Border = true;
            ucmbSKeisanKaigo.BorderColor = System.Drawing.Color.LightGray;
            ucmbSKeisanKaigo.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ucmbSKeisanKaigo.Disable = false;
            ucmbSKeisanKaigo.ErrorMessageShow = true;
            ucmbSKeisanKaigo.ErrorMsgFontSize = 0;
            ucmbSKeisanKaigo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ucmbSKeisanKaigo.HelpId = "SELRABEX_011";
            ucmbSKeisanKaigo.HighlightText = true;
            ucmbSKeisanKaigo.ImeMode = System.Windows.Forms.ImeMode.Off;
            ucmbSKeisanKaigo.ListHeaderShow = false;
            ucmbSKeisanKaigo.Location = new System.Drawing.Point(250, 0);
            ucmbSKeisanKaigo.Mandatory = false;
            ucmbSKeisanKaigo.Margin = new System.Windows.Forms.Padding(0);
            ucmbSKeisanKaigo.MultiColumnDispIndex = "1";
            ucmbSKeisanKaigo.MultiColumnSeparator = ":";
            ucmbSKeisanKaigo.Name = "ucmbSKeisanKaigo";
            ucmbSKeisanKaigo.PlaceHolderShow = false;
            ucmbSKeisanKaigo.PlaceHolderText = "";
            ucmbSKeisanKaigo.SelectIndex = -1;
            ucmbSKeisanKaigo.SelectText = "";
            ucmbSKeisanKaigo.SelectValue = "";
            ucmbSKeisanKaigo.ShowColumn = 0;
            ucmbSKeisanKaigo.Size = new System.Drawing.Size(560, 30);
            ucmbSKeisanKaigo.SpinOnWheel = false;
            ucmbSKeisanKaigo.TabIndex = 97;
            ucmbSKeisanKaigo.ToolTipMessage = "";
            // 
            // gcLabel10
            // 
            gcLabel10.AutoShrink = true;
            gcLabel10.BackColor = System.Drawing.Color.Transparent;
            gcLabel10.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel10.Location = new System.Drawing.Point(70, 0);
            gcLabel10.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel10.Name = "gcLabel10";
            gcLabel10.Size = new System.Drawing.Size(170, 35);
            gcLabel10.TabIndex = 53;
            gcLabel10.Text = "計算方法\u3000介護保険料";
            gcLabel10.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnl08_TelNo
            // 
            pnl08_TelNo.Controls.Add(utxtTel);
            pnl08_TelNo.Controls.Add(gcLabel8);
            pnl08_TelNo.Location = new System.Drawing.Point(0, 465);
            pnl08_TelNo.Name = "pnl08_TelNo";
            pnl08_TelNo.Size = new System.Drawing.Size(1100, 50);
            pnl08_TelNo.TabIndex = 7;
            // 
            // utxtTel
            // 
            utxtTel.AllowDataCheck = true;
            utxtTel.AllowNextBackShortCut = true;
            utxtTel.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtTel.AllowToolTip = true;
            utxtTel.BgColor = System.Drawing.Color.White;
            utxtTel.Border = true;
            utxtTel.BorderColor = System.Drawing.Color.LightGray;
            utxtTel.CaretHide = false;
            utxtTel.Disable = false;
            utxtTel.ErrorMessageShow = true;
            utxtTel.ErrorMsgFontSize = 9;
            utxtTel.ExitOnLastChar = true;
            utxtTel.HelpId = "SELRABEX_009";
            utxtTel.HighlightText = true;
            utxtTel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            utxtTel.InputText = "";
            utxtTel.InputTextFormat = "#";
            utxtTel.LineSpace = 0;
            utxtTel.Location = new System.Drawing.Point(250, 0);
            utxtTel.Mandatory = false;
            utxtTel.Margin = new System.Windows.Forms.Padding(0);
            utxtTel.MaxLength = 13;
            utxtTel.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtTel.MultiRow = false;
            utxtTel.Name = "utxtTel";
            utxtTel.PlaceHolderShow = false;
            utxtTel.PlaceHolderText = "";
            utxtTel.ReadOnly = false;
            utxtTel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtTel.SelectionLength = 0;
            utxtTel.SelectionStart = 0;
            utxtTel.Size = new System.Drawing.Size(142, 30);
            utxtTel.TabIndex = 52;
            utxtTel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtTel.ToolTipMessage = "";
            // 
            // gcLabel8
            // 
            gcLabel8.AutoShrink = true;
            gcLabel8.BackColor = System.Drawing.Color.Transparent;
            gcLabel8.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel8.Location = new System.Drawing.Point(70, 0);
            gcLabel8.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            gcLabel8.Name = "gcLabel8";
            gcLabel8.Size = new System.Drawing.Size(170, 35);
            gcLabel8.TabIndex = 51;
            gcLabel8.Text = "電話番号";
            gcLabel8.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // customContextMenu
            // 
            customContextMenu.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            customContextMenu.MenuItemIconSize = new System.Drawing.Size(22, 22);
            customContextMenu.Name = "customContextMenu";
            customContextMenu.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            customContextMenu.ShowImageMargin = false;
            customContextMenu.ShowOffset = new System.Drawing.Point(0, 0);
            customContextMenu.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
            customContextMenu.Size = new System.Drawing.Size(36, 4);
            // 
            // mouseHoverCustom
            // 
            mouseHoverCustom.AnchorOffset = new System.Drawing.Point(0, 0);
            mouseHoverCustom.ContextAnchor = Galvetix.Controls.MouseHoverCustomContextMenuStrip.DropDownMenuDirection.Right;
            mouseHoverCustom.IconSize = 22;
            mouseHoverCustom.IconTextSpace = 5;
            mouseHoverCustom.ItemFont = new System.Drawing.Font("メイリオ", 9F);
            mouseHoverCustom.ItemPadding = new System.Windows.Forms.Padding(0);
            mouseHoverCustom.MaxContentHeight = 0;
            mouseHoverCustom.MenuBackColor = System.Drawing.Color.White;
            mouseHoverCustom.MenuSelectedColor = System.Drawing.Color.AliceBlue;
            mouseHoverCustom.ParentControl = null;
            mouseHoverCustom.ParentPivot = Galvetix.Controls.MouseHoverCustomContextMenuStrip.ContextMenuPivot.BottomLeft;
            mouseHoverCustom.RowSpace = 0;
            mouseHoverCustom.TitlePadding = new System.Windows.Forms.Padding(0);
            // 
            // SELRABEX_Entry
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlBase);
            Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Name = "SELRABEX_Entry";
            Size = new System.Drawing.Size(1220, 650);
            pnlBase.ResumeLayout(false);
            pnlFoot.ResumeLayout(false);
            pnlHead.ResumeLayout(false);
            pnMain.ResumeLayout(false);
            pnContentFrame.ResumeLayout(false);
            pnlContents.ResumeLayout(false);
            pnl11_CalcHoken.ResumeLayout(false);
            pnl19_Memo.ResumeLayout(false);
            pnlPageTitle.ResumeLayout(false);
            pnlPageTitle.PerformLayout();
            pnl09_FaxNo.ResumeLayout(false);
            pnl_FundamentalInfo.ResumeLayout(false);
            pnl01_Code.ResumeLayout(false);
            pnl02_No.ResumeLayout(false);
            pnl03_Name.ResumeLayout(false);
            pnl04_Address1.ResumeLayout(false);
            pnl_StaticNames.ResumeLayout(false);
            pnl13_Static1.ResumeLayout(false);
            pnl14_Static2.ResumeLayout(false);
            pnl18_Static6.ResumeLayout(false);
            pnl15_Static3.ResumeLayout(false);
            pnl16_Static4.ResumeLayout(false);
            pnl17_Static5.ResumeLayout(false);
            pnl05_Address2.ResumeLayout(false);
            pnl12_HokenRate.ResumeLayout(false);
            pnl06_Address3.ResumeLayout(false);
            pnl07_Address4.ResumeLayout(false);
            pnl10_CalcKaigo.ResumeLayout(false);
            pnl08_TelNo.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlBase;
        private System.Windows.Forms.Panel pnlPageTitle;
        private GrapeCity.Win.Buttons.GcLabel glblTitleBar;
        private GrapeCity.Win.Buttons.GcLabel lblRoho;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.Panel pnlFoot;
        private System.Windows.Forms.Panel pnlHead;
        private Galvetix.Controls.ucButton ubtnReturn;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private Galvetix.Controls.ucButton ubtnSave;
        private Galvetix.Controls.ucButton ubtnCancel;
        private Galvetix.Controls.ucButton ubtnDel;
        private Galvetix.Controls.ucNumber unumInsurerNo;
        private Galvetix.Controls.MouseHoverCustomContextMenuStrip mouseHoverCustom;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Galvetix.Controls.ucTextBox utxtInsurerName;
        private Galvetix.Controls.ucCircleIcon icoHead;
        private Galvetix.Controls.RoundedPanel pnContentFrame;
        private System.Windows.Forms.Panel pnFooterLine;
        private Galvetix.Controls.ucNumber unumInsurerCode;
        private Galvetix.Controls.MouseHoverContextMenuStrip customContextMenu;
        private System.Windows.Forms.Panel pnl_FundamentalInfo;
        private GrapeCity.Win.Buttons.GcLabel lblPayId;
        private System.Windows.Forms.Panel pnl01_Code;
        private GrapeCity.Win.Buttons.GcLabel gcLabel2;
        private System.Windows.Forms.Panel pnl02_No;
        private GrapeCity.Win.Buttons.GcLabel gcLabel4;
        private System.Windows.Forms.Panel pnl03_Name;
        private GrapeCity.Win.Buttons.GcLabel gcLabel5;
        private System.Windows.Forms.Panel pnl04_Address1;
        private GrapeCity.Win.Buttons.GcLabel gcLabel1;
        private GrapeCity.Win.Buttons.GcLabel gcLabel3;
        private Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo pnAddress;
        private System.Windows.Forms.Panel pnl05_Address2;
        private GrapeCity.Win.Buttons.GcLabel gcLabel6;
        private System.Windows.Forms.Panel pnl06_Address3;
        private GrapeCity.Win.Buttons.GcLabel gcLabel7;
        private Galvetix.Controls.ucComboBox ucmbAddress;
        private System.Windows.Forms.Panel pnl07_Address4;
        private Galvetix.Controls.ucTextBox utxtAddress1;
        private System.Windows.Forms.Panel pnl08_TelNo;
        private Galvetix.Controls.ucTextBox utxtAddress2;
        private GrapeCity.Win.Buttons.GcLabel gcLabel8;
        private System.Windows.Forms.Panel pnl09_FaxNo;
        private GrapeCity.Win.Buttons.GcLabel gcLabel9;
        private Galvetix.Controls.ucTextBox utxtTel;
        private System.Windows.Forms.Panel pnl10_CalcKaigo;
        private GrapeCity.Win.Buttons.GcLabel gcLabel10;
        private Galvetix.Controls.ucTextBox utxtFax;
        private Galvetix.Controls.ucComboBox ucmbSKeisanKaigo;
        private System.Windows.Forms.Panel pnl12_HokenRate;
        private GrapeCity.Win.Buttons.GcLabel gcLabel12;
        private System.Windows.Forms.Panel pnlInsurerRate;
        private System.Windows.Forms.Panel pnl_StaticNames;
        private GrapeCity.Win.Buttons.GcLabel gcLabel13;
        private System.Windows.Forms.Panel pnl13_Static1;
        private GrapeCity.Win.Buttons.GcLabel gcLabel14;
        private System.Windows.Forms.Panel pnl19_Memo;
        private System.Windows.Forms.Panel pnl18_Static6;
        private GrapeCity.Win.Buttons.GcLabel gcLabel19;
        private System.Windows.Forms.Panel pnl17_Static5;
        private GrapeCity.Win.Buttons.GcLabel gcLabel18;
        private System.Windows.Forms.Panel pnl16_Static4;
        private GrapeCity.Win.Buttons.GcLabel gcLabel17;
        private System.Windows.Forms.Panel pnl15_Static3;
        private GrapeCity.Win.Buttons.GcLabel gcLabel16;
        private System.Windows.Forms.Panel pnl14_Static2;
        private GrapeCity.Win.Buttons.GcLabel gcLabel15;
        private Galvetix.Controls.ucTextBox utxtUniItemName1;
        private Galvetix.Controls.ucTextBox utxtUniItemName2;
        private Galvetix.Controls.ucTextBox utxtUniItemName3;
        private Galvetix.Controls.ucTextBox utxtUniItemName4;
        private Galvetix.Controls.ucTextBox utxtUniItemName5;
        private Galvetix.Controls.ucTextBox utxtUniItemName6;
        private GrapeCity.Win.Buttons.GcLabel gcLabel20;
        private Galvetix.Controls.ucTextBox txtMemo;
        private Galvetix.Controls.Components.SuppressPanel pnlContents;
        private System.Windows.Forms.Panel pnl11_CalcHoken;
        private GrapeCity.Win.Buttons.GcLabel gcLabel11;
        private Galvetix.Controls.ucComboBox ucmbSKeisanChosei;
    }
}
