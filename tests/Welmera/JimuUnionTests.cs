using System.Data;
using Galvetix.Controls;
using Galvetix.Utility;
using JALSAVEX.Utils.Common;
using Tests.Ky;
using WELMERA;
using WELMERA.Controller;
using WELMERA.model;
using Xunit;

namespace Tests.Welmera
{
    /// <summary>
    /// 事務組合（WELMERA）: the list's import and search, and the entry's save of 事務組合マスタ with its
    /// 労働保険情報 in one transaction, then its (logical) delete.
    /// </summary>
    public class JimuUnionTests : IDisposable
    {
        // the entries listen to UserSetting.SelectedJgyChanging until they are disposed
        readonly List<Control> opened = new();
        public void Dispose() => opened.ForEach(c => c.Dispose());

        internal static void SignIn(KyDb db) => UserInfo.SetUserInfo(new List<string> { "tester", "テスト", db.CustomerId, "t@example.invalid" });

        static DataTable ImportRows(params string[][] rows)
        {
            var dt = new DataTable();
            foreach (DataRow item in WELMERA_List.CreateDataBaseData().Rows) dt.Columns.Add((string)item["項目"]);
            foreach (var r in rows)
            {
                var dr = dt.NewRow();
                dr["事務組合コード"] = r[0]; dr["事務組合名称"] = r[1]; dr["郵便番号"] = r[2]; dr["都道府県"] = r[3]; dr["住所1"] = r[4];
                dt.Rows.Add(dr);
            }
            return dt;
        }

        [Fact]
        public async Task ImportInsertsNewCodesAndUpdatesExistingOnes()
        {
            using var db = new KyDb();
            SignIn(db);
            var pref = await new MasterController().SearchMasterListNowData("都道府県マスタ", "*", "");
            var con = new JimuUnionMstController();

            Assert.True(await con.ImportMst(ImportRows(new[] { "1", "北事務組合", "1000001", "13", "千代田区" }, new[] { "2", "南事務組合", "", "", "" }), pref));
            Assert.Equal(2, con.importCount);
            Assert.True(await con.ImportMst(ImportRows(new[] { "1", "北事務組合（新）", "1000001", "13", "千代田区" }), pref));

            var list = (await con.SearchList(new JimuUnionMstModel { CustomerId = db.CustomerId })).Rows.Cast<DataRow>().OrderBy(r => r["事務組合コード"]).ToList();
            Assert.Equal(new[] { "01", "02" }, list.Select(r => (string)r["事務組合コード"]));
            Assert.Equal("北事務組合（新）", list[0]["事務組合名称"]);
            Assert.Equal(new[] { 1, 2 }, list.Select(r => (int)r["事務組合SEQ"]));   // CM05, the update kept its SEQ
            Assert.Equal("", list[1]["郵便番号"].ToString());                          // a blank stays blank
            Assert.Equal("", list[1]["都道府県コード"].ToString());
        }

        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(o);
        internal static Task Call(object o, string name) => (Task)o.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(o, null);

        async Task<WELMERA_Entry> Open(KyDb db, ConstCommon.DisplayType type, int seq = 0)
        {
            var entry = new WELMERA_Entry();
            opened.Add(entry);
            SynchronizationContext.SetSynchronizationContext(null);   // no message loop runs here: continue on the pool
            await entry.ShowDetail(type, new JimuUnionMstModel { CustomerId = db.CustomerId, 事務組合SEQ = seq });
            return entry;
        }

        /// <summary>Sends the keys to the focused control as window messages: Tab as a command key, the rest as typed characters.</summary>
        static void Type(Control root, string keys)
        {
            foreach (char c in keys)
            {
                var focused = root;
                while (focused.Controls.Cast<Control>().FirstOrDefault(x => x.ContainsFocus) is Control inner) focused = inner;
                var msg = Message.Create(focused.Handle, c == '\t' ? 0x0100 : 0x0102, (IntPtr)(c == '\t' ? (int)Keys.Tab : c), IntPtr.Zero);   // WM_KEYDOWN / WM_CHAR
                if (c == '\t') focused.PreProcessControlMessage(ref msg);
                else typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(focused, new object[] { msg });
            }
        }

