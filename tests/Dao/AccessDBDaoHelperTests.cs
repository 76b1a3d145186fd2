/*
 * The constructor builds a temporary folder per database, holding one TSV file per table. Each
 * file has a header of name:type columns, a line of named keys, then tab-separated rows where \N
 * is null. Each test opens the folder through AccessDBDaoHelper and seeks, walks, changes or
 * queries rows, and Dispose deletes the folder. Names walks a recordset from wherever it stands,
 * so it must follow a Seek.
 */
using System.IO;
using Galvetix.ShUtility;
using Xunit;

namespace Tests.Dao
{
    /// <summary>006 AccessDBDaoHelper on the DAO stand-in: a database is a folder, a table a TSV file.</summary>
    public class AccessDBDaoHelperTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own freshly written
        /// folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "dao-" + Guid.NewGuid().ToString("N"));

        public AccessDBDaoHelperTests()
        {
            // 個人基本: KEY1 = 事業所コード, 個人コード; rows stored out of key order
            Directory.CreateDirectory(Path.Combine(_folder, "SHMSTR02.db"));
            // The rows are stored as (2,1), (1,3), (1,1), so any key order seen in the tests comes
            // from the index, not the file.
            File.WriteAllText(Path.Combine(_folder, "SHMSTR02.db", "個人基本.tsv"),
                "事業所コード:Long\t個人コード:Long\t氏名:Text\t入社年月日:Date\n" +
                "KEY1=事業所コード,個人コード\tKEY2=氏名\n" +
                "2\t1\t佐藤\t2020-04-01 00:00:00\n" +
                "1\t3\t鈴木\t\\N\n" +
                "1\t1\t山田\t2019-10-01 00:00:00\n");
            Directory.CreateDirectory(Path.Combine(_folder, "Z03POSTNO.MDB"));
            // The empty second line means this table declares no keys.
            File.WriteAllText(Path.Combine(_folder, "Z03POSTNO.MDB", "TODOUFUKEN.tsv"),
                "TODOUCD:Text\tTODOURYAKU:Text\n\n01\t北海\n13\t東京\n");
        }

        public void Dispose() => Directory.Delete(_folder, true);

        /// <summary>
        /// Stopping on NoMatch as well as EOF makes a failed seek give an empty list instead of
        /// reading a row.
        /// </summary>
        private List<string> Names(DAO.Recordset rs)
        {
            var names = new List<string>();
            while (!rs.NoMatch && !rs.EOF)
            {
                names.Add(rs.Fields["氏名"].Value);
                rs.MoveNext();
            }
            return names;
        }

        [Fact]
        public void SeekWalksTheIndexInKeyOrder()
        {
            var dao = new AccessDBDaoHelper();
            DAO.Database db = dao.Open(_folder, "SHMSTR02.db", "");
            DAO.Recordset rs = dao.RsOpen(db, "個人基本");

            // A one-part key ">" 0 lands on the first row of the KEY1 index; walking gives (1,1)
            // 山田, (1,3) 鈴木, (2,1) 佐藤.
            rs.Seek(">", 0);
            Assert.Equal(new[] { "山田", "鈴木", "佐藤" }, Names(rs));
            // a partial key: the first row of office 1 after person 1
            rs.Seek(">", 1, 1);
            Assert.Equal("鈴木", rs.Fields["氏名"].Value);
            // "<=" stops on the last row at or before the key: the key itself, or the office's last row
            rs.Seek("<=", 1, 1);
            Assert.Equal("山田", rs.Fields["氏名"].Value);
            // This lands on (1,3), whose date was stored as \N and is read back as DBNull.Value.
            rs.Seek("<=", 1);
            Assert.Equal(DBNull.Value, rs.Fields["入社年月日"].Value);
            // Key (1,2) does not exist, so "=" sets NoMatch.
            rs.Seek("=", 1, 2);
            Assert.True(rs.NoMatch);

            // After switching to KEY2, which is 氏名, the walk follows name order instead of codes.
            dao.Index(rs, "KEY2");
            rs.Seek(">=", "");
            Assert.Equal(new[] { "佐藤", "山田", "鈴木" }, Names(rs));
            dao.RsClose(rs);
            dao.DbClose(db);
            dao.Close();
        }

