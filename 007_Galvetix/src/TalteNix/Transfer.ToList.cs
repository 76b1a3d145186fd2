/*
 * Builds migration lists for individuals and pay items from the old DAO databases and the office
 * data set. EachKojin walks 個人基本 in KEY1 order and keeps people whose office code appears in info.
 * It resolves their office and person numbers through GetNumberingInfo and hands each person to a
 * callback; EachKojinRow adds a seek on a second recordset by office and person code. Both rely on
 * _dao already being set, and EachKojinRow closes the recordset it is given. The builders use the
 * range 18000101–99999999, and some also stamp UpdateDt and UserId.
 */
using System.Data;
using DAO;
using Galvetix.ResultModel;
using Galvetix.TransModel;
using Ns.Common;

namespace TalteNix
{
    /// <summary>
    /// Transfer.TransSqlExport.cs の Export* が呼ぶ一覧作成のうち、旧DB読込処理がほかにないもの（個人給与設定・雇保保険料・
    /// 社保保険料・通勤手当・給与項目）
    /// </summary>
    public partial class Transfer
    {
        /// <summary>
        /// 事業所情報の事業所ID（旧DBの事業所コード）
        /// </summary>
        private static HashSet<string> OfficeCodes(Info_事業所単位_DataSet info) =>
            new HashSet<string>(info.set事業所情報.Tables[0].Rows.Cast<DataRow>().Select(r => NsConvert.toString(r["事業所ID"]).Trim()));

