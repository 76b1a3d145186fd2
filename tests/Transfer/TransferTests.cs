/*
 * Drives TalteNix.Transfer against a scratch folder per test. A Python script builds the old
 * database files and AccessDBDaoHelper adds offices and employees to them. ExecuteExport then
 * writes Shift_JIS tab-separated files, which the tests read back by header name, or ExecuteImport
 * loads them into the database for DBCommon queries. Tests that export several tables list 都道府県マスタ
 * and then 事業所マスタ ahead of the tables that refer to offices, and they call CloseForExport before
 * reading or importing. The constructor loads settings, signs in and writes ShInfo.ini for each
 * test, and Dispose removes the scratch folder.
 */
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;
using Galvetix.ShUtility;
using Galvetix.TransApi;
using Galvetix.Utility;
using Galvetix.Utility.Login;
using Galvetix.Utility.Provider.Common;
using TalteNix;
using Xunit;

namespace Tests.Transfer
{
    /// <summary>
    /// 007 TalteNix.Transfer (the jobs 014 VeldeNia runs): export from an old database on the DAO stand-in, upload to
    /// the Lunoma API stand-in, import into PostgreSQL. The old database's tables are made empty by the README recipe
    /// (scripts/transfer-sample.py --empty); the test adds its offices and employees through the DAO stand-in.
    /// </summary>
    public class TransferTests : IDisposable
    {
        /// <summary>
        /// The path ends in a slash because the code below joins paths by plain concatenation, such
        /// as _dir + "old/"; without it the names would run together.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "transfer-" + Guid.NewGuid().ToString("N")) + "/";
        /// <summary>
        /// Code page 932 is Shift_JIS, the encoding of the export files, so the Japanese header
        /// names in Cell lookups only match when read with it.
        /// </summary>
        private static readonly Encoding ShiftJis = Encoding.GetEncoding(932);

        /// <summary>
        /// xUnit builds a new instance for every test, so each test signs in again and gets its own
        /// _dir.
        /// </summary>
        public TransferTests()
        {
            DatabaseHelper.LoadSettingFiles();
            // A constructor cannot await, so the login task is blocked on with .Result, and a
            // failed login fails every test before it starts.
            Assert.True(EntraLoginHelper.RetryLoginAsync(new LoginExecutionContext()).Result);
            // The file is written into the test assembly's folder before any Transfer is created,
            // replacing whatever a previous run left there.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ShInfo.ini"), "[SHINFO]\nUserName=検証事務所\n");
        }

        public void Dispose()
        {
            // Guarded because some tests never create the folder, such as the missing-folder
            // export; the true argument also removes old/ and out/ beneath it.
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Builds old/ with empty tables through the script's --empty option. It then adds offices
        /// 1 and 2 in two prefectures, employees 1 and 2 in office 1 and employee 1 in office 2,
        /// each with a 個人社会保険 row. Both databases are closed at the end so tests can reopen them to
        /// add more rows.
        /// </summary>
        private void MakeOldDatabase()
        {
            // Climbs four folders from the build output to the repository's scripts folder, so the
            // path depends on the output folder's depth.
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../scripts/transfer-sample.py"));
            // UseShellExecute false runs python3 directly, and both arguments are quoted so a temp
            // path with spaces stays one argument.
            using (Process p = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" \"{_dir}old\" --empty") { UseShellExecute = false }))
            {
                p.WaitForExit();
                // WaitForExit must come first: ExitCode is not available while the process runs,
                // and the database files must exist before Open below.
                Assert.Equal(0, p.ExitCode);
            }
            var dao = new AccessDBDaoHelper();
            // Office rows go into SHMSTR01.db and employee rows into SHMSTR02.db.
            DAO.Database db01 = dao.Open(_dir + "old/", "SHMSTR01.db", "");
            DAO.Database db02 = dao.Open(_dir + "old/", "SHMSTR02.db", "");
            Add(dao, db01, "事業所基本", ("事業所コード", "1"), ("事業所名称", "山田商事株式会社"), ("都道府県名", "東京都"), ("郵便番号", "1000001"));
            Add(dao, db01, "事業所基本", ("事業所コード", "2"), ("事業所名称", "鈴木工業有限会社"), ("都道府県名", "大阪府"), ("郵便番号", "5300001"));
            foreach (var (office, person, sei, mei) in new[] { ("1", "1", "山田", "太郎"), ("1", "2", "佐藤", "花子"), ("2", "1", "鈴木", "次郎") })
            {
                // Employee codes restart per office, so person 1 exists in both offices and only
                // the pair of codes identifies an employee.
                Add(dao, db02, "個人基本", ("事業所コード", office), ("個人コード", person), ("姓", sei), ("名", mei), ("生年月日", "1980-04-01"));
                Add(dao, db02, "個人社会保険", ("事業所コード", office), ("個人コード", person));
            }
            dao.DbClose(db01);
            dao.DbClose(db02);
        }

