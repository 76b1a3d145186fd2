namespace OldLedgerSyncProcess
{
    partial class frmOldLedgerSyncProcess
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Editors.GcIme gcIme1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(components);
            gcIme1 = new GrapeCity.Win.Editors.GcIme();
            SuspendLayout();
            // 
            // frmOldLedgerSyncProcess
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(120, 0);
            Name = "frmOldLedgerSyncProcess";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "frmOldLedgerSyncProcess";
            ResumeLayout(false);
        }
    }
}
