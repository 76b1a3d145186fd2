namespace WELROREX
{
    partial class WELROREX_List
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WELROREX_List));
            this.pnlWrap = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sprdList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("panel1.Controls"));
            this.ubtnDel = new Galvetix.Controls.ucButton();
            this.ubtnEdit = new Galvetix.Controls.ucButton();
            this.ubtnAdd = new Galvetix.Controls.ucButton();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.sprdList_Sheet1 = this.sprdList.GetSheet(0);
            this.pnlWrap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sprdList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlWrap
            // 
            this.pnlWrap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWrap.Controls.Add(this.panel1);
            this.pnlWrap.Controls.Add(this.ubtnDel);
            this.pnlWrap.Controls.Add(this.ubtnEdit);
            this.pnlWrap.Controls.Add(this.ubtnAdd);
            this.pnlWrap.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlWrap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.pnlWrap.Location = new System.Drawing.Point(0, 0);
            this.pnlWrap.Name = "pnlWrap";
            this.pnlWrap.Size = new System.Drawing.Size(910, 390);
            this.pnlWrap.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.sprdList);
            this.panel1.Location = new System.Drawing.Point(15, 67);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(882, 301);
            this.panel1.TabIndex = 4;
            // 
            // sprdList
            // 
            this.sprdList.AccessibleDescription = "sprdList, Sheet1, Row 0, Column 0";
            this.sprdList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sprdList.Font = new System.Drawing.Font("メイリオ", 12F);
            this.sprdList.Location = new System.Drawing.Point(1, 1);
            this.sprdList.Name = "sprdList";
            this.sprdList.Size = new System.Drawing.Size(878, 297);
            this.sprdList.TabIndex = 0;
            this.sprdList.TabStop = false;
            this.sprdList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.sprdList_CellDoubleClick);
            // 
            // ubtnDel
            // 
            this.ubtnDel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.ubtnDel.AutoShrink = true;
            this.ubtnDel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.ubtnDel.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.ubtnDel.BackColorSet.Normal = System.Drawing.Color.White;
            this.ubtnDel.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.ubtnDel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.ubtnDel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.ubtnDel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.ubtnDel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.ubtnDel.BtnBorder = true;
            this.ubtnDel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ubtnDel.DebugDisable = true;
            this.ubtnDel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ubtnDel.EnableIcon = false;
            this.ubtnDel.EnableTitle = true;
            this.ubtnDel.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.ubtnDel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.ubtnDel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnDel.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.ubtnDel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnDel.IconKey = Galvetix.Controls.IconKey.ubtnSample;
            this.ubtnDel.IconSize = new System.Drawing.Size(20, 20);
            this.ubtnDel.IconTextSpace = 0;
            this.ubtnDel.Location = new System.Drawing.Point(195, 19);
            this.ubtnDel.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDel.Name = "ubtnDel";
            this.ubtnDel.Pushable = true;
            this.ubtnDel.Shortcut = System.Windows.Forms.Keys.None;
            this.ubtnDel.Size = new System.Drawing.Size(80, 30);
            this.ubtnDel.TabIndex = 3;
            this.ubtnDel.Title = "削除";
            this.ubtnDel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.ubtnDel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnDel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.ubtnDel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnDel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnDel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.ubtnDel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.ubtnDel.ToolTipMessage = "";
            this.ubtnDel.Visible = false;
            this.ubtnDel.Click += new System.EventHandler(this.ubtnDel_Click);
            // 
            // ubtnEdit
            // 
            this.ubtnEdit.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.TransDef;
            this.ubtnEdit.AutoShrink = true;
            this.ubtnEdit.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.ubtnEdit.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.ubtnEdit.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.ubtnEdit.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.ubtnEdit.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.ubtnEdit.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.ubtnEdit.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.ubtnEdit.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.ubtnEdit.BtnBorder = true;
            this.ubtnEdit.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ubtnEdit.DebugDisable = true;
            this.ubtnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ubtnEdit.EnableIcon = false;
            this.ubtnEdit.EnableTitle = true;
            this.ubtnEdit.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnEdit.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.ubtnEdit.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnEdit.IconColorSet.Normal = System.Drawing.Color.White;
            this.ubtnEdit.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnEdit.IconKey = Galvetix.Controls.IconKey.ubtnSample;
            this.ubtnEdit.IconSize = new System.Drawing.Size(20, 20);
            this.ubtnEdit.IconTextSpace = 0;
            this.ubtnEdit.Location = new System.Drawing.Point(105, 19);
            this.ubtnEdit.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ubtnEdit.Name = "ubtnEdit";
            this.ubtnEdit.Pushable = true;
            this.ubtnEdit.Shortcut = System.Windows.Forms.Keys.None;
            this.ubtnEdit.Size = new System.Drawing.Size(80, 30);
            this.ubtnEdit.TabIndex = 2;
            this.ubtnEdit.Title = "修正";
            this.ubtnEdit.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.ubtnEdit.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnEdit.TitleColorSet.Normal = System.Drawing.Color.White;
            this.ubtnEdit.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnEdit.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnEdit.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.ubtnEdit.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.ubtnEdit.ToolTipMessage = "";
            this.ubtnEdit.Visible = false;
            this.ubtnEdit.Click += new System.EventHandler(this.ubtnEdit_Click);
            // 
            // ubtnAdd
            // 
            this.ubtnAdd.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.TransDef;
            this.ubtnAdd.AutoShrink = true;
            this.ubtnAdd.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.ubtnAdd.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.ubtnAdd.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.ubtnAdd.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.ubtnAdd.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.ubtnAdd.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.ubtnAdd.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.ubtnAdd.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.ubtnAdd.BtnBorder = true;
            this.ubtnAdd.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ubtnAdd.DebugDisable = true;
            this.ubtnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ubtnAdd.EnableIcon = false;
            this.ubtnAdd.EnableTitle = true;
            this.ubtnAdd.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnAdd.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.ubtnAdd.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnAdd.IconColorSet.Normal = System.Drawing.Color.White;
            this.ubtnAdd.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnAdd.IconKey = Galvetix.Controls.IconKey.ubtnSample;
            this.ubtnAdd.IconSize = new System.Drawing.Size(20, 20);
            this.ubtnAdd.IconTextSpace = 0;
            this.ubtnAdd.Location = new System.Drawing.Point(15, 19);
            this.ubtnAdd.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
            this.ubtnAdd.Name = "ubtnAdd";
            this.ubtnAdd.Pushable = true;
            this.ubtnAdd.Shortcut = System.Windows.Forms.Keys.None;
            this.ubtnAdd.Size = new System.Drawing.Size(80, 30);
            this.ubtnAdd.TabIndex = 1;
            this.ubtnAdd.Title = "新規作成";
            this.ubtnAdd.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.ubtnAdd.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnAdd.TitleColorSet.Normal = System.Drawing.Color.White;
            this.ubtnAdd.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnAdd.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnAdd.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.ubtnAdd.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.ubtnAdd.ToolTipMessage = "";
            this.ubtnAdd.Click += new System.EventHandler(this.ubtnAdd_Click);
            // 
            // WELROREX_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlWrap);
            this.Name = "WELROREX_List";
            this.Size = new System.Drawing.Size(910, 390);
            this.pnlWrap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sprdList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlWrap;
        private FarPoint.Win.Spread.FpSpread sprdList;
        private FarPoint.Win.Spread.SheetView sprdList_Sheet1;
        private Galvetix.Controls.ucButton ubtnAdd;
        private Galvetix.Controls.ucButton ubtnDel;
        private Galvetix.Controls.ucButton ubtnEdit;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.Panel panel1;
    }
}