        /// <summary>
        /// Appends one row: AddNew starts a record, each named field gets its string value, Update
        /// writes the row and RsClose releases the recordset; fields not named are left unset.
        /// </summary>
        private static void Add(AccessDBDaoHelper dao, DAO.Database db, string table, params (string Name, string Value)[] values)
        {
            DAO.Recordset rs = dao.RsOpen(db, table);
            rs.AddNew();
            foreach (var (name, value) in values) rs.Fields[name].Value = value;
            rs.Update();
            dao.RsClose(rs);
        }

        private static string[] Rows(string path) => File.ReadAllLines(path, ShiftJis);

        private static string Cell(string[] rows, int row, string column)
            => rows[row].Split('\t')[Array.IndexOf(rows[0].Split('\t'), column)];

        [Fact]
        public async Task ExportWritesShiftJisTabSeparatedRows()
        {
            MakeOldDatabase();
            // The arguments are the customer id, the old database folder and the output folder.
            var trans = new TalteNix.Transfer("C0001", _dir + "old/", _dir + "out/");
            TransferUserModel user = trans.UserList[0];
            foreach (string name in new[] { "都道府県マスタ", "事業所マスタ", "個人マスタ" })
            {
                // user.Error is the assertion's message, so a failed export reports its own error
                // text.
                Assert.True(await trans.ExecuteExport(user, trans.TableList.First(t => t.テーブル名 == name)), user.Error);
            }
            trans.CloseForExport();

            string[] offices = Rows(_dir + "out/JgyMaster.txt");
            // One header line plus one line per office gives 3 lines for the two offices.
            Assert.Equal(3, offices.Length);
            Assert.Equal("山田商事株式会社", Cell(offices, 1, "事業所名称"));
            // The prefecture name becomes a code: 東京都 for office 1 is expected as 13, and 大阪府 for
            // office 2 as 27.
            Assert.Equal("13", Cell(offices, 1, "都道府県コード"));
            Assert.Equal("27", Cell(offices, 2, "都道府県コード"));
            string[] people = Rows(_dir + "out/KjnMaster.txt");
            // Array.IndexOf finds a row by its text; the employee lines all differ, so each maps
            // to its own index, and the names come out in insertion order.
            Assert.Equal(new[] { "山田", "佐藤", "鈴木" }, people.Skip(1).Select(r => Cell(people, Array.IndexOf(people, r), "姓")));
            // an employee's office is the new office SEQ numbered by the office export
            Assert.Equal(Cell(offices, 2, "事業所SEQ"), Cell(people, 3, "事業所SEQ"));
        }

        [Fact]
        public async Task OfficeOfTheKyokaiWithoutACalendarFlagExportsItsSocialInsurance()
        {
            MakeOldDatabase();
            var dao = new AccessDBDaoHelper();
            DAO.Database db01 = dao.Open(_dir + "old/", "SHMSTR01.db", "");
            // Office 3 is added after MakeOldDatabase closed the file, with 健保適用区分 1 and no
            // 事業所カレンダー row.
            Add(dao, db01, "事業所基本", ("事業所コード", "3"), ("事業所名称", "田中商店"), ("都道府県名", "東京都"), ("健保適用区分", "1"));
            dao.DbClose(db01);
            var trans = new TalteNix.Transfer("C0001", _dir + "old/", _dir + "out/");
            TransferUserModel user = trans.UserList[0];
            foreach (string name in new[] { "都道府県マスタ", "事業所マスタ", "事業所社保情報" })
            {
                Assert.True(await trans.ExecuteExport(user, trans.TableList.First(t => t.テーブル名 == name)), user.Error);
            }
            trans.CloseForExport();

            string[] rows = Rows(_dir + "out/JgySyahoMst.txt");
            // The last exported line is taken to be office 3, the office added last.
            Assert.Equal("1", Cell(rows, rows.Length - 1, "健保_保険者区分"));
        }

