/*
 * Walks the 個人基本 table of _SHMSTR02DB in KEY1 order and turns each record into two
 * KjnResTaxInfoModel rows, one for year 2025 and one for year 2026. Each record is resolved first
 * to an office sequence and then to a person sequence through GetNumberingInfo. Records that miss
 * either lookup are counted on tableModel and skipped. Both rows take their audit stamps from the
 * shared UpdateDt and UserId, and the recordset is closed in finally whether or not the loop
 * fails.
 */
using Ns.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.VisualBasic;
using Galvetix.Common;
using Galvetix.TransModel;
using Galvetix.Utility;
using TalteNix;
using Galvetix.ShUtility;

namespace TalteNix
{
    /// <summary>
    /// 移行データ
    /// </summary>
    public partial class Transfer
    {
        #region 社会保険料（税額情報）

        public async Task<List<object>> GetMigrateKjnResTaxInfo( TransferTableModel tableModel, TransferUserModel userModel){
            List<object> res = new List<object>();

            Galvetix.TransModel.KjnResTaxInfoModel model = new Galvetix.TransModel.KjnResTaxInfoModel();
            DAO.Recordset rs = null;
            int JGSEQ = 0;
            int KJSEQ = 0;
            string LgCd;
            string logMessage;

            int cnt = 0;
            // Returns an empty list, leaving tableModel's counters untouched, when either the DAO
            // or the database handle is missing.
            if(_dao == null || _SHMSTR02DB == null) return res;
            try
            {
                rs = _dao.RsOpen(_SHMSTR02DB, "個人基本");
                _dao.Index(rs, "KEY1");
                // Starts at the first KEY1 entry whose key is greater than 0. The loop ends when
                // the seek found nothing or the cursor runs past the last record; the
                // non-short-circuit `|` evaluates both flags.
                rs.Seek(">", 0);
                while (!(rs.NoMatch | rs.EOF)){
                    cnt++;
                    // Traces progress every 1000 records, for example at 1000 and 2000.
                    if(cnt % 1000 == 0){
                        _logger.Trace($"読込件数：\"{cnt}\"件");
                    }
                    
                    LgCd = RemoveSpChar(rs.Fields["事業所コード"].Value);
            
                    // logMessage holds the cleaned 個人コード and serves as the person key for the KJ01
                    // lookup below.
                    logMessage = RemoveSpChar(rs.Fields["個人コード"].Value);
                    
                    //(2)  事業所SEQの読込み
                    JGSEQ = (int)GetNumberingInfo("JG01", 0, LgCd, null, null, null, null);
                    // Every skip path must call MoveNext before continue; without it the loop
                    // would re-read the same record forever.
                    if( JGSEQ == 0) { //事業所マスター内にデータが存在しない場合
                        tableModel.事業所未存在件数++;
                        rs.MoveNext();
                        continue;
                    }
                    //(2)  個人SEQの読込み
                    KJSEQ = (int)GetNumberingInfo("KJ01", 0, LgCd, logMessage, null, null, null);
                    if( KJSEQ == 0) { //個人基本マスター内にデータが存在しない場合
                        tableModel.個人未存在件数++;
                        rs.MoveNext();
                        continue;
                    }

                    //２０２５年度
                    //社会保険料（税額情報）
                    model = new KjnResTaxInfoModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = JGSEQ;
                    model.個人SEQ = KJSEQ;
                    model.年度 = "2025";
                    model.指定番号 = "";
                    model.個人番号 = "";
                    model.受給者番号 = "";
                    model.特別徴収額 = 0;
                    //社会保険料（税額情報）.提出先市区町村コード
                    //個人基本．市町村コード２が９桁の場合、その右５桁
                    model.提出先市区町村コード = "";
                    // A cleaned code "123456789" gives "56789"; any other length leaves the code
                    // as an empty string.
                    if (RemoveSpChar(rs.Fields["市町村コード２"].Value).Length == 9){
                        model.提出先市区町村コード 
                            = NsStringUtil.Right(RemoveSpChar(rs.Fields["市町村コード２"].Value), 5);

                    }

                    model.削除フラグ = "0";
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;
                    res.Add(model); 

                    //２０２６年度
                    //社会保険料（税額情報）
                    model = new KjnResTaxInfoModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = JGSEQ;
                    model.個人SEQ = KJSEQ;
                    model.年度 = "2026";
                    model.指定番号 = "";
                    model.個人番号 = "";
                    model.受給者番号 = "";
                    model.特別徴収額 = 0;
                    //社会保険料（税額情報）.提出先市区町村コード
                    //個人基本．市町村コード２が９桁の場合、その右５桁
                    model.提出先市区町村コード = "";
                    if (RemoveSpChar(rs.Fields["市町村コード２"].Value).Length == 9){
                        model.提出先市区町村コード 
                            = NsStringUtil.Right(RemoveSpChar(rs.Fields["市町村コード２"].Value), 5);

                    }

                    model.削除フラグ = "0";
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;
                    res.Add(model); 
                    // The cursor advances only after both year rows are added.
                    rs.MoveNext();
                    
                }
            }
            catch
            {
                
                // A bare throw rethrows with the original stack, and the partially filled list is
                // discarded.
                throw;
            }
            finally{
                // Errors from closing are swallowed so they cannot replace an exception thrown by
                // the loop.
                try{
                    if(rs != null){
                        _dao.RsClose(rs);
                    }
                }
                catch{
                }
            }

            // Holds two entries per record that resolved both sequences, so 50 matched records
            // yield 100 models.
            return res;

        }

        #endregion

    }

}
