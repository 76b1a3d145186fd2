/*
 * Tracks one edit session on a FarPoint spread by taking a copy of the active sheet's data when
 * editing starts, so a cancel can restore it and a diff can report which rows changed.
 * SetTargetSpread must be called first, because every method that uses the spread returns at once
 * while none is assigned. Starting an edit sets the sheet to Normal mode. Finishing or cancelling
 * sets it back to ReadOnly, clears the selection and back colors, and attaches mouse handlers that
 * reset colors whenever no edit is in progress.
 */
using System.Data;
using System.Linq;
using FarPoint.Win.Spread;
using Ns.Spread;

namespace ELDARO
{
    public class ListSpreadEditProc
    {
        private DataTable BeforeEditData = null;
        private FpSpread sp = null;

        public ListSpreadEditProc()
        {
        }

        /// <summary>
        /// 編集中であることを示すフラグ
        /// </summary>
        public bool SpreadEditing { get; private set; }

        //Spreadの割り当て
        public void SetTargetSpread(FpSpread spread)
        {
            sp = spread;
        }

        /// <summary>
        /// スプレッド編集開始に伴って必要な処理をまとめて行います
        /// </summary>
        public void InitEditProcess()
        {
            if (sp == null) { return; }
            SpreadEditing = true;
            // The copy taken here is what EditCancel restores and what GetDiffarenceRowsDataTable
            // compares against, so this must run before the user changes any cell.
            BeforeEditData = GetSpreadData(sp);
            sp.ActiveSheet.OperationMode = OperationMode.Normal;
        }

        /// <summary>
        /// 編集途中でキャンセルする場合に使います
        /// </summary>
        public void EditCancel()
        {
            if (sp == null) { return; }
            BackToDataBeforeEditing();
            FinishEdit();
        }

        //編集完了処理
        public void FinishEdit()
        {
            if (sp == null) { return; }
            SpreadEditing = false;
            BeforeEditData = null;

            var sheet = sp.ActiveSheet;
            sheet.OperationMode = OperationMode.ReadOnly;
            sheet.ClearSelection();
            if (sheet.Rows.Count > 0)
                sheet.Cells[0, 0, sheet.RowCount - 1, sheet.ColumnCount - 1].ResetBackColor();

            // Each handler is removed before it is added, so calling FinishEdit more than once
            // still leaves a single subscription.
            sp.MouseMove -= Spread_MouseLeaveWithClearColour;
            sp.MouseLeave -= Spread_MouseLeaveWithClearColour;
            sp.MouseMove += Spread_MouseLeaveWithClearColour;
            sp.MouseLeave += Spread_MouseLeaveWithClearColour;
        }

        // 編集前のデータに戻します
        private void BackToDataBeforeEditing()
        {
            if (sp == null) { return; }

            //スプレッドの構造を元に戻す
            NsSpread.SetSpreadColumnSetting(ref sp);
            //スプレッドデータを元に戻す
            NsSpread.SetSpreadData(ref sp, BeforeEditData, 40);
        }

        /// <summary>
        /// Spread内の表データをDataTableで取り出します
        /// </summary>
        private static DataTable GetSpreadData(FpSpread spread)
        {
            var sheet = spread.ActiveSheet;
            DataTable retValue = new DataTable();

            //DataTable作成（Spreadの2列目が1列目になるので2列目からコピーしていきます）
            for (int i = 1; i < sheet.ColumnCount; i++)
            {
                string columnName = sheet.Columns[i].Label;
                if (string.IsNullOrEmpty(columnName))
                    columnName = $"Column{i + 1}";
                retValue.Columns.Add(columnName);
            }

            for (int row = 0; row < sheet.RowCount; row++)
            {
                DataRow overLayRow = retValue.NewRow();
                for (int column = 0; column < sheet.ColumnCount - 1; column++)
                {
                    overLayRow[column] = sheet.Cells[row, column + 1].Value;
                }
                retValue.Rows.Add(overLayRow);
            }

            return retValue;
        }

        /// <summary>
        /// 編集前DataTableと編集後DataTableを比べて差分がある行のみからなるDataTableを返します
        /// </summary>
        public DataTable GetDiffarenceRowsDataTable()
        {
            // Rows are paired by the values of these columns joined with "|". The DataRow indexer
            // looks them up by name, so each must exist in both tables.
            string[] keys = { "@CustomerId", "@事業所SEQ", "@体系グループSEQ", "@個人SEQ", "@体系コード", "@体系名称", "個人コード", "氏名" };
            if (BeforeEditData == null) { return new DataTable(); }

            DataTable before = BeforeEditData;
            DataTable after = GetSpreadData(sp);

            // A before row is kept when it has no matching after row. It is also kept when any
            // value past the eight key positions differs by position from its match; for example,
            // a change in table column 9 keeps the row.
            var beforeAndAfter = before.AsEnumerable()
                .GroupJoin(after.AsEnumerable(),
                beforeRow => string.Join("|", keys.Select(k => beforeRow[k])),
                afterRow => string.Join("|", keys.Select(k => afterRow[k])),
                (before, keyMatchRow) => new { before, keyMatchRow })
                .SelectMany(b => b.keyMatchRow.DefaultIfEmpty(), (b, after) => new { b.before, after })
                .Where(b => b.after == null || b.before.ItemArray.Skip(keys.Length).Where((value, i) => !object.Equals(value, b.after.ItemArray[keys.Length + i])).Any());

            // Returns the pre-edit values of changed rows. CopyToDataTable throws on an empty
            // sequence, so an empty clone of the schema is returned instead.
            return beforeAndAfter.Select(b => b.before).Any() == false ? before.Clone() : beforeAndAfter.Select(b => b.before).CopyToDataTable();
        }

        /// <summary>
        /// スプレッド上でマウスが動いたらスプレッドの色を元に戻します
        /// </summary>
        private void Spread_MouseLeaveWithClearColour(object sender, System.EventArgs e)
        {
            if (!(sender is FpSpread sp))
                return;
            // Colors are left alone while a cell editor is open or an edit session is active.
            if (sp.EditMode)
                return;
            if (SpreadEditing == true)
                return;

            var sheet = sp.ActiveSheet;
            if (sheet.Rows.Count == 0)
                return;

            sheet.Cells[0, 0, sheet.RowCount - 1, sheet.ColumnCount - 1].ResetBackColor();
        }
    }
}
