namespace ActiveReportsSample.Views
{
    partial class frmExport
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.ddlExportType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExport = new GrapeCity.Win.Buttons.GcButton();
            this.btnCancel = new GrapeCity.Win.Buttons.GcButton();
            this.label2 = new System.Windows.Forms.Label();
            this.ddlFileType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // ddlExportType
            // 
            this.ddlExportType.FormattingEnabled = true;
            this.ddlExportType.Location = new System.Drawing.Point(73, 31);
            this.ddlExportType.Name = "ddlExportType";
            this.ddlExportType.Size = new System.Drawing.Size(143, 23);
            this.ddlExportType.TabIndex = 0;
            this.ddlExportType.TextChanged += new System.EventHandler(this.ddlExportType_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "出力形式";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(141, 113);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "出力";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 113);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "拡張子";
            // 
            // ddlFileType
            // 
            this.ddlFileType.FormattingEnabled = true;
            this.ddlFileType.Location = new System.Drawing.Point(73, 70);
            this.ddlFileType.Name = "ddlFileType";
            this.ddlFileType.Size = new System.Drawing.Size(143, 23);
            this.ddlFileType.TabIndex = 4;
            // 
            // frmExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(228, 148);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ddlFileType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ddlExportType);
            this.Name = "frmExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmExport";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmExport_FormClosed);
            this.Load += new System.EventHandler(this.frmExport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox ddlExportType;
        private System.Windows.Forms.Label label1;
        private GrapeCity.Win.Buttons.GcButton btnExport;
        private GrapeCity.Win.Buttons.GcButton btnCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ddlFileType;
    }
}
