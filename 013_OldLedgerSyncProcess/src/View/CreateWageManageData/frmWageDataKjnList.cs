/*
 * Shows a modal list of the individuals in one office's sync data for one month, one grid row per
 * individual. ShowWageDataKjnList stores the model and month, then SetControl sets the labels and
 * empties the grid, and SetScreen fills the rows. ShowDialog then blocks until the form closes.
 * The close button sets DispCloseType to CLOSE_APPLY; closing the form any other way keeps the
 * starting CLOSE_DISPOSE.
 */
using FarPoint.Win.Spread;
using GrapeCity.Win.Buttons;
using Ns.Common;
using Galvetix.Controls;
using PrileZo;
using Galvetix.Utility;
using OldLedgerSyncProcess.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OldLedgerSyncProcess.View.CreateWageManageData
{
    public partial class frmWageDataKjnList : Form
    {
        /// <summary>
        /// 賃金管理データ個人一覧画面
        /// </summary>
        public frmWageDataKjnList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面の表示を開始する
        /// </summary>
        /// <param name="kySync">対象事業所</param>
        /// <param name="ym">対象年月</param>
        public void ShowWageDataKjnList(KySyncPayCreateSumModel kySync, DateTime ym)
        {
            // Both fields must be set before SetControl and SetScreen run, because those methods
            // read them.
            prmKySync = kySync;
            prmYM = ym;

            // 各オブジェクトの初期化
            SetControl();

            // 画面設定
            SetScreen();

            // ShowDialog returns only after the form closes, so the caller can read DispCloseType
            // right after this call.
            this.ShowDialog();
        }

        /// <summary>
        /// 選択されたKJNコードリスト
        /// </summary>
        public List<int> SelectKjnList
        {
            get
            {
                return selectKjnList;
            }

            set
            {
                selectKjnList = value;
            }
        }
        private List<int> selectKjnList = new List<int>();

        #region prop

        public ConstCommon.DisplayCloseType DispCloseType
        {
            get
            {
                return dispCloseType;
            }
        }
        /// <summary>
        /// This value stays as it is unless ThisClose runs; for example, closing from the window
        /// frame leaves CLOSE_DISPOSE.
        /// </summary>
        private ConstCommon.DisplayCloseType dispCloseType = ConstCommon.DisplayCloseType.CLOSE_DISPOSE;

        #endregion
        #region "PrivateData"
        #endregion
        #region "PrivateMethod"

        /// <summary>
        /// 各オブジェクトを初期化する
        /// </summary>
        private void SetControl()
        {
            lblTitle.Text = "賃金管理データ個人一覧";
            lblYM.Text = clsCreateWageManageData.ToWarekiMonth(prmYM) + "度";
            // Emptying the grid first means SetKjnList always starts writing at row 0.
            spWageList.ActiveSheet.RowCount = 0;
        }

        /// <summary>
        /// 画面設定
        /// </summary>
        private void SetScreen()
        {
            SetKjnList();
        }

        /// <summary>
        /// 個人一覧を設定する
        /// </summary>
        private void SetKjnList()
        {
            int row = 0;
            SheetView sheet = spWageList.ActiveSheet;

            foreach (KySyncPayCreateKjnModel kjn in prmKySync.賃金個人リスト)
            {
                // The grid grows one row per individual, so an empty list leaves zero rows.
                sheet.RowCount = row + 1;

                // Columns 0 to 6 hold the code, the full name, three amounts, and two match marks.
                sheet.Cells[row, 0].Value = NsConvert.toString(kjn.個人コード);
                sheet.Cells[row, 1].Value = NsConvert.toString(kjn.姓) + " " + NsConvert.toString(kjn.名);

                // An amount that converts to 0 leaves its cell blank instead of showing a zero.
                if (NsConvert.toInt(kjn.社労法務_給与額) != 0)
                {
                    sheet.Cells[row, 2].Value = clsCreateWageManageData.ToDispAmount(kjn.社労法務_給与額);
                }

                if (NsConvert.toInt(kjn.次世代_給与額) != 0)
                {
                    sheet.Cells[row, 3].Value = clsCreateWageManageData.ToDispAmount(kjn.次世代_給与額);
                }

                if (NsConvert.toInt(kjn.社労法務_賃金額) != 0)
                {
                    sheet.Cells[row, 4].Value = clsCreateWageManageData.ToDispAmount(kjn.社労法務_賃金額);
                }

                // 差異
                string diff = kjn.社労法務_給与有無 ? (NsConvert.toInt(kjn.差異_社労法務) == 0 ? "○" : "✕") : "";
                // The value is ○ when the 社労法務 difference converts to 0 and ✕ when it does not. It
                // is an empty string when 社労法務_給与有無 is false, whatever the difference is.
                sheet.Cells[row, 5].Value = diff;

                // 差異
                diff = kjn.次世代_給与有無 ? (NsConvert.toInt(kjn.差異_次世代) == 0 ? "○" : "✕") : "";
                // The same rule applies here to 次世代, using 次世代_給与有無 and 差異_次世代.
                sheet.Cells[row, 6].Value = diff;

                row++;
            }
        }

        /// <summary>
        /// 画面を閉じる
        /// </summary>
        /// <param name="type">画面の表示を終了する時の状態</param>
        private void ThisClose(ConstCommon.DisplayCloseType type)
        {
            // The type is stored before Close, so it is already in place when ShowDialog returns
            // to the caller.
            dispCloseType = type;
            this.Close();
        }
        #endregion
        #region "Event"

        /// <summary>
        /// 閉じるボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            ThisClose(ConstCommon.DisplayCloseType.CLOSE_APPLY);
        }

        /// <summary>
        /// 対象事業所KYSync
        /// </summary>
        private KySyncPayCreateSumModel prmKySync;

        /// <summary>
        /// 対象年月
        /// </summary>
        private DateTime prmYM;

        #endregion
    }
}
