using System.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Galvetix.Utility;
using Ns.Common;

namespace Galvetix.Controls.UI
{
    /// <summary>
    /// 表示項目設定：一覧（Spread）のどの列を表示するかを利用者・プログラムごとに「スプレッド項目設定」テーブルに持つ。
    /// CreateDispItemSetBasic で保存済みの設定を一覧に当て（無ければ今の表示を基本の設定として保存し）、
    /// ShowSpreadItemSetting で列の表示・非表示を選ぶ画面を作る。保存・キャンセルで ucClose を上げる。
    /// 先頭が '@' の列（キー列）、チェックボックス列、最初から非表示の列は設定の対象にしない。
    /// </summary>
    public class SpreadItemSetting : UserControl
    {
        private const string SelectSql =
            "SELECT 設定区分, 列名, 表示順, 表示フラグ FROM スプレッド項目設定 WHERE CustomerId = @CustomerId AND UserId = @UserId AND プログラムID = @プログラムID ORDER BY 表示順";
        private const string DeleteSql =
            "DELETE FROM スプレッド項目設定 WHERE CustomerId = @CustomerId AND UserId = @UserId AND プログラムID = @プログラムID";
        private const string InsertSql =
            "INSERT INTO スプレッド項目設定 (CustomerId, UserId, プログラムID, 設定区分, 列名, 表示順, 表示フラグ, 更新日時) " +
            "VALUES (@CustomerId, @UserId, @プログラムID, @設定区分, @列名, @表示順, @表示フラグ, GETDATE())";

        private readonly DBAccessProvider provider;
        private readonly CheckedListBox lstItems = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private readonly ucButton btnSave = new ucButton { Title = "保存", ApplyStyle = ucButton.ButtonStyle.Primary, Size = new Size(100, 32) };
        private readonly ucButton btnCancel = new ucButton { Title = "キャンセル", Size = new Size(100, 32) };
        private FpSpread targetSpread;
        private string targetProgramId = "";
        private string kind = "";

        /// <summary>保存・キャンセルで閉じるときに上がる</summary>
        public event EventHandler ucClose;

        public SpreadItemSetting(DBAccessProvider provider)
        {
            this.provider = provider;
            Text = "表示項目設定";
            Size = new Size(360, 480);
            BackColor = Color.White;
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 48, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnSave);
            var lblTitle = new Label { Dock = DockStyle.Top, Height = 32, Text = "表示する項目を選択してください。", TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) };
            Controls.Add(lstItems);
            Controls.Add(pnlButtons);
            Controls.Add(lblTitle);
            btnSave.Click += async (s, e) => await SaveAndClose();
            btnCancel.Click += (s, e) => ucClose?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>保存ボタン</summary>
        internal ucButton SaveButton => btnSave;

        /// <summary>項目の一覧（チェック = 表示）</summary>
        internal CheckedListBox Items => lstItems;

        /// <summary>
        /// 保存済みの設定を一覧に当てる。まだ無ければ今の表示列を基本の設定（区分 kind）として保存する。
        /// </summary>
        public async Task CreateDispItemSetBasic(FpSpread spread, string programId, string kind)
        {
            this.kind = kind ?? "";
            var saved = await LoadAsync(programId);
            if (saved.Count == 0)
            {
                var items = SettableColumns(spread).Select(c => (Name: c.Label, Visible: true)).ToList();
                await SaveAsync(programId, this.kind, items);
                return;
            }
            Apply(spread, saved);
        }

        /// <summary>設定画面の中身を作る（保存済みの設定、無ければ今の表示状態）</summary>
        public async Task ShowSpreadItemSetting(FpSpread spread, string programId)
        {
            targetSpread = spread;
            targetProgramId = programId;
            var saved = await LoadAsync(programId);
            var items = saved.Count > 0
                ? saved.Select(r => (Name: r.Name, Visible: r.Visible)).ToList()
                : SettableColumns(spread).Select(c => (Name: c.Label, Visible: c.Visible)).ToList();
            lstItems.Items.Clear();
            foreach (var (name, visible) in items)
            {
                lstItems.Items.Add(name, visible);
            }
        }

        private async Task SaveAndClose()
        {
            var items = new List<(string Name, bool Visible)>();
            for (int i = 0; i < lstItems.Items.Count; i++)
            {
                items.Add((Convert.ToString(lstItems.Items[i]), lstItems.GetItemChecked(i)));
            }
            await SaveAsync(targetProgramId, kind, items);
            if (targetSpread != null) Apply(targetSpread, items);
            ucClose?.Invoke(this, EventArgs.Empty);
        }

        private static IEnumerable<Column> SettableColumns(FpSpread spread)
        {
            return spread.ActiveSheet.Columns.Cast<Column>()
                .Where(c => c.Visible && !(c.CellType is CheckBoxCellType) && !string.IsNullOrEmpty(c.Label) && !c.Label.StartsWith("@"));
        }

        private static void Apply(FpSpread spread, List<(string Name, bool Visible)> items)
        {
            foreach (Column col in spread.ActiveSheet.Columns)
            {
                foreach (var (name, visible) in items)
                {
                    if (col.Label == name) col.Visible = visible;
                }
            }
        }

        private Dictionary<string, object> KeyParameters(string programId) => new Dictionary<string, object>
        {
            { "@CustomerId", NsConvert.ToDBString(UserInfo.CustomerId) },
            { "@UserId", NsConvert.ToDBString(UserInfo.UserId) },
            { "@プログラムID", NsConvert.ToDBString(programId) },
        };

        private async Task<List<(string Name, bool Visible)>> LoadAsync(string programId)
        {
            DataTable dt = await provider.GetDataAsync(SelectSql, KeyParameters(programId));
            var list = new List<(string Name, bool Visible)>();
            foreach (DataRow row in dt.Rows)
            {
                if (kind.Length == 0) kind = NsConvert.toString(row["設定区分"]);
                list.Add((NsConvert.toString(row["列名"]), NsConvert.toString(row["表示フラグ"]) == "1"));
            }
            return list;
        }

        private async Task SaveAsync(string programId, string itemKind, List<(string Name, bool Visible)> items)
        {
            var statements = new List<(string, Dictionary<string, object>)> { (DeleteSql, KeyParameters(programId)) };
            for (int i = 0; i < items.Count; i++)
            {
                var p = KeyParameters(programId);
                p.Add("@設定区分", NsConvert.ToDBString(itemKind));
                p.Add("@列名", NsConvert.ToDBString(items[i].Name));
                p.Add("@表示順", i + 1);
                p.Add("@表示フラグ", items[i].Visible ? "1" : "0");
                statements.Add((InsertSql, p));
            }
            await provider.ExecuteAsync(statements);
        }
    }
}
