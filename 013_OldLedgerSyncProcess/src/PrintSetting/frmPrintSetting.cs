/*
 * Edits the four print settings of each item on one form of a pay-system group and writes them
 * back into the form model on OK. The grid has one row per PrintSetSync entry. Its four print
 * columns are combo columns whose cells hold display names, while the model keeps codes, so Code
 * converts in both directions through the choice tables in printColumns. Four bulk combos above
 * the grid feed GetBulkChangeModel and BulkChange, which overwrite whole columns in the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galvetix.Controls;
using PrileZo;
using PrileZoModel;
using OldLedgerSyncProcess.PrintSetting.BulkChange;
using OldLedgerSyncProcess.View.PrintSetting.BulkChange.Models;
using static OldLedgerSyncProcess.Common.ConstCommon;

namespace OldLedgerSyncProcess.PrintSetting
{
    /// <summary>
    /// 印刷設定画面：体系グループ・帳票の印刷項目（表題・ゼロ時表題・ゼロ時数値・内容の印字）を設定する。一括変更つき
    /// </summary>
    public class frmPrintSetting : Form
    {
        private readonly KySyncToShReportPaperModel printSet;
        private DisplayCloseType dispCloseType = DisplayCloseType.CLOSE_DISPOSE;
        private readonly DataGridView spFormList = new DataGridView { Location = new Point(10, 80), Size = new Size(760, 300), AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        private readonly ComboBox[] cmbBulk = new ComboBox[4];
        private readonly ucButton btnBulkChange = new ucButton { Title = "一括変更", ApplyStyle = ucButton.ButtonStyle.Normal, Location = new Point(680, 44), Size = new Size(90, 30) };
        private readonly ucButton btnOK = new ucButton { Title = "OK", ApplyStyle = ucButton.ButtonStyle.Primary, Location = new Point(600, 390), Size = new Size(80, 30) };
        private readonly ucButton btnCancel = new ucButton { Title = "キャンセル", ApplyStyle = ucButton.ButtonStyle.Normal, Location = new Point(690, 390), Size = new Size(80, 30) };

        // 列：印刷設定台帳一覧の列インデックス（clsPrintSetting）と、各列の選択肢と値のプロパティ
        private static readonly (int col, string title, Func<bool, DataTable> list)[] printColumns =
        {
            (clsPrintSetting.idxColFormTitlePrint, "表題印字", clsBulkChange.CreateTitlePrintingItem),
            (clsPrintSetting.idxColFormZeroTitlePrint, "ゼロ時表題印字", clsBulkChange.CreateZeroTitlePrinting),
            (clsPrintSetting.idxColFormZeroNumPrint, "ゼロ時数値印字", clsBulkChange.CreateZeroNumberPrinting),
            (clsPrintSetting.idxColFormContentPrint, "内容印字", clsBulkChange.CreateItemPrintedContent),
        };

        /// <summary>画面閉じ方</summary>
        public DisplayCloseType DispCloseType => this.dispCloseType;

        /// <summary>
        /// The group model is only read for the caption. The form model is kept and changed in
        /// place by OK, so Cancel leaves it untouched.
        /// </summary>
        public frmPrintSetting(TaikeiGroupModel taikei, KySyncToShReportPaperModel model)
        {
            printSet = model;
            this.Text = "印刷設定";
            this.ClientSize = new Size(780, 430);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(new Label { Text = $"{taikei.体系グループコード} {taikei.体系グループ名称}　{model.リスト名称}", AutoSize = true, Location = new Point(10, 12) });

            spFormList.Columns.Add("リスト位置", "位置");
            spFormList.Columns.Add("項目区分", "項目区分");
            spFormList.Columns.Add("台帳項目名", "項目名");
            // Adds one combo column and one bulk combo per printColumns entry, in that order, so
            // grid column 3 + i and cmbBulk[i] both belong to entry i. BulkChange finds these
            // cells through printColumns[i].col, which has to match this position.
            for (int i = 0; i < printColumns.Length; i++)
            {
                var list = printColumns[i].list(false);
                var column = new DataGridViewComboBoxColumn { HeaderText = printColumns[i].title, Width = 140 };
                foreach (DataRow item in list.Rows) { column.Items.Add(item["VALUE"]); }
                spFormList.Columns.Add(column);
                // The bulk combos bind list(true) with CODE as their value, while the grid columns
                // take only the display names of list(false).
                cmbBulk[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10 + i * 165, 48), Size = new Size(155, 27), DisplayMember = "VALUE", ValueMember = "CODE", DataSource = printColumns[i].list(true) };
                this.Controls.Add(cmbBulk[i]);
            }
            for (int c = 0; c < 3; c++) { spFormList.Columns[c].ReadOnly = true; }
            // A null PrintSetSync gives an empty grid, and OK then has no rows to write back.
            foreach (var row in model.PrintSetSync ?? new System.Collections.Generic.List<KyPrintSetSyncModel>())
            {
                // The four model fields go to the four print columns in order, each turned into
                // its display name. A stored code missing from the choices shows as the first
                // choice.
                spFormList.Rows.Add(row.リスト位置, clsPrintSetting.ConvertItemClassValue(row.項目分類), row.台帳項目名,
                    Code(row.項目名称印字, 0, "VALUE"), Code(row.項目表題印字, 1, "VALUE"), Code(row.項目内容印字, 2, "VALUE"), Code(row.項目内容印字方法, 3, "VALUE"));
            }
            this.Controls.AddRange(new Control[] { spFormList, btnBulkChange, btnOK, btnCancel });
            // The combos are read at click time and the change goes into the grid only; the model
            // changes only on OK.
            btnBulkChange.Click += (s, e) => BulkChange(GetBulkChangeModel());
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => { dispCloseType = DisplayCloseType.CLOSE_CANCEL; Close(); };
        }

        // コードまたは表示名のコード（member = "VALUE" なら表示名。一覧のセルは表示名を値に持つ）、選択肢にない値は先頭（印字しない／項目設定どおり）
        private static string Code(string value, int i, string member = "CODE")
        {
            var list = printColumns[i].list(false);
            // Matching either column lets callers pass a code or a display name. For example,
            // passing a code with member VALUE returns the display name of that code's row.
            var hit = list.Select($"CODE = '{value}' OR VALUE = '{value}'");
            return hit.Length > 0 ? hit[0][member].ToString() : list.Rows[0][member].ToString();
        }

        /// <summary>一括変更の選択（"99" 全て は変更しない）</summary>
        private BulkChangeModel GetBulkChangeModel()
        {
            string v(int i) => Convert.ToString(cmbBulk[i].SelectedValue);
            // Only the flags and after values are set here, so BulkChange sees the before values
            // as BulkChangeModel defaults them. When a before value is empty, every row of a
            // flagged column is replaced.
            return new BulkChangeModel
            {
                表題印字変更フラグ = v(0) != "99", 置換後表題印字 = v(0),
                ゼロ時表題印字変更フラグ = v(1) != "99", 置換後ゼロ時表題印字 = v(1),
                ゼロ時数値印字変更フラグ = v(2) != "99", 置換後ゼロ時数値印字 = v(2),
                給与項目印字変更フラグ = v(3) != "99", 置換後給与項目印字 = v(3),
            };
        }

        /// <summary>
        /// 一括変更：フラグの立った列を全行、置換後の値にする（置換前が指定されていればその値の行だけ）
        /// </summary>
        public void BulkChange(BulkChangeModel bulk)
        {
            // The entries follow printColumns order, so change[i] applies to the grid column
            // printColumns[i].col.
            var change = new (bool flg, string before, string after)[]
            {
                (bulk.表題印字変更フラグ, bulk.置換前表題印字, bulk.置換後表題印字),
                (bulk.ゼロ時表題印字変更フラグ, bulk.置換前ゼロ時表題印字, bulk.置換後ゼロ時表題印字),
                (bulk.ゼロ時数値印字変更フラグ, bulk.置換前ゼロ時数値印字, bulk.置換後ゼロ時数値印字),
                (bulk.給与項目印字変更フラグ, bulk.置換前給与項目印字, bulk.置換後給与項目印字),
            };
            foreach (DataGridViewRow row in spFormList.Rows)
            {
                for (int i = 0; i < change.Length; i++)
                {
                    var cell = row.Cells[printColumns[i].col];
                    // The cell's display name is turned back into a code before the comparison, so
                    // a before value is matched as a code.
                    if (change[i].flg && (string.IsNullOrEmpty(change[i].before) || Code(Convert.ToString(cell.Value), i) == change[i].before))
                    {
                        // The after value may be a code or a display name. It is stored as the
                        // display name that the combo column holds.
                        cell.Value = Code(change[i].after, i, "VALUE");
                    }
                }
            }
        }

        /// <summary>
        /// 【OK】：一覧の値を印刷設定に書き戻して閉じる
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int r = 0; r < spFormList.Rows.Count; r++)
            {
                // Row r maps to PrintSetSync[r] because the rows were added in list order and
                // adding or deleting rows is disabled.
                var model = printSet.PrintSetSync[r];
                var cells = spFormList.Rows[r].Cells;
                string v(int i) => Code(Convert.ToString(cells[printColumns[i].col].Value), i);
                model.項目名称印字 = v(0);
                model.項目表題印字 = v(1);
                model.項目内容印字 = v(2);
                model.項目内容印字方法 = v(3);
            }
            // This is set only after every row is written back, so CLOSE_APPLY always comes with
            // updated settings.
            dispCloseType = DisplayCloseType.CLOSE_APPLY;
            Close();
        }
    }
}
