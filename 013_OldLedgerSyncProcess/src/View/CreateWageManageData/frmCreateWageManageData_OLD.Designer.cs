namespace OldLedgerSyncProcess.View.CreateWageManageData
{
    partial class frmCreateWageManageData_OLD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateWageManageData_OLD));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btnCnacel = new Galvetix.Controls.ucButton();
            this.btnNext = new Galvetix.Controls.ucButton();
            this.pnBody = new System.Windows.Forms.Panel();
            this.pnOther = new System.Windows.Forms.Panel();
            this.spKjnInfo = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnOther.Controls"));
            this.spKjnInfo_Sheet1 = this.spKjnInfo.GetSheet(0);
            this.pnThisInfo = new System.Windows.Forms.Panel();
            this.spThisInfo = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnThisInfo.Controls"));
            this.spThisInfo_Sheet1 = this.spThisInfo.GetSheet(0);
            this.lblThisInfo = new GrapeCity.Win.Buttons.GcLabel();
            this.pnJgyTotal = new System.Windows.Forms.Panel();
            this.spJgyTotal = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnJgyTotal.Controls"));
            this.spJgyTotal_Sheet1 = this.spJgyTotal.GetSheet(0);
            this.lblJgyTotal = new GrapeCity.Win.Buttons.GcLabel();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.icPay = new Galvetix.Controls.ucCircleIcon();
            this.pnScreen.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.pnBody.SuspendLayout();
            this.pnOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spKjnInfo)).BeginInit();
            this.pnThisInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spThisInfo)).BeginInit();
            this.pnJgyTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spJgyTotal)).BeginInit();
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
            this.pnScreen.Size = new System.Drawing.Size(1065, 650);
            this.pnScreen.TabIndex = 0;
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFooter.Controls.Add(this.btnCnacel);
            this.pnFooter.Controls.Add(this.btnNext);
            this.pnFooter.Location = new System.Drawing.Point(0, 600);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(1065, 50);
            this.pnFooter.TabIndex = 2;
            // 
            // btnCnacel
            // 
            this.btnCnacel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCnacel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnCnacel.AutoShrink = true;
            this.btnCnacel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCnacel.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnCnacel.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnCnacel.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnCnacel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCnacel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnCnacel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnCnacel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnCnacel.BtnBorder = true;
            this.btnCnacel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnCnacel.DebugDisable = true;
            this.btnCnacel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCnacel.EnableIcon = false;
            this.btnCnacel.EnableTitle = true;
            this.btnCnacel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCnacel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCnacel.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnCnacel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCnacel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnCnacel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCnacel.IconTextSpace = 0;
            this.btnCnacel.Location = new System.Drawing.Point(875, 10);
            this.btnCnacel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.btnCnacel.Name = "btnCnacel";
            this.btnCnacel.Pushable = true;
            this.btnCnacel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCnacel.Size = new System.Drawing.Size(80, 30);
            this.btnCnacel.TabIndex = 1;
            this.btnCnacel.Title = "キャンセル";
            this.btnCnacel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCnacel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCnacel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnCnacel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCnacel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCnacel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnCnacel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnCnacel.ToolTipMessage = "";
            this.btnCnacel.Click += new System.EventHandler(this.btnCnacel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnNext.AutoShrink = true;
            this.btnNext.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnNext.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnNext.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNext.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnNext.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnNext.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnNext.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNext.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnNext.BtnBorder = true;
            this.btnNext.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnNext.DebugDisable = true;
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.EnableIcon = false;
            this.btnNext.EnableTitle = true;
            this.btnNext.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnNext.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNext.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnNext.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNext.IconKey = Galvetix.Controls.IconKey.None;
            this.btnNext.IconSize = new System.Drawing.Size(20, 20);
            this.btnNext.IconTextSpace = 0;
            this.btnNext.Location = new System.Drawing.Point(965, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Pushable = true;
            this.btnNext.Shortcut = System.Windows.Forms.Keys.None;
            this.btnNext.Size = new System.Drawing.Size(80, 30);
            this.btnNext.TabIndex = 0;
            this.btnNext.Title = "次へ";
            this.btnNext.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnNext.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNext.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnNext.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNext.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNext.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnNext.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnNext.ToolTipMessage = "";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnBody
            // 
            this.pnBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnBody.Controls.Add(this.pnOther);
            this.pnBody.Controls.Add(this.pnThisInfo);
            this.pnBody.Controls.Add(this.pnJgyTotal);
            this.pnBody.Location = new System.Drawing.Point(0, 70);
            this.pnBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnBody.Name = "pnBody";
            this.pnBody.Size = new System.Drawing.Size(1065, 530);
            this.pnBody.TabIndex = 1;
            // 
            // pnOther
            // 
            this.pnOther.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnOther.Controls.Add(this.spKjnInfo);
            this.pnOther.Location = new System.Drawing.Point(0, 320);
            this.pnOther.Margin = new System.Windows.Forms.Padding(0);
            this.pnOther.Name = "pnOther";
            this.pnOther.Size = new System.Drawing.Size(1065, 210);
            this.pnOther.TabIndex = 3;
            // 
            // spKjnInfo
            // 
            this.spKjnInfo.AccessibleDescription = "spKjnInfo, Sheet1, Row 0, Column 0";
            this.spKjnInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spKjnInfo.BackColor = System.Drawing.Color.White;
            this.spKjnInfo.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spKjnInfo.Location = new System.Drawing.Point(20, 10);
            this.spKjnInfo.Margin = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.spKjnInfo.Name = "spKjnInfo";
            this.spKjnInfo.Size = new System.Drawing.Size(1025, 190);
            this.spKjnInfo.TabIndex = 0;
            this.spKjnInfo.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spKjnInfo_CellClick);
            // 
            // pnThisInfo
            // 
            this.pnThisInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnThisInfo.Controls.Add(this.spThisInfo);
            this.pnThisInfo.Controls.Add(this.lblThisInfo);
            this.pnThisInfo.Location = new System.Drawing.Point(0, 160);
            this.pnThisInfo.Margin = new System.Windows.Forms.Padding(0);
            this.pnThisInfo.Name = "pnThisInfo";
            this.pnThisInfo.Size = new System.Drawing.Size(1065, 160);
            this.pnThisInfo.TabIndex = 2;
            // 
            // spThisInfo
            // 
            this.spThisInfo.AccessibleDescription = "spThisInfo, Sheet1, Row 0, Column 0";
            this.spThisInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spThisInfo.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spThisInfo.Location = new System.Drawing.Point(20, 35);
            this.spThisInfo.Margin = new System.Windows.Forms.Padding(20, 0, 20, 5);
            this.spThisInfo.Name = "spThisInfo";
            this.spThisInfo.Size = new System.Drawing.Size(1025, 120);
            this.spThisInfo.TabIndex = 2;
            // 
            // lblThisInfo
            // 
            this.lblThisInfo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblThisInfo.Location = new System.Drawing.Point(20, 5);
            this.lblThisInfo.Margin = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.lblThisInfo.Name = "lblThisInfo";
            this.lblThisInfo.Size = new System.Drawing.Size(115, 30);
            this.lblThisInfo.TabIndex = 1;
            this.lblThisInfo.Text = "<今回情報>";
            this.lblThisInfo.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // pnJgyTotal
            // 
            this.pnJgyTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnJgyTotal.Controls.Add(this.spJgyTotal);
            this.pnJgyTotal.Controls.Add(this.lblJgyTotal);
            this.pnJgyTotal.Location = new System.Drawing.Point(0, 0);
            this.pnJgyTotal.Margin = new System.Windows.Forms.Padding(0);
            this.pnJgyTotal.Name = "pnJgyTotal";
            this.pnJgyTotal.Size = new System.Drawing.Size(1065, 160);
            this.pnJgyTotal.TabIndex = 1;
            // 
            // spJgyTotal
            // 
            this.spJgyTotal.AccessibleDescription = "spJgyTotal, Sheet1, Row 0, Column 0";
            this.spJgyTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spJgyTotal.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spJgyTotal.Location = new System.Drawing.Point(20, 35);
            this.spJgyTotal.Margin = new System.Windows.Forms.Padding(20, 0, 20, 5);
            this.spJgyTotal.Name = "spJgyTotal";
            this.spJgyTotal.Size = new System.Drawing.Size(1025, 120);
            this.spJgyTotal.TabIndex = 1;
            // 
            // lblJgyTotal
            // 
            this.lblJgyTotal.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblJgyTotal.Location = new System.Drawing.Point(20, 5);
            this.lblJgyTotal.Margin = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.lblJgyTotal.Name = "lblJgyTotal";
            this.lblJgyTotal.Size = new System.Drawing.Size(115, 30);
            this.lblJgyTotal.TabIndex = 0;
            this.lblJgyTotal.Text = "<事業所合計>";
            this.lblJgyTotal.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Controls.Add(this.icPay);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(1065, 70);
            this.pnHeader.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(80, 10);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(975, 50);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "タイトル";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            // 
            // icPay
            // 
            this.icPay.CircleColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.icPay.CircleSize = 60;
            this.icPay.Icon = Galvetix.Controls.IconKey.Pay;
            this.icPay.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.icPay.IconSize = new System.Drawing.Size(30, 30);
            this.icPay.Location = new System.Drawing.Point(10, 5);
            this.icPay.Margin = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.icPay.Name = "icPay";
            this.icPay.Size = new System.Drawing.Size(60, 60);
            this.icPay.TabIndex = 0;
            // 
            // frmCreateWageManageData_OLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1064, 651);
            this.Controls.Add(this.pnScreen);
            this.Name = "frmCreateWageManageData_OLD";
            this.Text = "frmCreateWageManageData";
            this.pnScreen.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.pnBody.ResumeLayout(false);
            this.pnOther.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spKjnInfo)).EndInit();
            this.pnThisInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spThisInfo)).EndInit();
            this.pnJgyTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spJgyTotal)).EndInit();
            this.pnHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnScreen;
        private System.Windows.Forms.Panel pnFooter;
        private System.Windows.Forms.Panel pnBody;
        private System.Windows.Forms.Panel pnHeader;
        private Galvetix.Controls.ucCircleIcon icPay;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private Galvetix.Controls.ucButton btnCnacel;
        private Galvetix.Controls.ucButton btnNext;
        private GrapeCity.Win.Buttons.GcLabel lblJgyTotal;
        private System.Windows.Forms.Panel pnJgyTotal;
        private FarPoint.Win.Spread.FpSpread spJgyTotal;
        private System.Windows.Forms.Panel pnThisInfo;
        private GrapeCity.Win.Buttons.GcLabel lblThisInfo;
        private FarPoint.Win.Spread.FpSpread spThisInfo;
        private System.Windows.Forms.Panel pnOther;
        private FarPoint.Win.Spread.FpSpread spKjnInfo;
        private FarPoint.Win.Spread.SheetView spJgyTotal_Sheet1;
        private FarPoint.Win.Spread.SheetView spThisInfo_Sheet1;
        private FarPoint.Win.Spread.SheetView spKjnInfo_Sheet1;
    }
}