        [Fact]
        public async Task ResidentTaxFractionGoesToTheMonthOfTheFirstPayInJanuary()
        {
            MakeOldDatabase();
            var dao = new AccessDBDaoHelper();
            DAO.Database db01 = dao.Open(_dir + "old/", "SHMSTR01.db", "");
            DAO.Database db02 = dao.Open(_dir + "old/", "SHMSTR02.db", "");
            // office 1 closes on the 25th and pays on the 10th of the same month; its calendar's first month is January
            Add(dao, db01, "事業所カレンダー", ("事業所コード", "1"), ("キー2", "180001"), ("労働時間15", "1"));
            // The fraction amount 10500 differs from the regular 10000, so the month that receives
            // the fraction can be seen in the output.
            Add(dao, db02, "個人基本", ("事業所コード", "1"), ("個人コード", "3"), ("姓", "田中"), ("名", "一郎"), ("生年月日", "1985-05-05"),
                ("住民税端数控除額", "10500"), ("住民税通常控除額", "10000"));
            dao.DbClose(db01);
            dao.DbClose(db02);
            var trans = new TalteNix.Transfer("C0001", _dir + "old/", _dir + "out/");
            TransferUserModel user = trans.UserList[0];
            foreach (string name in new[] { "都道府県マスタ", "事業所マスタ", "個人マスタ", "個人住民税詳細" })
            {
                Assert.True(await trans.ExecuteExport(user, trans.TableList.First(t => t.テーブル名 == name)), user.Error);
            }
            trans.CloseForExport();

            string[] rows = Rows(_dir + "out/KjnResTaxDtl.txt");
            // Pairs each data line's 対象年月 with its 月割額; i + 1 skips the header, and months paying
            // 0 are dropped.
            var months = rows.Skip(1).Select((r, i) => Cell(rows, i + 1, "対象年月") + " " + Cell(rows, i + 1, "月割額")).Where(m => !m.EndsWith(" 0"));
            // Twelve months from 202506 to 202605 each pay 10000, except 202601, the January
            // month, which pays the 10500 fraction.
            Assert.Equal(new[] { "202506 10000", "202507 10000", "202508 10000", "202509 10000", "202510 10000", "202511 10000",
                "202512 10000", "202601 10500", "202602 10000", "202603 10000", "202604 10000", "202605 10000" }, months);
        }

