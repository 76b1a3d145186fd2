using FarPoint.Win.Spread;

namespace TALROTIA.NSJ002
{
    partial class ucSyoteiMstDetail
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            pnlHeader = new System.Windows.Forms.Panel();
            lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            pnlSide = new System.Windows.Forms.Panel();
            spList = new FpSpread(LegacyBehaviors.None, "Sheet1;Labels=コード,名称,所定時間_表示");
            spList_Sheet1 = spList.GetSheet(0);
            ubtnNew = new Galvetix.Controls.ucButton();
            pnlDetail = new System.Windows.Forms.Panel();
            detailPanel = new ucSyoteiMstDetailPanel();
            pnlFooter = new System.Windows.Forms.Panel();
            ubtnDel = new Galvetix.Controls.ucButton();
            ubtnCancel = new Galvetix.Controls.ucButton();
            ubtnSave = new Galvetix.Controls.ucButton();
            pnlHeader.SuspendLayout();
            pnlSide.SuspendLayout();
            pnlDetail.SuspendLayout();
            pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spList).BeginInit();
            SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.Controls.Add(lblTitle);
            pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new System.Drawing.Size(1400, 60);
            pnlHeader.TabIndex = 0;
            // 
            // lblTitle
            // 
            lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblTitle.Location = new System.Drawing.Point(20, 10);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(950, 40);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "年間所定労働：新規作成";
            // 
            // pnlSide
            // 
            pnlSide.Controls.Add(spList);
            pnlSide.Controls.Add(ubtnNew);
            pnlSide.Dock = System.Windows.Forms.DockStyle.Left;
            pnlSide.Name = "pnlSide";
            pnlSide.Size = new System.Drawing.Size(260, 700);
            pnlSide.TabIndex = 1;
            // 
            // ubtnNew
            // 
            ubtnNew.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Insert;
            ubtnNew.Location = new System.Drawing.Point(20, 10);
            ubtnNew.Name = "ubtnNew";
            ubtnNew.Size = new System.Drawing.Size(120, 30);
            ubtnNew.TabIndex = 0;
            ubtnNew.Title = "新規作成";
            ubtnNew.Click += new System.EventHandler(ubtnNew_Click);
            // 
            // spList
            // 
            spList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            spList.Location = new System.Drawing.Point(20, 50);
            spList.Name = "spList";
            spList.Size = new System.Drawing.Size(220, 630);
            spList.TabIndex = 1;
            spList.CellDoubleClick += spList_CellDoubleClick;
            // 
            // pnlDetail
            // 
            pnlDetail.AutoScroll = true;
            pnlDetail.Controls.Add(detailPanel);
            pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlDetail.Name = "pnlDetail";
            pnlDetail.TabIndex = 2;
            // 
            // detailPanel
            // 
            detailPanel.Location = new System.Drawing.Point(0, 0);
            detailPanel.Name = "detailPanel";
            detailPanel.TabIndex = 0;
            // 
            // pnlFooter
            // 
            pnlFooter.Controls.Add(ubtnDel);
            pnlFooter.Controls.Add(ubtnCancel);
            pnlFooter.Controls.Add(ubtnSave);
            pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new System.Drawing.Size(1400, 50);
            pnlFooter.TabIndex = 3;
            // 
            // ubtnDel
            // 
            ubtnDel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            ubtnDel.Location = new System.Drawing.Point(20, 10);
            ubtnDel.Name = "ubtnDel";
            ubtnDel.Size = new System.Drawing.Size(80, 30);
            ubtnDel.TabIndex = 0;
            ubtnDel.Title = "削除";
            ubtnDel.Click += new System.EventHandler(ubtnDel_Click);
            // 
            // ubtnCancel
            // 
            ubtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubtnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            ubtnCancel.Location = new System.Drawing.Point(1200, 10);
            ubtnCancel.Name = "ubtnCancel";
            ubtnCancel.Size = new System.Drawing.Size(80, 30);
            ubtnCancel.TabIndex = 1;
            ubtnCancel.Title = "キャンセル";
            ubtnCancel.Click += new System.EventHandler(ubtnCancel_Click);
            // 
            // ubtnSave
            // 
            ubtnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubtnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            ubtnSave.Location = new System.Drawing.Point(1300, 10);
            ubtnSave.Name = "ubtnSave";
            ubtnSave.Size = new System.Drawing.Size(80, 30);
            ubtnSave.TabIndex = 2;
            ubtnSave.Title = "保存する";
            ubtnSave.Click += new System.EventHandler(ubtnSave_Click);
            // 
            // ucSyoteiMstDetail
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(pnlDetail);
            Controls.Add(pnlSide);
            Controls.Add(pnlFooter);
            Controls.Add(pnlHeader);
            Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Name = "ucSyoteiMstDetail";
            Size = new System.Drawing.Size(1400, 810);
            ((System.ComponentModel.ISupportInitialize)spList).EndInit();
            pnlHeader.ResumeLayout(false);
            pnlSide.ResumeLayout(false);
            pnlDetail.ResumeLayout(false);
            pnlFooter.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        internal GrapeCity.Win.Buttons.GcLabel lblTitle;
        private System.Windows.Forms.Panel pnlSide;
        private FpSpread spList;
        private SheetView spList_Sheet1;
        private Galvetix.Controls.ucButton ubtnNew;
        private System.Windows.Forms.Panel pnlDetail;
        private ucSyoteiMstDetailPanel detailPanel;
        private System.Windows.Forms.Panel pnlFooter;
        internal Galvetix.Controls.ucButton ubtnDel;
        internal Galvetix.Controls.ucButton ubtnCancel;
        internal Galvetix.Controls.ucButton ubtnSave;
    }
}
