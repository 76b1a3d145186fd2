/*
 * Lets the user pick a prefecture and type part of a job center name, then lists matching job
 * center rows in spList, with each row's prefecture name joined in. The constructor resets the
 * return fields. The host then awaits setScreen, which fills the prefecture combo and runs the
 * first search; btnSearch repeats the search. Double-clicking a data row copies that row's values
 * into the public fields, sets booNormalEnd and raises spDoubleClick_FormClose_Eve, so the host
 * should read the fields only after that event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galvetix.Common;
using Ns.Common.Enums;
using Galvetix.Controls.DB.UI.Search.JobCenterSearch.Model;
using Galvetix.Controls.DB.UI.Search.JobCenterSearch.Controller;
using Ns.Spread;
using System.Threading.Tasks;

namespace Galvetix.Controls.DB.UI
{
    public partial class NsJobCenterSearch : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Prefecture rows loaded by setScreen and handed to cmbPref; until then it is an empty
        /// table.
        /// </summary>
        DataTable dtTodoFuKen = new DataTable();

        //返すデータ
        public string valuePrefCode;
        public string valuePrefName;
        public string valueJobCenterCode;
        public string valueJobCenterName;
        /// <summary>
        /// Stays false until a data cell is double-clicked, so the host can tell a real selection
        /// from the user closing without choosing.
        /// </summary>
        public bool booNormalEnd;


        /// <summary>
        /// Raised only from a data-cell double-click, after the value fields have been filled.
        /// </summary>
        public event EventHandler spDoubleClick_FormClose_Eve;

        #region InitializeComponent

        public NsJobCenterSearch()
        {
            InitializeComponent();
            setScreenInit();
        }

        #endregion

        #region 画面表示用
        private void setScreenInit()
        {
            valuePrefCode = "";
            valuePrefName = "";
            valueJobCenterCode = "";
            valueJobCenterName = "";
            booNormalEnd = false;
            
            //Spreadの表示設定
            FpSpreadExtention.SetSpreadStyle(this.spList, true, true, false, true, false, true, true, false);
            this.spList.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            
        }

        /// <summary>
        /// With the default empty prefCode, no prefecture is preselected. The CAST in OrderBy sorts
        /// the codes numerically, so code 10 comes after 9 rather than after 1.
        /// </summary>
        public async Task setScreen(string prefCode = "")
        {
            //都道府県ドロップダウンの初期表示データを渡す
            dtTodoFuKen = await new MasterController().searchMasterListNowData(
                TableName: "都道府県マスタ",
                TableFields: "都道府県コード, 都道府県名",
                OrderBy: "CAST(都道府県コード AS INT)");
            cmbPref.ShowControl(dtTodoFuKen);

            //都道府県コードを渡してきたら初期表示する
            if (prefCode != "")
            {
                // The prefecture is selected before the first search so that the search is
                // filtered by it.
                cmbPref.SelectValue = NsConvert.toString(prefCode);
            }

            //初期検索実施。
            await searchProcess();
        }


        #endregion

        #region イベント
        //検索
        private async void btnSearch_Click(object sender, EventArgs e)
        {
            await searchProcess();
        }

        //検索処理
        private async Task searchProcess()
        {
            //検索条件取得して
            MasterModel modelCondition = new MasterModel();
            MasterController controller = new MasterController();
            DataTable dtBankList = new DataTable();

            // Only the prefecture code goes into the query condition; the name text is applied in
            // memory after the rows come back.
            modelCondition.都道府県コード = NsConvert.toString(cmbPref.SelectValue);

            //あいまい検索処理付きデータ検索
            dtBankList = await controller.searchMasterListJoinPref(
                ketsugoJoken: modelCondition,
                TableName: "公共職業安定所マスタ",
                TableFields: "A.*, B.都道府県名",
                JoinString: "",
                OrderBy: "CAST(A.安定所コード AS INT)");

            // On a null result the method returns before touching spList, so the grid keeps
            // whatever it showed before.
            if (dtBankList == null)
            {
                //エラー外のエラーメッセージ（基本起こりえない）
                _ = NsMessageBox.ShowCustomDialog((System.Windows.Forms.Form)TopLevelControl, "予期せぬエラーが発生しました。", "エラー", NsMessageBoxIcon.ErrorIcon, NsMessageButtons.OK);
                return;
            }

            List<string> searchFuzzy = new List<string> { "安定所名称" };
            // Filters the fetched rows on the 安定所名称 column using the text box input; an empty
            // input is handed through unchanged to SearchFuzzy.
            dtBankList = NsSpread.SearchFuzzy(dtBankList, searchFuzzy, NsConvert.toString(txtJobCenterName.InputText));


            //Spreadの表示設定
            NsSpread.SetSpreadColumnSetting(ref this.spList);
            //値設定、列独自設定定義
            NsSpread.SetSpreadData(ref this.spList, dtBankList, 40);
        }

        private void spBankList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            FarPoint.Win.Spread.SheetView sheet = this.spList.ActiveSheet;
            
            // A header click toggles the sort: Ascending becomes Descending, and any other state
            // becomes Ascending. e.Cancel suppresses Spread's default header handling.
            if(e.ColumnHeader == true)
            {
                int iCol = e.Column;
                FarPoint.Win.Spread.Model.SortIndicator sortInd;

                if (sheet.Columns[iCol].SortIndicator == FarPoint.Win.Spread.Model.SortIndicator.Ascending)
                {
                    sortInd = FarPoint.Win.Spread.Model.SortIndicator.Descending;
                }
                else
                {
                    sortInd = FarPoint.Win.Spread.Model.SortIndicator.Ascending;
                }

                NsSpread.setSpreadColumnSort(ref this.spList, new Dictionary<int, FarPoint.Win.Spread.Model.SortIndicator> { { iCol, sortInd }, });
                e.Cancel = true;
            }
        }

        private void spBankList_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            FarPoint.Win.Spread.SheetView sheet = this.spList.ActiveSheet;

            //列ヘッダダブルクリック
            if (e.ColumnHeader == true)
            {
                // Header double-clicks are cancelled so they neither sort nor count as a
                // selection.
                e.Cancel = true;
                //何も起こらない
                return;
            }
            else if (e.Row < 0 || e.Column < 0)
            {
                //行ヘッダーをダブルクリック or スプレッドの範囲外をダブルクリック
                return;
            }

            //セルをダブルクリックしたらアクティブシートから必要なデータを抽出して返す
            //取得したいタグネームを探して、取れれば返却用の値に入れる
            foreach (FarPoint.Win.Spread.Column tmpColumn in sheet.Columns)//ワークシート上にSetされているColumn数分繰り返し
            {
                // Columns are matched by Tag, not by position or header text. If a tag is absent,
                // that field keeps its previous value, which is "" after construction.
                switch (tmpColumn.Tag)
                {
                    //取得したいキーを順番に
                    case "都道府県コード":
                        valuePrefCode = NsConvert.toString(sheet.Cells[e.Row, tmpColumn.Index].Text);
                        break;
                    case "都道府県名":
                        valuePrefName = NsConvert.toString(sheet.Cells[e.Row, tmpColumn.Index].Text);
                        break;
                    case "安定所コード":
                        valueJobCenterCode = NsConvert.toString(sheet.Cells[e.Row, tmpColumn.Index].Text);
                        break;
                    case "安定所名称":
                        valueJobCenterName = NsConvert.toString(sheet.Cells[e.Row, tmpColumn.Index].Text);
                        break;
                    default:
                        break;
                }
            }
            // Set even when no tagged column matched, so the host may receive true with empty
            // values.
            booNormalEnd = true;
            //特定の処理後に実行。
            ThisClose();

        }

        #endregion

        //画面を閉じる。
        private void ThisClose()
        {
            // With no subscriber, nothing closes, but the selected values and booNormalEnd stay
            // set.
            spDoubleClick_FormClose_Eve?.Invoke(this, EventArgs.Empty);
        }

    }
}
