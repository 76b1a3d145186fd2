namespace ELDARO.OBVOBEX.View.ReCalcList
{
    partial class ucReCalcList
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を破棄しない場合は、false。</param>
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
        /// デザイナー サポートに必要なメソッドです。コードエディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucReCalcList));
            this.spReCalcKjnList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("resource1"));
            this.spReCalcKjnList_Sheet1 = this.spReCalcKjnList.GetSheet(0);
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnBody = new System.Windows.Forms.Panel();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnReCalc = new Galvetix.Controls.ucButton();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.ucCircleIcon1 = new Galvetix.Controls.ucCircleIcon();
            ((System.ComponentModel.ISupportInitialize)(this.spReCalcKjnList)).BeginInit();
            this.pnScreen.SuspendLayout();
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // spReCalcKjnList
            // 
            this.spReCalcKjnList.AccessibleDescription = "spReCalcKjnList, Sheet1, Row 0, Column 0";
            this.spReCalcKjnList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.spReCalcKjnList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spReCalcKjnList.Location = new System.Drawing.Point(20, 10);
            this.spReCalcKjnList.Margin = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.spReCalcKjnList.Name = "spReCalcKjnList";
            this.spReCalcKjnList.Size = new System.Drawing.Size(510, 360);
            this.spReCalcKjnList.TabIndex = 27;
            this.spReCalcKjnList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spReCalcKjnList_CellClick);
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnScreen.Controls.Add(this.pnBody);
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(550, 500);
            this.pnScreen.TabIndex = 28;
            // 
            // pnBody
            // 
            this.pnBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnBody.Controls.Add(this.spReCalcKjnList);
            this.pnBody.Location = new System.Drawing.Point(0, 70);
            this.pnBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnBody.Name = "pnBody";
            this.pnBody.Size = new System.Drawing.Size(550, 380);
            this.pnBody.TabIndex = 30;
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFooter.Controls.Add(this.btnCancel);
            this.pnFooter.Controls.Add(this.btnReCalc);
            this.pnFooter.Location = new System.Drawing.Point(0, 450);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(550, 50);
            this.pnFooter.TabIndex = 29;
            // 
            // btnCancel
            // 
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.CancelButton;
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
            this.btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(20, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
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
            // btnReCalc
            // 
            this.btnReCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReCalc.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.OKButton;
            this.btnReCalc.AutoShrink = true;
            this.btnReCalc.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnReCalc.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnReCalc.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnReCalc.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnReCalc.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnReCalc.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnReCalc.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnReCalc.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnReCalc.BtnBorder = true;
            this.btnReCalc.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnReCalc.DebugDisable = true;
            this.btnReCalc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReCalc.EnableIcon = false;
            this.btnReCalc.EnableTitle = true;
            this.btnReCalc.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnReCalc.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReCalc.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnReCalc.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReCalc.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnReCalc.IconSize = new System.Drawing.Size(20, 20);
            this.btnReCalc.IconTextSpace = 0;
            this.btnReCalc.Location = new System.Drawing.Point(450, 10);
            this.btnReCalc.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.btnReCalc.Name = "btnReCalc";
            this.btnReCalc.Pushable = true;
            this.btnReCalc.Shortcut = System.Windows.Forms.Keys.None;
            this.btnReCalc.Size = new System.Drawing.Size(80, 30);
            this.btnReCalc.TabIndex = 0;
            this.btnReCalc.Title = "再計算";
            this.btnReCalc.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnReCalc.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnReCalc.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnReCalc.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnReCalc.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReCalc.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnReCalc.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnReCalc.ToolTipMessage = "";
            this.btnReCalc.Click += new System.EventHandler(this.btnReCalc_Click);
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Controls.Add(this.ucCircleIcon1);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(550, 70);
            this.pnHeader.TabIndex = 28;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(80, 10);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10, 0, 20, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(450, 50);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "タイトル";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // ucCircleIcon1
            // 
            this.ucCircleIcon1.CircleColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.ucCircleIcon1.CircleSize = 50;
            this.ucCircleIcon1.Icon = Galvetix.Controls.IconKey.iconReCalc;
            this.ucCircleIcon1.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.ucCircleIcon1.IconSize = new System.Drawing.Size(30, 30);
            this.ucCircleIcon1.Location = new System.Drawing.Point(20, 10);
            this.ucCircleIcon1.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.ucCircleIcon1.Name = "ucCircleIcon1";
            this.ucCircleIcon1.Size = new System.Drawing.Size(50, 50);
            this.ucCircleIcon1.TabIndex = 3;
            this.ucCircleIcon1.TabStop = false;
            // 
            // ucReCalcList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucReCalcList";
            this.Size = new System.Drawing.Size(550, 500);
            ((System.ComponentModel.ISupportInitialize)(this.spReCalcKjnList)).EndInit();
            this.pnScreen.ResumeLayout(false);
            this.pnBody.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FarPoint.Win.Spread.FpSpread spReCalcKjnList;
        private System.Windows.Forms.Panel pnScreen;
        private System.Windows.Forms.Panel pnHeader;
        private System.Windows.Forms.Panel pnBody;
        private System.Windows.Forms.Panel pnFooter;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnReCalc;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private Galvetix.Controls.ucCircleIcon ucCircleIcon1;
        private FarPoint.Win.Spread.SheetView spReCalcKjnList_Sheet1;
    }
}
