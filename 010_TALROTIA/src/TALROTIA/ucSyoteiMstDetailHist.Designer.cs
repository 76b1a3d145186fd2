 using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace TALROTIA
{
    partial class ucSyoteiMstDetailHist
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を破棄しない場合は false</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSyoteiMstDetailHist));
            pnlBase = new System.Windows.Forms.Panel();
            spHistory = new FpSpread(LegacyBehaviors.None, resources.GetObject("pnlBase.Controls"));
            spHistory_Sheet1 = spHistory.GetSheet(0);
            pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spHistory).BeginInit();
            SuspendLayout();
            // 
            // pnlBase
            // 
            pnlBase.BackColor = System.Drawing.Color.White;
            pnlBase.Controls.Add(this.spHistory);
            pnlBase.Location = new System.Drawing.Point(0, 0);
            pnlBase.Margin = new System.Windows.Forms.Padding(0);
            pnlBase.Name = "pnlBase";
            pnlBase.Size = new System.Drawing.Size(180, 350);
            pnlBase.TabIndex = 0;
            // 
            // spHistory
            // 
            this.spHistory.AccessibleDescription = "";
            this.spHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.spHistory.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spHistory.Location = new System.Drawing.Point(20, 20);
            this.spHistory.Margin = new System.Windows.Forms.Padding(20);
            this.spHistory.Name = "spHistory";
            this.spHistory.Size = new System.Drawing.Size(140, 310);
            this.spHistory.TabIndex = 1;
            spHistory.CellDoubleClick += spHistory_CellDoubleClick;
            // 
            // ucSyoteiMstDetailHist
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlBase);
            Name = "ucSyoteiMstDetailHist";
            Size = new System.Drawing.Size(180, 350);
            pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spHistory).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel pnlBase;
        private FpSpread spHistory;
        private FarPoint.Win.Spread.SheetView spHistory_Sheet1;
    }
}
