/*
 * Fills three spread sheets and a title from a KySyncToShReport and records how the user closed
 * the form. When the form is first shown it stores the report, sets the title from ThisParam.支給月度,
 * and clears every sheet. It then gives the first two sheets one 40-pixel row each and the third
 * sheet one row per KyData entry. Next and Cancel close the form after storing a close type, which
 * the caller reads through DispCloseType. Clicks on checkbox cells in the third sheet toggle them,
 * and a checkbox header toggles its whole column.
 */
using GrapeCity.Win.Buttons;
using GrapeCity.Win.Editors;
using Galvetix.Controls;
using PrileZo;
using PrileZoModel;
using Galvetix.Utility;
using OldLedgerSyncProcess.Common;
using FarPoint.Win.Spread;
using CellType = FarPoint.Win.Spread.CellType;

namespace OldLedgerSyncProcess.View.CreateWageManageData
{
    public partial class frmCreateWageManageData_OLD : Form
    {
        private KySyncToShReport prmKySync;
        //表示終了区分
        public ConstCommon.DisplayCloseType DispCloseType => dispCloseType;
        /// <summary>
        /// Keeps CLOSE_DISPOSE when the form is closed other than by Next or Cancel, because only
        /// ThisClose changes this field.
        /// </summary>
        private ConstCommon.DisplayCloseType dispCloseType = ConstCommon.DisplayCloseType.CLOSE_DISPOSE;
        //選択された個人リスト
        private List<int> selectKjnList = new List<int>();
        public List<int> SelectKjnList { get => selectKjnList; set => selectKjnList = value; }

        public frmCreateWageManageData_OLD(KySyncToShReport kySync)
        {
            this.InitializeComponent();
            // Setup waits for Shown, which WinForms raises only on the first display, so it runs
            // once per form instance.
            this.Shown += (s, e) => { ShowCreeateWageManageDataForm(kySync); };
        }

        public void ShowCreeateWageManageDataForm(KySyncToShReport kySync)
        {
            prmKySync = kySync;

            SetControl(); //コントロールのプロパティをセット
            SetScreen();  //全シートデータを画面にセット
        }

        private void SetControl()
        {
            //タイトル
            this.lblTitle.Text = "賃金管理データ作成：" + clsCreateWageManageData.ToWarekiMonth(this.prmKySync.ThisParam.支給月度);

            // Emptying all three sheets here lets the Set* methods below add rows from zero, so
            // SetControl must run before SetScreen.
            spJgyTotal.ActiveSheet.RowCount = 0;
            spKjnInfo.ActiveSheet.RowCount = 0;
            spThisInfo.ActiveSheet.RowCount = 0;
        }

        private void SetScreen()
        {
            SetJgyTotal();
            SetThisInfo();
            SetKjnInfo();
        }

        private void SetJgyTotal()
        {
            int rowInt;
            SheetView sheet = spJgyTotal.ActiveSheet;
            sheet.RowCount = 1;
            rowInt = sheet.RowCount - 1;
            sheet.Rows[rowInt].Height = 40;
        }

        private void SetThisInfo()
        {
            int rowInt;
            SheetView sheet = this.spThisInfo.ActiveSheet;
            sheet.RowCount = 1;
            rowInt = sheet.RowCount - 1;
            sheet.Rows[rowInt].Height = 40;
        }

        private void SetKjnInfo()
        {
            int rowInt = 0;
            SheetView sheet = this.spKjnInfo.ActiveSheet;
            // RowCount grows by one per item, so three KyData entries give rows 0 to 2. An empty
            // list leaves the zero rows set in SetControl.
            foreach (KyDataModel kyDataModel in this.prmKySync.KyData)
            {
                sheet.RowCount = rowInt + 1;
                rowInt++;

            }
        }

        private void ThisClose(ConstCommon.DisplayCloseType type)
        {
            // The field is stored before Close so it is already set when the caller reads
            // DispCloseType after closing.
            this.dispCloseType = type;
            this.Close();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ThisClose(ConstCommon.DisplayCloseType.CLOSE_APPLY);
        }

        private void btnCnacel_Click(object sender, EventArgs e)
        {
            ThisClose(ConstCommon.DisplayCloseType.CLOSE_CANCEL);
        }

        private void spKjnInfo_CellClick(object sender, CellClickEventArgs e)
        {
            SheetView sheet = this.spKjnInfo.ActiveSheet;
            if (e.ColumnHeader)
            {
                //ヘッダの場合は、全チェック／解除する
                Cell cell = sheet.ColumnHeader.Cells[e.Row, e.Column];
                if (cell.CellType is CellType.CheckBoxCellType)
                {
                    // A null header value counts as unchecked, so the first header click sets it
                    // to true.
                    bool isChecked = cell.Value != null && (bool)cell.Value;
                    cell.Value = !isChecked;
                    for (int rowIndex = 0; rowIndex < sheet.RowCount; rowIndex++)
                    {
                        // Only checkbox cells take the header's value. Other cell types in that
                        // column keep their contents.
                        if (sheet.Cells[rowIndex, e.Column].CellType is CellType.CheckBoxCellType)
                        {
                            sheet.Cells[rowIndex, e.Column].Value = cell.Value;
                        }
                    }
                }
            }
            else
            {
                if (sheet.Cells[e.Row, e.Column].CellType is CellType.CheckBoxCellType)
                {
                    // A null cell value becomes false through GetValueOrDefault, so one click sets
                    // it to true.
                    sheet.Cells[e.Row, e.Column].Value = !((bool?)sheet.Cells[e.Row, e.Column].Value).GetValueOrDefault();
                }
            }
        }
    }

    /// <summary>
    /// Holds zero-based column positions 0 through 6, one constant per column name.
    /// </summary>
    public class clsWageDataKjnList : clsCreateWageManageData
    {
        public const int idxColKjnCode = 0;
        public const int idxColKjnName = 1;
        public const int idxColKjnOldTotal = 2;
        public const int idxColKjnNewTotal = 3;
        public const int idxColKjnWage = 4;
        public const int idxColKjnWageDiffOld = 5;
        public const int idxColKjnWageDiffNew = 6;
    }
}
