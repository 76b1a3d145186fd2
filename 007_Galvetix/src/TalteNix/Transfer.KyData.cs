/*
 * Reads the 給与明細 table in KEY1 order and writes delimited text records to seven files. A row is
 * skipped, and counted in one of tableModel's missing counters, unless its office, person,
 * pay-system and pay-status lookups all return nonzero and matching 個人基本 and 事績簿 rows are found.
 * Each kept row gives one KyDataModel record and one KyDataCalcBasisModel record. It also gives
 * one record for each nonzero slot among 33 勤怠, 単価, 支給 and 控除 columns, plus a comment record when
 * 備考選択 is filled. The database handles come from the shared _dao, _SHMSTR04DB and _SHMSTR02DB
 * fields, and tableModel.ファイルパス is overwritten with the main output path. Recordsets and writers
 * are released in the finally block whether or not an error occurs.
 */
using DAO;
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.TransCommon;
using Galvetix.TransModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Threading.Tasks;


namespace TalteNix
{
    /// <summary>
    /// 給与明細からEPMDBへの転送モジュール
    /// </summary>
    public partial class Transfer
    {
        /// <summary>
        /// 事績簿EPMDB連携データ_賃金計算_算出根拠転送
        /// </summary>
        /// <returns></returns>
        public async Task<List<object>> KyDataCalcBasis(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Returned to the caller; the early guard below returns it while it is still empty.
            List<object> resultList = new List<object>();

            // Without the DAO object or either database handle nothing can be opened, so the
            // method returns an empty list and creates no files.
            if (_dao == null || _SHMSTR04DB == null || _SHMSTR02DB == null)
            {
                return resultList;
            }

            // Declared outside the try so the finally block can close whichever recordsets were
            // actually opened before a failure.
            Recordset RsKyuyou = null;
            Recordset RsJiseki = null;
            Recordset RsKojin = null;

            // Seven writers, one per output file, are declared here so the finally block can
            // dispose any that were created before an exception.
            StreamWriter stKyData = null;
            StreamWriter stKyDataCalcBasis = null;
            StreamWriter stKyDataKintaiValue = null;
            StreamWriter stKyDataTankaValue = null;
            StreamWriter stKyDataShikyuValue = null;
            StreamWriter stKyDataKoujyoValue = null;
            StreamWriter stKyDataComment = null;

            try
            {
                // Each recordset is opened on KEY1 and its index is set to KEY1. Both the Seek
                // calls below and the read order of the main loop depend on that index.
                RsKyuyou = _dao.RsOpen(_SHMSTR04DB, "給与明細", null, "KEY1");
                _dao.Index(RsKyuyou, "KEY1");

                // 事績簿 lives in the same database as 給与明細 and is only probed with Seek for each pay
                // row, never scanned on its own.
                RsJiseki = _dao.RsOpen(_SHMSTR04DB, "事績簿", null, "KEY1");
                _dao.Index(RsJiseki, "KEY1");

                // 個人基本 comes from the second database handle and supplies names, dates and codes
                // for the calc-basis record.
                RsKojin = _dao.RsOpen(_SHMSTR02DB, "個人基本", null, "KEY1");
                _dao.Index(RsKojin, "KEY1");

                // These lists are replaced with new empty lists on every call, so anything they
                // held from an earlier run is dropped.
                this.CalcBasisList = new List<dynamic>();
                this.KintaiList = new List<dynamic>();
                this.TankaList = new List<dynamic>();
                this.ShikyuList = new List<dynamic>();
                this.KoujyoList = new List<dynamic>();
                this.CommentList = new List<dynamic>();

                //書き込むファイル
                tableModel.ファイルパス = $"{RemoveSpChar(userModel.出力先フォルダ)}{RemoveSpChar(tableModel.テーブル論理名)}.txt";
                // The main path is the output folder plus the logical table name plus ".txt",
                // after RemoveSpChar is applied to both parts; the writer uses the table's
                // line-ending and encoding settings.
                stKyData = FileUtil.GetFileStreamWriter(tableModel.ファイルパス, tableModel.改行コード, tableModel.文字コード);

                // Sibling file names come from string.Replace on the main path, for example
                // ...\KyData.txt becomes ...\KyDataCalcBasis.txt. The path must contain "KyData"
                // for these to be distinct files. Replace also rewrites every other occurrence of
                // "KyData" in the path, folder names included.
                stKyDataCalcBasis = FileUtil.GetFileStreamWriter(tableModel.ファイルパス.Replace("KyData","KyDataCalcBasis"), tableModel.改行コード, tableModel.文字コード);
                stKyDataKintaiValue = FileUtil.GetFileStreamWriter(tableModel.ファイルパス.Replace("KyData", "KyDataKintaiValue"), tableModel.改行コード, tableModel.文字コード);
                stKyDataTankaValue = FileUtil.GetFileStreamWriter(tableModel.ファイルパス.Replace("KyData", "KyDataTankaValue"), tableModel.改行コード, tableModel.文字コード);
                stKyDataShikyuValue = FileUtil.GetFileStreamWriter(tableModel.ファイルパス.Replace("KyData", "KyDataShikyuValue"), tableModel.改行コード, tableModel.文字コード);
                stKyDataKoujyoValue = FileUtil.GetFileStreamWriter(tableModel.ファイルパス.Replace("KyData", "KyDataKoujyoValue"), tableModel.改行コード, tableModel.文字コード);
                stKyDataComment = FileUtil.GetFileStreamWriter(tableModel.ファイルパス.Replace("KyData", "KyDataComment"), tableModel.改行コード, tableModel.文字コード);

                int nJgNo;
                int nKjSeq;
                int nPgSeq;
                int nPermitSeq;
                int nItemSeq;

                string sJGCODE;
                string sKJCODE;
                string sProcYm;
                string sPaysys;

                // Each file has its own counter, so when header lines are enabled every file gets
                // its header on its own first record, and a file that receives no records gets no
                // header at all.
                int nWriteCountKyData = 0;
                int nWriteCountKyDataCalcBasis = 0;
                int nWriteCountKyDataKintaiValue = 0;
                int nWriteCountKyDataTankaValue = 0;
                int nWriteCountKyDataShikyuValue = 0;
                int nWriteCountKyDataKoujyoValue = 0;
                int nWriteCountKyDataComment = 0;

                // Shared holder for the numeric value of the current slot in all four 33-slot
                // loops below.
                decimal dKintai;
                int nReadCnt = 0;

                // With DAO Seek on the KEY1 index, ">" with 0 positions the cursor on the first
                // key greater than 0, which is the start of the scan. If nothing matches, NoMatch
                // is set and the loop body never runs.
                RsKyuyou.Seek(">", 0);
                // Every skip path below calls MoveNext before continue. Leaving that out would
                // keep the cursor on the same row and the loop would never end.
                while (!RsKyuyou.NoMatch && !RsKyuyou.EOF)
                {
                    nReadCnt++;
                    // Progress is logged every 1000 rows read, for example at 1000 and 2000. Rows
                    // that are later skipped still count here.
                    if (nReadCnt % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{nReadCnt}\"件");
                    }

                    sJGCODE = RemoveSpChar(RsKyuyou.Fields["事業所コード"].Value);
                    sKJCODE = RemoveSpChar(RsKyuyou.Fields["個人コード"].Value);
                    // The pay-system code is turned into an integer and then formatted with two
                    // digits, so 3 becomes "03". A blank or non-numeric value gives whatever toInt
                    // returns, formatted the same way.
                    sPaysys = NsConvert.toInt(RsKyuyou.Fields["給与体系コード"].Value).ToString("00");
                    sProcYm = RemoveSpChar(RsKyuyou.Fields["支給月度"].Value);

                    //事業所マスタ存在有無チェック
                    nJgNo = (int)GetNumberingInfo("JG01",0, sJGCODE,null,null,null,null);
                    if (nJgNo == 0)
                    {
                        //事業所マスタ存在無し
                        tableModel.事業所未存在件数++;
                        // The row is skipped before any output is written, so no file gets a
                        // partial set of records for it.
                        RsKyuyou.MoveNext();
                        continue;
                    }

                    //個人情報の取得
                    nKjSeq = (int)GetNumberingInfo("KJ01", 0, sJGCODE, sKJCODE);
                    if (nKjSeq == 0)
                    {
                        //個人マスタ存在無し
                        tableModel.個人未存在件数++;
                        RsKyuyou.MoveNext();
                        continue;
                    }

                    //給与設定名称
                    nPgSeq = (int)GetNumberingInfo("JG10", 0, sJGCODE, sPaysys);
                    if (nPgSeq == 0)
                    {
                        //給与設定情報なし
                        tableModel.その他未存在件数++;
                        RsKyuyou.MoveNext();
                        continue;
                    }

                    // This lookup also includes the pay month. A zero result is counted under
                    // その他未存在件数, the same counter used by the previous check.
                    nPermitSeq = (int)GetNumberingInfo("KY04", 0, sJGCODE, sProcYm, sPaysys);
                    if (nPermitSeq == 0)
                    {
                        //給与計算状況存在無し
                        tableModel.その他未存在件数++;
                        RsKyuyou.MoveNext();
                        continue;
                    }

                    //個人マスタの読込
                    RsKojin.Seek("=", sJGCODE, sKJCODE);
                    if (RsKojin.NoMatch)
                    {
                        //個人マスタ存在無し
                        tableModel.個人未存在件数++;
                        RsKyuyou.MoveNext();
                        continue;
                    }

                    //事績簿データを読み込む
                    RsJiseki.Seek("=", sJGCODE, 0, sProcYm, "5");
                    if (RsJiseki.NoMatch)
                    {
                        //事績簿存在無し
                        tableModel.個人未存在件数++;
                        RsKyuyou.MoveNext();
                        continue;
                    }
                    // From here the row is known to be complete, and the six kinds of output are
                    // built in a fixed order.
                    KyDataModel kyData = new KyDataModel();
                    kyData.CustomerId = RemoveSpChar(userModel.CustomerId);
                    kyData.事業所SEQ = nJgNo;
                    kyData.支給月度 = sProcYm;
                    kyData.個人SEQ = nKjSeq;
                    kyData.体系グループSEQ = nPgSeq;
                    kyData.個人コード = sKJCODE;

                    // In test mode the real names are not read and are replaced by placeholders
                    // built from the person code, for example "0012" gives 姓-0012 and 名-0012.
                    if (_testMode)
                    {
                        kyData.姓 = $"姓-{sKJCODE}";
                        kyData.名 = $"名-{sKJCODE}";
                    }
                    else
                    {
                        kyData.姓 = RemoveSpChar(RsKojin.Fields["姓"].Value);
                        kyData.名 = RemoveSpChar(RsKojin.Fields["名"].Value);
                    }
                    
                    // The status and method start from constant values. The method is changed only
                    // when 基金控除区分 is exactly "1" after RemoveSpChar.
                    kyData.給与計算状況 = "Z";

                    kyData.給与計算方法 = "0";
                    if (RemoveSpChar(RsKyuyou.Fields["基金控除区分"].Value) == "1")
                    {
                        //基金加入の計算方法を振る（All-In）
                        kyData.給与計算方法 = "1";
                    }

                    //給与設定ヘッダー情報のSEQ
                    kyData.給与設定SEQ = nPermitSeq;
                    // The pay date and closing date come from the pay row. 開始日 is a number from
                    // the 事績簿 row read as an OLE Automation date through DateTime.FromOADate.
                    kyData.支払日 = NsConvert.toDateTime(RsKyuyou.Fields["支給日"].Value);
                    kyData.開始日 = DateTime.FromOADate(NsConvert.toInt(RsJiseki.Fields["減税額"].Value));
                    kyData.締切日 = NsConvert.toDateTime(RsKyuyou.Fields["締め日"].Value);

                    //締切日は無変換

                    //総支給額
                    kyData.支給額合計 = NsConvert.toLong(RsKyuyou.Fields["総支給額"].Value);

                    //社会保険料算定対象外額
                    kyData.社保算定除外 = NsConvert.toLong(RsKyuyou.Fields["社保算定除外"].Value);

                    //社会保険料算定額合計
                    kyData.社保算定額合計 = kyData.支給額合計 - kyData.社保算定除外;

                    //労働保険料算定対象外額
                    kyData.労保算定除外 = NsConvert.toLong(RsKyuyou.Fields["労保算定除外"].Value);

                    //労働保険料算定額合計
                    kyData.労保算定額合計 = kyData.支給額合計 - kyData.労保算定除外;

                    //課税額合計
                    kyData.課税額合計 = 0;

                    //非課税額合計
                    kyData.非課税額合計 = NsConvert.toLong(RsKyuyou.Fields["非課税額"].Value);

                    //固定的賃金合計
                    kyData.固定的賃金合計 = 0;

                    kyData.固定的賃金変動区分 = RemoveSpChar(RsKyuyou.Fields["賃金変動"].Value);
                    kyData.固定的賃金変動差異 = NsConvert.toLong(RsKyuyou.Fields["賃金差額"].Value);

                    //社会保険料合計
                    kyData.社会保険料合計 = 0;

                    //社保控除後計
                    kyData.社保控除後計 = 0;

                    //控除額合計
                    kyData.控除額合計 = NsConvert.toLong(RsKyuyou.Fields["控除額計"].Value);

                    //差引支給額
                    kyData.差引支給額 = kyData.支給額合計 - kyData.控除額合計;

                    //有給日数取得
                    kyData.有給休暇日数 = NsConvert.toDecimal(RsKyuyou.Fields["有給取得前回入力値"].Value);
                    kyData.有給休暇時間数 = 0;

                    // The five payment amounts and the five payment kinds are copied slot for
                    // slot. Slot n of one list goes with slot n of the other.
                    kyData.給与支払額1 = NsConvert.toLong(RsKyuyou.Fields["支払1"].Value);
                    kyData.給与支払額2 = NsConvert.toLong(RsKyuyou.Fields["支払2"].Value);
                    kyData.給与支払額3 = NsConvert.toLong(RsKyuyou.Fields["支払3"].Value);
                    kyData.給与支払額4 = NsConvert.toLong(RsKyuyou.Fields["支払4"].Value);
                    kyData.給与支払額5 = NsConvert.toLong(RsKyuyou.Fields["支払5"].Value);

                    //支払区分1
                    kyData.給与支払方法1 = RemoveSpChar(RsKyuyou.Fields["支払区分1"].Value);
                    kyData.給与支払方法2 = RemoveSpChar(RsKyuyou.Fields["支払区分2"].Value);
                    kyData.給与支払方法3 = RemoveSpChar(RsKyuyou.Fields["支払区分3"].Value);
                    kyData.給与支払方法4 = RemoveSpChar(RsKyuyou.Fields["支払区分4"].Value);
                    kyData.給与支払方法5 = RemoveSpChar(RsKyuyou.Fields["支払区分5"].Value);
                    // The creation, deletion and author fields start as "0", DateTime.MinValue and
                    // empty strings. The timestamps and user come from this instance's UpdateDt
                    // and UserId, so every record in one run shares them.
                    kyData.賃金データ作成フラグ = "0";
                    kyData.賃金データ作成日時 = DateTime.MinValue;
                    kyData.賃金データ作成者ID = "";
                    kyData.削除フラグ = "0";
                    kyData.削除日時 = DateTime.MinValue;
                    kyData.削除者ID = "";
                    kyData.作成日時 = this.UpdateDt;
                    kyData.作成者ID = this.UserId;
                    kyData.更新日時 = this.UpdateDt;
                    kyData.更新者ID = this.UserId;


                    // The counter is incremented before the check, so the first record written is
                    // the one given the field-name flag when ヘッダー行 is set.
                    nWriteCountKyData++;
                    if (tableModel.ヘッダー行 && nWriteCountKyData == 1)
                    {
                        //フィールド名付与
                        FileUtil.FileExportForModel(stKyData, kyData, true, tableModel.区切り文字);
                    }
                    else
                    {
                        FileUtil.FileExportForModel(stKyData, kyData, false, tableModel.区切り文字);
                    }

                    //KyDataCalcBasisModelの作成
                    var basisData = new KyDataCalcBasisModel();
                    // The calc-basis record repeats the same five key values as the KyData record,
                    // so the two rows can be matched on them.
                    basisData.CustomerId = RemoveSpChar(userModel.CustomerId);
                    basisData.事業所SEQ = nJgNo;
                    basisData.支給月度 = sProcYm;
                    basisData.個人SEQ = nKjSeq;
                    basisData.体系グループSEQ = nPgSeq;
                    basisData.生年月日 = NsConvert.toDateTime(RsKojin.Fields["生年月日"].Value);
                    basisData.年齢 = 0;
                    basisData.入社日 = NsConvert.toDateTime(RsKojin.Fields["入社年月日"].Value);
                    basisData.退職日 = NsConvert.toDateTime(RsKojin.Fields["退職年月日"].Value);
                    basisData.退職者フラグ = RemoveSpChar(RsKojin.Fields["退職者フラグ"].Value);
                    basisData.雇用形態 = RemoveSpChar(RsKojin.Fields["雇用形態"].Value);
                    basisData.給与区分 = RemoveSpChar(RsKojin.Fields["給与区分"].Value);
                    basisData.基本給 = NsConvert.toInt(RsKojin.Fields["基本給"].Value);
                    basisData.処理コード = NsConvert.toInt(RsKojin.Fields["処理コード"].Value);
                    // The code fields go through ConvertNarrow and then ByteLeft with limits of 2,
                    // 3, 1 and 6. Their name fields are left empty.
                    basisData.役職コード = NsStringUtil.ByteLeft(ConvertNarrow(RsKojin.Fields["職位コード"].Value), 2);
                    basisData.役職名称 = "";
                    basisData.資格コード = NsStringUtil.ByteLeft(ConvertNarrow(RsKojin.Fields["資格コード"].Value), 3);
                    basisData.資格名称 = "";
                    basisData.住居コード = NsStringUtil.ByteLeft(ConvertNarrow(RsKojin.Fields["住居区分"].Value), 1);
                    basisData.住居名称 = "";
                    basisData.部門コード = NsStringUtil.ByteLeft(ConvertNarrow(RsKojin.Fields["部門コード"].Value), 6);
                    basisData.部門名称 = "";
                    basisData.部門内連番 = NsConvert.toInt(RsKojin.Fields["部門内連番"].Value);
                    basisData.日割り計算方法 = "0";
                    basisData.日割り計算日数 = 0.0M;

                    //健保控除有無
                    basisData.健保控除有無 = RemoveSpChar(RsKyuyou.Fields["健保控除区分"].Value);
                    if (basisData.健保控除有無 == "2")
                    {
                        basisData.健保控除有無 = "1";
                    }
                    else
                    {
                        basisData.健保控除有無 = "0";
                    }
                    //厚年控除有無
                    basisData.厚年控除有無 = RemoveSpChar(RsKyuyou.Fields["厚年控除区分"].Value);
                    if (basisData.厚年控除有無 == "2")
                    {
                        basisData.厚年控除有無 = "1";
                    }
                    else
                    {
                        basisData.厚年控除有無 = "0";
                    }
                    //雇用控除有無
                    basisData.雇用控除有無 = RemoveSpChar(RsKyuyou.Fields["雇用控除区分"].Value);
                    if (basisData.雇用控除有無 == "2")
                    {
                        basisData.雇用控除有無 = "1";
                    }
                    else
                    {
                        basisData.雇用控除有無 = "0";
                    }
                    //介護控除有無
                    basisData.介護控除有無 = RemoveSpChar(RsKyuyou.Fields["介護控除区分"].Value);
                    basisData.労働時間自動計算有無 = "";
                    basisData.個人労働時間自動計算有無 = "";
                    basisData.通勤手当減額区分 = "";
                    basisData.所定区分 = "";
                    basisData.日所定労働時間数 = 0;
                    basisData.月所定労働日数 = 0.0M;
                    basisData.月所定労働時間数 = 0;
                    basisData.年平均所定労働日数 = 0.0M;
                    basisData.年平均所定労働時間 = 0;
                    basisData.当月所定労働日数 = 0;
                    basisData.当月所定労働時間 = 0;
                    basisData.当月暦日数 = 0;
                    basisData.一日所定労働時間 = 0;

                    //健保加入区分
                    basisData.健保加入区分 = RemoveSpChar(RsKyuyou.Fields["健保適用区分"].Value);
                    basisData.健保保険料区分 = "";
                    basisData.健保標準報酬月額 = NsConvert.toInt(RsKyuyou.Fields["健保標準報酬月額"].Value);
                    basisData.健保等級 = NsConvert.toInt(RsKyuyou.Fields["健保等級"].Value);
                    basisData.健保指定金額_従業員 = 0;
                    basisData.健保指定金額_事業主 = 0;
                    basisData.介護保険料区分 = "";
                    basisData.介護指定金額_従業員 = 0;
                    basisData.介護指定金額_事業主 = 0;
                    basisData.短時間労働者区分 = "";
                    basisData.二以上勤務区分 = "";
                    basisData.二以上勤務選択事業所区分 = "";
                    basisData.二以上勤務指定金額_健保 = 0;
                    basisData.二以上勤務指定金額_介護 = 0;
                    basisData.二以上勤務指定金額_厚年 = 0;
                    basisData.二以上勤務報酬月額_自社賃金 = 0;
                    basisData.二以上勤務報酬月額_自社現物 = 0;
                    basisData.二以上勤務報酬月額_他社 = 0;

                    //厚生年金加入区分
                    basisData.厚年加入区分 = RemoveSpChar(RsKyuyou.Fields["厚年適用区分"].Value);
                    basisData.厚年保険料区分 = "";
                    basisData.厚年標準報酬月額 = NsConvert.toInt(RsKyuyou.Fields["厚年標準報酬月額"].Value);
                    basisData.厚年等級 = NsConvert.toInt(RsKyuyou.Fields["厚年等級"].Value);
                    basisData.厚年指定金額_従業員 = 0;
                    basisData.厚年指定金額_事業主 = 0;
                    basisData.基金保険料区分 = "";
                    basisData.基金指定金額_従業員 = 0;
                    basisData.基金指定金額_事業主 = 0;
                    basisData.七十歳以上被用者区分 = "";
                    basisData.七十歳以上相当額 = 0;
                    // The employment-insurance class, the 労保集計コード and the two 労災 codes are the
                    // only labour-insurance values taken from the pay row.
                    basisData.雇保被保険者区分 = RemoveSpChar(RsKyuyou.Fields["雇保被保険者区分"].Value);

                    //労見保険適用事業場
                    basisData.事業場コード = NsConvert.toInt(RsKyuyou.Fields["労保集計コード"].Value);

                    basisData.雇保区分 = "";
                    basisData.雇保保険料区分 = "";
                    basisData.雇保保険料指定額 = 0;
                    basisData.雇保料率_従業員 = 0.0M;
                    basisData.雇保料率_事業主 = 0.0M;

                    //労災保険被保険者区分
                    basisData.労災保険労働者区分 = RemoveSpChar(RsKyuyou.Fields["労災被保険者区分"].Value);
                    //業種取扱い区分
                    basisData.労災業種 = RemoveSpChar(RsKyuyou.Fields["労災業種"].Value);


                    basisData.労災保険料率 = 0.0M;
                    basisData.住民税端数月控除額 = 0;
                    basisData.住民税通常月控除額 = 0;
                    basisData.住民税月割額 = 0;
                    basisData.所得税区分 = "";
                    basisData.所得税定額 = 0;
                    basisData.所得税定率 = 0.0M;
                    basisData.所得税定率端数処理区分 = "";
                    basisData.所得税定率計算方法 = "";

                    // 税法上扶養人数 is filled from the pay row's 遡及支払額 column through toInt.
                    basisData.税法上扶養人数 = NsConvert.toInt(RsKyuyou.Fields["遡及支払額"].Value);

                    basisData.配偶者控除区分 = "";
                    basisData.給与計算対象有無 = "";
                    basisData.時間外対象有無 = "";
                    basisData.不就労対象有無 = "";
                    basisData.精皆勤対象有無 = "";
                    basisData.職位対象有無 = "";
                    basisData.資格対象有無 = "";
                    basisData.住宅手当対象有無 = "";
                    basisData.宿日直手当対象有無 = "";
                    basisData.食事手当対象有無 = "";
                    basisData.家族手当対象有無 = "";
                    basisData.家族手当人数 = 0;
                    basisData.家族手当配偶者有無 = "";
                    basisData.家族手当子供 = 0;
                    basisData.家族手当その他 = 0;
                    basisData.家族手当対象有無 = "";
                    // The two 社保2ヶ月 flags are written as "0". Most other flags here are written as
                    // empty strings.
                    basisData.社保2ヶ月対象有無 = "0";
                    basisData.社保2ヶ月控除有無 = "0";

                    basisData.作成日時 = this.UpdateDt;
                    basisData.作成者ID = this.UserId;
                    basisData.更新日時 = this.UpdateDt;
                    basisData.更新者ID = this.UserId;

                    // The calc-basis file is written once per kept row, so its record count always
                    // equals the main file's count.
                    nWriteCountKyDataCalcBasis++;
                    if (tableModel.ヘッダー行 && nWriteCountKyDataCalcBasis == 1)
                    {
                        //フィールド名付与
                        FileUtil.FileExportForModel(stKyDataCalcBasis, basisData, true, tableModel.区切り文字);
                    }
                    else
                    {
                        FileUtil.FileExportForModel(stKyDataCalcBasis, basisData, false, tableModel.区切り文字);
                    }

                    //KyDataKintaiValueModel勤怠情報
                    for (int no = 1; no <= 33; no++)
                    {
                        dKintai = NsConvert.toDecimal(RsKyuyou.Fields["勤怠" + no.ToString("00")].Value);
                        if (dKintai != 0)
                        {
                            // The item lookup passes office, pay-system, group "1" and the slot
                            // number. The other three loops use "2", "3" and "4" for 単価, 支給 and
                            // 控除.
                            nItemSeq = (int)GetNumberingInfo("KY01", 0, sJGCODE, sPaysys,"1",no);
                            if(nItemSeq == 0)
                            {
                                // When the lookup finds nothing, the slot number itself becomes
                                // the item SEQ, for example an unmapped 勤怠07 is written with 項目SEQ
                                // 7.
                                nItemSeq = no;
                            }
                            var intaiData = new KyDataKintaiValueModel();
                            intaiData.CustomerId = RemoveSpChar(userModel.CustomerId);
                            intaiData.事業所SEQ = nJgNo;
                            intaiData.支給月度 = sProcYm;
                            intaiData.個人SEQ = nKjSeq;
                            intaiData.体系グループSEQ = nPgSeq;
                            intaiData.項目SEQ = nItemSeq;
                            intaiData.項目値 = dKintai;
                            intaiData.項目手入力有無 = "0";
                            intaiData.作成日時 = this.UpdateDt;
                            intaiData.作成者ID = this.UserId;
                            intaiData.更新日時 = this.UpdateDt;
                            intaiData.更新者ID = this.UserId;

                            // Header handling matches the main file but uses this file's own
                            // counter. The header goes on the first nonzero 勤怠 value found across
                            // all rows, not on the first pay row.
                            nWriteCountKyDataKintaiValue++;
                            if (tableModel.ヘッダー行 && nWriteCountKyDataKintaiValue == 1)
                            {
                                //フィールド名付与
                                FileUtil.FileExportForModel(stKyDataKintaiValue, intaiData, true, tableModel.区切り文字);
                            }
                            else
                            {
                                FileUtil.FileExportForModel(stKyDataKintaiValue, intaiData, false, tableModel.区切り文字);
                            }
                        }

                    }
                    //KyDataTankaValueModel単価情報
                    for (int no = 1; no <= 33; no++)
                    {
                        // Same slot scan over 単価01 to 単価33. The 勤怠 holder variable is reused for
                        // these values.
                        dKintai = NsConvert.toDecimal(RsKyuyou.Fields["単価" + no.ToString("00")].Value);
                        if (dKintai != 0)
                        {
                            nItemSeq = (int)GetNumberingInfo("KY01", 0, sJGCODE, sPaysys, "2", no);
                            if (nItemSeq == 0)
                            {
                                nItemSeq = no;
                            }
                            var tankaData = new KyDataTankaValueModel();
                            tankaData.CustomerId = RemoveSpChar(userModel.CustomerId);
                            tankaData.事業所SEQ = nJgNo;
                            tankaData.支給月度 = sProcYm;
                            tankaData.個人SEQ = nKjSeq;
                            tankaData.体系グループSEQ = nPgSeq;
                            tankaData.項目SEQ = nItemSeq;
                            tankaData.項目値 = dKintai;
                            tankaData.項目手入力有無 = "0";
                            // Unlike the 勤怠 record, the 単価 record also carries a fixed-wage change
                            // code of "0" and a difference of 0.
                            tankaData.固定的賃金変動区分 = "0";
                            tankaData.固定的賃金変動差異 = 0.0m;
                            tankaData.作成日時 = this.UpdateDt;
                            tankaData.作成者ID = this.UserId;
                            tankaData.更新日時 = this.UpdateDt;
                            tankaData.更新者ID = this.UserId;

                            nWriteCountKyDataTankaValue++;
                            if (tableModel.ヘッダー行 && nWriteCountKyDataTankaValue == 1)
                            {
                                //フィールド名付与
                                FileUtil.FileExportForModel(stKyDataTankaValue, tankaData, true, tableModel.区切り文字);
                            }
                            else
                            {
                                FileUtil.FileExportForModel(stKyDataTankaValue, tankaData, false, tableModel.区切り文字);
                            }
                        }
                    }
                    //KyDataShikyuValueModel支給情報
                    for (int no = 1; no <= 33; no++)
                    {
                        // Same slot scan over 支給01 to 支給33, with group "3" in the item lookup.
                        dKintai = NsConvert.toDecimal(RsKyuyou.Fields["支給" + no.ToString("00")].Value);
                        if (dKintai != 0)
                        {
                            nItemSeq = (int)GetNumberingInfo("KY01", 0, sJGCODE, sPaysys, "3", no);
                            if (nItemSeq == 0)
                            {
                                nItemSeq = no;
                            }
                            var shikyuData = new KyDataShikyuValueModel();
                            shikyuData.CustomerId = RemoveSpChar(userModel.CustomerId);
                            shikyuData.事業所SEQ = nJgNo;
                            shikyuData.支給月度 = sProcYm;
                            shikyuData.個人SEQ = nKjSeq;
                            shikyuData.体系グループSEQ = nPgSeq;
                            shikyuData.項目SEQ = nItemSeq;
                            shikyuData.項目値 = dKintai;
                            shikyuData.項目手入力有無 = "0";
                            shikyuData.固定的賃金変動区分 = "0";
                            shikyuData.固定的賃金変動差異 = 0.0m;
                            // The 支給 record adds the pro-rata flag and the other-item add fields,
                            // all set to zero values.
                            shikyuData.日割り計算有無 = "0";
                            shikyuData.他項目加算区分 = "0";
                            shikyuData.他項目加算前項目値 = 0.0m;
                            shikyuData.作成日時 = this.UpdateDt;
                            shikyuData.作成者ID = this.UserId;
                            shikyuData.更新日時 = this.UpdateDt;
                            shikyuData.更新者ID = this.UserId;

                            nWriteCountKyDataShikyuValue++;
                            if (tableModel.ヘッダー行 && nWriteCountKyDataShikyuValue == 1)
                            {
                                //フィールド名付与
                                FileUtil.FileExportForModel(stKyDataShikyuValue, shikyuData, true, tableModel.区切り文字);
                            }
                            else
                            {
                                FileUtil.FileExportForModel(stKyDataShikyuValue, shikyuData, false, tableModel.区切り文字);
                            }
                        }
                    }
                    //KyDataKoujyoValueModel控除情報
                    for (int no = 1; no <= 33; no++)
                    {
                        // Same slot scan over 控除01 to 控除33, with group "4" in the item lookup.
                        // Because the check is != 0, negative deductions are written too.
                        dKintai = NsConvert.toDecimal(RsKyuyou.Fields["控除" + no.ToString("00")].Value);
                        if (dKintai != 0)
                        {
                            nItemSeq = (int)GetNumberingInfo("KY01", 0, sJGCODE, sPaysys, "4", no);
                            if (nItemSeq == 0)
                            {
                                nItemSeq = no;
                            }
                            var koujyoData = new KyDataKoujyoValueModel();
                            koujyoData.CustomerId = RemoveSpChar(userModel.CustomerId);
                            koujyoData.事業所SEQ = nJgNo;
                            koujyoData.支給月度 = sProcYm;
                            koujyoData.個人SEQ = nKjSeq;
                            koujyoData.体系グループSEQ = nPgSeq;
                            koujyoData.項目SEQ = nItemSeq;
                            koujyoData.項目値 = dKintai;
                            koujyoData.項目手入力有無 = "0";
                            koujyoData.日割り計算有無 = "0";
                            koujyoData.作成日時 = this.UpdateDt;
                            koujyoData.作成者ID = this.UserId;
                            koujyoData.更新日時 = this.UpdateDt;
                            koujyoData.更新者ID = this.UserId;

                            nWriteCountKyDataKoujyoValue++;
                            if (tableModel.ヘッダー行 && nWriteCountKyDataKoujyoValue == 1)
                            {
                                //フィールド名付与
                                FileUtil.FileExportForModel(stKyDataKoujyoValue, koujyoData, true, tableModel.区切り文字);
                            }
                            else
                            {
                                FileUtil.FileExportForModel(stKyDataKoujyoValue, koujyoData, false, tableModel.区切り文字);
                            }

                        }
                    }
                    //KyDataCommentModel備考情報
                    if (RemoveSpChar(RsKyuyou.Fields["備考選択"].Value) != "")
                    {
                        //備考情報あり
                        var commentData = new KyDataCommentModel();
                        commentData.CustomerId = RemoveSpChar(userModel.CustomerId);
                        commentData.事業所SEQ = nJgNo;
                        commentData.支給月度 = sProcYm;
                        commentData.個人SEQ = nKjSeq;
                        commentData.体系グループSEQ = nPgSeq;
                        commentData.給与明細備考区分 = RemoveSpChar(RsKyuyou.Fields["備考選択"].Value);
                        // Only "1", "2" or "3" are kept for the comment kind, and anything else is
                        // written as "0". For example, "4" or "A" becomes "0".
                        if (commentData.給与明細備考区分 != "1"
                            && commentData.給与明細備考区分 != "2"
                            && commentData.給与明細備考区分 != "3")
                        {
                            commentData.給与明細備考区分 = "0";
                        }
                        commentData.給与明細備考コード = RemoveSpChar(RsKyuyou.Fields["備考ＮＯ"].Value);
                        commentData.給与明細備考 = RemoveSpChar(RsKyuyou.Fields["備考内容"].Value);
                        commentData.給与明細備考次月使用区分 = RemoveSpChar(RsKyuyou.Fields["備考次月"].Value);
                        // The next-month flag is normalised to "1" or "0", so any value other than
                        // exactly "1" is written as "0".
                        if (commentData.給与明細備考次月使用区分 != "1")
                        {
                            commentData.給与明細備考次月使用区分 = "0";
                        }
                        commentData.作成日時 = this.UpdateDt;
                        commentData.作成者ID = this.UserId;
                        commentData.更新日時 = this.UpdateDt;
                        commentData.更新者ID = this.UserId;

                        nWriteCountKyDataComment++;
                        if (tableModel.ヘッダー行 && nWriteCountKyDataComment == 1)
                        {
                            //フィールド名付与
                            FileUtil.FileExportForModel(stKyDataComment, commentData, true, tableModel.区切り文字);
                        }
                        else
                        {
                            FileUtil.FileExportForModel(stKyDataComment, commentData, false, tableModel.区切り文字);
                        }
                    }

                    // The cursor moves forward only after all six outputs for the row are written.
                    // Reaching EOF ends the loop.
                    RsKyuyou.MoveNext();
                }
            }
            catch
            {
                // The exception is rethrown unchanged with its stack trace, after the finally
                // block below has run.
                throw;
            }
            finally
            {
                // All recordsets are closed and all writers disposed, whether the method ended
                // normally or by an exception. Disposing a StreamWriter flushes buffered text to
                // its file.
                try
                {
                    if (RsKyuyou != null) { _dao.RsClose(RsKyuyou); }
                    if (RsKojin != null) { _dao.RsClose(RsKojin); }
                    if (RsJiseki != null) { _dao.RsClose(RsJiseki); }

                    // Each writer is checked for null because an exception while opening files can
                    // leave later writers uncreated.
                    if (stKyData != null) { stKyData.Dispose(); }
                    if (stKyDataCalcBasis != null) { stKyDataCalcBasis.Dispose(); }
                    if (stKyDataKintaiValue != null) { stKyDataKintaiValue.Dispose(); }
                    if (stKyDataTankaValue != null) { stKyDataTankaValue.Dispose(); }
                    if(stKyDataShikyuValue != null) { stKyDataShikyuValue.Dispose(); }
                    if (stKyDataKoujyoValue != null) { stKyDataKoujyoValue.Dispose(); }
                    if (stKyDataComment != null) { stKyDataComment.Dispose(); }
                }
                catch
                {
                }
            }

            // On normal completion the same list object created at the start is returned.
            return resultList;
        }

    }
}
