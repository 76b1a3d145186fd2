/*
 * Implements a postal-code lookup panel. The user enters the code in two boxes; searchProcess runs
 * a prefix LIKE query on 郵便番号マスタ through MasterController and fills spList. A row picked by double
 * click or by the decision button is copied into both the value* fields and result. With direct
 * set to true, searchProcess skips the grid and leaves the matching rows in directResult instead.
 * The double-click, decision and cancel handlers each set selectBtn and booNormalEnd before
 * raising FormClose_Eve, so the host should read those fields in its handler; closing is left to
 * that handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ns.Common;
using Galvetix.Controls.DB.UI.Search.PostNoSearch.Controller;
using Galvetix.Controls.DB.UI.Search.PostNoSearch.Model;
using Ns.Spread;

namespace Galvetix.Controls.DB.UI
{
    /// <summary>
    /// 　<p>(name)郵便番号検索</p>
    /// </summary>

    public partial class NsSearchPostNo : UserControl
    {
        #region イベントハンドラ
        /// <summary>
        /// Raised by ThisClose after a row is chosen or the cancel button is pressed; the
        /// subscriber is expected to close or hide the host.
        /// </summary>
        public event EventHandler FormClose_Eve;

        #endregion

        #region パブリック変数定義
        /// <summary>
        /// Filled by SetSearchResult from the chosen grid row; the same values are also copied into
        /// the value* string fields below.
        /// </summary>
        public PostNumberSearchModel result;
        /// <summary>
        /// Set only by searchProcess when direct is true: null when nothing matched or no code was
        /// entered, otherwise one model per returned row in query order.
        /// </summary>
        public List<PostNumberSearchModel> directResult;
        /// <summary>
        /// Reset to false in setScreenInit and set to true by the double-click, decision and cancel
        /// paths just before FormClose_Eve is raised.
        /// </summary>
        public bool booNormalEnd;
        #endregion

        #region 選択値変数定義
        /// <summary>
        /// Copies of the chosen row's columns, written by SetSearchResult, for callers that read
        /// plain strings instead of result.
        /// </summary>
        public string valuePrefCode = "";
        public string valuePrefName = "";
        public string valuePrefNameKana = "";
        public string valuePostNo = "";
        public string valueAddress1 = "";
        public string valueAddress2 = "";
        public string valueAddress = "";
        public string valueAddressKana1 = "";
        public string valueAddressKana2 = "";
        public string valueAddressKana = "";
        /// <summary>
        /// "1" after a row is chosen by double click or the decision button, "2" after cancel, and
        /// empty until one of those happens.
        /// </summary>
        public string selectBtn = "";
        #endregion

        #region 開発者定義Method
        public NsSearchPostNo()
        {
            // Controls must exist before setScreenInit styles spList and sets its selection unit.
            InitializeComponent();
            setScreenInit();
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void setScreenInit()
        {
            // A fresh model per control, so a result from an earlier use is not carried over.
            result = new PostNumberSearchModel();

            valuePrefCode = "";
            valuePrefName = "";
            valuePrefNameKana = "";
            valuePostNo = "";
            valueAddress1 = "";
            valueAddress2 = "";
            valueAddressKana1 = "";
            valueAddressKana2 = "";

            booNormalEnd = false;

            // Each flag matches the inline note beside it; the order of arguments is the order
            // SetSpreadStyle expects.
            FpSpreadExtention.SetSpreadStyle(
                spList,
                true,       //キーボード操作
                true,       //スクロールバー非表示
                false,      //列移動無効
                true,       //スペースキーでアクティブセルをクリック
                false,      //オートフィル機能
                true,       //コピー
                true,       //コピー＆ペースト
                false       //COMP選択
            );

            // Row-wide selection makes a click anywhere in a row select the whole address record.
            spList.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
        }

        /// <summary>
        /// 検索処理
        /// </summary>
        public async Task searchProcess(string postNo1 = "", string postNo2 = "", bool direct = false)
        {
            // An empty DataTable is kept when no code is entered, so the later branches still
            // receive a non-null table.
            MasterController reg = new MasterController();

            DataTable dtSearched = new DataTable();

            // Hidden at the start of every search so a previous "no data" notice does not stay on
            // screen.
            lblNotData.Visible = false;

            // Empty arguments leave the text boxes as they are; the button path passes nothing and
            // searches whatever the user typed.
            if (postNo1 != "")
            {
                txtPostNo1.InputText = postNo1;
            }

            if (postNo2 != "")
            {
                txtPostNo2.InputText = postNo2;
            }

            // The query runs when at least one of the two boxes has text; with both empty no query
            // is sent.
            if (!(txtPostNo1.InputText == "" && txtPostNo2.InputText == ""))
            {
                string table = "郵便番号マスタ";
                // Adds a computed 住所 column that joins 住所1 and 住所2, dropping 住所2 when it holds the
                // fixed text in the CASE; the next line does the same for the kana columns.
                string column = "*, 住所1 + CASE WHEN 住所2 = '以下に掲載がない場合' THEN '' ELSE 住所2 END AS 住所";
                column += ", 住所カナ1 + CASE WHEN 住所カナ2 = 'ｲｶﾆｹｲｻｲｶﾞﾅｲﾊﾞｱｲ' THEN '' ELSE 住所カナ2 END AS 住所カナ";
                // The two boxes are joined and matched as a prefix, e.g. "100" and "" give LIKE
                // '100%'. Single quotes are doubled so the input stays inside the SQL string
                // literal.
                string where = "AND 郵便番号 LIKE '" + (NsConvert.toString(txtPostNo1.InputText) + NsConvert.toString(txtPostNo2.InputText)).Replace("'", "''") + "%'";
                string orderBy = "郵便番号SEQ";

                dtSearched = await reg.searchMasterListNowData(
                                                        table,
                                                        column,
                                                        where,
                                                        orderBy
                                                    );

                // A null table is treated as a failed query: an error dialog is shown and the
                // method returns before touching directResult or the grid.
                if (dtSearched is null)
                {
                    //エラー発生時はメッセージを出し処理終了

                    NsMessageBox.ShowCustomDialog(
        (Form)TopLevelControl,
        "予期せぬエラーが発生しました。",
        "エラー",
        Ns.Common.Enums.NsMessageBoxIcon.Error);
                    return;
                }

                // Zero rows only shows the notice; execution continues, so the grid is still
                // refreshed with the empty result.
                if (dtSearched.Rows.Count <= 0)
                {
                    //検索結果がない場合、該当なしを表示

                    lblNotData.Visible = true;
                }
            }

            // Direct mode returns data to the caller through directResult and never updates the
            // grid.
            if (direct)
            {
                // Covers both the no-input case, where the table is the empty one created above,
                // and a query that matched nothing.
                if (dtSearched is null || dtSearched.Rows.Count <= 0)
                {
                    //該当なしはnullを返却
                    directResult = null;
                }
                else
                {
                    directResult = new List<PostNumberSearchModel>();

                    // Every column read here must be present in the query result, including the
                    // computed 住所 and 住所カナ columns built above.
                    for (int r = 0; r <= dtSearched.Rows.Count - 1; r++)
                    {
                        //検索結果を返却
                        PostNumberSearchModel rowModel = new PostNumberSearchModel();

                        rowModel.都道府県コード = NsConvert.toString(dtSearched.Rows[r]["都道府県コード"]);
                        rowModel.都道府県名 = NsConvert.toString(dtSearched.Rows[r]["都道府県名"]);
                        rowModel.都道府県カナ名 = NsConvert.toString(dtSearched.Rows[r]["都道府県カナ名"]);
                        rowModel.住所1 = NsConvert.toString(dtSearched.Rows[r]["住所1"]);
                        rowModel.住所2 = NsConvert.toString(dtSearched.Rows[r]["住所2"]);
                        rowModel.住所 = NsConvert.toString(dtSearched.Rows[r]["住所"]);
                        rowModel.住所カナ1 = NsConvert.toString(dtSearched.Rows[r]["住所カナ1"]);
                        rowModel.住所カナ2 = NsConvert.toString(dtSearched.Rows[r]["住所カナ2"]);
                        rowModel.住所カナ = NsConvert.toString(dtSearched.Rows[r]["住所カナ"]);
                        rowModel.団体コード = NsConvert.toString(dtSearched.Rows[r]["団体コード"]);
                        rowModel.郵便番号 = NsConvert.toString(dtSearched.Rows[r]["郵便番号"]);

                        directResult.Add(rowModel);
                    }
                }

                return;
            }

            //SPreadの値の設定
            Ns.Spread.NsSpread.SetSpreadColumnSetting(ref spList);

            // Column settings are applied before the data is loaded.
            Ns.Spread.NsSpread.SetSpreadData(ref spList, dtSearched, 40);
        }

        /// <summary>
        /// 選択した住所の郵便番号情報を設定する
        /// </summary>
        private void SetSearchResult(int row)
        {
            FarPoint.Win.Spread.SheetView sheet = spList.ActiveSheet;

            // Recreated if a caller set result to null, so the assignments below cannot fail on
            // it.
            if (result == null)
            {
                result = new PostNumberSearchModel();
            }

            // Values are matched by column Tag rather than by position; columns whose Tag is not
            // listed here are ignored.
            foreach (FarPoint.Win.Spread.Column col in sheet.Columns)
            {
                switch (col.Tag)
                {
                    case "都道府県コード":
                        valuePrefCode = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        result.都道府県コード = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        break;
                    case "都道府県名":
                        valuePrefName = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        result.都道府県名 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        break;
                    case "都道府県カナ名":
                        valuePrefNameKana = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        result.都道府県カナ名 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        break;
                    case "郵便番号":
                        valuePostNo = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        result.郵便番号 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        break;
                    case "住所1":
                        valueAddress1 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        result.住所1 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        break;
                    case "住所2":
                        // When 住所2 holds the same fixed text the query strips from 住所, both copies
                        // are stored as empty strings.
                        if (NsConvert.toString(sheet.Cells[row, col.Index].Text) != "以下に掲載がない場合")
                        {
                            valueAddress2 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                            result.住所2 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        }
                        else
                        {
                            valueAddress2 = "";
                            result.住所2 = "";
                        }
                        break;
                    case "住所":
                        valueAddress = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        result.住所 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        break;
                    case "住所カナ1":
                        valueAddressKana1 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        result.住所カナ1 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        break;
                    case "住所カナ2":
                        // Same rule as 住所2, for the kana column and its own fixed text.
                        if (NsConvert.toString(sheet.Cells[row, col.Index].Text) != "ｲｶﾆｹｲｻｲｶﾞﾅｲﾊﾞｱｲ")
                        {
                            valueAddressKana2 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                            result.住所カナ2 = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        }
                        else
                        {
                            valueAddressKana2 = "";
                            result.住所カナ2 = "";
                        }
                        break;
                    case "住所カナ":
                        valueAddressKana = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        result.住所カナ = NsConvert.toString(sheet.Cells[row, col.Index].Text);
                        break;
                }
            }
        }

        #endregion

        #region イベント
        /// <summary>
        /// 検索ボタンClick
        /// </summary>
        private async void btnSearch_Click(object sender, EventArgs e)
        {
            // Called with no arguments, so the search uses the current text box contents and fills
            // the grid.
            await this.searchProcess();
        }

        /// <summary>
        /// スプレッドカラムClick
        /// </summary>
        private void spBankList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            FarPoint.Win.Spread.SheetView sheet = spList.ActiveSheet;

            //ヘッダーをクリックした場合、ソートを行う
            if (e.ColumnHeader)
            {
                // A header click toggles the sort: an ascending column becomes descending, and any
                // other state, including an unsorted column, becomes ascending.
                int columnIndex = e.Column;                 //列番号

                var order = sheet.Columns[columnIndex].SortIndicator == FarPoint.Win.Spread.Model.SortIndicator.Ascending ?
                            FarPoint.Win.Spread.Model.SortIndicator.Descending :
                            FarPoint.Win.Spread.Model.SortIndicator.Ascending;

                var dicOrderParam = new Dictionary<int, FarPoint.Win.Spread.Model.SortIndicator>
                                        {
                                            { columnIndex, order }
                                        };

                //列ソートの実行
                Ns.Spread.NsSpread.setSpreadColumnSort(ref spList, dicOrderParam);

                //ソートが発生した場合、Clickイベントをキャンセルする
                e.Cancel = true;
            }
        }

        /// <summary>
        /// スプレッドロウダブルClick
        /// </summary>
        private void spBankList_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {

            FarPoint.Win.Spread.SheetView sheet = spList.ActiveSheet;

            //ヘッダーをダブルクリックした場合は処理しない
            if (e.ColumnHeader)
            {
                // Header double clicks are cancelled so they neither select a row nor close the
                // control.
                e.Cancel = true;
                return;
            }

            // Negative indexes mean the click was not on a data cell, so there is no row to copy.
            if (e.Row < 0 || e.Column < 0)
            {
                return;
            }

            // The row is copied before selectBtn and booNormalEnd are set, so FormClose_Eve
            // subscribers see the full selection.
            SetSearchResult(e.Row);

            selectBtn = "1";

            booNormalEnd = true;

            ThisClose();
        }

        /// <summary>
        /// 選択決定ボタンClick
        /// </summary>
        private void btnDecision_Click(object sender, EventArgs e)
        {
            FarPoint.Win.Spread.SheetView sheet = spList.ActiveSheet;

            // ActiveRowIndex is -1 when there is no active row, which is reported with the warning
            // below.
            int rowIndex = sheet.ActiveRowIndex;
            int colIndex = sheet.ActiveColumnIndex;

            if (rowIndex == -1)
            {
                NsMessageBox.ShowCustomDialog(
        (Form)TopLevelControl,
        "住所を選択してください。",
        "警告",
        Ns.Common.Enums.NsMessageBoxIcon.Warning);
                return;
            }

            // An active cell in column 0 is also treated as no selection and gets the same
            // warning.
            if (colIndex == 0)
            {
                NsMessageBox.ShowCustomDialog(
        (Form)TopLevelControl,
        "住所を選択してください。",
        "警告",
        Ns.Common.Enums.NsMessageBoxIcon.Warning);
                return;
            }

            // Same sequence as the double-click path: copy the row, mark the choice as "1", then
            // raise the close event.
            SetSearchResult(rowIndex);

            selectBtn = "1";

            booNormalEnd = true;

            ThisClose();

            return;

        }


        /// <summary>
        ///  キャンセルボタンClick
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves result and the value fields unchanged but still sets booNormalEnd, so
            // the host should use selectBtn to tell cancel apart from a selection.
            selectBtn = "2";

            booNormalEnd = true;

            ThisClose();

            return;

        }

        /// <summary>
        /// 画面閉じる
        /// </summary>
        private void ThisClose()
        {
            // The null-conditional call makes closing a no-op when nothing has subscribed.
            FormClose_Eve?.Invoke(this, EventArgs.Empty);
        }

        #endregion

    }
}
