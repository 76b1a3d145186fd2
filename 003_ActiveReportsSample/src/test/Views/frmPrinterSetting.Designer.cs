using GrapeCity.Win.Buttons;
using GrapeCity.Win.Editors;
using System.Drawing;
using System.Windows.Forms;

namespace test.Views
{
    partial class frmPrinterSetting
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnCancel = new GcButton();
            btnSuccess = new GcButton();
            ddlPrinterName = new GrapeCity.Win.Editors.GcComboBox(components);
            dropDownButton2 = new DropDownButton();
            groupBox1 = new GroupBox();
            label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)ddlPrinterName).BeginInit();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(394, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSuccess
            // 
            this.btnSuccess.Location = new Point(313, 126);
            this.btnSuccess.Name = "btnSuccess";
            this.btnSuccess.Size = new Size(75, 23);
            this.btnSuccess.TabIndex = 5;
            this.btnSuccess.Text = "設定";
            this.btnSuccess.UseVisualStyleBackColor = true;
            this.btnSuccess.Click += new System.EventHandler(this.btnSuccess_Click);
            // 
            // ddlPrinterName
            // 
            this.ddlPrinterName.ListHeaderPane.Height = 22;
            this.ddlPrinterName.Location = new Point(134, 35);
            this.ddlPrinterName.Name = "ddlPrinterName";
            this.ddlPrinterName.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton2});
            this.ddlPrinterName.Size = new Size(317, 20);
            this.ddlPrinterName.TabIndex = 3;
            // 
            // dropDownButton2 
            // 
            this.dropDownButton2.Name = "dropDownButton2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(ddlPrinterName);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.ForeColor = SystemColors.ControlText;
            this.groupBox1.Location = new Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.No;
            this.groupBox1.Size = new Size(457, 88);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "プリンターを指定";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(34, 38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "プリンター名称";
            // 
            // frmPrinterSetting
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(481, 161);
            this.Controls.Add(btnSuccess);
            this.Controls.Add(btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmPrinterSetting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmPrinterSetting";
            this.Load += new System.EventHandler(this.frmPrinterSetting_Load);
            ((System.ComponentModel.ISupportInitialize)ddlPrinterName).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GcButton btnCancel;
        private GcButton btnSuccess;
        private GroupBox groupBox1;
        private GcComboBox ddlPrinterName;
        private DropDownButton dropDownButton2;
        private Label label2;
    }
}
