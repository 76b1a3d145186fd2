namespace JALSAVEX
{
    partial class NSC001_frmList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NSC001_frmList));
            this.spHistory = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("resource1"));
            this.spHistory_Sheet1 = this.spHistory.GetSheet(0);
            this.btnSelect = new Galvetix.Controls.ucButton();
            this.btnBack = new Galvetix.Controls.ucButton();
            ((System.ComponentModel.ISupportInitialize)(this.spHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // spHistory
            // 
            this.spHistory.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0";
            this.spHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spHistory.Font = new System.Drawing.Font("メイリオ", 11.25F);
            this.spHistory.Location = new System.Drawing.Point(29, 19);
            this.spHistory.Margin = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.spHistory.Name = "spHistory";
            this.spHistory.Size = new System.Drawing.Size(254, 177);
            this.spHistory.TabIndex = 0;
            this.spHistory.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.SpHistory_CellDoubleClick);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnSelect.AutoShrink = true;
            this.btnSelect.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.btnSelect.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.btnSelect.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSelect.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            this.btnSelect.BorderColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.btnSelect.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnSelect.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSelect.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnSelect.BtnBorder = true;
            this.btnSelect.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSelect.DebugDisable = true;
            this.btnSelect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelect.EnableIcon = false;
            this.btnSelect.EnableTitle = true;
            this.btnSelect.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelect.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSelect.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSelect.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSelect.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSelect.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSelect.IconSize = new System.Drawing.Size(20, 20);
            this.btnSelect.IconTextSpace = 0;
            this.btnSelect.Location = new System.Drawing.Point(203, 206);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Pushable = true;
            this.btnSelect.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSelect.Size = new System.Drawing.Size(80, 30);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Title = "選択する";
            this.btnSelect.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSelect.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSelect.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSelect.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSelect.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelect.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSelect.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            this.btnSelect.ToolTipMessage = "";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBack.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnBack.AutoShrink = true;
            this.btnBack.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnBack.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            this.btnBack.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnBack.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnBack.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnBack.BorderColorSet.Hover = System.Drawing.Color.FromArgb(225, 230, 242);
            this.btnBack.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnBack.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnBack.BtnBorder = true;
            this.btnBack.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnBack.DebugDisable = true;
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBack.EnableIcon = false;
            this.btnBack.EnableTitle = true;
            this.btnBack.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBack.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnBack.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnBack.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnBack.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnBack.IconKey = Galvetix.Controls.IconKey.None;
            this.btnBack.IconSize = new System.Drawing.Size(20, 20);
            this.btnBack.IconTextSpace = 0;
            this.btnBack.Location = new System.Drawing.Point(29, 206);
            this.btnBack.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Pushable = true;
            this.btnBack.Shortcut = System.Windows.Forms.Keys.None;
            this.btnBack.Size = new System.Drawing.Size(80, 30);
            this.btnBack.TabIndex = 2;
            this.btnBack.Title = "戻る";
            this.btnBack.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnBack.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnBack.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnBack.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnBack.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBack.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnBack.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            this.btnBack.ToolTipMessage = "";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // NSC001_frmList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 245);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.spHistory);
            this.Name = "NSC001_frmList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "履歴";
            ((System.ComponentModel.ISupportInitialize)(this.spHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FarPoint.Win.Spread.FpSpread spHistory;
        private Galvetix.Controls.ucButton btnSelect;
        private Galvetix.Controls.ucButton btnBack;
        private FarPoint.Win.Spread.SheetView spHistory_Sheet1;
    }
}