        [Fact]
        public async Task TablesReadThroughTransSqlExportAndImport()
        {
            // the full sample: its 事業所情報 / KJN_MASTER / 本体収支項目* tables are read by Transfer.TransSqlExport.cs's SQL (【】 names)
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../scripts/transfer-sample.py"));
            // Without --empty the script writes the full sample database.
            using (Process p = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" \"{_dir}old\"") { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
            // Its own customer id keeps the imported rows apart when the counts below filter by
            // CustomerId.
            var trans = new TalteNix.Transfer("TEST-TRANSFER2", _dir + "old/", _dir + "out/");
            TransferUserModel user = trans.UserList[0];
            string[] five = { "個人給与設定マスタ", "個人雇保保険料情報", "個人社保保険料情報", "個人通勤手当テーブル", "給与項目" };
            // The four tables before the five are exported first, so offices, 体系 groups and
            // employees are numbered before the five are exported.
            foreach (string name in new[] { "都道府県マスタ", "事業所マスタ", "体系グループ", "個人マスタ" }.Concat(five))
            {
                Assert.True(await trans.ExecuteExport(user, trans.TableList.First(t => t.テーブル名 == name)), user.Error);
            }
            trans.CloseForExport();
            foreach (string name in five)
            {
                // Imports read the files the export wrote, after CloseForExport; the table name is
                // the failure message.
                Assert.True(await trans.ExecuteImport(user, trans.TableList.First(t => t.テーブル名 == name)), name);
            }

            var db = new DBCommon();
            await db.Open(false);
            var counts = new List<long>();
            foreach (string name in five)
            {
                // The table name is interpolated because a parameter cannot name a table, while
                // the customer id is passed as a parameter.
                var dt = await db.GetDataAsync($"SELECT COUNT(*) FROM {name} WHERE CustomerId = @CustomerId",
                    new Dictionary<string, object> { ["@CustomerId"] = "TEST-TRANSFER2" });
                // Convert.ToInt64 accepts whichever integer type the driver returns for COUNT(*).
                counts.Add(Convert.ToInt64(dt.Rows[0][0]));
            }
            // Takes this customer's lowest 事業所SEQ and lists that office's pay items in 項目SEQ
            // order.
            var items = await db.GetDataAsync("SELECT 項目名称 FROM 給与項目 WHERE CustomerId = @CustomerId AND 事業所SEQ = (SELECT MIN(事業所SEQ) FROM 給与項目 WHERE CustomerId = @CustomerId) ORDER BY 項目SEQ",
                new Dictionary<string, object> { ["@CustomerId"] = "TEST-TRANSFER2" });
            db.Close();
            // 5 employees; 社保 rows for 健保 and 厚年; 通勤手当 for 3; 2 pay items for each of the 2 offices' 体系
            Assert.Equal(new long[] { 5, 5, 10, 3, 4 }, counts);
            Assert.Equal(new[] { "役職手当", "親睦会費" }, items.Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]));
        }

        [Fact]
        public async Task PayItemsOfTheSampleAreListedInTheirSectionsOf301()
        {
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../scripts/transfer-sample.py"));
            using (Process p = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" \"{_dir}old\"") { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
            // A separate customer id from the other tests keeps this test's imported 体系 and items
            // apart.
            var trans = new TalteNix.Transfer("TEST-TRANSFER3", _dir + "old/", _dir + "out/");
            TransferUserModel user = trans.UserList[0];
            foreach (string name in new[] { "都道府県マスタ", "事業所マスタ", "体系グループ", "給与項目" })
            {
                Assert.True(await trans.ExecuteExport(user, trans.TableList.First(t => t.テーブル名 == name)), user.Error);
            }
            trans.CloseForExport();
            foreach (string name in new[] { "体系グループ", "給与項目", "給与項目体系" })
            {
                Assert.True(await trans.ExecuteImport(user, trans.TableList.First(t => t.テーブル名 == name)), name);
            }

            // 301's item list of the first office: a button (項目名称4) per item in its section (項目分類 1-4), and an
            // item number a formula does not take for a section (1-4)
            var rows = (await new CALVERIA.Controller.TaikeiGroupController().GetPayrollItemSettingsList(new CALVERIA.Model.KyItemModel
            {
                CustomerId = "TEST-TRANSFER3", 事業所SEQ = 101001, 検索勤怠項目 = true, 検索単価項目 = true, 検索支給項目 = true, 検索控除項目 = true,
            })).Rows.Cast<System.Data.DataRow>();
            // The sample's first office has one item in section 3 and one in section 4, listed in
            // that order.
            Assert.Equal(new[] { "3 役職手当", "4 親睦会費" }, rows.Select(r => $"{r["項目分類"]} {r["項目名称4"]}"));
            Assert.All(rows, r => Assert.True(Convert.ToInt32(r["項目SEQ"]) > 4));
        }

        [Fact]
        public async Task ExportOfAMissingDatabaseFolderFailsWithTheTableNamed()
        {
            var trans = new TalteNix.Transfer("C0001", _dir + "nothing/", _dir + "out/");
            TransferUserModel user = trans.UserList[0];
            // A database folder that does not exist makes the export return false instead of
            // throwing.
            Assert.False(await trans.ExecuteExport(user, trans.TableList.First(t => t.テーブル名 == "事業所マスタ")));
            Assert.True(user.エラー);
            // The expected text starts with Environment.NewLine, so it matches the line ending of
            // the platform the test runs on.
            Assert.Equal(Environment.NewLine + "テーブルの取得に失敗しました。: 事業所マスタ", user.Error);
            // The output folder is not created when the table cannot be read.
            Assert.False(Directory.Exists(_dir + "out/"));
        }

        [Fact]
        public async Task UploadStoresTheZippedFileOnTheApi()
        {
            Directory.CreateDirectory(_dir);
            // The file has CRLF lines in Shift_JIS; the upload is checked by bytes below, so the
            // content only has to round-trip unchanged.
            File.WriteAllText(_dir + "JgyMaster.txt", "CustomerId\t事業所名称\r\nC0001\t山田商事\r\n", ShiftJis);
            var user = new TransferUserModel { CustomerId = "C0001" };
            // The table model is built by hand with a name, a logical name and a file path,
            // without a Transfer.
            var table = new TransferTableModel { テーブル名 = "事業所マスタ", テーブル論理名 = "JgyMaster", ファイルパス = _dir + "JgyMaster.txt" };

            // The token is requested for customer C0001 and the user signed in by the constructor.
            string token = await ApiUtil.GetAccessToken("C0001", UserInfo.UserId);
            // The result is a local path to the stored copy of the file.
            string stored = await ApiUtil.ConvertFileUpload(user, table, token, UserInfo.UserId);

            Assert.Equal(File.ReadAllBytes(_dir + "JgyMaster.txt"), File.ReadAllBytes(stored));
            // Next to the stored file, a .zip of the same name holds exactly one entry, named
            // after the text file.
            using (ZipArchive zip = ZipFile.OpenRead(Path.ChangeExtension(stored, ".zip")))
            {
                Assert.Equal("JgyMaster.txt", zip.Entries.Single().FullName);
            }
            // An invalid token gives null instead of an exception.
            Assert.Null(await ApiUtil.ConvertFileUpload(user, table, "not-a-token", UserInfo.UserId));
        }

        [Fact]
        public async Task ImportReplacesTheCustomersRowsFromTheFile()
        {
            Directory.CreateDirectory(_dir);
            // Two departments for TEST-TRANSFER in office 1, with SEQ 1 and 2.
            File.WriteAllText(_dir + "DepartmentMst.txt",
                "CustomerId\t事業所SEQ\t部門SEQ\t部門コード\t部門名称\r\nTEST-TRANSFER\t1\t1\t10\t総務部\r\nTEST-TRANSFER\t1\t2\t20\t営業部\r\n", ShiftJis);
            var trans = new TalteNix.Transfer("TEST-TRANSFER", _dir, _dir);
            TransferTableModel table = trans.TableList.First(t => t.テーブル名 == "部門マスタ");
            // Setting ファイルパス points the import at this hand-written file instead of an exported
            // one.
            table.ファイルパス = _dir + "DepartmentMst.txt";

            await trans.ExecuteImport(trans.UserList[0], table);
            // After two imports there are still exactly two rows, so the import replaces the
            // customer's rows rather than appending to them.
            await trans.ExecuteImport(trans.UserList[0], table);

            var db = new DBCommon();
            await db.Open(false);
            var rows = await db.GetDataAsync("SELECT 部門名称 FROM 部門マスタ WHERE CustomerId = @CustomerId ORDER BY 部門SEQ",
                new Dictionary<string, object> { ["@CustomerId"] = "TEST-TRANSFER" });
            db.Close();
            Assert.Equal(new[] { "総務部", "営業部" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]));
        }
        [Fact]
        public async Task TransZipConvertsTheOldPostalCodeMasterWithThePrefectureShortName()
        {
            // Z03POSTNO.MDB is made a folder of .tsv table definitions: a header line of Name:Type
            // columns, then a KEY1 line naming the key column.
            Directory.CreateDirectory(_dir + "old/Z03POSTNO.MDB");
            File.WriteAllText(_dir + "old/Z03POSTNO.MDB/POSTNO.tsv", string.Join("\t", Enumerable.Range(0, 12).Select(i => $"F{i}:Text")) + "\nKEY1=F0\n");
            File.WriteAllText(_dir + "old/Z03POSTNO.MDB/TODOUFUKEN.tsv", "TODOUCD:Text\tTODOURYAKU:Text\nKEY1=TODOUCD\n");
            var dao = new AccessDBDaoHelper();
            DAO.Database db = dao.DbOpen(_dir + "old/Z03POSTNO.MDB", "");
            Add(dao, db, "TODOUFUKEN", ("TODOUCD", "13"), ("TODOURYAKU", "東京"));
            // F0 to F2 get the postal code, the prefecture code and the city; ElementAtOrDefault
            // returns null past the third value, which becomes an empty string for F3 to F11.
            Add(dao, db, "POSTNO", Enumerable.Range(0, 12).Select(i => ($"F{i}", new[] { "1000001", "13", "千代田区" }.ElementAtOrDefault(i) ?? "")).ToArray());
            dao.DbClose(db);
            var trans = new TalteNix.Transfer("C0001", _dir + "old/", _dir + "out/");

            // TransZip is passed as a bare model with only its name instead of being taken from
            // TableList.
            Assert.True(await trans.ExecuteExport(trans.UserList[0], new TransferTableModel { テーブル名 = "TransZip" }));

            string[] lines = Rows(_dir + "out/TransZip.txt");
            // Unlike the other exports, this file is comma-separated, and its header is the F0 to
            // F11 column names.
            Assert.Equal("F0,F1,F2,F3,F4,F5,F6,F7,F8,F9,F10,F11", lines[0]);
            Assert.Equal("1000001,13,千代田区,,,,,,,,,,東京,0", lines[1]);
        }
    }
}
