/*
 * Each test runs SQL Server-dialect SQL through DBCommon against the database named by the
 * settings that DatabaseHelper.LoadSettingFiles loads, then compares the rows with what SQL Server
 * returns. The write tests work inside BeginTransaction and always roll back and close in finally,
 * so their rows never persist. The OTP test instead opens without a transaction, because the
 * repository it calls uses its own connection, and deletes its rows in finally. The two-step test
 * cleans up by removing every user it added.
 */
using System.Data;
using System.Text;
using Galvetix.Utility;
using Galvetix.Utility.Database.Repository;
using Galvetix.Utility.Provider.Common;
using Xunit;

namespace Tests.Database
{
    /// <summary>
    /// The T-SQL forms that the project's SQL uses run on PostgreSQL (schema functions and the stand-in's
    /// rewrite) and give SQL Server's rows.
    /// </summary>
    public class TSqlFormTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so the settings are loaded before every
        /// test.
        /// </summary>
        public TSqlFormTests() => DatabaseHelper.LoadSettingFiles();

        /// <summary>
        /// Each read opens its own connection and closes it in finally, even when the query throws.
        /// </summary>
        static async Task<DataTable> Read(string sql, Dictionary<string, object>? p = null)
        {
            var db = new DBCommon();
            await db.Open(false);
            try { return await db.GetDataAsync(sql, p); }
            finally { db.Close(true); }
        }

        /// <summary>Each query returns one value; @t is 2024-03-01 09:00 and @code the number 13.</summary>
        [Theory]
        [InlineData("SELECT TOP 1 都道府県名 FROM 都道府県マスタ ORDER BY 都道府県コード DESC", "沖縄県")]
        [InlineData("SELECT CONVERT(CHAR(8), DATEADD(day, -1, @t), 112)", "20240229")]
        [InlineData("SELECT ISNULL(MAX(事業所SEQ), 0) AS [最大[SEQ]]] FROM 事業所マスタ WHERE CustomerId = 'NONE'", "0")]
        [InlineData("SELECT CONVERT(VARCHAR, CAST(SUBSTRING('0401', 1, 2) AS INT)) + N'月' + CONVERT(VARCHAR, CAST(SUBSTRING('0401', 3, 2) AS INT)) + N'日'", "4月1日")]
        [InlineData("SELECT RIGHT(REPLICATE('0', 10) + '123', 10)", "0000000123")]
        [InlineData("SELECT\u3000都道府県名 + '　' + 都道府県カナ名\u00A0FROM 都道府県マスタ WHERE 都道府県コード = @code", "東京都　トウキョウト")]
        [InlineData("SELECT COUNT(*) FROM 都道府県マスタ WHERE 適用開始日 <= 20240101 AND (削除フラグ IS NULL OR 削除フラグ != 1)", "47")]
        public async Task ReadFormsGiveSqlServersValue(string sql, string expected)
        {
            // Both parameters are passed to every case, including cases that use neither.
            var p = new Dictionary<string, object> { ["@t"] = new DateTime(2024, 3, 1, 9, 0, 0), ["@code"] = 13 };
            var dt = await Read(sql, p);
            Assert.Equal(expected, Convert.ToString(dt.Rows[0][0]));
        }

