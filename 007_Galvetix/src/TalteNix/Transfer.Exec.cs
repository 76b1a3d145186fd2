/*
 * Runs the migration of one table for one customer. It opens the SHMSTR database files on first
 * use, then dispatches on the table name to a routine that either writes data itself or returns
 * the rows to export. It then records the row count and output path on the table model and, if
 * export is enabled, writes those rows to a text file. The database handles and UpdateDt live on
 * the Transfer instance and are shared across calls, so the connections opened by one call serve
 * every later call while _dao stays non-null. Every failure is caught, logged and reported as
 * false instead of being thrown to the caller.
 */
using Ns.Common;
using TransCommon = Galvetix.TransCommon;
using Galvetix.ShUtility;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Transactions;
using System;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace TalteNix
{
    /// <summary>
    /// データ移行用共通クラス
    /// </summary>
    public partial class Transfer
    {
        /// <summary>
        /// テーブル単位で移行処理を行います。
        /// </summary>
        /// <param name="userModel">ユーザ情報</param>
        /// <param name="tableModel">テーブル情報</param>
        public async Task<bool> Exec(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Starts empty rather than null. Table names whose case assigns nothing (the Set*
            // routines and the empty cases) still reach the Count below and report 0 records.
            List<object> MyObjectList = new List<object>();
            // Declared outside the try and preset to empty so the failure log in the catch block
            // can still show a table name. This matters when the exception is thrown before the
            // name is read from the table model.
            string テーブル名 = "";
            // Stays null here and is passed unchanged as the last argument of the file export
            // call.
            string[] MyIFile = null;
            try
            {
                // ユーザ情報から会社コードを取得
                var 会社コード = NsConvert.toString(userModel.CustomerId);
                // テーブル名を取得
                テーブル名 = NsConvert.toString(tableModel.テーブル名);
                _logger.Trace($"データ移行処理を開始します。：\"{userModel.RealCustomerId}/{テーブル名}\"");

                // DB接続
                if (_dao == null)
                {
                    //DBを開く
                    _dao = new AccessDBDaoHelper();
                    // Connections are opened only when no helper exists yet. The database folder
                    // of the first user model is therefore the one used by every later call on
                    // this instance while _dao stays set, and a user model with a different folder
                    // does not cause a reopen. All eight files are opened from that folder with
                    // the same arguments apart from the file name.
                    _SHMSTR00DB = _dao.Open(userModel.データベースフォルダ, "SHMSTR00.db", "");
                    _SHMSTR01DB = _dao.Open(userModel.データベースフォルダ, "SHMSTR01.db", "");
                    _SHMSTR02DB = _dao.Open(userModel.データベースフォルダ, "SHMSTR02.db", "");
                    _SHMSTR03DB = _dao.Open(userModel.データベースフォルダ, "SHMSTR03.db", "");
                    _SHMSTR04DB = _dao.Open(userModel.データベースフォルダ, "SHMSTR04.db", "");
                    _SHMSTR05DB = _dao.Open(userModel.データベースフォルダ, "SHMSTR05.db", "");
                    _SHMSTR11DB = _dao.Open(userModel.データベースフォルダ, "SHMSTR11.db", "");
                    _SHMSTR91DB = _dao.Open(userModel.データベースフォルダ, "SHMSTR91.db", "");
                }

                // シーケンス更新日を現在日時で更新
                UpdateDt = DateTime.Now;

                // Matching is exact on the Japanese table name, so any other spelling falls to the
                // default case and fails. The cases are of three kinds: Set* routines that are
                // awaited but whose result is not kept, Export* routines whose returned list
                // becomes the export rows, and cases that take a list already held on the
                // instance.
                switch (NsConvert.toString(テーブル名))
                {
                    // The Set* branches leave MyObjectList empty. The table model then reports 0
                    // records, and if export is enabled the export call receives an empty list.
                    case "都道府県マスタ":                         // 都道府県マスタ
                        await SetPrefectureMst(userModel, tableModel);
                        break;

                    // Export* routines return the rows themselves. The returned list replaces the
                    // empty initial list, and its Count becomes the record count.
                    case "保険者マスタ":                           // 保険者マスタ
                        MyObjectList = await ExportInsurerMst(userModel, tableModel);
                        break;

                    // Takes the instance list as it stands; nothing in this method fills it, so
                    // its contents depend on what ran earlier on this Transfer. If the member is
                    // null, the Count read below throws and the call returns false.
                    case "社保料率パターン":                       // 社保料率パターン
                        MyObjectList = SyahoRatePtnList;
                        break;

                    case "給与項目セット":                         // 給与項目セット
                        await SetKyItemSet(userModel, tableModel);
                        break;

                    case "給与項目セット詳細":                     // 給与項目セット詳細
                        await SetKyItemSetDtl(userModel, tableModel);
                        break;

                    case "給与項目基礎":                           // 給与項目基礎
                        await SetKyItemBasic(userModel, tableModel);
                        break;

                    // Recognised but does nothing, so the table is counted as 0 records instead of
                    // being rejected by the default case. The same holds for the other empty cases
                    // further down.
                    case "給与項目体系":                           // 給与項目体系
                        break;

                    case "社労士マスタ":                           // 社労士マスタ
                        MyObjectList = await ExportSRMaster(userModel, tableModel);
                        break;

                    case "健保組合マスタ":                         // 健保組合マスタ
                        MyObjectList = await ExportKenpoUnionMst(userModel, tableModel);
                        break;

                    case "健保組合料率マスタ":                     // 健保組合料率マスタ
                        MyObjectList = KenpoUnionRateList;
                        break;

                    case "基金団体マスタ":                         // 基金団体マスタ
                        MyObjectList = await ExportKikinOrgMst(userModel, tableModel);
                        break;

                    case "基金団体料率マスタ":                     // 基金団体料率マスタ
                        MyObjectList = KikinOrgRateList;
                        break;

                    case "事務組合マスタ":                         // 事務組合マスタ
                        MyObjectList = await ExportJimuUnionMst(userModel, tableModel);
                        break;

                    case "事務組合労働保険情報":                   // 事務組合労働保険情報
                        MyObjectList = JimuUnionRohoInfoList;
                        break;

                    case "事務組合銀行口座情報":                   // 事務組合銀行口座情報 
                        MyObjectList = JimuUnionBankInfoList;
                        break;

                    case "事業所マスタ":                           // 事業所マスタ    
                        MyObjectList = await ExportJgyMaster(userModel, tableModel);
                        break;

                    case "事業所基本設定マスタ":                   // 事業所基本設定マスタ   
                        MyObjectList = await ExportJgyBasicSetMst(userModel, tableModel);
                        break;

                    case "事業所労保設定マスタ":                   // 事業所労保設定マスタ     
                        MyObjectList = await ExportJgyRouhoSetMst(userModel, tableModel);
                        break;

                    case "事業所社保情報":                         // 事業所社保情報  
                        MyObjectList = await ExportJgySyahoMst(userModel, tableModel);
                        break;

                    case "事業所地方公共団体マスタ":               // 事業所地方公共団体マスタ 
                        MyObjectList = await ExportJgyLocalGovOrgMst(userModel, tableModel);
                        break;

                    case "事業場マスタ":                           // 事業場マスタ  
                        MyObjectList = await ExportJgyLocationMst(userModel, tableModel);
                        break;

                    case "事業所労保マスタ":                       // 事業所労保マスタ 
                        MyObjectList = await ExportJgyRouhoMst(userModel, tableModel);
                        break;

                    case "事業所所定労働マスタ":                   // 事業所所定労働マスタ 
                        MyObjectList = await ExportJgySyoteiMst(userModel, tableModel);
                        break;

                    case "所定労働テーブル":                       // 所定労働テーブル
                        MyObjectList = await ExportSyoteiWorkTable(userModel, tableModel);
                        break;

                    case "所定労働月別テーブル":                   // 所定労働月別テーブル
                        MyObjectList = await ExportSyoteiWorkMonthTable(userModel, tableModel);
                        break;

                    case "取引銀行マスタ":                         // 取引銀行マスタ  
                        MyObjectList = await ExportTransBankMst(userModel, tableModel);
                        break;

                    case "役職マスタ":                             // 役職マスタ 
                        MyObjectList = await ExportJobPostMst(userModel, tableModel);
                        break;

                    case "資格マスタ":                             // 資格マスタ  
                        MyObjectList = await ExportQcaMst(userModel, tableModel);
                        break;

                    case "住居マスタ":                             // 住居マスタ  
                        MyObjectList = await ExportHousingMst(userModel, tableModel);
                        break;

                    case "部門マスタ":                             // 部門マスタ 
                        MyObjectList = await ExportDepartmentMst(userModel, tableModel);
                        break;

                    case "体系グループ":                           // 体系グループ     
                        MyObjectList = await ExportTaikeiGroup(userModel, tableModel);
                        break;

                    case "個人マスタ":                             // 個人マスタ   
                        MyObjectList = await ExportKjnMaster(userModel, tableModel);
                        break;

                    case "個人給与設定マスタ":                     // 個人給与設定マスタ
                        MyObjectList = await ExportKjnKySetMst(userModel, tableModel);
                        break;

                    case "個人入退社履歴":                          // 個人入退社履歴      
                        MyObjectList = await ExportKjnEntHist(userModel, tableModel);
                        break;

                    case "個人労保情報":                           // 個人労保情報 
                        MyObjectList = await ExportKjnRouhoInfo(userModel, tableModel);
                        break;

                    case "個人雇保情報":                           // 個人雇保情報      
                        MyObjectList = await ExportKjnKohoInfo(userModel, tableModel);
                        break;

                    case "個人雇保保険料情報":                     // 個人雇保保険料情報
                        MyObjectList = await ExportKjnKohoInsInfo(userModel, tableModel);
                        break;

                    case "個人社保共通情報":                       // 個人社保共通情報   
                        MyObjectList = await ExportKjnSyahoInfo(userModel, tableModel);
                        break;

                    case "個人健保情報":                           // 個人健保情報       
                        MyObjectList = await ExportKjnKenpoInfo(userModel, tableModel);
                        break;

                    case "個人厚年情報":                          // 個人厚年情報     
                        MyObjectList = await ExportKjnKonenInfo(userModel, tableModel);
                        break;

                    case "個人厚年70歳以上情報":                  // 個人厚年70歳以上情報 
                        MyObjectList = await ExportKjnKonenOldInfo(userModel, tableModel);
                        break;

                    case "個人社保保険料情報":                    // 個人社保保険料情報    
                        MyObjectList = await ExportKjnSyahoInsInfo(userModel, tableModel);
                        break;

                    case "個人家族情報":                          // 個人家族情報    
                        MyObjectList = await ExportKjnFamilyInfo(userModel, tableModel);
                        break;

                    case "個人家族社保情報":                       // 個人家族社保情報 
                        // Same pattern as the other instance lists: these rows are only read here,
                        // not produced.
                        MyObjectList = KjnFamilySyahoInfoList;
                        break;

                    case "個人再雇用履歴":                         // 個人再雇用履歴  
                        MyObjectList = await ExportKjnReEmplHist(userModel, tableModel);
                        break;


                    case "個人有給管理":                           // 個人有給管理   
                        MyObjectList = await ExportKjnPaidLeaveCtrl(userModel, tableModel);
                        break;


                    case "在留資格情報":                           // 在留資格情報  
                        MyObjectList = await ExportKjnResidenceInfo(userModel, tableModel);
                        break;

                    case "ローマ字氏名情報":                       // ローマ字氏名情報 
                        MyObjectList = await ExportKjnRomajiInfo(userModel, tableModel);
                        break;

                    case "個人所得税申告情報":                     // 個人所得税申告情報
                        MyObjectList = await ExportKjnInTaxInfo(userModel, tableModel);
                        break;

                    case "扶養家族所得税申告情報":                 // 扶養家族所得税申告情報
                        MyObjectList = await ExportKjnFamilyInTaxInfo(userModel, tableModel);
                        break;

                    case "所得税控除人数データ":                   // 所得税控除人数データ
                        MyObjectList = KjnInTaxCntDataList;
                        break;

                    case "個人住民税情報":                         // 個人住民税情報    
                        MyObjectList = await ExportKjnResTaxInfo(userModel, tableModel);
                        break;

                    case "個人住民税詳細":                         // 個人住民税詳細
                        MyObjectList = await ExportKjnResTaxDtl(userModel, tableModel);
                        break;

                    case "個人通勤手当テーブル":                   // 個人通勤手当テーブル   
                        MyObjectList = await ExportKjnTsukinAllow(userModel, tableModel);
                        break;

                    case "個人自由項目":                           // 個人自由項目   
                        MyObjectList = await ExportKjnFreeField(userModel, tableModel);
                        break;

                    case "家族手当マスタ":                         // 家族手当マスタ
                        MyObjectList = await ExportFmAllowanceMst(userModel, tableModel);
                        break;

                    case "不就労マスタ":                           // 不就労マスタ     
                        MyObjectList = await ExportUnemployedMst(userModel, tableModel);
                        break;

                    case "精皆勤マスタ":                           // 精皆勤マスタ     
                        MyObjectList = await ExportPerfAttendanceMst(userModel, tableModel);
                        break;

                    case "給与支払方法":                           // 給与支払方法    
                        MyObjectList = await ExportKyPayMethod(userModel, tableModel);
                        break;

                    case "給与明細備考":                           // 給与明細備考   
                        MyObjectList = await ExportKyMeisaiComment(userModel, tableModel);
                        break;

                    case "給与明細備考個人":                       // 給与明細備考個人
                        MyObjectList = await ExportKyMeisaiCommentKjn(userModel, tableModel);
                        break;

                    case "給与項目":                               // 給与項目      
                        MyObjectList = await ExportKyItem(userModel, tableModel);
                        break;

                    case "給与項目計算式":                         // 給与項目計算式  
                        MyObjectList = await ExportKyItemFormula(userModel, tableModel);
                        break;

                    case "給与項目計算式詳細":                     // 給与項目計算式詳細
                        // FormulaDtl is read like the other instance lists, with no query of its
                        // own in this method.
                        MyObjectList = FormulaDtl;
                        break;

                    case "給与体系固定":                           // 給与体系固定  
                        MyObjectList = await ExportKyTaikeiFix(userModel, tableModel);
                        break;

                    case "給与個人固定":                           // 給与個人固定  
                        MyObjectList = await ExportKyKjnFix(userModel, tableModel);
                        break;

                    case "給与印刷設定同期":                       // 給与印刷設定同期
                        MyObjectList = await ExportKyPrintSetSync(userModel, tableModel);
                        break;

                    case "給与データ設定":                         // 給与データ設定     
                        MyObjectList = await ExportKyDataSet(userModel, tableModel);
                        break;

                    case "給与データ":                             // 給与データ
                        MyObjectList = await ExportKyData(userModel, tableModel);
                        break;

                    // 給与データ項目 and 給与データ月度 each just break, leaving 0 records; they do not fall
                    // through to the cases below.
                    case "給与データ項目":                         // 給与データ項目
                        break;
                    case "給与データ月度":                         // 給与データ月度
                        break;
                    case "給与データ計算根拠":                     // 給与データ計算根拠     
                        // The six 給与データ value lists, from 計算根拠 through 備考, are all taken from
                        // instance members rather than exported by a call here.
                        MyObjectList = CalcBasisList;
                        break;
                    case "給与データ勤怠値":                       // 給与データ勤怠値
                        MyObjectList = KintaiList;
                        break;
                    case "給与データ単価値":                       // 給与データ単価値
                        MyObjectList = TankaList;
                        break;
                    case "給与データ支給値":                       // 給与データ支給値
                        MyObjectList = ShikyuList;
                        break;
                    case "給与データ控除値":                       // 給与データ控除値
                        MyObjectList = KoujyoList;
                        break;
                    case "給与データ備考":                         // 給与データ備考
                        MyObjectList = CommentList;
                        break;

                    case "給与データ項目計算式":                   // 給与データ項目計算式  
                        break;

                    case "給与データ項目計算式詳細":               // 給与データ項目計算式詳細
                        break;

                    case "給与データ通勤手当":                     // 給与データ通勤手当
                        break;

                    // Any name not listed throws. The catch below turns that into a logged error
                    // and a false return, so the caller never sees this exception.
                    default:
                        throw new Exception($"指定されたテーブルは対象外です。：\"{userModel.RealCustomerId}/{テーブル名}\"");
                }

                // 移行対象テーブルの出力情報を更新
                tableModel.レコード件数 = MyObjectList.Count;
                // The three missing-record counters and the error file path are reset on every
                // successful run. This method never increments them, so they stay 0 and empty
                // whatever the rows contain.
                tableModel.事業所未存在件数 = 0;
                tableModel.個人未存在件数 = 0;
                tableModel.その他未存在件数 = 0;
                // Built by plain concatenation, so 出力先フォルダ must already end with a path separator.
                // A folder of C:\out\ and a logical name of 保険者 give C:\out\保険者.txt, while C:\out
                // would give C:\out保険者.txt. The path is stored even when export is off.
                tableModel.ファイルパス = NsConvert.toString(userModel.出力先フォルダ) + NsConvert.toString(tableModel.テーブル論理名) + ".txt";
                tableModel.エラーファイルパス = "";

                // ファイル出力
                if (tableModel.エクスポート有無)
                {
                    // The folder is created only when this table is exported, and
                    // Directory.CreateDirectory also creates any missing parent folders. The
                    // existence check uses the raw folder value, while the file path above goes
                    // through NsConvert.toString.
                    if (!System.IO.Directory.Exists(userModel.出力先フォルダ)) System.IO.Directory.CreateDirectory(userModel.出力先フォルダ);

                    // Writes every object in MyObjectList using the header, delimiter, line ending
                    // and encoding settings from the table model. Any exception from the write is
                    // handled by the catch below like any other failure.
                    TransCommon.FileUtil.FileExportForModel(tableModel.ファイルパス, MyObjectList, tableModel.ヘッダー行, tableModel.区切り文字, tableModel.改行コード, tableModel.文字コード, true, MyIFile);
                }

                // ログ出力
                _logger.Trace($"データ移行処理が終了しました。：\"{userModel.RealCustomerId}/{テーブル名}\"");

                // true means the dispatch, the model updates and any export all finished without
                // an exception.
                return true;
            }
            catch (Exception ex)
            {
                // ログ出力
                _logger.Error(ex, $"データ移行処理に失敗しました。：\"{userModel.RealCustomerId}/{テーブル名}\"");
                // CloseForExport runs only on failure; the success path leaves the database
                // handles open for the next table.
                CloseForExport();
                return false;
            }

        }
    }
}
