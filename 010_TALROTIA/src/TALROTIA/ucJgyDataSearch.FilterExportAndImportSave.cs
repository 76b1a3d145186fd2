/*
 * Part of the office search screen. The filter buttons refresh the list through SetScreen, and the
 * item-setting button opens a modal column editor. The exporter writes the visible columns of the
 * office or labour-insurance spread to a Shift_JIS CSV. RunExeFile logs the launch and then starts
 * an external program for the selected office. The import helpers turn one DataTable row into
 * master records: social-insurance and labour-insurance settings go through the caller's
 * connection, while the labour-insurance master gets its own transaction per row. Cell values pass
 * through narrow, which converts them to half-width, and value, which keeps stored values for
 * blank cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELMEMEX.Model;
using Galvetix.Controls;
using Galvetix.Controls.UI;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Microsoft.VisualBasic;
using Ns.Common;
using TALROTIA.BELMEMEX.Controller;
using TALROTIA.JgyDataSearch;

namespace TALROTIA
{
    public partial class ucJgyDataSearch
    {
        #region 絞込み・表示項目
        /// <summary>絞込み条件を消して一覧を出し直す</summary>
        private async void btnClear_Click(object sender, EventArgs e)
        {
            txtSearch.InputText = "";
            await SetScreen();
        }

        /// <summary>絞込み条件（コード・名称・カナのあいまい一致）で一覧を出し直す</summary>
        private async void btnFilterApply_Click(object sender, EventArgs e)
        {
            await SetScreen();
        }

        /// <summary>絞込みパネルの表示・非表示を切り替える</summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            filterDisplay = !filterDisplay;
            ChangeFilterDisplay(filterDisplay);
        }

        private void ChangeFilterDisplay(bool display)
        {
            pnFilter.Visible = display;
        }

        /// <summary>事業所一覧の表示項目設定を開く（保存すると一覧に反映）</summary>
        private async void btnShowItemSetting_Click(object sender, EventArgs e)
        {
            var setting = new SpreadItemSetting(new DBAccessProvider());
            // Columns are loaded before the close handler is attached and before the window opens;
            // closing goes through NsModalManager on this screen's form.
            await setting.ShowSpreadItemSetting(spJgyList, "BELMEMEX");
            setting.ucClose += (s, x) => NsModalManager.Instance.CloseModalWindow(TopLevelControl as Form, true);
            NsModalManager.Instance.OpenModalWindow(TopLevelControl as Form, setting);
        }
        #endregion

        /// <summary>
        /// ログイン者が見てよい事業所SEQ（事業所権限）。ログイン者に権限の登録が無ければ null（制限なし）
        /// </summary>
        private async Task<List<int>> GetPermittedJgySeqList()
        {
            var dbCon = new DBCommon();
            try
            {
                // The connection is closed in finally even when the open or the query throws.
                await dbCon.Open();
                var dt = await dbCon.GetDataAsync("SELECT 事業所SEQ FROM 事業所権限 WHERE CustomerId = @CustomerId AND UserId = @UserId",
                    new Dictionary<string, object> { { "@CustomerId", NsConvert.toString(UserInfo.CustomerId) }, { "@UserId", NsConvert.toString(UserInfo.UserId) } });
                if (dt == null || dt.Rows.Count == 0) return null;
                // Each row's SEQ is converted with NsConvert.toInt; duplicates are kept as they
                // come.
                return dt.AsEnumerable().Select(r => NsConvert.toInt(r["事業所SEQ"])).ToList();
            }
            finally { dbCon.Close(); }
        }

        #region 出力・旧プログラム
        /// <summary>
        /// 一覧（事業所または労保）の表示中の列をそのまま CSV（Shift_JIS）に書き出す。path が空なら保存先を聞く
        /// </summary>
        private async Task ExportEveryInputItem(ImpExpTargetType type, string path)
        {
            // Any type other than JGY_ROUHO_LIST exports the office spread.
            var sheet = (type == ImpExpTargetType.JGY_ROUHO_LIST ? spRouhoList : spJgyList).ActiveSheet;
            if (string.IsNullOrEmpty(path))
            {
                using (var dlg = new SaveFileDialog { Filter = "CSVファイル|*.csv", FileName = (type == ImpExpTargetType.JGY_ROUHO_LIST ? "労働保険一覧" : "事業所一覧") + ".csv" })
                {
                    // Cancelling the dialog ends the export without writing anything.
                    if (dlg.ShowDialog(TopLevelControl as Form) != DialogResult.OK) return;
                    path = dlg.FileName;
                }
            }
            // Hidden columns are skipped in both the header and the rows, and cell Text gives the
            // displayed, formatted value, so the file mirrors what is on screen.
            var cols = Enumerable.Range(0, sheet.ColumnCount).Where(c => sheet.Columns[c].Visible).ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(",", cols.Select(c => csv(sheet.Columns[c].Label))));
            for (int r = 0; r < sheet.RowCount; r++)
            {
                sb.AppendLine(string.Join(",", cols.Select(c => csv(sheet.Cells[r, c].Text))));
            }
            // The file is written on a thread-pool thread so the UI stays responsive; an existing
            // file is overwritten.
            await Task.Run(() => File.WriteAllText(path, sb.ToString(), Encoding.GetEncoding("Shift_JIS")));
        }

        private static string csv(string s)
        {
            s ??= "";
            // Fields containing a comma, quote or line break are quoted, with inner quotes
            // doubled, so a,"b" becomes "a,""b"""; other fields are written as they are, and null
            // becomes empty.
            return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        /// <summary>
        /// 旧プログラム（ExeLauncher.ShalfSystemFolder の exeName.exe）を選択中の事業所（PRC=,JGY=事業所コード,NSYS=OFF）で起動する
        /// </summary>
        private async Task RunExeFile(string exeName)
        {
            try
            {
                // If the selected office is not in the list, JGY is sent as 0.
                var jgy = dtJgyList.AsEnumerable().FirstOrDefault(r => NsConvert.toInt(r["事業所SEQ"]) == Ns.Common.User.UserSetting.SelectedJgy);
                // The operation log is written before the launch, so a launch that fails still
                // leaves a log entry.
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("BELMEMEX", OperationLog.OperationLogType.ExternalProgram, exeName, Ns.Common.User.UserSetting.SelectedJgy));
                Ns.Common.Function.ExeLauncher.LaunchShalfSystemFeature(exeName, $"PRC=,JGY={(jgy == null ? 0 : NsConvert.toInt(jgy["事業所コード"]))},NSYS=OFF");
            }
            catch (FileNotFoundException)
            {
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, $"{exeName} が見つかりません。", "エラー", Ns.Common.Enums.NsMessageBoxIcon.Error);
            }
        }
        #endregion

        #region 取込（社保・労保）
        /// <summary>取込：事業所社保情報（無ければ作る）</summary>
        private async Task saveForSyahoMst(DBCommon dbCon, DataTable dt, int IndexNo)
        {
            var con = new JgySyahoMstController();
            // The office SEQ comes from the row, and the search and the write both use the
            // caller's connection.
            var key = new JgySyahoMstModel { CustomerId = NsConvert.toString(UserInfo.CustomerId), 事業所SEQ = NsConvert.toInt(dt.Rows[IndexNo]["事業所SEQ"]) };
            var r = con.GetPrimaryModel(con.GetModelList(await con.Search(key, dbCon)), true);
            bool isExist = r != null;
            // For a new record the key model itself becomes the record, stamped with the creation
            // time and user.
            if (!isExist)
            {
                r = key;
                r.作成日時 = DateTime.Now;
                r.作成者ID = NsConvert.toString(UserInfo.UserId);
            }
            // Each field goes through value: a blank cell keeps the stored value on an existing
            // record and takes the default, such as 1 for the 適用区分 fields, on a new one.
            r.健保_保険者区分 = value(dt, IndexNo, "健保適用区分", r.健保_保険者区分, "1");
            r.健保_適用年月日 = value(dt, IndexNo, "健保適用年月日", r.健保_適用年月日, "");
            // The number round-trips through a string so that value can apply; a blank cell on a
            // new record gives 0.
            r.健保_最終番号 = NsConvert.toInt(value(dt, IndexNo, "健保最終番号", NsConvert.toString(r.健保_最終番号), "0"));
            r.健保_社会保険事業所整理記号_漢字 = value(dt, IndexNo, "事業所整理記号", r.健保_社会保険事業所整理記号_漢字, "");
            r.健保_社会保険事業所番号 = value(dt, IndexNo, "事業所番号", r.健保_社会保険事業所番号, "");
            r.厚年_適用区分 = value(dt, IndexNo, "厚年適用区分", r.厚年_適用区分, "1");
            r.厚年_適用年月日 = value(dt, IndexNo, "厚年適用年月日", r.厚年_適用年月日, "");
            r.健組_編入年月日 = value(dt, IndexNo, "（健組）編入年月日", r.健組_編入年月日, "");
            r.健組_社会保険事業所番号 = value(dt, IndexNo, "（健組）事業所番号", r.健組_社会保険事業所番号, "");
            r.基金_加入年月日 = value(dt, IndexNo, "（厚年）加入年月日", r.基金_加入年月日, "");
            r.基金_事業所番号 = value(dt, IndexNo, "（厚年）事業所番号", r.基金_事業所番号, "");
            // The deletion flag is set to 0 on every import, for updates as well as inserts.
            r.削除フラグ = "0";
            r.更新日時 = DateTime.Now;
            r.更新者ID = NsConvert.toString(UserInfo.UserId);
            if (isExist) await con.Update(r, dbCon); else await con.Insert(r, dbCon);
        }

        /// <summary>取込：事業所労保設定マスタ（無ければ作る）</summary>
        private async Task saveForRouhoSet(DBCommon dbCon, DataTable dt, int IndexNo)
        {
            var con = new JgyRouhoSetMstController();
            var key = new JgyRouhoSetMstModel { CustomerId = NsConvert.toString(UserInfo.CustomerId), 事業所SEQ = NsConvert.toInt(dt.Rows[IndexNo]["事業所SEQ"]) };
            var r = con.GetPrimaryModel(con.GetModelList(await con.Search(key, dbCon)), true);
            // An existing settings record is left untouched; only a missing one is created, with
            // empty main types.
            if (r != null) return;
            key.主となる労災業種 = "";
            key.主となる雇用保険事業種類 = "";
            key.削除フラグ = "0";
            key.作成日時 = key.更新日時 = DateTime.Now;
            key.作成者ID = key.更新者ID = NsConvert.toString(UserInfo.UserId);
            await con.Insert(key, dbCon);
        }

        /// <summary>取込：事業所労保マスタ（労働保険コードで既存なら更新、無ければ JG02 で採番して登録）。行ごとに1トランザクション</summary>
        private async Task saveForJgyRouho(DataTable dt, int IndexNo)
        {
            var con = new JgyRouhoMstController();
            var dbCon = new DBCommon();
            try
            {
                // Each row commits or rolls back on its own, so rows already imported stay saved
                // when a later row fails.
                await dbCon.BeginTransaction();
                var jgy = await new JgyMasterController().SearchForCode(new JgyMasterModel { CustomerId = NsConvert.toString(UserInfo.CustomerId), 事業所コード = narrow(dt, IndexNo, "事業所コード") }, dbCon);
                // The message uses a 1-based row number, so IndexNo 0 reports 1行目.
                if (jgy.Rows.Count == 0) throw new Exception($"{IndexNo + 1}行目：事業所コードが見つかりません。");
                int jgySeq = NsConvert.toInt(jgy.Rows[0]["事業所SEQ"]);
                string code = narrow(dt, IndexNo, "労働保険コード");
                // Existing records are matched by office SEQ and labour-insurance code, ignoring
                // logically deleted rows; a null flag counts as not deleted.
                var found = await dbCon.GetDataAsync("SELECT 事業所労保SEQ FROM 事業所労保マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 事業所労保コード = @コード AND (削除フラグ IS NULL OR 削除フラグ != '1')",
                    new Dictionary<string, object> { { "@CustomerId", NsConvert.toString(UserInfo.CustomerId) }, { "@事業所SEQ", jgySeq }, { "@コード", code } });
                bool isExist = found != null && found.Rows.Count > 0;
                var r = new JgyRouhoMstModel { CustomerId = NsConvert.toString(UserInfo.CustomerId), 事業所SEQ = jgySeq };
                if (isExist)
                {
                    r.事業所労保SEQ = NsConvert.toInt(found.Rows[0]["事業所労保SEQ"]);
                    r = (await con.SearchForModel(r)).Skip(1).FirstOrDefault() ?? r;
                }
                else
                {
                    // A new record's SEQ is taken from Numbering.ExecuteAsync, requesting one
                    // number.
                    r.事業所労保SEQ = await Numbering.ExecuteAsync(UserInfo.CustomerId, Common.ConstCommon.NUMBERID_JGY_ROUHO, 1);
                    r.作成日時 = DateTime.Now;
                    r.作成者ID = NsConvert.toString(UserInfo.UserId);
                }
                r.事業所労保コード = code;
                r.労働保険名称 = NsConvert.toString(dt.Rows[IndexNo]["労働保険名称"]);
                // 労保番号：事務組合の末尾区分から引いた番号（成立区分 2、チェックが入れる）、無ければ「労働保険番号」を '-' で分けたもの
                string[] no = narrow(dt, IndexNo, "労働保険番号").Split('-');
                string[] koho = narrow(dt, IndexNo, "（雇保）雇用保険 事務所番号").Split('-');
                // part returns an empty string for missing pieces, so short or empty numbers never
                // index out of range.
                string part(string[] a, int i) => i < a.Length ? a[i] : "";
                // Example: 労働保険番号 12-345-678 with empty 労保番号 columns gives 12, 345, 678 and an
                // empty fourth part; a filled 労保番号 column wins over its split part.
                r.労保番号1 = narrow(dt, IndexNo, "労保番号1") != "" ? narrow(dt, IndexNo, "労保番号1") : part(no, 0);
                r.労保番号2 = narrow(dt, IndexNo, "労保番号2") != "" ? narrow(dt, IndexNo, "労保番号2") : part(no, 1);
                r.労保番号3 = narrow(dt, IndexNo, "労保番号3") != "" ? narrow(dt, IndexNo, "労保番号3") : part(no, 2);
                r.労保番号4 = narrow(dt, IndexNo, "労保番号4") != "" ? narrow(dt, IndexNo, "労保番号4") : part(no, 3);
                r.雇保事業所番号1 = part(koho, 0);
                r.雇保事業所番号2 = part(koho, 1);
                r.雇保事業所番号3 = part(koho, 2);
                // チェックが特定した事務組合・口座・事業場
                r.事務組合SEQ = NsConvert.toInt(dt.Rows[IndexNo]["事務組合SEQ"]);
                r.取引銀行SEQ = NsConvert.toInt(dt.Rows[IndexNo]["取引銀行SEQ"]);
                r.事務組合銀行SEQ = NsConvert.toInt(dt.Rows[IndexNo]["事務組合銀行SEQ"]);
                r.事業場SEQ = NsConvert.toInt(dt.Rows[IndexNo]["事業場SEQ"]);
                r.労保関係計算区分 = narrow(dt, IndexNo, "保険料計算区分");
                r.労保関係成立年月日 = NsConvert.toDateTime(narrow(dt, IndexNo, "保険関係成立年月日"), "D");
                r.労保関係消滅年月日 = NsConvert.toDateTime(narrow(dt, IndexNo, "保険関係消滅年月日"), "D");
                r.監督署コード = narrow(dt, IndexNo, "（労保）管轄監督署");
                r.事業概要 = NsConvert.toString(dt.Rows[IndexNo]["（労保）事業の概要"]);
                r.事業種類コード = narrow(dt, IndexNo, "（労保）労災適用業種_種類");
                r.事業種類細目コード = narrow(dt, IndexNo, "（労保）労災適用業種_細目");
                r.雇保区分 = narrow(dt, IndexNo, "（雇保）雇用保険区分");
                r.安定所コード = narrow(dt, IndexNo, "（雇保）管轄安定所");
                r.労保枝番号 = narrow(dt, IndexNo, "労働保険 枝番");
                r.労保末尾番号 = narrow(dt, IndexNo, "労働保険 末尾区分");
                r.労保関係成立区分 = narrow(dt, IndexNo, "保険関係成立区分");
                r.労保関係適用区分 = narrow(dt, IndexNo, "保険関係適用区分");
                r.労保関係消滅理由 = narrow(dt, IndexNo, "保険関係消滅理由");
                r.労保保険料支払区分 = narrow(dt, IndexNo, "保険料支払方法");
                r.労保担当者氏名 = NsConvert.toString(dt.Rows[IndexNo]["担当者氏名"]);
                r.削除フラグ = "0";
                r.更新日時 = DateTime.Now;
                r.更新者ID = NsConvert.toString(UserInfo.UserId);
                if (isExist) await con.Update(r, dbCon); else await con.Insert(r, dbCon);
                dbCon.TransCommit();
            }
            catch
            {
                // Any failure, including the office-code check, rolls back this row and is
                // rethrown to the caller.
                dbCon.TransRollback();
                throw;
            }
            finally { dbCon.Close(); }
        }

        private static string narrow(DataTable dt, int row, string col)
            => dt.Columns.Contains(col) ? (Strings.StrConv(NsConvert.toString(dt.Rows[row][col]), VbStrConv.Narrow, 0) ?? "") : "";

        /// <summary>取込の値。空欄なら既存行は今の値、新規は既定値</summary>
        private static string value(DataTable dt, int row, string col, string current, string def)
        {
            string v = narrow(dt, row, col);
            // Example: a blank cell with current null returns def, and with current A it returns
            // A; a non-blank cell always wins.
            return v != "" ? v : (current ?? def);
        }
        #endregion
    }
}