        [Fact]
        public async Task GetDateIsTodayInYyyymmdd()
        {
            // CONVERT style 112 yields yyyymmdd, compared with the client clock's date.
            var dt = await Read("SELECT CONVERT(CHAR(8), GETDATE(), 112)");
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), dt.Rows[0][0]);
        }

        /// <summary>
        /// MERGE without INTO and INSERT … OUTPUT INSERTED (as 011 writes them) and UPDATE a … FROM t AS a JOIN (as
        /// 012 writes it), inside one transaction that is rolled back; columns come back spelled as the SQL spells them.
        /// </summary>
        [Fact]
        public async Task WriteFormsChangeTheRightRows()
        {
            var p = new Dictionary<string, object> { ["@CustomerId"] = "TEST-WRITE", ["@UserId"] = "u1", ["@Mail"] = "u1@example.local", ["@RequestedAt"] = DateTime.Now };
            // The first run inserts with u1; the second run hits the MATCHED branch, so one row
            // remains, holding u2 and a LockedAt set by GETDATE.
            const string merge = "MERGE LockMIDATRO AS target USING (SELECT @CustomerId AS CustomerId) AS source\nON target.CustomerId = source.CustomerId\n"
                + "WHEN MATCHED THEN\nUPDATE SET UserId = @UserId, LockedAt = GETDATE()\nWHEN NOT MATCHED THEN\nINSERT (CustomerId, UserId) VALUES (@CustomerId, @UserId);";
            var db = new DBCommon();
            await db.BeginTransaction();
            try
            {
                await db.ExecuteAsync(merge, p, true);
                p["@UserId"] = "u2";
                await db.ExecuteAsync(merge, p, true);
                var locks = await db.GetDataAsync("SELECT UserId FROM LockMIDATRO WHERE CustomerId = @CustomerId AND GETDATE() < DATEADD(MINUTE, 5, LockedAt)", p);
                Assert.Equal("u2", Assert.Single(locks.Rows.Cast<DataRow>())["UserId"]);

                // OUTPUT INSERTED returns the new id as a result row, so these inserts go through
                // GetDataAsync. The multi-line form, including ")OUTPUT" with no space, must parse
                // like the one-line form.
                var first = await db.GetDataAsync("INSERT INTO DeleteRequestQueue (\n  CustomerId\n ,UserId\n ,Mail\n ,RequestedAt\n )OUTPUT INSERTED.RequestQueueId\n VALUES(\n  @CustomerId\n ,@UserId\n ,@Mail\n ,@RequestedAt\n)", p);
                var second = await db.GetDataAsync("INSERT INTO DeleteRequestQueue (CustomerId, UserId) OUTPUT INSERTED.RequestQueueId VALUES (@CustomerId, @UserId)", p);
                // Two inserts in a row within the transaction get consecutive ids.
                Assert.Equal(Convert.ToInt32(first.Rows[0][0]) + 1, Convert.ToInt32(second.Rows[0][0]));

                await db.ExecuteAsync("INSERT INTO 事業所マスタ (CustomerId, 事業所SEQ, 都道府県コード) VALUES (@CustomerId, 1, '13'), (@CustomerId, 2, '47')", p);
                // Only office 2, whose code '47' joins to 沖縄県, is updated; the unqualified
                // CustomerId in WHERE must still resolve.
                await db.ExecuteAsync("UPDATE A \nSET \nA.住所1 = @住所1,\nA.削除フラグ = @削除フラグ \nFROM 事業所マスタ AS A \n　INNER JOIN 都道府県マスタ AS B \n　ON A.都道府県コード = B.都道府県コード \n　AND B.都道府県名 = @都道府県名 \nWHERE CustomerId = @CustomerId",
                    new Dictionary<string, object>(p) { ["@住所1"] = "那覇市", ["@削除フラグ"] = 1, ["@都道府県名"] = "沖縄県" });
                var offices = await db.GetDataAsync("SELECT 事業所SEQ, 住所1, 削除フラグ FROM 事業所マスタ WHERE CustomerId = @CustomerId ORDER BY 事業所SEQ", p);
                Assert.Equal(new[] { "事業所SEQ", "住所1", "削除フラグ" }, offices.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                // Office 1 was not joined, so 住所1 stays null and 削除フラグ reads "0", a value the
                // insert did not supply. 事業所SEQ comes back as an int and the flag as text.
                Assert.Equal(new object[] { 1, DBNull.Value, "0" }, offices.Rows[0].ItemArray);
                Assert.Equal(new object[] { 2, "那覇市", "1" }, offices.Rows[1].ItemArray);
            }
            finally
            {
                db.TransRollback();
                db.Close(true);
            }
        }

        /// <summary>
        /// 010's department tree as DepartmentMstController asks for it: a CTE that reads itself (no RECURSIVE),
        /// VARCHAR(MAX), TRY_CAST and CHAR/VARCHAR widths that must match between the two halves.
        /// </summary>
        [Fact]
        public async Task DepartmentTreeComesParentFirstInCodeOrder()
        {
            // The anchor half takes root departments (親部門SEQ = 0), and the second half adds each
            // child under its parent. The CASTs give both halves the same types, and ソート builds a
            // dot-separated path of 部門SEQ values.
            const string sql = @"WITH 部門ネストテーブル AS (
SELECT CustomerId, 事業所SEQ, 部門SEQ, 部門コード, 部門名称, CAST('' AS CHAR(6)) AS 親部門コード, CAST('' AS VARCHAR(20)) AS 親部門名称
,1 AS レベル, CAST(部門SEQ AS VARCHAR(MAX)) AS ソート
FROM 部門マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 親部門SEQ = 0 AND (削除フラグ IS NULL OR 削除フラグ != 1)
UNION ALL
SELECT A.CustomerId, A.事業所SEQ, A.部門SEQ, A.部門コード, A.部門名称, B.部門コード AS 親部門コード, B.部門名称 AS 親部門名称
,B.レベル + 1, CAST(B.ソート + '.' + CAST(A.部門SEQ AS VARCHAR) AS VARCHAR(MAX))
FROM 部門マスタ AS A INNER JOIN 部門ネストテーブル B ON A.親部門SEQ = B.部門SEQ
WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1))
SELECT CustomerId, 事業所SEQ, 部門SEQ, 部門コード, 部門名称, 親部門コード, 親部門名称, レベル, ソート
FROM 部門ネストテーブル
ORDER BY CASE WHEN 親部門コード = '' THEN 部門コード ELSE 親部門コード END,
CASE WHEN TRY_CAST(部門コード AS INT) IS NOT NULL THEN RIGHT(REPLICATE('0', 10) + 部門コード, 10) ELSE 部門コード END";
            var p = new Dictionary<string, object> { ["@CustomerId"] = "TEST-DEPT", ["@事業所SEQ"] = 1 };
            var db = new DBCommon();
            await db.BeginTransaction();
            try
            {
                await db.ExecuteAsync("INSERT INTO 部門マスタ (CustomerId, 事業所SEQ, 部門SEQ, 部門コード, 部門名称, 親部門SEQ) VALUES "
                    + "(@CustomerId, @事業所SEQ, 1, '2', '営業部', 0), (@CustomerId, @事業所SEQ, 2, '10', '総務部', 0), (@CustomerId, @事業所SEQ, 3, '21', '営業一課', 1)", p);
                var tree = await db.GetDataAsync(sql, p);
                // Trace: the first ORDER BY key is the department's own code for roots and the
                // parent's code for children, so the keys are '2' for 営業部, '10' for 総務部 and '2'
                // for 営業一課. As text, '10' sorts before '2'. Within the '2' group, the padded codes
                // 0000000002 and 0000000021 put 営業部 before 営業一課.
                Assert.Equal(new[] { "総務部", "営業部", "営業一課" }, tree.Rows.Cast<DataRow>().Select(r => (string)r["部門名称"]));
                // 営業一課 sits at level 2 under 営業部, and its path joins parent SEQ 1 and its own SEQ
                // 3 into "1.3".
                Assert.Equal(new object[] { "営業部", 2, "1.3" }, new[] { tree.Rows[2]["親部門名称"], tree.Rows[2]["レベル"], tree.Rows[2]["ソート"] });
            }
            finally
            {
                db.TransRollback();
                db.Close(true);
            }
        }

        /// <summary>
        /// 007's transfer loads its Shift-JIS, tab-separated, CRLF files with BULK INSERT (as TransferController writes
        /// it): the header row is skipped, fields go to the columns in order and an empty field is null.
        /// </summary>
        [Fact]
        public async Task BulkInsertLoadsAShiftJisFile()
        {
            var file = Path.GetTempFileName();
            // The file has a header row and two data rows; the second row's title field is empty.
            File.WriteAllText(file, "メッセージコード\tタイトル\tメッセージ\r\nTEST_I000001\t登録\t{0}件登録しました。\r\nTEST_W000001\t\t対象がありません。\r\n", Encoding.GetEncoding(932));
            var db = new DBCommon();
            await db.BeginTransaction();
            try
            {
                // The file path is inserted directly into the statement text, and the parameter
                // dictionary is empty.
                await db.ExecuteAsync("BULK INSERT メッセージマスタ FROM '" + file + "' WITH ( FIRSTROW = 2,DATAFILETYPE = 'char',FIELDTERMINATOR = '\t',ROWTERMINATOR = '\r\n')", new Dictionary<string, object>(), false);
                var rows = await db.GetDataAsync("SELECT メッセージコード, タイトル, メッセージ FROM メッセージマスタ WHERE メッセージコード LIKE 'TEST%' ORDER BY メッセージコード");
                Assert.Equal(new object[] { "TEST_I000001", "登録", "{0}件登録しました。" }, rows.Rows[0].ItemArray);
                Assert.Equal(new object[] { "TEST_W000001", DBNull.Value, "対象がありません。" }, rows.Rows[1].ItemArray);
            }
            finally
            {
                db.TransRollback();
                db.Close(true);
                File.Delete(file);
            }
        }

        /// <summary>
        /// 002's repository: INSERT … SELECT FROM (VALUES …) WHERE NOT EXISTS, a join on VALUES, and DELETE t FROM … JOIN,
        /// each through DbExecutionHelper with its own connection and transaction.
        /// </summary>
        [Fact]
        public async Task TwoStepVerificationTargetsAreAddedOnceAndRemoved()
        {
            // The Add and Remove calls open their own connections; the helper's open connection is
            // passed only to the list query.
            var repo = new RequireTwoStepVerificationRepository();
            using var helper = new DatabaseHelper();
            await helper.OpenConnectionAsync();
            await repo.AddRequireTwoStepVerification("TEST-2FA", new List<string> { "u1", "u2" });
            await repo.AddRequireTwoStepVerification("TEST-2FA", new List<string> { "u2" });
            // The second Add of u2 adds nothing because of NOT EXISTS, and u3 was never added, so
            // it reads false.
            Assert.Equal(new[] { true, true, false }, (await repo.GetRequireTwoStepVerificationList("TEST-2FA", new List<string> { "u1", "u2", "u3" }, helper)).Values);

            await repo.RemoveRequireTwoStepVerification("TEST-2FA", new List<string> { "u1" });
            Assert.Equal(new[] { false, true }, (await repo.GetRequireTwoStepVerificationList("TEST-2FA", new List<string> { "u1", "u2" }, helper)).Values);
            await repo.RemoveRequireTwoStepVerification("TEST-2FA", new List<string> { "u2" });
        }

        /// <summary>TwoStepOtpRepository keeps a one-day grace period: DATEADD(day, -1, SYSDATETIME()).</summary>
        [Fact]
        public async Task OtpCleanupRemovesOnlyCodesExpiredOverADayAgo()
        {
            // 25 hours ago is past the one-day grace period; 23 hours ago is within it.
            var p = new Dictionary<string, object> { ["@CustomerId"] = "TEST-OTP", ["@old"] = DateTime.Now.AddHours(-25), ["@recent"] = DateTime.Now.AddHours(-23) };
            var db = new DBCommon();
            await db.Open();
            try
            {
                await db.ExecuteAsync("INSERT INTO TwoStepOtps (CustomerId, UserId, ExpiresAt) VALUES (@CustomerId, 'old', @old), (@CustomerId, 'recent', @recent)", p);
                // db holds no transaction, so the inserted rows are already visible to the
                // cleanup's own connection.
                await TwoStepOtpRepository.CleanupOtpAsync();
                var left = await db.GetDataAsync("SELECT UserId FROM TwoStepOtps WHERE CustomerId = @CustomerId", p);
                Assert.Equal("recent", Assert.Single(left.Rows.Cast<DataRow>())["UserId"]);
            }
            finally
            {
                // Any rows the cleanup left are deleted here, whether the assertions passed or
                // not.
                await db.ExecuteAsync("DELETE FROM TwoStepOtps WHERE CustomerId = @CustomerId", p);
                db.Close();
            }
        }
    }
}
