/*
 * Reads every row of the labour insurance union master table in KEY1 order and turns each row into
 * a union master model, which goes into the returned list. Account rows and insurance-number rows
 * for the same row go into the shared JimuUnionBankInfoList and JimuUnionRohoInfoList instead,
 * linked to the master by the same union SEQ. For each row it takes the next union sequence number
 * and calls SetNumberingInfo. It then looks up the bank and branch master records to fill the
 * national bank and branch codes. The three recordsets are opened in order and closed in the
 * finally block, so nothing stays open on success or failure.
 */
using Ns.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galvetix.TransModel;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// 労保事務組合マスターを事務組合情報・口座情報・労保情報に変換する
        /// </summary>
        public async Task<List<object>> TransJimuUnionMst(TransferUserModel userModel)
        {
            // Holds only master models; account and insurance rows are added to the shared lists,
            // not to this list.
            List<object> list = new List<object>();
            DAO.Recordset rs = null;
            DAO.Recordset bankRs = null;
            DAO.Recordset branchRs = null;
            // Both counters are incremented before use. The first union therefore gets SEQ 405001,
            // and its first account slot gets 406001.
            int jimuSeq;
            int bankSeq;
            int readCount = 0;

            // Returns an empty list without replacing the shared lists when the DAO or the
            // database is not set.
            if (_dao == null || _SHMSTR00DB == null)
            {
                return list;
            }

            // Builds the insurance rows that come from reused fields. Positions 1, 3 and 4 with
            // lengths 2, 1 and 2 take the first five characters of the number. The caller supplies
            // the fourth part because its length differs by source. Branch number, installment
            // count and declared premium are zero, and the payment account is empty.
            JimuUnionRohoInfoModel NewRohoInfo(int seq, string tailKbn, string setKbn, string rohoNo, string rohoNo4)
            {
                JimuUnionRohoInfoModel roho = new JimuUnionRohoInfoModel();
                roho.CustomerId = RemoveSpChar(userModel.CustomerId);
                roho.事務組合SEQ = seq;
                roho.事務組合労働保険末尾区分 = tailKbn;
                roho.事務組合労働保険設定区分 = setKbn;
                roho.労保番号1 = NsStringUtil.Mid(rohoNo, 1, 2);
                roho.労保番号2 = NsStringUtil.Mid(rohoNo, 3, 1);
                roho.労保番号3 = NsStringUtil.Mid(rohoNo, 4, 2);
                roho.労保番号4 = rohoNo4;
                roho.労保最終枝番号 = 0;
                roho.保険料延納回数 = 0;
                roho.保険料支払口座 = "";
                roho.申告済保険料 = 0L;
                roho.作成日時 = UpdateDt;
                roho.作成者ID = UserId;
                roho.更新日時 = UpdateDt;
                roho.更新者ID = UserId;
                return roho;
            }

            try
            {
                // Index selects KEY1 as the current index, which the later Seek calls on each
                // recordset depend on.
                rs = _dao.RsOpen(_SHMSTR00DB, "労保事務組合マスター", null, "KEY1");
                _dao.Index(rs, "KEY1");
                bankRs = _dao.RsOpen(_SHMSTR00DB, "銀行マスター", null, "KEY1");
                _dao.Index(bankRs, "KEY1");
                branchRs = _dao.RsOpen(_SHMSTR00DB, "銀行支店マスター", null, "KEY1");
                _dao.Index(branchRs, "KEY1");

                jimuSeq = 405000;
                bankSeq = 406000;
                // The shared lists are replaced only after all three recordsets open, so a failed
                // open leaves the previous lists in place.
                JimuUnionBankInfoList = new List<object>();
                JimuUnionRohoInfoList = new List<object>();

                // Positions on the first record whose KEY1 value is greater than 0, and MoveNext
                // walks the rest. If no key is greater than 0, NoMatch ends the loop before any
                // row is read.
                rs.Seek(">", 0);
                while (!rs.NoMatch && !rs.EOF)
                {
                    readCount++;
                    if (readCount % 1000 == 0)
                    {
                        // Logs progress every 1000 rows, for example at row 1000 and row 2000.
                        _logger.Trace($"読込件数：\"{readCount}\"件");
                    }

                    jimuSeq++;
                    string jimuCd = ConvertNarrow(rs.Fields["事務組合コード"].Value);
                    SetNumberingInfo("CM05", jimuSeq, jimuCd, null, null, null, null);
                    // The prefecture is taken from the address here and then mapped to a code
                    // through the PREF numbering lookup below.
                    string pref = GetPrefectureFromAddr(RemoveSpChar(rs.Fields["住所"].Value));

                    JimuUnionMstModel mst = new JimuUnionMstModel();
                    mst.CustomerId = RemoveSpChar(userModel.CustomerId);
                    mst.事務組合SEQ = jimuSeq;
                    mst.事務組合コード = jimuCd;
                    mst.事務組合名称 = RemoveSpChar(rs.Fields["事務組合名称"].Value);
                    mst.都道府県コード = (string)GetNumberingInfo("PREF", "", pref, null, null, null, null);
                    mst.郵便番号 = ConvertNarrow(rs.Fields["郵便番号"].Value);
                    // Splits the address by byte length into 50 and 40 byte parts, and the code
                    // reads both elements. The third address line is always blank.
                    string[] addr = NsStringUtil.ByteLenSplit(RemoveSpChar(rs.Fields["住所"].Value), new int[] { 50, 40 }, " ");
                    mst.住所1 = addr[0];
                    mst.住所2 = addr[1];
                    mst.住所3 = "";
                    mst.電話番号 = ConvertTelNo(rs.Fields["電話番号"].Value);
                    mst.FAX番号 = ConvertTelNo(rs.Fields["ＦＡＸ番号"].Value);
                    mst.代表者職名 = RemoveSpChar(rs.Fields["代表者職名"].Value);
                    mst.代表者氏名 = RemoveSpChar(rs.Fields["代表者氏名"].Value);
                    mst.担当者氏名 = RemoveSpChar(rs.Fields["事務担当者氏名"].Value);
                    mst.法人番号登録有無 = "0";
                    mst.法人番号 = "";
                    // The 銀行名20 field is reused. A leading "○" marks a corporate number, and the
                    // text from the second character on becomes that number. Without the mark the
                    // flag stays "0" and the number stays empty.
                    if (NsStringUtil.Left(RemoveSpChar(rs.Fields["銀行名20"].Value), 1) == "○")
                    {
                        mst.法人番号登録有無 = "1";
                        mst.法人番号 = NsStringUtil.Mid(rs.Fields["銀行名20"].Value, 2);
                    }
                    mst.登録番号 = ConvertNarrow(rs.Fields["登録番号"].Value);
                    // The 銀行名1 to 3 fields are reused as spare columns. Each is cut to 12 bytes
                    // and a leading "*" is dropped, so "*ABC" becomes "ABC".
                    mst.予備欄01 = NsStringUtil.ByteLeft(RemoveSpChar(rs.Fields["銀行名1"].Value), 12);
                    if (NsStringUtil.Left(RemoveSpChar(mst.予備欄01), 1) == "*")
                    {
                        mst.予備欄01 = NsStringUtil.Mid(RemoveSpChar(mst.予備欄01), 2);
                    }
                    mst.予備欄02 = NsStringUtil.ByteLeft(RemoveSpChar(rs.Fields["銀行名2"].Value), 12);
                    if (NsStringUtil.Left(RemoveSpChar(mst.予備欄02), 1) == "*")
                    {
                        mst.予備欄02 = NsStringUtil.Mid(RemoveSpChar(mst.予備欄02), 2);
                    }
                    mst.予備欄03 = NsStringUtil.ByteLeft(RemoveSpChar(rs.Fields["銀行名3"].Value), 12);
                    if (NsStringUtil.Left(RemoveSpChar(mst.予備欄03), 1) == "*")
                    {
                        mst.予備欄03 = NsStringUtil.Mid(RemoveSpChar(mst.予備欄03), 2);
                    }
                    mst.振込第１期 = NsConvert.toDateTime(rs.Fields["振込第１期"].Value);
                    mst.振込第２期 = NsConvert.toDateTime(rs.Fields["振込第２期"].Value);
                    mst.振込第３期 = NsConvert.toDateTime(rs.Fields["振込第３期"].Value);
                    mst.振替第１期 = NsConvert.toDateTime(rs.Fields["振替第１期"].Value);
                    mst.振替第２期 = NsConvert.toDateTime(rs.Fields["振替第２期"].Value);
                    mst.振替第３期 = NsConvert.toDateTime(rs.Fields["振替第３期"].Value);
                    mst.口座振替選択行番号 = NsConvert.toInt(rs.Fields["口座振替選択行番号"].Value);
                    mst.口座振替並び順 = NsConvert.toInt(rs.Fields["口座振替並び順"].Value);
                    mst.削除フラグ = "0";
                    mst.削除日時 = DateTime.MinValue;
                    mst.削除者ID = "";
                    mst.作成日時 = UpdateDt;
                    mst.作成者ID = UserId;
                    mst.更新日時 = UpdateDt;
                    mst.更新者ID = UserId;
                    list.Add(mst);

                    // 口座情報
                    for (int i = 1; i <= 20; i++)
                    {
                        // Advanced before the skip check, so every union uses 20 account sequence
                        // numbers whether or not a slot is filled. For example, slot 5 of the
                        // third union gets 406000 + 40 + 5 = 406045.
                        bankSeq++;
                        // A slot is skipped when either its bank code or its branch code converts
                        // to zero.
                        if (NsConvert.toInt(rs.Fields["銀行コード" + i.ToString()].Value) == 0
                            || NsConvert.toInt(rs.Fields["支店コード" + i.ToString()].Value) == 0)
                        {
                            continue;
                        }

                        SetNumberingInfo("CM06", bankSeq, jimuCd, i.ToString("00"), null, null, null);
                        // The bank is found by bank code, and the branch by bank code plus branch
                        // code. On NoMatch the matching national code below stays an empty string.
                        bankRs.Seek("=", NsConvert.toInt(rs.Fields["銀行コード" + i.ToString()].Value));
                        branchRs.Seek("=", NsConvert.toInt(rs.Fields["銀行コード" + i.ToString()].Value), NsConvert.toInt(rs.Fields["支店コード" + i.ToString()].Value));

                        JimuUnionBankUInfoModel bank = new JimuUnionBankUInfoModel();
                        bank.CustomerId = RemoveSpChar(userModel.CustomerId);
                        bank.事務組合SEQ = jimuSeq;
                        bank.事務組合口座SEQ = bankSeq;
                        // The slot number as two digits, "01" to "20", is the same value passed to
                        // CM06 above.
                        bank.事務組合口座コード = i.ToString("00");
                        bank.全銀銀行コード = "";
                        if (!bankRs.NoMatch)
                        {
                            // Zero-padded to four digits, so a code of 5 becomes "0005". The
                            // branch code below is padded to three digits.
                            bank.全銀銀行コード = NsConvert.toInt(bankRs.Fields["全銀銀行コード"].Value).ToString("0000");
                        }
                        bank.全銀支店コード = "";
                        if (!branchRs.NoMatch)
                        {
                            bank.全銀支店コード = NsConvert.toInt(branchRs.Fields["全銀支店コード"].Value).ToString("000");
                        }
                        bank.銀行名称 = RemoveSpChar(rs.Fields["銀行名" + i.ToString()].Value);
                        bank.支店名称 = RemoveSpChar(rs.Fields["本支店名" + i.ToString()].Value);
                        bank.預金種別 = ConvertNarrow(rs.Fields["種別" + i.ToString()].Value);
                        bank.口座番号 = ConvertNarrow(rs.Fields["口座番号" + i.ToString()].Value);
                        bank.口座名義 = RemoveSpChar(rs.Fields["口座名義" + i.ToString()].Value);
                        bank.口座振替情報 = RemoveSpChar(rs.Fields["口座振替情報" + i.ToString()].Value);
                        bank.削除フラグ = "0";
                        bank.削除日時 = DateTime.MinValue;
                        bank.削除者ID = "";
                        bank.作成日時 = UpdateDt;
                        bank.作成者ID = UserId;
                        bank.更新日時 = UpdateDt;
                        bank.更新者ID = UserId;
                        JimuUnionBankInfoList.Add(bank);
                    }

                    // 労働保険番号
                    for (int i = 0; i <= 8; i++)
                    {
                        string rohoField = "労働保険番号" + i.ToString();
                        // Only 11-character numbers that are not all zeros are taken. The tail
                        // category is the digit of the field, "0" to "8", and the setting category
                        // is "0".
                        if (ConvertNarrow(rs.Fields[rohoField].Value).Length != 11
                            || ConvertNarrow(rs.Fields[rohoField].Value) == "00000000000")
                        {
                            continue;
                        }

                        JimuUnionRohoInfoModel roho = new JimuUnionRohoInfoModel();
                        roho.CustomerId = RemoveSpChar(userModel.CustomerId);
                        roho.事務組合SEQ = jimuSeq;
                        roho.事務組合労働保険末尾区分 = i.ToString();
                        roho.事務組合労働保険設定区分 = "0";
                        roho.労保番号1 = NsStringUtil.Mid(ConvertNarrow(rs.Fields[rohoField].Value), 1, 2);
                        roho.労保番号2 = NsStringUtil.Mid(ConvertNarrow(rs.Fields[rohoField].Value), 3, 1);
                        roho.労保番号3 = NsStringUtil.Mid(ConvertNarrow(rs.Fields[rohoField].Value), 4, 2);
                        // The 2/1/2/6 split covers all 11 characters, so "12345678901" becomes
                        // "12", "3", "45", "678901".
                        roho.労保番号4 = NsStringUtil.Mid(ConvertNarrow(rs.Fields[rohoField].Value), 6, 6);
                        roho.労保最終枝番号 = NsConvert.toInt(rs.Fields["最終枝番号" + i.ToString()].Value);
                        roho.保険料延納回数 = NsConvert.toInt(rs.Fields["保険料延納回数" + i.ToString()].Value);
                        roho.保険料支払口座 = ConvertNarrow(rs.Fields["保険料支払口座" + i.ToString()].Value);
                        roho.申告済保険料 = 0L;
                        roho.作成日時 = UpdateDt;
                        roho.作成者ID = UserId;
                        roho.更新日時 = UpdateDt;
                        roho.更新者ID = UserId;
                        JimuUnionRohoInfoList.Add(roho);
                    }

                    // 申告済保険料欄の労働保険番号
                    for (int i = 0; i <= 8; i++)
                    {
                        // This field holds a number, not a premium. Zero means no entry.
                        if (NsConvert.toLong(rs.Fields["申告済保険料" + i.ToString()].Value) == 0)
                        {
                            continue;
                        }

                        string rohoNo = NsConvert.toLong(rs.Fields["申告済保険料" + i.ToString()].Value).ToString("00000000000");
                        JimuUnionRohoInfoList.Add(NewRohoInfo(jimuSeq, "ABCDEFGHI".Substring(i, 1), "1", rohoNo, NsStringUtil.Mid(rohoNo, 6, 6)));
                    }

                    // 銀行名18欄の労働保険番号
                    if (RemoveSpChar(rs.Fields["銀行名18"].Value).Length == 10
                        && RemoveSpChar(rs.Fields["銀行名18"].Value) != "0000000000")
                    {
                        string rohoNo = RemoveSpChar(rs.Fields["銀行名18"].Value);
                        JimuUnionRohoInfoList.Add(NewRohoInfo(jimuSeq, "@", "2", rohoNo, NsStringUtil.Mid(rohoNo, 6, 5)));
                        for (int i = 0; i <= 8; i++)
                        {
                            JimuUnionRohoInfoList.Add(NewRohoInfo(jimuSeq, "JKLMNOPQR".Substring(i, 1), "2", rohoNo, NsStringUtil.Mid(rohoNo, 6, 5) + i.ToString()));
                        }
                    }

                    // 銀行名19欄の労働保険番号
                    if (RemoveSpChar(rs.Fields["銀行名19"].Value).Length == 10
                        && RemoveSpChar(rs.Fields["銀行名19"].Value) != "0000000000")
                    {
                        string rohoNo = RemoveSpChar(rs.Fields["銀行名19"].Value);
                        JimuUnionRohoInfoList.Add(NewRohoInfo(jimuSeq, "$", "3", rohoNo, NsStringUtil.Mid(rohoNo, 6, 5)));
                        for (int i = 0; i <= 8; i++)
                        {
                            JimuUnionRohoInfoList.Add(NewRohoInfo(jimuSeq, "STUVWXYZ#".Substring(i, 1), "3", rohoNo, NsStringUtil.Mid(rohoNo, 6, 5) + i.ToString()));
                        }
                    }

                    // Must run on every pass; without it the loop would never leave the current
                    // record.
                    rs.MoveNext();
                }

                return list;
            }
            finally
            {
                // Each close has its own try with an empty catch, so an error while closing one
                // recordset does not stop the others from closing. An exception thrown in the main
                // body still propagates after the recordsets are closed.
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
                try
                {
                    if (bankRs != null)
                    {
                        _dao.RsClose(bankRs);
                    }
                }
                catch
                {
                }
                try
                {
                    if (branchRs != null)
                    {
                        _dao.RsClose(branchRs);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