        /// <summary>
        /// 移行対象事業所の個人を個人基本の KEY1 順に読み、各個人について make を呼ぶ（事業所・個人の番号が取れた個人だけ）
        /// </summary>
        private void EachKojin(Info_事業所単位_DataSet info, Action<Recordset, string, string, int, int> make)
        {
            // Codes are trimmed and compared exactly, so a person's office matches only if
            // RemoveSpChar of 事業所コード gives the same text.
            HashSet<string> offices = OfficeCodes(info);
            Recordset rsKjn = _dao.RsOpen(_SHMSTR02DB, "個人基本", null, "KEY1");
            try
            {
                _dao.Index(rsKjn, "KEY1");
                // Seek ">" with 0 positions the recordset on the first KEY1 entry above 0. DAO
                // Seek takes up to 13 key values, and the unused ones are passed as Type.Missing.
                // With no such entry, NoMatch is set and the loop does not run.
                rsKjn.Seek(">", 0,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                while (rsKjn.NoMatch != true && rsKjn.EOF != true)
                {
                    string EDB_CD = RemoveSpChar(rsKjn.Fields["事業所コード"].Value);
                    string KJN_CD = RemoveSpChar(rsKjn.Fields["個人コード"].Value);
                    if (offices.Contains(EDB_CD))
                    {
                        // A numbering result of 0 means no ID. The person lookup is skipped when
                        // the office has none, and people without an ID never reach make.
                        int EDB_ID = (int)GetNumberingInfo("JG01", 0, EDB_CD, null, null, null, null);
                        int KJN_ID = EDB_ID == 0 ? 0 : (int)GetNumberingInfo("KJ01", 0, EDB_CD, KJN_CD, null, null, null);
                        if (KJN_ID != 0)
                        {
                            make(rsKjn, EDB_CD, KJN_CD, EDB_ID, KJN_ID);
                        }
                    }
                    // MoveNext runs for every record, including skipped ones, so the loop always
                    // advances toward EOF.
                    rsKjn.MoveNext();
                }
            }
            finally
            {
                // The recordset is closed even when make or a lookup throws.
                _dao.RsClose(rsKjn);
            }
        }

        /// <summary>
        /// EachKojin の各個人について、table（事業所コード・個人コードの KEY1）の行があれば make を呼ぶ
        /// </summary>
        private void EachKojinRow(Recordset rs, Info_事業所単位_DataSet info, Action<Recordset, int, int> make)
        {
            try
            {
                // KEY1 must be the active index on rs before the Seek calls in the callback.
                _dao.Index(rs, "KEY1");
                EachKojin(info, (rsKjn, EDB_CD, KJN_CD, EDB_ID, KJN_ID) =>
                {
                    rs.Seek("=", EDB_CD, KJN_CD,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    // People without a row in rs are skipped with no output. make receives rs,
                    // positioned on the matched row, not the 個人基本 recordset.
                    if (!rs.NoMatch) make(rs, EDB_ID, KJN_ID);
                });
            }
            finally
            {
                // rs is closed here even though the caller opened it, so callers pass a freshly
                // opened recordset and must not use it afterwards.
                _dao.RsClose(rs);
            }
        }

        /// <summary>
        /// 個人給与設定マスタ（個人基本の給与区分・基本給）
        /// </summary>
        private List<object> KjnKySetMasterToList(TransferUserModel userModel, Info_事業所単位_DataSet info)
        {
            var list = new List<object>();
            EachKojin(info, (rsKjn, EDB_CD, KJN_CD, EDB_ID, KJN_ID) =>
            {
                var model = new KjnKySetMstModel();
                model.CustomerId = RemoveSpChar(userModel.CustomerId);
                model.事業所SEQ = EDB_ID;
                model.個人SEQ = KJN_ID;
                model.適用開始日 = "18000101";
                model.適用終了日 = "99999999";
                model.給与区分 = RemoveSpChar(rsKjn.Fields["給与区分"].Value);
                model.基本給 = NsConvert.toInt(rsKjn.Fields["基本給"].Value);
                // 対象有無は旧システムにないので、すべて対象（1）で始める
                model.給与計算対象有無 = "1";
                model.時間外対象有無 = "1";
                model.不就労対象有無 = "1";
                model.精皆勤対象有無 = "1";
                model.職位対象有無 = "1";
                model.資格対象有無 = "1";
                model.住宅手当対象有無 = "1";
                model.宿日直手当対象有無 = "1";
                model.食事手当対象有無 = "1";
                model.家族手当対象有無 = "1";
                model.家族手当配偶者有無 = "0";
                model.削除フラグ = "0";
                model.削除日時 = DateTime.MinValue;
                model.削除者ID = "";
                model.作成日時 = UpdateDt;
                model.作成者ID = UserId;
                model.更新日時 = UpdateDt;
                model.更新者ID = UserId;
                list.Add(model);
            });
            return list;
        }

        /// <summary>
        /// 個人雇保保険料情報（個人雇用保険の雇保保険料区分・指定額）
        /// </summary>
        private List<object> KjnKohoInsInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info)
        {
            var list = new List<object>();
            // The opened recordset goes straight to EachKojinRow, which closes it.
            EachKojinRow(_dao.RsOpen(_SHMSTR02DB, "個人雇用保険", null, "KEY1"), info, (rsErh, EDB_ID, KJN_ID) =>
            {
                var model = new KjnKohoInsInfoModel();
                model.CustomerId = RemoveSpChar(userModel.CustomerId);
                model.事業所SEQ = EDB_ID;
                model.個人SEQ = KJN_ID;
                model.適用開始日 = "18000101";
                model.適用終了日 = "99999999";
                model.雇保保険料区分 = RemoveSpChar(rsErh.Fields["雇保保険料区分"].Value);
                model.雇保保険料指定額 = NsConvert.toDecimal(rsErh.Fields["雇保保険料指定額"].Value);
                // Only the keys, the range, the insurance fields and 削除フラグ are set; the audit
                // fields keep the defaults of KjnKohoInsInfoModel.
                model.削除フラグ = "0";
                list.Add(model);
            });
            return list;
        }

        /// <summary>
        /// 個人社保保険料情報（個人社会保険の健保・厚年の標準報酬月額と等級、社保区分 1:健保 2:厚年）
        /// </summary>
        private List<object> KjnSyahoInsInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info)
        {
            var list = new List<object>();
            EachKojinRow(_dao.RsOpen(_SHMSTR02DB, "個人社会保険", null, "KEY1"), info, (rsSya, EDB_ID, KJN_ID) =>
            {
                // Each tuple names a 社保区分 and the columns to read, so one person yields up to two
                // rows. For example, 健保標準報酬月額 280000 with 厚年 0 gives only a 区分 "1" row.
                foreach (var (区分, 月額, 等級) in new[] { ("1", "健保標準報酬月額", "健保等級"), ("2", "厚年標準報酬月額", "厚年等級") })
                {
                    // 標準報酬月額のない保険は出力しない
                    if (NsConvert.toDecimal(rsSya.Fields[月額].Value) == 0) continue;
                    var model = new KjnSyahoInsInfoModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = EDB_ID;
                    model.個人SEQ = KJN_ID;
                    model.適用開始日 = "18000101";
                    model.適用終了日 = "99999999";
                    model.社保区分 = 区分;
                    model.標準報酬月額 = NsConvert.toDecimal(rsSya.Fields[月額].Value);
                    model.等級 = NsConvert.toInt(rsSya.Fields[等級].Value);
                    model.削除フラグ = "0";
                    list.Add(model);
                }
            });
            return list;
        }

