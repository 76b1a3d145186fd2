namespace OldLedgerSyncProcess.View.CreateWageManageData
{
    partial class frmWageDataKjnList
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWageDataKjnList));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btnNext = new Galvetix.Controls.ucButton();
            this.pnBody = new System.Windows.Forms.Panel();
            this.pnOther = new System.Windows.Forms.Panel();
            this.lblYM = new GrapeCity.Win.Buttons.GcLabel();
            this.spWageList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnOther.Controls"));
            this.spWageList_Sheet1 = this.spWageList.GetSheet(0);
            this.pnHeader = new System.Windows.Forms.Panel();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.icPay = new Galvetix.Controls.ucCircleIcon();
            this.pnScreen.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.pnBody.SuspendLayout();
            this.pnOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spWageList)).BeginInit();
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
            this.pnScreen.Size = new System.Drawing.Size(700, 560);
            this.pnScreen.TabIndex = 0;
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFooter.Controls.Add(this.btnNext);
            this.pnFooter.Location = new System.Drawing.Point(0, 510);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(700, 50);
            this.pnFooter.TabIndex = 2;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnNext.AutoShrink = true;
            this.btnNext.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.btnNext.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.btnNext.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnNext.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            this.btnNext.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnNext.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnNext.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnNext.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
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
            this.btnNext.Location = new System.Drawing.Point(600, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Pushable = true;
            this.btnNext.Shortcut = System.Windows.Forms.Keys.None;
            this.btnNext.Size = new System.Drawing.Size(80, 30);
            this.btnNext.TabIndex = 0;
            this.btnNext.Title = "閉じる";
            this.btnNext.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnNext.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNext.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnNext.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNext.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNext.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnNext.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnNext.ToolTipMessage = "";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnBody
            // 
            this.pnBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnBody.Controls.Add(this.pnOther);
            this.pnBody.Location = new System.Drawing.Point(0, 70);
            this.pnBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnBody.Name = "pnBody";
            this.pnBody.Size = new System.Drawing.Size(700, 440);
            this.pnBody.TabIndex = 1;
            // 
            // pnOther
            // 
            this.pnOther.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnOther.Controls.Add(this.lblYM);
            this.pnOther.Controls.Add(this.spWageList);
            this.pnOther.Location = new System.Drawing.Point(0, 0);
            this.pnOther.Margin = new System.Windows.Forms.Padding(0);
            this.pnOther.Name = "pnOther";
            this.pnOther.Size = new System.Drawing.Size(700, 440);
            this.pnOther.TabIndex = 3;
            // 
            // lblYM
            // 
            this.lblYM.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblYM.Location = new System.Drawing.Point(20, 10);
            this.lblYM.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.lblYM.Name = "lblYM";
            this.lblYM.Size = new System.Drawing.Size(130, 30);
            this.lblYM.TabIndex = 1;
            this.lblYM.Text = "令和8年1月度";
            this.lblYM.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // spWageList
            // 
            this.spWageList.AccessibleDescription = "spWageList, Sheet1, Row 0, Column 0";
            this.spWageList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spWageList.BackColor = System.Drawing.Color.White;
            this.spWageList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spWageList.Location = new System.Drawing.Point(20, 40);
            this.spWageList.Margin = new System.Windows.Forms.Padding(20, 0, 20, 10);
            this.spWageList.Name = "spWageList";
            this.spWageList.Size = new System.Drawing.Size(660, 390);
            this.spWageList.TabIndex = 0;
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Controls.Add(this.icPay);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(700, 70);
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
            this.lblTitle.Size = new System.Drawing.Size(610, 50);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "タイトル";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // icPay
            // 
            this.icPay.CircleColor = System.Drawing.Color.FromArgb(240, 243, 250);
            this.icPay.CircleSize = 60;
            this.icPay.Icon = Galvetix.Controls.IconKey.Pay;
            this.icPay.IconColor = System.Drawing.Color.FromArgb(65, 109, 191);
            this.icPay.IconSize = new System.Drawing.Size(30, 30);
            this.icPay.Location = new System.Drawing.Point(10, 5);
            this.icPay.Margin = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.icPay.Name = "icPay";
            this.icPay.Size = new System.Drawing.Size(60, 60);
            this.icPay.TabIndex = 0;
            // 
            // frmWageDataKjnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(699, 561);
            this.Controls.Add(this.pnScreen);
            this.Name = "frmWageDataKjnList";
            this.Text = "個人一覧";
            this.pnScreen.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.pnBody.ResumeLayout(false);
            this.pnOther.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spWageList)).EndInit();
            this.pnHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private System.Windows.Forms.Panel pnFooter;
        private System.Windows.Forms.Panel pnBody;
        private System.Windows.Forms.Panel pnHeader;
        private Galvetix.Controls.ucCircleIcon icPay;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private Galvetix.Controls.ucButton btnNext;
        private System.Windows.Forms.Panel pnOther;
        private FarPoint.Win.Spread.FpSpread spWageList;
        private GrapeCity.Win.Buttons.GcLabel lblYM;
        private FarPoint.Win.Spread.SheetView spWageList_Sheet1;
    }
}