        [Fact]
        public async Task RohoRowTypedAndStillInEditIsSavedWhenTheFocusGoesToSave()
        {
            using var db = new KyDb();
            SignIn(db);
            using var host = new ScreenHost();
            await ScreenHost.Run(async form =>
            {
                var entry = new WELMERA_Entry { Dock = DockStyle.Fill };
                form.Controls.Add(entry);
                await entry.ShowDetail(ConstCommon.DisplayType.New, new JimuUnionMstModel { CustomerId = db.CustomerId });
                var inputs = PanelLayout.Inputs(Field<UcMst>(entry, "MstInfo")).OfType<ucTextBox>().ToList();
                inputs[0].InputText = "01";
                inputs[1].InputText = "組合01";
                // the 労保番号 grid (標準) typed into as the keyboard does, its last cell still in edit when 保存する takes the focus
                Field<UcRohoNoList>(entry, "RohoNumberSpreads").Controls.OfType<TabControl>().Single().TabPages[0].Controls[0].Focus();
                Type(form, "1\t13\t1\t01\t000001");
                var g = Field<UcRohoNoList>(entry, "RohoNumberSpreads").Controls.OfType<TabControl>().Single().TabPages[0].Controls[0];
                Field<ucButton>(entry, "btnSave").Select();
                await Call(entry, "SaveProcess");
            });
            var rows = await new JimuUnionRohoInfoController().SearchRohoNumberList(new JimuUnionRohoInfoModel { CustomerId = db.CustomerId, 事務組合SEQ = 1 });
            Assert.Equal(new[] { "0:1:13-1-01-000001" }, rows.Rows.Cast<DataRow>().Select(r => $"{r["事務組合労働保険設定区分"]}:{r["事務組合労働保険末尾区分"]}:{r["労保番号1"]}-{r["労保番号2"]}-{r["労保番号3"]}-{r["労保番号4"]}"));
        }

        [Fact]
        public async Task EntrySavesUnionAndRohoNumbersThenDeletesLogically()
        {
            using var db = new KyDb();
            SignIn(db);
            foreach (var code in new[] { "1", "02" })           // taken as the import takes it: "1" is saved as "01"
            {
                var entry = await Open(db, ConstCommon.DisplayType.New);
                var inputs = PanelLayout.Inputs(Field<UcMst>(entry, "MstInfo")).OfType<ucTextBox>().ToList();
                inputs[0].InputText = code;
                inputs[1].InputText = "組合" + code;
                var roho = Field<DataTable[]>(Field<UcRohoNoList>(entry, "RohoNumberSpreads"), "tables");
                roho[0].Rows.Add("1", "13", "1", "01", "000001", "0", "0", "", "0");
                roho[1].Rows.Add("1", "13", "1", "01", "000002", "0", "0", "", "0");
                await Call(entry, "SaveProcess");
            }
            // edit: the same 末尾区分 under 設定区分 1 is its own row, set 0 keeps its number
            var edit = await Open(db, ConstCommon.DisplayType.Edit, 1);
            Field<DataTable[]>(Field<UcRohoNoList>(edit, "RohoNumberSpreads"), "tables")[1].Rows[0]["労保番号4"] = "999999";
            await Call(edit, "SaveProcess");
            var rows = await new JimuUnionRohoInfoController().SearchRohoNumberList(new JimuUnionRohoInfoModel { CustomerId = db.CustomerId, 事務組合SEQ = 1 });
            Assert.Equal(new[] { "0:000001", "1:999999" }, rows.Rows.Cast<DataRow>().Select(r => $"{r["事務組合労働保険設定区分"]}:{r["労保番号4"]}").OrderBy(s => s));

            // a new union with a code that is taken ("2" is "02"), or that is not a number of at most two digits, is rejected
            var dup = await Open(db, ConstCommon.DisplayType.New);
            var mst = Field<UcMst>(dup, "MstInfo");
            var boxes = PanelLayout.Inputs(mst).OfType<ucTextBox>().ToList();
            boxes[1].InputText = "新組合";
            foreach (var code in new[] { "2", "W901", "100" })
            {
                boxes[0].InputText = code;
                Assert.False(await mst.DataCheck(true), code);
            }

            // delete is logical: the list no longer shows it, the row stays with 削除フラグ 1
            await Call(await Open(db, ConstCommon.DisplayType.Edit, 2), "DeleteProcess");
            var con = new JimuUnionMstController();
            Assert.Equal(new[] { "01" }, (await con.SearchList(new JimuUnionMstModel { CustomerId = db.CustomerId })).Rows.Cast<DataRow>().Select(r => (string)r["事務組合コード"]));
            Assert.Equal("1", (await db.Select("SELECT 削除フラグ FROM 事務組合マスタ WHERE CustomerId = @CustomerId AND 事務組合SEQ = 2")).Rows[0][0]);
        }
    }
}