        /// <summary>
        /// 個人通勤手当テーブル（個人諸手当諸控除の通勤手当、月額 = 支給額 / 支給月数）
        /// </summary>
        private List<object> KjnTsukinAllowToList(TransferUserModel userModel, Info_事業所単位_DataSet info)
        {
            var list = new List<object>();
            // This table comes from _SHMSTR03DB, not from _SHMSTR02DB like the others.
            EachKojinRow(_dao.RsOpen(_SHMSTR03DB, "個人諸手当諸控除", null, "KEY1"), info, (rsTeate, EDB_ID, KJN_ID) =>
            {
                // A zero amount produces no row for that person.
                if (NsConvert.toInt(rsTeate.Fields["通勤手当支給額"].Value) == 0) return;
                var model = new KjnTsukinAllowModel();
                model.CustomerId = RemoveSpChar(userModel.CustomerId);
                model.事業所SEQ = EDB_ID;
                model.個人SEQ = KJN_ID;
                // At most one commuting allowance is produced per person, always with SEQ 1.
                model.通勤手当SEQ = 1;
                model.適用開始日 = "18000101";
                model.適用終了日 = "99999999";
                model.通勤手当区分 = RemoveSpChar(rsTeate.Fields["通勤手当区分"].Value);
                model.通勤手当支給額 = NsConvert.toInt(rsTeate.Fields["通勤手当支給額"].Value);
                // Month counts of 0 or below become 1, which keeps the division below from
                // dividing by zero.
                model.通勤手当支給月数 = Math.Max(1, NsConvert.toInt(rsTeate.Fields["通勤手当支給月数"].Value));
                model.通勤手当支給開始月 = NsConvert.toInt(rsTeate.Fields["通勤手当支給開始月"].Value);
                // For example, 60000 paid over 3 months gives 20000, and a stored month count of 0
                // gives 月額 = 支給額.
                model.通勤手当月額 = model.通勤手当支給額 / model.通勤手当支給月数;
                model.通勤手当課税区分 = RemoveSpChar(rsTeate.Fields["通勤手当課税区分"].Value);
                model.通勤手当非課税限度額 = NsConvert.toInt(rsTeate.Fields["通勤手当非課税限度額"].Value);
                model.削除フラグ = "0";
                model.削除日時 = DateTime.MinValue;
                model.削除者ID = "";
                model.作成日時 = UpdateDt;
                model.作成者ID = UserId;
                model.更新日時 = UpdateDt;
                model.更新者ID = UserId;
                list.Add(model);
            });
            return list;
        }

