using System.Data;
using FarPoint.Win.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Microsoft.Data.SqlClient;
using Xunit;

namespace Tests.Database
{
    /// <summary>
    /// DBCommon on the local PostgreSQL (scripts/services.sh loads db/schema.sql and db/seed.sql), reached through
    /// the SQL Server stand-in with the connection string of Connection.json.
    /// </summary>
    public class DBCommonTests
    {
        public DBCommonTests() => DatabaseHelper.LoadSettingFiles();

        const string InsertOffice = "INSERT INTO 事業所マスタ (CustomerId, 事業所SEQ, 事業所名称) VALUES (@CustomerId, @事業所SEQ, @事業所名称)";
        const string CountOffices = "SELECT COUNT(*) FROM 事業所マスタ WHERE CustomerId = @CustomerId";

        static Dictionary<string, object> Office(string customerId) => new Dictionary<string, object>
        {
            ["@CustomerId"] = customerId, ["@事業所SEQ"] = 1, ["@事業所名称"] = "検証事業所",
        };

        static async Task<int> Count(DBCommon db, Dictionary<string, object> p)
            => Convert.ToInt32((await db.GetDataAsync(CountOffices, p)).Rows[0][0]);

        /// <summary>
        /// The callers' pattern: BeginTransaction (which opens), ExecuteAsync, TransCommit or TransRollback, Close;
        /// the same instance opens again afterwards.
        /// </summary>
        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 0)]
        public async Task RowsStayOnlyWhenCommitted(bool commit, int expected)
        {
            var p = Office(commit ? "TEST-COMMIT" : "TEST-ROLLBACK");
            var db = new DBCommon();
            try
            {
                await db.BeginTransaction(false);
                await db.ExecuteAsync(InsertOffice, p, true);
                Assert.Equal(1, await Count(db, p));
                if (commit) db.TransCommit(); else db.TransRollback();
            }
            finally
            {
                db.Close(true);
            }

            await db.Open(false);
            try
            {
                Assert.Equal(expected, await Count(db, p));
                await db.ExecuteAsync("DELETE FROM 事業所マスタ WHERE CustomerId = @CustomerId", p);
            }
            finally
            {
                db.Close();
            }
        }

        /// <summary>
        /// A failing statement reaches the caller as SqlException with SQL Server's number (2627: duplicate key, not
        /// one the retry policy repeats), and the caller's TransRollback in its catch undoes the earlier statement.
        /// </summary>
        [Fact]
        public async Task AFailedStatementRollsBackTheTransaction()
        {
            var p = Office("TEST-FAIL");
            var db = new DBCommon();
            try
            {
                await db.BeginTransaction();
                await db.ExecuteAsync(InsertOffice, p, true);
                var ex = await Assert.ThrowsAsync<SqlException>(() => db.ExecuteAsync(InsertOffice, p, true));
                Assert.Equal(2627, ex.Number);
                db.TransRollback();
                Assert.Equal(0, await Count(db, p));
            }
            finally
            {
                db.Close(true);
            }
        }

        /// <summary>
        /// A SELECT * bound to a sheet, as the office list does: the headers show the table's names as SQL Server
        /// spells them (PostgreSQL's own are lower case), DBCommon.GetTargetIndexFromColumnName finds a column by that
        /// name, and a name not shown gives -1.
        /// </summary>
        [Fact]
        public async Task ColumnsOfAReadAreFoundInABoundSheet()
        {
            var db = new DBCommon();
            await db.Open();
            DataTable dt;
            try
            {
                dt = await db.GetDataAsync("SELECT * FROM 事業所マスタ WHERE CustomerId = @CustomerId", Office("C0001"));
            }
            finally
            {
                db.Close(true);
            }
            var sheet = new SheetView { DataSource = dt };

            Assert.Equal(new[] { "CustomerId", "事業所SEQ" }, new[] { sheet.Columns[0].Label, sheet.Columns[1].Label });
            Assert.Equal(1, DBCommon.GetTargetIndexFromColumnName(sheet, "事業所SEQ"));
            Assert.Equal("本社", sheet.Cells[0, DBCommon.GetTargetIndexFromColumnName(sheet, "事業所名称")].Value);
            Assert.Equal(-1, DBCommon.GetTargetIndexFromColumnName(sheet, "部門SEQ"));
        }
    }
}
