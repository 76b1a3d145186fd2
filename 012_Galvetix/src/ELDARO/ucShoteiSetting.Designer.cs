namespace ELDARO
{
    partial class ucShoteiSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucShoteiSetting));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.spShoteiList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnScreen.Controls"));
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.ucCircleIcon1 = new Galvetix.Controls.ucCircleIcon();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnSave = new Galvetix.Controls.ucButton();
            this.spShoteiList_Sheet1 = this.spShoteiList.GetSheet(0);
            this.pnScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spShoteiList)).BeginInit();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.White;
            this.pnScreen.Controls.Add(this.spShoteiList);
            this.pnScreen.Controls.Add(this.lblTitle);
            this.pnScreen.Controls.Add(this.ucCircleIcon1);
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(1040, 450);
            this.pnScreen.TabIndex = 0;
            // 
            // spShoteiList
            // 
            this.spShoteiList.AccessibleDescription = "spShoteiList, Sheet1, Row 0, Column 0";
            this.spShoteiList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spShoteiList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spShoteiList.Location = new System.Drawing.Point(20, 80);
            this.spShoteiList.Margin = new System.Windows.Forms.Padding(20);
            this.spShoteiList.Name = "spShoteiList";
            this.spShoteiList.Size = new System.Drawing.Size(1000, 300);
            this.spShoteiList.TabIndex = 3;
            this.spShoteiList.EditModeOn += new System.EventHandler(this.spShoteiList_EditModeOn);
            this.spShoteiList.EditModeOff += new System.EventHandler(this.spShoteiList_EditModeOff);
            this.spShoteiList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spShoteiList_CellClick);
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
            this.lblTitle.Size = new System.Drawing.Size(940, 50);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "タイトル";
            this.lblTitle.TextVAlign = (GrapeCity.Win.Common.TextVAlign)3;
            // 
            // ucCircleIcon1
            // 
            this.ucCircleIcon1.CircleColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.ucCircleIcon1.CircleSize = 50;
            this.ucCircleIcon1.Icon = (Galvetix.Controls.IconKey)39;
            this.ucCircleIcon1.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.ucCircleIcon1.IconSize = new System.Drawing.Size(30, 30);
            this.ucCircleIcon1.Location = new System.Drawing.Point(20, 10);
            this.ucCircleIcon1.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.ucCircleIcon1.Name = "ucCircleIcon1";
            this.ucCircleIcon1.Size = new System.Drawing.Size(50, 50);
            this.ucCircleIcon1.TabIndex = 1;
            this.ucCircleIcon1.TabStop = false;
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFooter.Controls.Add(this.btnCancel);
            this.pnFooter.Controls.Add(this.btnSave);
            this.pnFooter.Location = new System.Drawing.Point(0, 400);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(1040, 50);
            this.pnFooter.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = (Galvetix.Controls.ucButton.ButtonStyle)0;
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
            this.btnCancel.IconKey = (Galvetix.Controls.IconKey)0;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(850, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Title = "キャンセル";
            this.btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.TitleHAlign = (GrapeCity.Win.Common.TextHAlign)3;
            this.btnCancel.TitleVAlign = (GrapeCity.Win.Common.TextVAlign)2;
            this.btnCancel.ToolTipMessage = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ApplyStyle = (Galvetix.Controls.ucButton.ButtonStyle)1;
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
            this.btnSave.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSave.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.IconKey = (Galvetix.Controls.IconKey)0;
            this.btnSave.IconSize = new System.Drawing.Size(20, 20);
            this.btnSave.IconTextSpace = 0;
            this.btnSave.Location = new System.Drawing.Point(940, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Pushable = true;
            this.btnSave.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Title = "保存する";
            this.btnSave.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSave.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.TitleHAlign = (GrapeCity.Win.Common.TextHAlign)3;
            this.btnSave.TitleVAlign = (GrapeCity.Win.Common.TextVAlign)2;
            this.btnSave.ToolTipMessage = "";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ucShoteiSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Name = "ucShoteiSetting";
            this.Size = new System.Drawing.Size(1040, 450);
            this.pnScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spShoteiList)).EndInit();
            this.pnFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private System.Windows.Forms.Panel pnFooter;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnSave;
        private Galvetix.Controls.ucCircleIcon ucCircleIcon1;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private FarPoint.Win.Spread.FpSpread spShoteiList;
        private FarPoint.Win.Spread.SheetView spShoteiList_Sheet1;
    }
}
