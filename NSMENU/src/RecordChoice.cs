/*
 * Shows a modal list with 新規 at the top and one code-and-name line per record, then maps the
 * chosen line back to that record's SEQ column.
 */
using System.Data;

namespace NSMENU
{
    /// <summary>
    /// 一覧画面の無い登録画面（健保組合・基金団体・体系グループ）を開く前の選択：「新規」か、一覧の問い合わせが返した保存済みの一件。
    /// ダブルクリック・Enter・「開く」で決める。閉じたら新規。
    /// </summary>
    internal sealed class RecordChoice : Form
    {
        internal readonly ListBox lstRecords = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        private RecordChoice(string title, IEnumerable<string> records)
        {
            Text = title;
            ClientSize = new Size(360, 400);
            StartPosition = FormStartPosition.CenterParent;
            var btnOpen = new Button { Text = "開く", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(lstRecords);
            Controls.Add(btnOpen);
            AcceptButton = btnOpen;
            // Index 0 is always the new entry, so each record line sits one index above its
            // DataTable row.
            lstRecords.Items.Add("新規");
            lstRecords.Items.AddRange(records.ToArray<object>());
            lstRecords.SelectedIndex = 0;
            lstRecords.DoubleClick += (s, e) => DialogResult = DialogResult.OK;
        }

        /// <summary>選ばせて、選ばれた記録の SEQ 列の値を返す（新規なら null）</summary>
        internal static int? Choose(Control screen, string title, DataTable records, string code, string name, string seq)
        {
            using var form = new RecordChoice(title, records.Rows.Cast<DataRow>().Select(r => $"{r[code]}  {r[name]}"));
            return form.ShowDialog(screen.FindForm()) == DialogResult.OK && form.lstRecords.SelectedIndex > 0
                ? Convert.ToInt32(records.Rows[form.lstRecords.SelectedIndex - 1][seq]) : null;
        }
    }
}