        [Fact]
        public void AddEditDeleteAreWrittenToTheTableFile()
        {
            var dao = new AccessDBDaoHelper();
            DAO.Database db = dao.Open(_folder, "SHMSTR02.db", "");
            // This open names KEY1 explicitly; in the other tests the default open already seeks
            // in KEY1 order.
            DAO.Recordset rs = dao.RsOpen(db, "個人基本", null, "KEY1");
            rs.AddNew();
            // The text "1" is accepted into a Long column, unlike "abc" further down, which is
            // refused.
            rs.Fields["事業所コード"].Value = "1";
            rs.Fields["個人コード"].Value = 2;
            rs.Fields["氏名"].Value = "田中";
            rs.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular, false);
            rs.Seek("=", 2, 1);
            rs.Edit();
            // A tab inside a value is read back whole by the second helper below, even though the
            // file separates fields with tabs.
            rs.Fields["氏名"].Value = "佐藤\t花子";
            rs.Update(1, false);
            rs.Seek("=", 1, 1);
            // After Delete, MoveNext reaches the next key after (1,1), which is the new (1,2) row.
            rs.Delete();
            rs.MoveNext();
            Assert.Equal("田中", rs.Fields["氏名"].Value);
            // a value the column cannot hold is refused
            rs.Edit();
            Assert.ThrowsAny<System.Runtime.InteropServices.ExternalException>(() => rs.Fields["個人コード"].Value = "abc");
            dao.RsClose(rs);
            dao.DbClose(db);
            dao.Close();

            // A fresh helper reads from disk, so the added, edited and deleted rows prove Close
            // wrote the file: (1,2) 田中, (1,3) 鈴木, (2,1) 佐藤\t花子.
            var again = new AccessDBDaoHelper();
            DAO.Recordset rs2 = again.RsOpen(again.Open(_folder, "SHMSTR02.db"), "個人基本");
            rs2.Seek(">=", 0);
            Assert.Equal(new[] { "田中", "鈴木", "佐藤\t花子" }, Names(rs2));
            rs2.Seek("=", 1, 2);
            // GetValueInt returns the Long field as the int 2.
            Assert.Equal(2, again.GetValueInt(rs2, "個人コード"));
            again.Close();
        }

        [Fact]
        public void RollbackUndoesTheWorkspaceTransaction()
        {
            var dao = new AccessDBDaoHelper();
            DAO.Database db = dao.Open(_folder, "SHMSTR02.db", "");
            DAO.Recordset rs = dao.RsOpen(db, "個人基本");
            // The transaction belongs to the helper, not to the recordset; rolling back restores
            // the deleted (2,1) row and drops the added (3,1) row.
            dao.BeginTrans();
            rs.Seek("=", 2, 1);
            rs.Delete();
            rs.AddNew();
            rs.Fields["事業所コード"].Value = 3;
            rs.Fields["個人コード"].Value = 1;
            rs.Update(1, false);
            dao.RollbackTrans();
            rs.Seek(">", 0);
            Assert.Equal(new[] { "山田", "鈴木", "佐藤" }, Names(rs));
            // without a transaction there is nothing to roll back
            Assert.ThrowsAny<Exception>(() => dao.RollbackTrans());

            dao.BeginTrans();
            rs.Seek("=", 2, 1);
            rs.Delete();
            // Committed changes reach the file once Close runs, so the check reads the file after
            // Close.
            dao.CommitTrans();
            dao.Close();
            Assert.DoesNotContain("佐藤", File.ReadAllText(Path.Combine(_folder, "SHMSTR02.db", "個人基本.tsv")));
        }

        [Fact]
        public void SelectThroughRsOpenADOAndGetFieldString()
        {
            // The helper is used through its NsDAO.DaoCls type, and DbOpen takes the full path of
            // the database folder instead of a folder plus a name.
            NsDAO.DaoCls dao = new AccessDBDaoHelper();
            DAO.Database db = dao.DbOpen(Path.Combine(_folder, "Z03POSTNO.MDB"), "");
            // SELECT * returns the columns in the order of the table header.
            ADODB.RecordsetClass rs = dao.RsOpenADO("SELECT * from TODOUFUKEN", db);
            Assert.Equal(2, rs.FieldCount);
            Assert.Equal("TODOURYAKU", rs.Fields(1).Name);
            var rows = new List<string>();
            while (!rs.EOF)
            {
                rows.Add(rs.Fields(0).Value + rs.Fields(1).Value);
                rs.MoveNext();
            }
            Assert.Equal(new[] { "01北海", "13東京" }, rows);
            Assert.Equal("東京", dao.GetFieldString(db, "SELECT TODOURYAKU FROM TODOUFUKEN WHERE TODOUCD = '13'"));
            // The doubled quote is an escaped quote inside the literal; no row matches, and
            // GetFieldString returns an empty string rather than failing.
            Assert.Equal("", dao.GetFieldString(db, "SELECT TODOURYAKU FROM TODOUFUKEN WHERE TODOUCD = 'x''y'"));
            dao.RsClose(rs);
            dao.DbClose(db);
            dao.Close();
        }
    }
}
