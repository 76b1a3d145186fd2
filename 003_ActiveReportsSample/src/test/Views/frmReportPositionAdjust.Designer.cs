namespace test.Views
{
    partial class frmReportPositionAdjust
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
            this.components = new System.ComponentModel.Container();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel4 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel5 = new GrapeCity.Win.Buttons.GcLabel();
            this.udNowDown = new System.Windows.Forms.NumericUpDown();
            this.gcLabel2 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel3 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel6 = new GrapeCity.Win.Buttons.GcLabel();
            this.udCngDown = new System.Windows.Forms.NumericUpDown();
            this.gcLabel8 = new GrapeCity.Win.Buttons.GcLabel();
            this.udAfterDown = new System.Windows.Forms.NumericUpDown();
            this.gcLabel9 = new GrapeCity.Win.Buttons.GcLabel();
            this.udNowRight = new System.Windows.Forms.NumericUpDown();
            this.gcLabel7 = new GrapeCity.Win.Buttons.GcLabel();
            this.udCngRight = new System.Windows.Forms.NumericUpDown();
            this.gcLabel10 = new GrapeCity.Win.Buttons.GcLabel();
            this.udAfterRight = new System.Windows.Forms.NumericUpDown();
            this.gcLabel11 = new GrapeCity.Win.Buttons.GcLabel();
            this.btnSuccess = new GrapeCity.Win.Buttons.GcButton();
            this.btnCancel = new GrapeCity.Win.Buttons.GcButton();
            ((System.ComponentModel.ISupportInitialize)(this.udNowDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCngDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAfterDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNowRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCngRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAfterRight)).BeginInit();
            this.SuspendLayout();
            // 
            // gcLabel1
            // 
            this.gcLabel1.AutoSize = true;
            this.gcLabel1.Location = new System.Drawing.Point(128, 15);
            this.gcLabel1.Name = "gcLabel1";
            this.gcLabel1.Size = new System.Drawing.Size(66, 20);
            this.gcLabel1.TabIndex = 0;
            this.gcLabel1.Text = "現在の位置";
            // 
            // gcLabel4
            // 
            this.gcLabel4.AutoSize = true;
            this.gcLabel4.Location = new System.Drawing.Point(25, 38);
            this.gcLabel4.Name = "gcLabel4";
            this.gcLabel4.Size = new System.Drawing.Size(86, 20);
            this.gcLabel4.TabIndex = 3;
            this.gcLabel4.Text = "上下位置(下へ)";
            // 
            // gcLabel5
            // 
            this.gcLabel5.AutoSize = true;
            this.gcLabel5.Location = new System.Drawing.Point(25, 83);
            this.gcLabel5.Name = "gcLabel5";
            this.gcLabel5.Size = new System.Drawing.Size(86, 20);
            this.gcLabel5.TabIndex = 4;
            this.gcLabel5.Text = "上下位置(右へ)";
            // 
            // udNowDown
            // 
            this.udNowDown.DecimalPlaces = 1;
            this.udNowDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udNowDown.Location = new System.Drawing.Point(125, 38);
            this.udNowDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.udNowDown.Name = "udNowDown";
            this.udNowDown.ReadOnly = true;
            this.udNowDown.Size = new System.Drawing.Size(44, 23);
            this.udNowDown.TabIndex = 5;
            // 
            // gcLabel2
            // 
            this.gcLabel2.AutoSize = true;
            this.gcLabel2.Location = new System.Drawing.Point(284, 14);
            this.gcLabel2.Name = "gcLabel2";
            this.gcLabel2.Size = new System.Drawing.Size(78, 20);
            this.gcLabel2.TabIndex = 11;
            this.gcLabel2.Text = "変更後の位置";
            // 
            // gcLabel3
            // 
            this.gcLabel3.AutoSize = true;
            this.gcLabel3.Location = new System.Drawing.Point(206, 14);
            this.gcLabel3.Name = "gcLabel3";
            this.gcLabel3.Size = new System.Drawing.Size(44, 20);
            this.gcLabel3.TabIndex = 12;
            this.gcLabel3.Text = "変更値";
            // 
            // gcLabel6
            // 
            this.gcLabel6.AutoSize = true;
            this.gcLabel6.Location = new System.Drawing.Point(169, 40);
            this.gcLabel6.Name = "gcLabel6";
            this.gcLabel6.Size = new System.Drawing.Size(28, 20);
            this.gcLabel6.TabIndex = 17;
            this.gcLabel6.Text = "mm";
            // 
            // udCngDown
            // 
            this.udCngDown.DecimalPlaces = 1;
            this.udCngDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udCngDown.Location = new System.Drawing.Point(203, 37);
            this.udCngDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.udCngDown.Name = "udCngDown";
            this.udCngDown.Size = new System.Drawing.Size(44, 23);
            this.udCngDown.TabIndex = 19;
            this.udCngDown.ValueChanged += new System.EventHandler(this.udChgDown_Changed);
            // 
            // gcLabel8
            // 
            this.gcLabel8.AutoSize = true;
            this.gcLabel8.Location = new System.Drawing.Point(247, 40);
            this.gcLabel8.Name = "gcLabel8";
            this.gcLabel8.Size = new System.Drawing.Size(28, 20);
            this.gcLabel8.TabIndex = 20;
            this.gcLabel8.Text = "mm";
            // 
            // udAfterDown
            // 
            this.udAfterDown.DecimalPlaces = 1;
            this.udAfterDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udAfterDown.Location = new System.Drawing.Point(281, 37);
            this.udAfterDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.udAfterDown.Name = "udAfterDown";
            this.udAfterDown.ReadOnly = true;
            this.udAfterDown.Size = new System.Drawing.Size(44, 23);
            this.udAfterDown.TabIndex = 21;
            // 
            // gcLabel9
            // 
            this.gcLabel9.AutoSize = true;
            this.gcLabel9.Location = new System.Drawing.Point(325, 40);
            this.gcLabel9.Name = "gcLabel9";
            this.gcLabel9.Size = new System.Drawing.Size(28, 20);
            this.gcLabel9.TabIndex = 22;
            this.gcLabel9.Text = "mm";
            // 
            // udNowRight
            // 
            this.udNowRight.DecimalPlaces = 1;
            this.udNowRight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udNowRight.Location = new System.Drawing.Point(125, 82);
            this.udNowRight.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.udNowRight.Name = "udNowRight";
            this.udNowRight.ReadOnly = true;
            this.udNowRight.Size = new System.Drawing.Size(44, 23);
            this.udNowRight.TabIndex = 23;
            // 
            // gcLabel7
            // 
            this.gcLabel7.AutoSize = true;
            this.gcLabel7.Location = new System.Drawing.Point(169, 85);
            this.gcLabel7.Name = "gcLabel7";
            this.gcLabel7.Size = new System.Drawing.Size(28, 20);
            this.gcLabel7.TabIndex = 24;
            this.gcLabel7.Text = "mm";
            // 
            // udCngRight
            // 
            this.udCngRight.DecimalPlaces = 1;
            this.udCngRight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udCngRight.Location = new System.Drawing.Point(203, 82);
            this.udCngRight.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.udCngRight.Name = "udCngRight";
            this.udCngRight.Size = new System.Drawing.Size(44, 23);
            this.udCngRight.TabIndex = 25;
            this.udCngRight.ValueChanged += new System.EventHandler(this.udCngRight_Changed);
            // 
            // gcLabel10
            // 
            this.gcLabel10.AutoSize = true;
            this.gcLabel10.Location = new System.Drawing.Point(247, 85);
            this.gcLabel10.Name = "gcLabel10";
            this.gcLabel10.Size = new System.Drawing.Size(28, 20);
            this.gcLabel10.TabIndex = 26;
            this.gcLabel10.Text = "mm";
            // 
            // udAfterRight
            // 
            this.udAfterRight.DecimalPlaces = 1;
            this.udAfterRight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udAfterRight.Location = new System.Drawing.Point(281, 82);
            this.udAfterRight.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.udAfterRight.Name = "udAfterRight";
            this.udAfterRight.ReadOnly = true;
            this.udAfterRight.Size = new System.Drawing.Size(44, 23);
            this.udAfterRight.TabIndex = 27;
            // 
            // gcLabel11
            // 
            this.gcLabel11.AutoSize = true;
            this.gcLabel11.Location = new System.Drawing.Point(325, 85);
            this.gcLabel11.Name = "gcLabel11";
            this.gcLabel11.Size = new System.Drawing.Size(28, 20);
            this.gcLabel11.TabIndex = 28;
            this.gcLabel11.Text = "mm";
            // 
            // btnSuccess
            // 
            this.btnSuccess.Location = new System.Drawing.Point(103, 118);
            this.btnSuccess.Name = "btnSuccess";
            this.btnSuccess.Size = new System.Drawing.Size(75, 34);
            this.btnSuccess.TabIndex = 29;
            this.btnSuccess.Text = "設定";
            this.btnSuccess.UseVisualStyleBackColor = true;
            this.btnSuccess.Click += new System.EventHandler(this.btnSuccess_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(235, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 34);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmReportPositionAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 167);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSuccess);
            this.Controls.Add(this.gcLabel11);
            this.Controls.Add(this.udAfterRight);
            this.Controls.Add(this.gcLabel10);
            this.Controls.Add(this.udCngRight);
            this.Controls.Add(this.gcLabel7);
            this.Controls.Add(this.udNowRight);
            this.Controls.Add(this.gcLabel9);
            this.Controls.Add(this.udAfterDown);
            this.Controls.Add(this.gcLabel8);
            this.Controls.Add(this.udCngDown);
            this.Controls.Add(this.gcLabel6);
            this.Controls.Add(this.gcLabel3);
            this.Controls.Add(this.gcLabel2);
            this.Controls.Add(this.udNowDown);
            this.Controls.Add(this.gcLabel5);
            this.Controls.Add(this.gcLabel4);
            this.Controls.Add(this.gcLabel1);
            this.Name = "frmReportPositionAdjust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "印字位置設定";
            this.Load += new System.EventHandler(this.frmReportPositionAdjust_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udNowDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCngDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAfterDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNowRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCngRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAfterRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Buttons.GcLabel gcLabel1;
        private GrapeCity.Win.Buttons.GcLabel gcLabel4;
        private GrapeCity.Win.Buttons.GcLabel gcLabel5;
        private System.Windows.Forms.NumericUpDown udNowDown;
        private GrapeCity.Win.Buttons.GcLabel gcLabel2;
        private GrapeCity.Win.Buttons.GcLabel gcLabel3;
        private GrapeCity.Win.Buttons.GcLabel gcLabel6;
        private System.Windows.Forms.NumericUpDown udCngDown;
        private GrapeCity.Win.Buttons.GcLabel gcLabel8;
        private System.Windows.Forms.NumericUpDown udAfterDown;
        private GrapeCity.Win.Buttons.GcLabel gcLabel9;
        private System.Windows.Forms.NumericUpDown udNowRight;
        private GrapeCity.Win.Buttons.GcLabel gcLabel7;
        private System.Windows.Forms.NumericUpDown udCngRight;
        private GrapeCity.Win.Buttons.GcLabel gcLabel10;
        private System.Windows.Forms.NumericUpDown udAfterRight;
        private GrapeCity.Win.Buttons.GcLabel gcLabel11;
        private GrapeCity.Win.Buttons.GcButton btnSuccess;
        private GrapeCity.Win.Buttons.GcButton btnCancel;
    }
}
