namespace ActiveReportsSample.Views
{
    partial class frmDataSourceEdit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataSourceEdit));
            this.spEditTable = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("resource1"));
            this.spEditTable_Sheet1 = this.spEditTable.GetSheet(0);
            this.btnSave = new GrapeCity.Win.Buttons.GcButton();
            this.btnCancel = new GrapeCity.Win.Buttons.GcButton();
            ((System.ComponentModel.ISupportInitialize)(this.spEditTable)).BeginInit();
            this.SuspendLayout();
            // 
            // spEditTable
            // 
            this.spEditTable.AccessibleDescription = "";
            this.spEditTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spEditTable.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spEditTable.Location = new System.Drawing.Point(0, 0);
            this.spEditTable.Name = "spEditTable";
            this.spEditTable.Size = new System.Drawing.Size(683, 384);
            this.spEditTable.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(589, 390);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "レポートに表示";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(12, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDataSourceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 419);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.spEditTable);
            this.Name = "frmDataSourceEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmExportType";
            this.Load += new System.EventHandler(frmDataSourceEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spEditTable)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private FarPoint.Win.Spread.FpSpread spEditTable;
        private FarPoint.Win.Spread.SheetView spEditTable_Sheet1;
        private GrapeCity.Win.Buttons.GcButton btnSave;
        private GrapeCity.Win.Buttons.GcButton btnCancel;
    }
}
