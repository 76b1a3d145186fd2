/*
 * Builds a grid the way designer code does: the FpSpread is constructed from a resource object,
 * its first sheet becomes spList_Sheet1, and it is sized and added between BeginInit and EndInit.
 */
namespace Tests.Spread
{
    /// <summary>A form built the way the project's Designer files build their grids, from SpreadResxForm.resx.</summary>
    public class SpreadResxForm : Form
    {
        internal FarPoint.Win.Spread.FpSpread spList;
        internal FarPoint.Win.Spread.SheetView spList_Sheet1;

        public SpreadResxForm()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpreadResxForm));
            // The sheet name and column count come from this resource object, not from code.
            this.spList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnList.Controls"));
            this.spList_Sheet1 = this.spList.GetSheet(0);
            ((System.ComponentModel.ISupportInitialize)(this.spList)).BeginInit();
            this.spList.Size = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.spList);
            ((System.ComponentModel.ISupportInitialize)(this.spList)).EndInit();
        }
    }
}
