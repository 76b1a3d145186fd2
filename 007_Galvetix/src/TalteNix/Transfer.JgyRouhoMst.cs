/*
 * Reads every record of the "事業所労働保険" table from the source database through a DAO recordset and
 * turns each one into a JgyRouhoMstModel, which it returns as a list. For each record it looks up
 * related sequence numbers with GetNumberingInfo, keyed by zero-padded codes. It then passes a
 * newly assigned sequence to SetNumberingInfo under "JG02". Records whose office lookup returns 0
 * are skipped and counted on tableModel. The recordset is closed in a finally block.
 */
using NLog;
using System;
using Ns.Common;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galvetix.Utility;
using System.IO.Compression;
using System.Linq;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DAO;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// (3)事業所労保情報
        /// </summary>
        public async Task<List<Object>> JgyRouhoMstTransfer(TransferUserModel userModel, TransferTableModel tableModel)
        {
            List<Object> dt = new List<Object>();

            // If either the DAO or the source database handle is missing, an empty list is
            // returned and tableModel is left untouched.
            if (_dao == null || _SHMSTR01DB == null)
            {
                return dt;
            }

            //jinjou01
            Galvetix.TransModel.JgyRouhoMstModel model;
            Recordset jgRhInfo = null;
            int jgy_seq;
            int jgyRoho_jgyRoho_seq = 0;
            string jgy_code;
            string jgyRoho_jgyRoho_code;
            int jinjinfo_jgyRoho_seq = 0;
            int kmi001info_tokiomi_bnkseq = 0;
            int readCnt = 0;

            try
            {
                // The recordset is opened on KEY1 and the index is set again. Seeking ">" 0 places
                // it on the first key above 0, so records are read in KEY1 order.
                jgRhInfo = this._dao.RsOpen(this._SHMSTR01DB, "事業所労働保険", null, "KEY1");
                _dao.Index(jgRhInfo, "KEY1");
                
                // This is the base value for the sequence. The counter is incremented before use,
                // so the first record read gets 102001.
                jgyRoho_jgyRoho_seq = 102000;

                jgRhInfo.Seek(">", 0);

                while (!jgRhInfo.NoMatch && !jgRhInfo.EOF)
                {
                    readCnt += 1;
                    // Progress is logged every 1000 reads, and skipped records count toward this
                    // total.
                    if (readCnt % 1000 == 0)
                    {
                        this._logger.Trace($"読込件数：\"{readCnt}\"件");
                    }

                    // The increment happens before the office check, so skipped records still use
                    // up a number. If the second record is skipped, the third one gets 102003.
                    jgyRoho_jgyRoho_seq += 1;

                    jgy_code = RemoveSpChar(jgRhInfo.Fields["事業所コード"].Value);
                    // The serial number is parsed as an int and written with two digits, so 3
                    // becomes "03". The same padding is used for every code passed to the
                    // numbering lookups.
                    jgyRoho_jgyRoho_code = NsConvert.toInt(jgRhInfo.Fields["連番"].Value).ToString("00");

                    //経済産業統合システム 事業所番号から事業所SEQを取得(NULLの場合は0)
                    jgy_seq = (int)GetNumberingInfo("JG01", 0, jgy_code);

                    // A value of 0 means no office sequence exists for this office code.
                    if (jgy_seq == 0)
                    {
                        // 【留意点】事業所データを取得する際に取得できなかった場合は連携対象外とする
                        tableModel.事業所未存在件数++;
                        // The cursor has to move before continue. Otherwise the loop would read
                        // the same record again and never end.
                        jgRhInfo.MoveNext();
                        continue;
                    }

                    //経済産業統合システム 事業場コードから事業場SEQを取得
                    int jgyb_seq = (int)GetNumberingInfo("JG04", 0, jgy_code, NsConvert.toInt(jgRhInfo.Fields["集計コード"].Value).ToString("00"));

                    // 経済産業統合システム 労働保険情報_採番テーブルにデータを登録
                    SetNumberingInfo("JG02", jgyRoho_jgyRoho_seq, jgy_code, jgyRoho_jgyRoho_code);

                    // 経済産業統合システム 事業所労災情報テーブル データ
                    model = new Galvetix.TransModel.JgyRouhoMstModel();
                    model.CustomerId = this.RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = jgy_seq;
                    model.事業所労保SEQ = jgyRoho_jgyRoho_seq;
                    model.事業所労保コード = jgyRoho_jgyRoho_code;
                    model.労働保険名称 = "";
                    model.事業場SEQ = jgyb_seq;
                    model.労保番号1 = this.ConvertNarrow(jgRhInfo.Fields["労保番号１"].Value);
                    model.労保番号2 = this.ConvertNarrow(jgRhInfo.Fields["労保番号２"].Value);
                    model.労保番号3 = this.ConvertNarrow(jgRhInfo.Fields["労保番号３"].Value);
                    model.労保番号4 = this.ConvertNarrow(jgRhInfo.Fields["労保番号４"].Value);
                    model.労保枝番号 = this.ConvertNarrow(jgRhInfo.Fields["枝番号"].Value);
                    model.労保末尾番号 = this.ConvertNarrow(jgRhInfo.Fields["労保番号末尾"].Value);
                    model.労保関係成立区分 = this.RemoveSpChar(jgRhInfo.Fields["労保関係成立区分"].Value);
                    model.労保関係成立年月日 = NsConvert.toDateTime(jgRhInfo.Fields["労保関係成立年月日"].Value);
                    model.労保関係適用区分 = this.RemoveSpChar(jgRhInfo.Fields["労保関係適用区分"].Value);
                    model.労保関係計算区分 = this.RemoveSpChar(jgRhInfo.Fields["計算区分"].Value);
                    model.労保関係消滅年月日 = NsConvert.toDateTime(jgRhInfo.Fields["労保関係消滅年月日"].Value);
                    // The reason code is remapped: "4" becomes "9" and "5" becomes "4". Any other
                    // value is copied over after RemoveSpChar.
                    switch (Convert.ToString(this.RemoveSpChar(jgRhInfo.Fields["労保関係消滅理由"].Value)))
                    {
                        case "4":
                            model.労保関係消滅理由 = "9";
                            break;
                        case "5":
                            model.労保関係消滅理由 = "4";
                            break;
                        default:
                            model.労保関係消滅理由 = this.RemoveSpChar(jgRhInfo.Fields["労保関係消滅理由"].Value);
                            break;
                    }
                    model.労保保険料支払区分 = this.RemoveSpChar(jgRhInfo.Fields["労保保険料支払方法"].Value);
                    model.労保担当者氏名 = this.RemoveSpChar(jgRhInfo.Fields["現場事業名称"].Value);

                    //NT経済産業統合システム事業所労保情報テーブル 27_事務組合
                    model.事務組合SEQ = 0;
                    // The union sequence is looked up only when the establishment type is "2".
                    // This test uses NsConvert.toString, not RemoveSpChar, so the raw field value
                    // is compared.
                    if (NsConvert.toString(jgRhInfo.Fields["労保関係成立区分"].Value) == "2")
                    {
                        jinjinfo_jgyRoho_seq = (int)this.GetNumberingInfo("CM05", 0, NsConvert.toInt(jgRhInfo.Fields["事組所属コード"].Value).ToString("00"));
                        model.事務組合SEQ = Convert.ToInt32(jinjinfo_jgyRoho_seq);
                    }

                    //NT経済産業統合システム事業所労保情報テーブル 42_取引銀行
                    model.取引銀行SEQ = 0;
                    // Payment method "2" looks up a trading bank with JG05, keyed by office code
                    // and account number. Method "1" looks up a union bank with CM06, keyed by
                    // union code and account number. Any other value leaves both at 0, and at most
                    // one of the two is ever set.
                    if (NsConvert.toString(jgRhInfo.Fields["労保保険料支払方法"].Value) == "2")
                    {
                        kmi001info_tokiomi_bnkseq = (int)this.GetNumberingInfo("JG05", 0, jgy_code, NsConvert.toInt(jgRhInfo.Fields["振込振替口座"].Value).ToString("00"));
                        model.取引銀行SEQ = kmi001info_tokiomi_bnkseq;
                    }


                    //NT経済産業統合システム事業所労保情報テーブル 53_事務組合銀行
                    model.事務組合銀行SEQ = 0;
                    if (NsConvert.toString(jgRhInfo.Fields["労保保険料支払方法"].Value) == "1")
                    {
                        jinjinfo_jgyRoho_seq = (int)this.GetNumberingInfo("CM06", 0, NsConvert.toInt(jgRhInfo.Fields["事組所属コード"].Value).ToString("00"), NsConvert.toInt(jgRhInfo.Fields["振込振替口座"].Value).ToString("00"));
                        model.事務組合銀行SEQ = jinjinfo_jgyRoho_seq;
                    }

                    model.雇保事業所番号1 = this.ConvertNarrow(jgRhInfo.Fields["雇保事業所番号１"].Value);
                    model.雇保事業所番号2 = this.ConvertNarrow(jgRhInfo.Fields["雇保事業所番号２"].Value);
                    model.雇保事業所番号3 = this.ConvertNarrow(jgRhInfo.Fields["雇保事業所番号３"].Value);
                    model.安定所コード = this.ConvertNarrow(jgRhInfo.Fields["安定所コード"].Value);
                    model.雇保区分 = this.RemoveSpChar(jgRhInfo.Fields["雇保区分"].Value);
                    model.監督署コード = this.ConvertNarrow(jgRhInfo.Fields["管轄監督署コード"].Value);
                    model.事業分類コード = this.ConvertNarrow(jgRhInfo.Fields["労災適用業種"].Value);
                    // Both the classification code and the type code come from the same source
                    // field.
                    model.事業種類コード = this.ConvertNarrow(jgRhInfo.Fields["労災適用業種"].Value);
                    model.事業種類細目コード = this.ConvertNarrow(jgRhInfo.Fields["現場郵便番号"].Value);
                    model.事業概要 = this.RemoveSpChar(jgRhInfo.Fields["業務内容"].Value);

                    //共通
                    model.削除フラグ = "0";
                    // Each row is written as not deleted, using the minimum date and an empty ID.
                    // Created and updated share the same UpdateDt and UserId.
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = this.UpdateDt;
                    model.作成者ID = this.UserId;
                    model.更新日時 = this.UpdateDt;
                    model.更新者ID = this.UserId;

                    dt.Add(model);

                    jgRhInfo.MoveNext();
                }
            }
            finally
            {
                // Errors from closing are swallowed. This way they cannot replace an exception
                // thrown by the loop, or throw away a result that was built successfully.
                try
                {
                    if (jgRhInfo != null)
                    {
                        this._dao.RsClose(jgRhInfo);
                    }
                }
                catch
                {
                }
            }

            // The list holds one model for each record that was not skipped, in KEY1 order.
            return dt;
        }
    }
}