        /// <summary>
        /// 給与項目：事業所・体系ごとに、本体収支項目（info.setKJN_MASTER の行）を項目SEQ順に出力し、
        /// 固定の項目（KyItemBasicFixedList）のうちないものを ExportKyItemForFixed で加える
        /// </summary>
        private List<object> KyItemToList(TransferUserModel userModel, Info_事業所単位_DataSet info)
        {
            var list = new List<object>();
            // itemSeq is not reset per office, so numbers stay unique across the whole list. With
            // two offices of 3 items each, the first office gets 301001–301003 and the second gets
            // 301004–301006.
            int itemSeq = 301000;
            foreach (DataRow jgy in info.set事業所情報.Tables[0].Rows)
            {
                string 事業所コード = NsConvert.toString(jgy["事業所ID"]).Trim();
                // 体系コード is formatted to two digits before the JG10 lookup; for example, 3 becomes
                // "03".
                string 体系コード = NsConvert.toInt(jgy["体系コード"]).ToString("00");
                int jgyseq = (int)GetNumberingInfo("JG01", 0, 事業所コード, null, null, null, null);
                int taikeiseq = jgyseq == 0 ? 0 : (int)GetNumberingInfo("JG10", 0, 事業所コード, 体系コード, null, null, null);
                // Offices without a numbered 体系 are skipped entirely, including their fixed items.
                if (taikeiseq == 0) continue;
                // sequence restarts for each office and drives 項目セット連番, 並び順 and 入力順.
                int sequence = 0;
                var itemList = new List<KyItemModel>();
                foreach (DataRow item in info.setKJN_MASTER.Tables[0].Rows)
                {
                    sequence = sequence + 1;
                    itemSeq = itemSeq + 1;
                    var model = new KyItemModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = jgyseq;
                    model.体系グループSEQ = taikeiseq;
                    // ユーザー任意設定（AA90）の項目として項目グループ名の分類（1 勤怠～4 控除）に置き、項目SEQ は 301001 から
                    model.項目SEQ = itemSeq;
                    // The value is the index of the group name plus 1: "支給" gives "3" and 項目タイプ
                    // "AA30", while a name not in the list gives -1 + 1 = "0".
                    model.項目分類 = (Array.IndexOf(new[] { "勤怠", "単価", "支給", "控除" }, RemoveSpChar(item["項目グループ名"])) + 1).ToString();
                    model.項目タイプ = "AA" + model.項目分類 + "0";
                    model.項目セットID = "AA90";
                    model.項目セット連番 = sequence;
                    model.項目名称 = RemoveSpChar(item["基礎名称"]);
                    // Shortened copies are made through NsStringUtil.Left with widths 8, 6, 5 and
                    // 4.
                    model.項目名称1 = NsStringUtil.Left(model.項目名称, 8);
                    model.項目名称2 = NsStringUtil.Left(model.項目名称, 6);
                    model.項目名称3 = NsStringUtil.Left(model.項目名称, 5);
                    model.項目名称4 = NsStringUtil.Left(model.項目名称, 4);
                    model.入力区分 = RemoveSpChar(item["入力設定対象区分"]);
                    model.日割り計算有無 = "0";
                    model.印字有無 = "1";
                    model.並び順 = sequence;
                    model.入力順 = sequence;
                    model.有効フラグ = "1";
                    model.削除フラグ = "0";
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;
                    itemList.Add(model);
                    // itemList holds only this office's items for the fixed-item step, while list
                    // collects all offices.
                    list.Add(model);
                }
                // sequence and list are passed by ref, so fixed items continue the numbering and
                // are appended to the same output. itemSeq is not passed, so the fixed items do
                // not use it.
                ExportKyItemForFixed(userModel, new TransferTableModel(), jgyseq, taikeiseq, ref sequence, itemList, ref list);
            }
            return list;
        }
    }
}
