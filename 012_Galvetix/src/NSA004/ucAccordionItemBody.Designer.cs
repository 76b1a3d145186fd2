namespace NSA004 {
    partial class ucAccordionItemBody {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAccordionItemBody));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.spItemList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnScreen.Controls"));
            this.spItemList_Sheet1 = this.spItemList.GetSheet(0);
            this.pnScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spItemList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.LightGray;
            this.pnScreen.Controls.Add(this.spItemList);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(250, 30);
            this.pnScreen.TabIndex = 1;
            this.pnScreen.Paint += new System.Windows.Forms.PaintEventHandler(this.Screen_Paint);
            // 
            // spItemList
            // 
            this.spItemList.AccessibleDescription = "";
            this.spItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spItemList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spItemList.Location = new System.Drawing.Point(1, 1);
            this.spItemList.Margin = new System.Windows.Forms.Padding(0);
            this.spItemList.Name = "spItemList";
            this.spItemList.Size = new System.Drawing.Size(248, 28);
            this.spItemList.TabIndex = 0;
            this.spItemList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spKjnList_CellClick);
            this.spItemList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spItemList_CellDoubleClick);
            // 
            // ucAccordionItemBody
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucAccordionItemBody";
            this.Size = new System.Drawing.Size(250, 30);
            this.pnScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spItemList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnScreen;
        private FarPoint.Win.Spread.FpSpread spItemList;
        private FarPoint.Win.Spread.SheetView spItemList_Sheet1;
    }
}
