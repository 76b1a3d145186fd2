/*
 * Reads each row of the 労働保険集計部署 table from _SHMSTR01DB through _dao and turns it into a
 * JgyLocationMstModel, returning the list for the caller to insert. Each row is tied to its parent
 * 事業所 through JG01 numbering entries, which must already exist, and its new 事業場SEQ is recorded
 * under JG04. When _testMode is set, names, addresses and contact details are replaced with
 * placeholder text. The audit fields come from the shared UpdateDt and UserId.
 */
using DAO;
using Newtonsoft.Json;
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// 事業場ＭＳＴのデータを作成
        /// </summary>
        private async Task<List<Object>> InsertJgyLocationData(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // When either the DAO or the source database is missing, the caller gets this empty
            // list rather than an error.
            List<Object> inserts = new List<Object>();
            if (_dao == null)
            {
                return inserts;
            }
            if (_SHMSTR01DB == null)
            {
                return inserts;
            }
            Recordset rs = null;
            try
            {
                // The recordset opened here is released only in the finally block below, which
                // runs both on success and on an exception.
                rs = _dao.RsOpen(_SHMSTR01DB, "労働保険集計部署", null, "KEY1");
                _dao.Index(rs, "KEY1");

                int 事業所SEQ = 0;
                int 事業場SEQ = 104000;
                string 事業所コード = "";
                string 事業場コード= "";
                string 都道府県コード = "";
                // Seeking for keys greater than 0 puts the cursor on the first row in KEY1 order,
                // so rows are read in that order.
                rs.Seek(">", 0);

                int CountNo = 0;
                while (!rs.NoMatch && !rs.EOF)
                {
                    CountNo++;

                    // 件数ログ
                    if (CountNo % 1000 == 0)
                    {
                        // Progress goes to the trace log only on every thousandth row, for example
                        // at 1000, 2000 and 3000.
                        _logger.Trace($"読込件数：\"{CountNo}\"件");
                    }

                    // The counter moves before the parent check, so a skipped row still uses up a
                    // number. Starting from 104000, the first row gets 104001, and if the second
                    // row is skipped, the third gets 104003.
                    事業場SEQ += 1;

                    // 部署所属事業所取得
                    事業所コード = RemoveSpChar(rs.Fields["事業所コード"].Value);
                    // The department code becomes a two-digit string, so 3 becomes "03", while 100
                    // keeps all three digits.
                    事業場コード = Ns.Common.NsConvert.toInt(rs.Fields["労保部署コード"].Value).ToString("00");
                    // A result of 0 means no 事業所 was numbered for this code under JG01. Such a row
                    // is counted in 事業所未存在件数 and left out of the list.
                    事業所SEQ = (int)GetNumberingInfo("JG01", 0, 事業所コード, null, null, null, null);
                    if (事業所SEQ == 0)
                    {
                        tableModel.事業所未存在件数 += 1; 
                        // Advancing before continue is needed; without it the loop would read the
                        // same row again and again.
                        rs.MoveNext();
                        continue;
                    }

                    // Only rows with a known parent reach this point, so JG04 gets entries just
                    // for 事業場 that are added to the list.
                    SetNumberingInfo("JG04", 事業場SEQ, 事業所コード, 事業場コード, null, null, null);

                    // 新規事業場データ作成
                    JgyLocationMstModel JgyLocationMstData = new JgyLocationMstModel();

                    // 顧客ＩＤ
                    JgyLocationMstData.CustomerId = RemoveSpChar(userModel.CustomerId);
                    // 事業所SEQ
                    JgyLocationMstData.事業所SEQ = 事業所SEQ;
                    // 事業場SEQ
                    JgyLocationMstData.事業場SEQ = 事業場SEQ;
                    // 事業場コード
                    JgyLocationMstData.事業場コード = 事業場コード;
                    // 都道府県コード
                    都道府県コード = GetPrefectureFromAddr(RemoveSpChar(rs.Fields["住所"].Value));
                    // Test mode keeps the source postal code and prefecture but builds the other
                    // text from the codes. For example, 事業所コード "A1" with 事業場コード "03" gives 事業場名称
                    // "事業場名称A1-03".
                    if (_testMode == true)
                    {
                        JgyLocationMstData.事業場名称 = "事業場名称" + 事業所コード + "-" + 事業場コード;
                        JgyLocationMstData.事業場カナ名 = "事業場カナ名" + 事業所コード + "-" + 事業場コード;
                        JgyLocationMstData.郵便番号 = ConvertNarrow(rs.Fields["郵便番号"].Value);
                        // The prefecture text found in the address is translated through the PREF
                        // numbering entries into the stored code.
                        JgyLocationMstData.都道府県コード = (String)GetNumberingInfo("PREF", "", 都道府県コード, null, null, null, null);
                        JgyLocationMstData.住所1 = "住所1-" + 事業所コード + "-" + 事業場コード;
                        JgyLocationMstData.住所2 = "住所2-" + 事業所コード + "-" + 事業場コード;
                        JgyLocationMstData.住所3 = "";
                        JgyLocationMstData.住所カナ1 = "住所カナ1-" + 事業所コード + "-" + 事業場コード;
                        JgyLocationMstData.住所カナ2 = "住所カナ2-" + 事業所コード + "-" + 事業場コード;
                        JgyLocationMstData.住所カナ3 = "";
                        JgyLocationMstData.電話番号 = "999-999-9999";
                        JgyLocationMstData.FAX番号 = "999-999-9999";
                        JgyLocationMstData.代表者氏名 = "代表者氏名";
                        JgyLocationMstData.代表者カナ氏名 = "代表者カナ氏名";
                        JgyLocationMstData.代表者職名 = "代表者職名";

                    }
                    else
                    {
                        // 事業場名称
                        JgyLocationMstData.事業場名称 = RemoveSpChar(rs.Fields["労保部署名称"].Value);
                        // 事業場カナ名
                        JgyLocationMstData.事業場カナ名 = RemoveSpChar(rs.Fields["労保部署名称カナ"].Value);
                        // 郵便番号
                        JgyLocationMstData.郵便番号 = ConvertNarrow(rs.Fields["郵便番号"].Value);
                        // 都道府県コード
                        JgyLocationMstData.都道府県コード = (String)GetNumberingInfo("PREF", "", 都道府県コード, null, null, null, null);
                        // 住所１
                        String strARR = RemoveSpChar(rs.Fields["住所"].Value);
                        // When a prefecture was found, the address is taken from one position past
                        // the prefecture text's length. This drops that many leading characters,
                        // so the prefecture is not repeated in 住所1.
                        if (都道府県コード.Length > 0)
                        {
                            strARR = NsStringUtil.Mid(RemoveSpChar(rs.Fields["住所"].Value), 都道府県コード.Length + 1);
                        }
                        // The address is split by byte length into two pieces of up to 50 bytes
                        // each, for 住所1 and 住所2.
                        string[] address = Ns.Common.NsStringUtil.ByteLenSplit(strARR, new int[] { 50, 50 });
                        JgyLocationMstData.住所1 = address[0];
                        // 住所２
                        JgyLocationMstData.住所2 = address[1];
                        // 住所３
                        JgyLocationMstData.住所3 = "";
                        // 住所カナ１
                        都道府県コード = GetPrefectureFromAddr(RemoveSpChar(rs.Fields["住所カナ"].Value), true);
                        // 都道府県コード now holds the prefecture found in the kana address. The PREF
                        // lookup for the stored 都道府県コード field must therefore stay above this
                        // point.
                        strARR = RemoveSpChar(rs.Fields["住所カナ"].Value);
                        if (都道府県コード.Length > 0)
                        {
                            strARR = NsStringUtil.Mid(RemoveSpChar(rs.Fields["住所カナ"].Value), 都道府県コード.Length + 1);
                        }

                        address = Ns.Common.NsStringUtil.ByteLenSplit(strARR, new int[] { 50, 50 });
                        JgyLocationMstData.住所カナ1 = address[0];
                        // 住所カナ２
                        JgyLocationMstData.住所カナ2 = address[1];
                        // 住所カナ３
                        JgyLocationMstData.住所カナ3 = "";
                        // 電話番号
                        JgyLocationMstData.電話番号 = ConvertTelNo(rs.Fields["電話番号"].Value);
                        // FAX番号
                        JgyLocationMstData.FAX番号 = ConvertTelNo(rs.Fields["ＦＡＸ番号"].Value);
                        // 代表者氏名
                        JgyLocationMstData.代表者氏名 = RemoveSpChar(rs.Fields["代表者氏名"].Value);
                        // 代表者カナ氏名
                        JgyLocationMstData.代表者カナ氏名 = "";
                        // 代表者職名
                        JgyLocationMstData.代表者職名 = RemoveSpChar(rs.Fields["代表者職名"].Value);
                    }

                    // 正事業場SEQ
                    JgyLocationMstData.Zero事業場SEQ = 0;
                    // 削除フラグ
                    JgyLocationMstData.削除フラグ = "0";
                    // 削除日時
                    JgyLocationMstData.削除日時 = DateTime.MinValue;
                    // 削除者ＩＤ
                    JgyLocationMstData.削除者ID = "";
                    // 作成日時
                    JgyLocationMstData.作成日時 = UpdateDt;
                    // 作成者ＩＤ
                    JgyLocationMstData.作成者ID = UserId;
                    // 更新日時
                    JgyLocationMstData.更新日時 = UpdateDt;
                    // 更新者ＩＤ
                    JgyLocationMstData.更新者ID = UserId;

                    // データ移送
                    inserts.Add(JgyLocationMstData);
                    // Advancing only after the model is added gives each source row at most one
                    // entry.
                    rs.MoveNext();
                }
            }
            catch
            {
                // Exceptions reach the caller unchanged, but the finally block closes the
                // recordset first.
                throw;
            }
            finally
            {
                // Errors from closing are discarded, so they neither replace an exception already
                // in flight nor stop the list from being returned.
                try
                {
                    if (rs != null)
                    {
                        _dao.RsClose(rs);
                    }
                }
                catch
                {
                }
            }

            // Rows whose parent was missing are absent from the list. Their count is left in
            // tableModel for the caller.
            return inserts;
        }
    }
}
