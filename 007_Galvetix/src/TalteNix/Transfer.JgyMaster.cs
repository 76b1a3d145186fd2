/*
 * Builds one office master model for each row of the 事業所基本 table, read in KEY1 order from
 * _SHMSTR01DB through _dao, and returns the models as a list. For each row it seeks the rows with
 * the same office code in 事業所所定労働 and 事業所台帳, gives the row a running sequence number, and
 * registers that number with SetNumberingInfo under JG01. In test mode, names, addresses and
 * representative details are replaced by fixed or code-based placeholder values, while codes and
 * flags still come from the source row. All three recordsets are closed in a finally block,
 * whether the loop finishes or throws.
 */
using DAO;
using Newtonsoft.Json;
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using System.Dynamic;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// 事業所マスター
        /// </summary>
        /// <returns></returns>
        private async Task<List<object>> JGY(
            TransferUserModel userModel, TransferTableModel tableModel)
        {
            List <object> result = new List <object>();

            // Without a DAO handle or an open database there is nothing to read, so an empty list
            // is returned instead of an exception.
            if (_dao == null || _SHMSTR01DB == null)
            {
                return result;
            }

            // These are declared outside the try block so that finally can close whichever of them
            // were opened before any failure.
            DAO.Recordset rsKIHON = null;
            DAO.Recordset rsROUTEI = null;
            DAO.Recordset rsDAICHOU = null;

            // 出力番号年間通番
            int DaicYearAutoNoYen = 0;

            try
            {
                // Each recordset is opened on KEY1 and indexed on KEY1, because the Seek calls
                // below depend on that index being active.
                rsKIHON = _dao.RsOpen(_SHMSTR01DB, "事業所基本", null, "KEY1");
                _dao.Index(rsKIHON, "KEY1");

                rsROUTEI = _dao.RsOpen(_SHMSTR01DB, "事業所所定労働", null, "KEY1");
                _dao.Index(rsROUTEI, "KEY1");

                rsDAICHOU = _dao.RsOpen(_SHMSTR01DB, "事業所台帳", null, "KEY1");
                _dao.Index(rsDAICHOU, "KEY1");

                // The counter starts one below the first number handed out. It is incremented
                // before each use, so the first office gets 101001, the second 101002, and so on.
                DaicYearAutoNoYen = 101000;

                // Seeking for a key greater than 0 puts the cursor on the first indexed row. If
                // the table is empty, NoMatch is set and the loop below does not run.
                rsKIHON.Seek(">", 0);

                var count = 0;

                while (!rsKIHON.NoMatch && !rsKIHON.EOF)
                {
                    count++;

                    // A trace line is written for every 1000th row read, which tracks progress on
                    // large tables without logging every row.
                    if (count % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{count}\"件");
                    }



                    DaicYearAutoNoYen++;

                    string JgyCode = RemoveSpChar(rsKIHON.Fields["事業所コード"].Value);

                    // The office code and its new sequence number are registered under JG01 before
                    // the model is built.
                    SetNumberingInfo("JG01", DaicYearAutoNoYen, JgyCode);

                    // The 所定労働 lookup uses a two-part key: the office code plus the fixed value
                    // 100001. Its NoMatch result is checked only in the non-test branch.
                    rsROUTEI.Seek("=", JgyCode, "100001");

                    rsDAICHOU.Seek("=", JgyCode);

                    var data = new JgyMasterModel
                    {
                        CustomerId = RemoveSpChar(userModel.CustomerId),
                        事業所SEQ = DaicYearAutoNoYen,
                        事業所コード = JgyCode,
                    };

                    // In test mode, both seeks still run, but their results are not read. Only the
                    // postal code, the prefecture code and the shared fields after this block come
                    // from real data.
                    if (_testMode)
                    {
                        data.事業所名称 = $"事業所名称{JgyCode}";
                        data.事業所カナ名 = $"事業所カナ名{JgyCode}";
                        data.事業所略称 = $"事業所略称{JgyCode}";
                        data.事業所カナ略称 = $"事業所カナ略称{JgyCode}";
                        data.郵便番号 = ConvertNarrow(rsKIHON.Fields["郵便番号"].Value);

                        // The prefecture code is looked up under PREF using the prefecture name
                        // joined with its division value.
                        data.都道府県コード =  GetNumberingInfo("PREF", "", RemoveSpChar(rsKIHON.Fields["都道府県名"].Value) + RemoveSpChar(rsKIHON.Fields["都道府県区分"].Value));
                        data.住所1 = $"住所1-{JgyCode}";
                        data.住所2 = $"住所2-{JgyCode}";
                        data.住所3 = "";
                        data.住所カナ1 = $"住所カナ1-{JgyCode}";
                        data.住所カナ2 = $"住所カナ2-{JgyCode}";
                        data.住所カナ3 = "";
                        data.電話番号 = "999-999-1234";
                        data.FAX番号 = "999-999-5678";
                        data.代表者氏名 = "代表者氏名";
                        data.代表者カナ名 = "代表者カナ名";
                        data.代表者職名 = "代表者職名";
                        data.代表者生年月日 = DateTime.MinValue;
                        data.代表者郵便番号 = "9999999";
                        data.代表者都道府県コード = "22";
                        data.代表者住所1 = $"代表者住所1-{JgyCode}";
                        data.代表者住所2 = $"代表者住所2-{JgyCode}";
                        data.代表者住所3 = "";
                        data.代表者住所1カナ = $"代表者住所カナ1-{JgyCode}";
                        data.代表者住所2カナ = $"代表者住所カナ2-{JgyCode}";
                        data.代表者住所3カナ = "";
                        data.代表者電話番号 = "888-888-1234";
                        data.代表者携帯電話番号 = "888-888-5678";
                        data.代表者FAX番号 = "888-888-9012";
                        data.代表者メールアドレス = "xxxxx@mail.example";

                        data.事業形態区分 = "2"; // ※テストデータなので、固定。
                        data.法人番号 = "7123456789012"; // ※テストデータなので、固定。
                    }
                    else
                    {
                        data.事業所名称 = RemoveSpChar(rsKIHON.Fields["事業所名称"].Value);
                        data.事業所カナ名 = RemoveSpChar(rsKIHON.Fields["名称フリガナ"].Value);
                        data.事業所略称 = RemoveSpChar(rsKIHON.Fields["事業所略称"].Value);
                        data.事業所カナ略称 = RemoveSpChar(rsKIHON.Fields["ソート用カナ名称"].Value);
                        data.郵便番号 = ConvertNarrow(rsKIHON.Fields["郵便番号"].Value);
                        data.都道府県コード = GetNumberingInfo("PREF", "", RemoveSpChar(rsKIHON.Fields["都道府県名"].Value) + RemoveSpChar(rsKIHON.Fields["都道府県区分"].Value));
                        data.住所1 = RemoveSpChar(rsKIHON.Fields["住所１"].Value);
                        data.住所2 = RemoveSpChar(rsKIHON.Fields["住所２"].Value);
                        data.住所3 = "";
                        data.住所カナ1 = RemoveSpChar(rsKIHON.Fields["住所１フリガナ"].Value);
                        data.住所カナ2 = RemoveSpChar(rsKIHON.Fields["住所２フリガナ"].Value);
                        data.住所カナ3 = "";
                        data.電話番号 = ConvertTelNo(rsKIHON.Fields["電話番号"].Value);
                        data.FAX番号 = ConvertTelNo(rsKIHON.Fields["FAX番号"].Value);
                        data.代表者氏名 = RemoveSpChar(rsKIHON.Fields["代表者氏名"].Value);
                        data.代表者カナ名 = RemoveSpChar(rsKIHON.Fields["代表者氏名フリガナ"].Value);
                        data.代表者職名 = RemoveSpChar(rsKIHON.Fields["代表者職名"].Value);
                        data.代表者生年月日 = DateTime.MinValue;
                        data.代表者郵便番号 = "";
                        data.代表者都道府県コード = "";
                        data.代表者住所1 = "";
                        data.代表者住所2 = "";
                        data.代表者住所3 = "";
                        data.代表者住所1カナ = "";
                        data.代表者住所2カナ = "";
                        data.代表者住所3カナ = "";
                        data.代表者電話番号 = "";
                        data.代表者携帯電話番号 = "";
                        data.代表者FAX番号 = "";
                        data.代表者メールアドレス = "";

                        if (!rsDAICHOU.NoMatch)
                        {
                            // The prefecture is taken from the representative's home address, and
                            // the same address is read again below for the street part.
                            string pref = GetPrefectureFromAddr(RemoveSpChar(rsDAICHOU.Fields["代表者自宅住所"].Value));

#pragma warning disable CS8604 // Null 参照引数の可能性があります。
                            data.代表者生年月日 = Ns.Common.NsConvert.toDateTime(rsDAICHOU.Fields["代表者生年月日"].Value);
#pragma warning restore CS8604 // Null 参照引数の可能性があります。

                            data.代表者郵便番号 = ConvertNarrow(rsDAICHOU.Fields["代表者自宅郵便番号"].Value);
                            data.代表者都道府県コード = (string)GetNumberingInfo("PREF", "", pref);

                            string addr = RemoveSpChar(rsDAICHOU.Fields["代表者自宅住所"].Value);

                            // When a prefecture was found, the address is cut from position
                            // pref.Length + 1. For example, if pref has 3 characters, reading
                            // starts at position 4, so the prefecture already stored as a code is
                            // not repeated in 住所1.
                            if (pref.Length > 0)
                            {
                                addr = Ns.Common.NsStringUtil.Mid(RemoveSpChar(rsDAICHOU.Fields["代表者自宅住所"].Value), pref.Length + 1);
                            }

                            // The remaining address is split by byte length into two parts of 50
                            // bytes each, which fill 住所1 and 住所2.
                            var LstAddr = NsStringUtil.ByteLenSplit(addr, new int[] { 50, 50 });

                            data.代表者住所1 = LstAddr[0];
                            data.代表者住所2 = LstAddr[1];
                            data.代表者住所3 = "";
                            data.代表者住所1カナ = "";
                            data.代表者住所2カナ = "";
                            data.代表者住所3カナ = "";
                            data.代表者電話番号 = ConvertTelNo(rsDAICHOU.Fields["代表者自宅電話番号"].Value);
                            data.代表者携帯電話番号 = ConvertTelNo(rsDAICHOU.Fields["代表者携帯電話番号"].Value);
                            data.代表者FAX番号 = ConvertTelNo(rsDAICHOU.Fields["代表者自宅ＦＡＸ番号"].Value);
                            data.代表者メールアドレス = "";
                        }

                        data.事業形態区分 = "";
                        data.法人番号 = "";

                        // Both values stay empty unless a 所定労働 row was found and its 月日数 is 1 or
                        // 2.
                        if (!rsROUTEI.NoMatch)
                        {
                            if (NsConvert.toInt(rsROUTEI.Fields["月日数"].Value) == 1)
                            {
                                data.事業形態区分 = "2";

                                // When 月日数 is 1, the 月間労働日数 value is formatted as a 13-digit
                                // zero-padded number. For example, 1234 becomes 0000000001234.
                                data.法人番号 = NsConvert.toDecimal(rsROUTEI.Fields["月間労働日数"].Value).ToString("0000000000000");
                            }
                            else if (NsConvert.toInt(rsROUTEI.Fields["月日数"].Value) == 2)
                            {
                                data.事業形態区分 = "1";
                            }
                        }
                    }

                    // The fields from here on are filled the same way in both modes.
                    data.事業開始年月日 = "";
                    data.処理コード = ConvertNarrow(rsKIHON.Fields["処理コード１"].Value);
                    data.地区コード = ConvertNarrow(rsKIHON.Fields["処理コード２"].Value);
                    data.産業分類コード = ConvertNarrow(rsKIHON.Fields["産業分類コード"].Value);
                    data.決算月 = Ns.Common.NsConvert.toString(rsKIHON.Fields["決算月"].Value);
                    data.メモ = "";

                    data.Zeroシステム連携区分 = ConvertNarrow(rsKIHON.Fields["Zeroシステム連携区分"].Value);
                    data.Zero事業所SEQ = NsConvert.toInt(rsKIHON.Fields["Zero事業所SEQ"].Value);

                    data.Zero同期区分 = "0";
                    data.削除フラグ = "0";
                    data.削除日時 = DateTime.MinValue;
                    data.削除者ID = "";
                    // Creation and update stamps both take the same UpdateDt and UserId, so every
                    // row produced in one run carries identical audit values.
                    data.作成日時 = UpdateDt;
                    data.作成者ID = UserId;
                    data.更新日時 = UpdateDt;
                    data.更新者ID = UserId;

                    result.Add(data);

                    // The cursor advances in KEY1 order. The loop ends when EOF is reached.
                    rsKIHON.MoveNext();
                }

                return result;
            }
            catch
            {
                // The exception is rethrown unchanged, so callers see the original error and
                // stack.
                throw;
            }
            finally
            {
                // Each recordset is closed only if it was opened. Any exception from closing is
                // discarded, so it cannot replace the returned list or the exception already
                // leaving the try block.
                try
                {
                    if (rsKIHON != null)
                    {
                        _dao.RsClose(rsKIHON);
                    }
                    if (rsROUTEI != null)
                    {
                        _dao.RsClose(rsROUTEI);
                    }
                    if (rsDAICHOU != null)
                    {
                        _dao.RsClose(rsDAICHOU);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
