using System.Data;
using System.IO;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using PrileZo;

namespace Tests.Ledger
{
    /// <summary>
    /// One ledger test's world: an office of its own customer on the local PostgreSQL (体系グループ 1, pay items, two
    /// employees with pay for 202404) and the old ledgers in a temp folder — SHMSTR01-04 copied from the program's
    /// empty table definitions (db/ beside the program), PRILEZO.db copied by the sync itself — named by ShInfo.ini.
    /// Dispose deletes the rows and the folder and puts ShInfo.ini back.
    /// </summary>
    public sealed class LedgerFixture : IDisposable
    {
        static readonly string[] Tables = { "事業所マスタ", "体系グループ", "給与項目", "給与データ", "給与データ支給値", "給与データ控除値", "給与印刷設定同期", "T0480_SH_PAYHDR" };
        readonly string iniPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ShInfo.ini");
        readonly string? savedIni;

        public string CustomerId { get; } = "LG" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public string Root { get; } = Path.Combine(Path.GetTempPath(), "ledger-" + Guid.NewGuid().ToString("N"));
        public string Remote => Path.Combine(Root, "remote");
        public string Help => Path.Combine(Root, "help");

        public LedgerFixture()
        {
            DatabaseHelper.LoadSettingFiles();
            foreach (var db in Directory.GetDirectories(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db"), "SHMSTR0*.db"))
            {
                var dest = Path.Combine(Remote, Path.GetFileName(db));
                Directory.CreateDirectory(dest);
                foreach (var f in Directory.GetFiles(db)) File.Copy(f, Path.Combine(dest, Path.GetFileName(f)));
            }
            Directory.CreateDirectory(Help);
            savedIni = File.Exists(iniPath) ? File.ReadAllText(iniPath) : null;
            File.WriteAllText(iniPath, $"[SHINFO]\nRemoteDB={Remote}/\nHelpPath={Help}/\n[SHASP]\n");
        }

        /// <summary>The office (事業所コード 7), group 1 with 基本給 and 手当 (支給) and 所得税 (控除) at old numbers
        /// oldNo, and 202404 pay of employees 1 (300000 / 12000) and 2 (250000 / 9000).</summary>
        public async Task Seed(int oldNo = 0)
        {
            await Exec("INSERT INTO 事業所マスタ (CustomerId, 事業所SEQ, 事業所コード, 事業所名称, 削除フラグ) VALUES (@c, 1, '0007', '本社', '0')");
            await Exec("INSERT INTO 体系グループ (CustomerId, 事業所SEQ, 体系グループSEQ, 体系グループコード, 体系グループ名称, 削除フラグ, 更新日時) VALUES (@c, 1, 1, '1', '月給者', '0', getdate())");
            foreach (var (seq, cls, name, no) in new[] { (1, "3", "基本給", oldNo), (2, "3", "手当", oldNo > 0 ? oldNo + 1 : 0), (3, "4", "所得税", oldNo) })
                await Exec($"INSERT INTO 給与項目 (CustomerId, 事業所SEQ, 体系グループSEQ, 項目SEQ, 項目分類, 項目タイプ, 項目名称, 項目名称1, 旧システム項目分類, 旧システム項目番号, 並び順, 入力順, 有効フラグ, 削除フラグ, 更新日時)"
                    + $" VALUES (@c, 1, 1, {seq}, '{cls}', '001', '{name}', '{name}', '{cls}', {no}, {seq}, {seq}, '1', '0', getdate())");
            await Exec("INSERT INTO 給与項目基礎 (項目分類, 項目タイプ, 項目基礎名称) VALUES ('3', '001', '基本給'), ('4', '001', '所得税') ON CONFLICT DO NOTHING");
            foreach (var (k, pay, tax) in new[] { (1, 300000, 12000), (2, 250000, 9000) })
            {
                await Exec($"INSERT INTO 給与データ (CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ, 個人コード, 姓, 名, 給与設定SEQ, 支払日, 締切日, 支給額合計, 控除額合計, 削除フラグ, 更新日時)"
                    + $" VALUES (@c, 1, '202404', {k}, 1, '{k}', '姓{k}', '名{k}', 1, '2024-04-25', '2024-04-20', {pay}, {tax}, '0', getdate())");
                await Exec($"INSERT INTO 給与データ支給値 (CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ, 項目SEQ, 項目値) VALUES (@c, 1, '202404', {k}, 1, 1, {pay})");
                await Exec($"INSERT INTO 給与データ控除値 (CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ, 項目SEQ, 項目値) VALUES (@c, 1, '202404', {k}, 1, 3, {tax})");
            }
        }

        /// <summary>A sync set up as the program does for the old program pgId (KySyncToShReportMain).</summary>
        public async Task<KySyncToShReport> Sync(string pgId)
        {
            var sync = new KySyncToShReport();
            await sync.KySyncToShReportMain(new KySyncToShReportModel { CustomerId = CustomerId, 事業所SEQ = 1, 支給月度 = "202404", 個人SEQ = new List<int> { 1, 2 }, 旧プログラムID = pgId });
            return sync;
        }

        /// <summary>Adds rows to a table of an old ledger ("remote" or "help" folder): tab-separated values in column order.</summary>
        public void AddRows(string folder, string db, string table, params string[] rows)
            => File.AppendAllLines(Path.Combine(Root, folder, db, table + ".tsv"), rows);

        /// <summary>The rows of an old ledger table as column → value (nulls left out).</summary>
        public List<Dictionary<string, string>> Rows(string folder, string db, string table)
        {
            var lines = File.ReadAllLines(Path.Combine(Root, folder, db, table + ".tsv"));
            var cols = lines[0].Split('\t').Select(c => c.Split(':')[0]).ToArray();
            return lines.Skip(2).Where(l => l.Length > 0).Select(l => l.Split('\t').Select((v, i) => (v, i)).Where(x => x.v != "\\N")
                .ToDictionary(x => cols[x.i], x => x.v)).ToList();
        }

        public async Task<DataTable> Select(string sql)
        {
            var db = new DBCommon();
            await db.Open(false);
            try { return await db.GetDataAsync(sql, new Dictionary<string, object> { ["@c"] = CustomerId }); } finally { db.Close(true); }
        }

        public async Task Exec(string sql)
        {
            var db = new DBCommon();
            await db.Open(false);
            try { await db.ExecuteAsync(sql, new Dictionary<string, object> { ["@c"] = CustomerId }, true); } finally { db.Close(true); }
        }

        public void Dispose()
        {
            foreach (var t in Tables) Exec($"DELETE FROM {t} WHERE CustomerId = @c").GetAwaiter().GetResult();
            if (savedIni != null) File.WriteAllText(iniPath, savedIni); else File.Delete(iniPath);
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
