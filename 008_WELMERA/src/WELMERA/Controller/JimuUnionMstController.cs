/*
 * Maintains the per-customer 事務組合マスタ: it lists a customer's non-deleted unions, checks whether a
 * union code is already taken, and imports rows from a DataTable. ImportMst first validates every
 * row with DataCheckImport; if any row fails, it shows a warning dialog and writes nothing. Valid
 * rows are then matched by two-digit code against the customer's existing unions, which are read
 * once before the loop. Each row is updated, or inserted with a newly numbered SEQ, in its own
 * transaction. All reads go through RunSelectAndCleanUp, which opens and closes a connection only
 * when the caller supplies none.
 */
namespace WELMERA.Controller
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Ns.Common;
    using Galvetix.Utility;
    using WELMERA.Controller.@base;
    using WELMERA.model;

    /// <summary>
    /// 事務組合マスタ コントローラー
    /// </summary>
    public class JimuUnionMstController : JimuUnionMstBaseController
    {
        /// <summary>
        /// 保存データ件数
        /// </summary>
        public int importCount;

        /// <summary>
        /// 事務組合マスタ取得
        /// </summary>
        /// <param name="model">JimuUnionMstModel</param>
        /// <param name="dbCon">DBCommon</param>
        /// <returns>共通DataTable</returns>
        public async Task<DataTable> SearchList(JimuUnionMstModel model, Galvetix.Utility.Provider.Common.DBCommon dbCon = null)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT * FROM 事務組合マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            // A NULL 削除フラグ counts as not deleted; only rows flagged 1 are left out.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");

            // Values reach GetDataAsync as named parameters keyed by the @ names used in the SQL,
            // not spliced into the text.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId) },
                {"@事務組合SEQ", Ns.Common.NsConvert.ToDBString(model.事務組合SEQ) },
            };

            // The returned table is never null, even when the customer has no union, because
            // RunSelectAndCleanUp replaces null with an empty table.
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// インポート処理
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="dtTodoFuKen">都道府県DataTable</param>
        /// <returns>インポート結果</returns>
        public async Task<bool> ImportMst(DataTable dt, DataTable dtTodoFuKen)
        {
            JimuUnionMstModel modelJimu = new JimuUnionMstModel();
            JimuUnionMstModel param = new JimuUnionMstModel();
            // Lookups, Update and Insert run through this separate controller instance, while
            // importCount is kept on the instance ImportMst was called on.
            JimuUnionMstController con = new JimuUnionMstController();
            int jimuUnionSeq = 0;
            string message = "";
            bool result = true;
            // Reset on each call, importCount counts only rows whose transaction committed, so
            // after an exception it tells how many rows were already saved.
            importCount = 0;
            DataTable dtNowJimuUnion;
            try
            {
                // The current union rows are read once, before any write, so rows inserted later
                // in this loop never appear in dtNowJimuUnion. Duplicates inside the import are
                // rejected by DataCheckImport, so no row needs to find a sibling inserted in the
                // same run.
                param.CustomerId = NsConvert.toString(Galvetix.Utility.UserInfo.CustomerId);
                //事務組合テーブルで現在のコードを持つカラムを取得
                dtNowJimuUnion = await con.SearchList(param);

                //データチェック
                if (!DataCheckImport(dt, ref message, dtTodoFuKen))
                {
                    // Validation covers the whole table before any write, so one bad row leaves
                    // the database untouched; the dialog lists every collected error line.
                    System.Windows.Forms.MessageBox.Show(message, "エラー",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }

                //データ数分保存
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    //入力データクリア
                    modelJimu = new JimuUnionMstModel();

                    //事務組合インポートデータが現在の事務組合テーブルのデータに既に存在するか
                    bool exists = false;
                    // This is a linear scan of the existing rows. The imported code is padded to
                    // two digits ("5" becomes "05") and compared with the stored code exactly as
                    // it is stored.
                    for (int j = 0; j <= dtNowJimuUnion.Rows.Count - 1; j++)
                    {
                        if (
                            NsConvert.toString(dt.Rows[i]["事務組合コード"]).PadLeft(2, '0') ==
                            NsConvert.toString(dtNowJimuUnion.Rows[j]["事務組合コード"])
                            )
                        {
                            exists = true;
                            // 既存の行（SEQ・作成日時など）を更新する
                            modelJimu = con.GetModelList(dtNowJimuUnion)[j + 1];
                            break;
                        }
                    }

                    //事務組合SEQ採番
                    if (!exists)
                    {
                        //採番
                        jimuUnionSeq = await Numbering.ExecuteAsync(param.CustomerId, JALSAVEX.Utils.Common.ConstCommon.NUMBERID_COMMON_JIMU_UNION, 1);
                        // Only a new row gets a SEQ from Numbering (one number per row for this
                        // customer) plus a 削除フラグ of "0" and creation fields. An updated row keeps
                        // the SEQ, flag and creation data loaded from the existing record.
                        modelJimu.CustomerId = NsConvert.toString(param.CustomerId);
                        modelJimu.事務組合SEQ = jimuUnionSeq;
                        modelJimu.削除フラグ = "0";
                        modelJimu.作成日時 = System.DateTime.Now;
                        modelJimu.作成者ID = NsConvert.toString(Galvetix.Utility.UserInfo.UserId);
                    }

                    // Each row uses its own connection and transaction, so rows committed before a
                    // failing row stay saved. The failing row is rolled back and its exception
                    // ends the loop.
                    Galvetix.Utility.Provider.Common.DBCommon dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                    //トランザクション開始
                    try
                    {
                        // Inside the transaction, fields are copied from the import row with
                        // padding: the code to two digits, a non-empty postal code to seven
                        // ("601234" becomes "0601234") and a non-empty prefecture code to two. An
                        // empty postal code or prefecture stays empty.
                        await dbCon.BeginTransaction(false);

                        //事務組合コード
                        modelJimu.事務組合コード = NsConvert.toString(dt.Rows[i]["事務組合コード"]).PadLeft(2, '0');
                        //事務組合名称
                        modelJimu.事務組合名称 = NsConvert.toString(dt.Rows[i]["事務組合名称"]);
                        //郵便番号
                        modelJimu.郵便番号 = NsConvert.toString(dt.Rows[i]["郵便番号"]) is { Length: > 0 } post ? post.PadLeft(7, '0') : "";
                        //都道府県コード
                        modelJimu.都道府県コード = NsConvert.toString(dt.Rows[i]["都道府県"]) is { Length: > 0 } pref ? pref.PadLeft(2, '0') : "";
                        //住所１
                        modelJimu.住所1 = NsConvert.toString(dt.Rows[i]["住所1"]);
                        //住所２
                        modelJimu.住所2 = NsConvert.toString(dt.Rows[i]["住所2"]);
                        //住所３
                        modelJimu.住所3 = NsConvert.toString(dt.Rows[i]["住所3"]);
                        //電話番号
                        modelJimu.電話番号 = NsConvert.toString(dt.Rows[i]["電話番号"]);
                        //FAX番号
                        modelJimu.FAX番号 = NsConvert.toString(dt.Rows[i]["FAX番号"]);

                        // The update time and user are set on both paths; for an existing row they
                        // overwrite the values loaded from dtNowJimuUnion.
                        modelJimu.更新日時 = System.DateTime.Now;
                        modelJimu.更新者ID = NsConvert.toString(Galvetix.Utility.UserInfo.UserId);

                        //更新
                        if (exists)
                        {
                            //update
                            await con.Update(modelJimu, dbCon);
                        }
                        else
                        {
                            //insert
                            await con.Insert(modelJimu, dbCon);
                        }

                        //コミット
                        dbCon.TransCommit();
                    }
                    catch
                    {
                        //ロールバック
                        dbCon.TransRollback();
                        // The exception is rethrown after rollback, and the finally block below
                        // still closes this row's connection.
                        throw;
                    }
                    finally
                    {
                        //クローズ
                        dbCon.Close(true);
                    }

                    // This is reached only after a commit, so the count never includes a
                    // rolled-back row.
                    importCount++;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns true once every row has been committed. A validation failure has already
            // returned false, and a write failure comes back as an exception.
            return result;
        }

        /// <summary>
        /// データチェック
        /// </summary>
        /// <param name="dt">事務組合マスタインポートデータ</param>
        /// <param name="message">エラーメッセージ文章</param>
        /// <param name="dtTodoFuKen">都道府県データ</param>
        /// <returns>チェック結果</returns>
        private static bool DataCheckImport(DataTable dt, ref string message, DataTable dtTodoFuKen)
        {
            string dataPrefCode;
            // Shift_JIS byte counts are used as a width measure. A half-width character counts as
            // 1 byte and a full-width one as 2, so a 72-byte limit allows 36 full-width
            // characters.
            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
            string code, name, postcode, cityname, housename, roomname, telno, faxno;

            // Errors are collected rather than returned at the first failure. message gets one
            // line per failed check, prefixed with the 1-based row number (row index 0 reports as
            // 1).
            bool result = true;

            try
            {
                //事務組合マスタデータ数分ループ
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    //事務組合マスタインポートデータ
                    code = NsConvert.toString(dt.Rows[i]["事務組合コード"]);
                    name = NsConvert.toString(dt.Rows[i]["事務組合名称"]);
                    postcode = NsConvert.toString(dt.Rows[i]["郵便番号"]);
                    dataPrefCode = NsConvert.toString(dt.Rows[i]["都道府県"]);
                    cityname = NsConvert.toString(dt.Rows[i]["住所1"]);
                    housename = NsConvert.toString(dt.Rows[i]["住所2"]);
                    roomname = NsConvert.toString(dt.Rows[i]["住所3"]);
                    telno = NsConvert.toString(dt.Rows[i]["電話番号"]);
                    faxno = NsConvert.toString(dt.Rows[i]["FAX番号"]);

                    //事務組合コード 必須チェック
                    if (code == "")
                    {
                        // The code checks form one else-if chain, so a row reports at most one
                        // code error. They are tested in this order: missing, non-numeric,
                        // negative, longer than two characters, duplicated.
                        message += ((i + 1).ToString("") + "行目：事務組合コードは必須です。\n");
                        result = false;
                    }
                    //事務組合コード 数値チェック
                    else if (!int.TryParse(code, out int n))
                    {
                        message += ((i + 1).ToString("") + "行目：事務組合コードは数値で入力してください。\n");
                        result = false;
                    }
                    //事務組合コード 正値チェック
                    else if (NsConvert.toInt(code) < 0)
                    {
                        // A value such as "-1" parses as an int and is rejected here.
                        message += ((i + 1).ToString("") + "行目：事務組合コードは整数で入力してください。\n");
                        result = false;
                    }
                    //事務組合コード 2桁数チェック
                    else if (code.Length > 2)
                    {
                        // Length is measured on the raw text, so "007" fails here even though its
                        // value fits in two digits. "7" passes and is padded to "07" on import.
                        message += ((i + 1).ToString("") + "行目：事務組合コードは2桁で入力してください。\n");
                        result = false;
                    }
                    //事務組合コード 重複チェック
                    else
                    {
                        // Duplicates are found by comparing both codes padded to two digits, so
                        // "1" and "01" clash. Each row of a clashing pair gets its own message,
                        // and break stops at the first clash found for this row.
                        for (int j = 0; j <= dt.Rows.Count - 1; j++)
                        {
                            if (i != j)
                            {
                                if (NsConvert.toString(dt.Rows[j]["事務組合コード"]).PadLeft(2, '0') == code.PadLeft(2, '0'))
                                {
                                    message += ((i + 1).ToString("") + "行目：インポートデータ内で事務組合コードが重複しています。\n");
                                    result = false;
                                    break;
                                }
                            }
                        }
                    }

                    //事務組合名称 必須チェック
                    if (name == "")
                    {
                        message += ((i + 1).ToString("") + "行目：事務組合名称は必須です。\n");
                        result = false;
                    }
                    //事務組合名称 バイト数チェック
                    else if (sjisEnc.GetByteCount(name) > 72)
                    {
                        // Example: 40 full-width characters are 80 Shift_JIS bytes and fail, while
                        // 72 half-width characters pass.
                        message += ((i + 1).ToString("") + "行目：事務組合名称は72文字以内（全角文字は最大36文字）で入力してください。\n");
                        result = false;
                    }

                    //郵便番号 数値チェック
                    if (postcode != "")
                    {
                        // When present, the postal code must parse as an int, so a hyphenated
                        // value such as "123-4567" fails. Padding to seven digits happens only on
                        // import.
                        if (!int.TryParse(postcode, out int n))
                        {
                            message += ((i + 1).ToString("") + "行目：郵便番号は数値で入力してください。※ハイフンを含まない郵便番号を入力してください。\n");
                            result = false;
                        }
                        //郵便番号 正値チェック
                        else if (NsConvert.toInt(postcode) < 0)
                        {
                            message += ((i + 1).ToString("") + "行目：郵便番号は整数で入力してください。\n");
                            result = false;
                        }
                    }

                    //都道府県 数値チェック
                    if (dataPrefCode != "")
                    {
                        if (!int.TryParse(dataPrefCode, out int n))
                        {
                            message += ((i + 1).ToString("") + "行目：都道府県は数値で入力してください。\n");
                            result = false;
                        }
                        //都道府県 正値チェック
                        else if (NsConvert.toInt(dataPrefCode) < 0)
                        {
                            message += ((i + 1).ToString("") + "行目：都道府県は整数で入力してください。\n");
                            result = false;
                        }
                        //都道府県 存在チェック
                        else if (dtTodoFuKen.AsEnumerable().FirstOrDefault(row => row.Field<string>("都道府県コード") == dataPrefCode.PadLeft(2, '0')) == null)
                        {
                            // The prefecture is padded to two digits and must equal a string
                            // 都道府県コード in dtTodoFuKen, so "1" matches "01".
                            message += ((i + 1).ToString("") + "行目：都道府県を正しく入力してください。\n");
                            result = false;
                        }
                    }

                    //市区町村 バイト数チェック
                    if (cityname != "" && sjisEnc.GetByteCount(cityname) > 50)
                    {
                        // Address byte limits apply only to filled fields: 50 bytes for 住所1 and 40
                        // each for 住所2 and 住所3. These are reported as 市区町村, 番地 and 建物名・部屋.
                        message += ((i + 1).ToString("") + "行目：市区町村は50文字以内（全角文字は最大25文字）で入力してください。\n");
                        result = false;
                    }

                    //番地 バイト数チェック
                    if (housename != "" && sjisEnc.GetByteCount(housename) > 40)
                    {
                        message += ((i + 1).ToString("") + "行目：番地は40文字以内（全角文字は最大20文字）で入力してください。\n");
                        result = false;
                    }

                    //建物名・部屋 バイト数チェック
                    if (roomname != "" && sjisEnc.GetByteCount(roomname) > 40)
                    {
                        message += ((i + 1).ToString("") + "行目：建物名・部屋は40文字以内（全角文字は最大20文字）で入力してください。\n");
                        result = false;
                    }

                    //電話番号 ■1:ハイフンチェック
                    //電話番号 ■2：数値チェック
                    if (telno != "")
                    {
                        // A phone number needs exactly two hyphens splitting it into three parts.
                        // Each part must parse as an int, and the parts may be at most 3, 4 and 4
                        // characters. "03-1234-5678" passes and "0120-123-456" fails on its
                        // 4-character first part. "03--5678" fails the numeric check because the
                        // empty middle part does not parse.
                        if (!telno.Contains("-"))
                        {
                            message += ((i + 1).ToString("") + "行目：電話番号にハイフンを含んでください。\n");
                            result = false;
                        }
                        else if (telno.Count(c => c == '-') != 2)
                        {
                            message += ((i + 1).ToString("") + "行目：電話番号はハイフンで２つに区切って入力してください。\n");
                            result = false;
                        }
                        else
                        {
                            // With exactly two hyphens, Split yields three parts, so part[2]
                            // exists.
                            string[] part = telno.Split('-');
                            if (!int.TryParse(part[0], out int a) || !int.TryParse(part[1], out int b) || !int.TryParse(part[2], out int c))
                            {
                                message += ((i + 1).ToString("") + "行目：電話番号は数値で入力してください。\n");
                                result = false;
                            }
                            else if (NsConvert.toInt(part[0]) < 0 || NsConvert.toInt(part[1]) < 0 || NsConvert.toInt(part[2]) < 0)
                            {
                                message += ((i + 1).ToString("") + "行目：電話番号は整数で入力してください。\n");
                                result = false;
                            }
                            else if (part[0].Length > 3 || part[1].Length > 4 || part[2].Length > 4)
                            {
                                message += ((i + 1).ToString("") + "行目：電話番号は（3桁以下-4桁以下-4桁以下）で入力してください。\n");
                                result = false;
                            }
                        }
                    }

                    //FAX番号 ■1：ハイフンチェック
                    //FAX番号 ■2：数値チェック
                    if (faxno != "")
                    {
                        // The FAX number follows the same rules and limits as the phone number
                        // above, with its own messages.
                        if (!faxno.Contains("-"))
                        {
                            message += ((i + 1).ToString("") + "行目：FAX番号にハイフンを含んでください。\n");
                            result = false;
                        }
                        else if (faxno.Count(c => c == '-') != 2)
                        {
                            message += ((i + 1).ToString("") + "行目：FAX番号はハイフンで２つに区切って入力してください。\n");
                            result = false;
                        }
                        else
                        {
                            string[] part = faxno.Split('-');
                            if (!int.TryParse(part[0], out int a) || !int.TryParse(part[1], out int b) || !int.TryParse(part[2], out int c))
                            {
                                message += ((i + 1).ToString("") + "行目：FAX番号は数値で入力してください。\n");
                                result = false;
                            }
                            else if (NsConvert.toInt(part[0]) < 0 || NsConvert.toInt(part[1]) < 0 || NsConvert.toInt(part[2]) < 0)
                            {
                                message += ((i + 1).ToString("") + "行目：FAX番号は整数で入力してください。\n");
                                result = false;
                            }
                            else if (part[0].Length > 3 || part[1].Length > 4 || part[2].Length > 4)
                            {
                                message += ((i + 1).ToString("") + "行目：FAX番号は（3桁以下-4桁以下-4桁以下）で入力してください。\n");
                                result = false;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the loop, such as a missing column in dt or dtTodoFuKen,
                // replaces all collected messages with one general message and fails the check.
                message = "データチェックで処理が異常終了しました。";
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 事務組合コード 重複チェック
        /// </summary>
        /// <returns>重複フラグ</returns>
        public async Task<bool> IsDuplicateJimuUnionCode(JimuUnionMstModel model, Galvetix.Utility.Provider.Common.DBCommon dbCon = null)
        {
            // Looks for a non-deleted row of the same customer with exactly the given code. The
            // code is compared as passed, without padding.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT * FROM 事務組合マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事務組合コード = @事務組合コード");
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId) },
                {"@事務組合コード", Ns.Common.NsConvert.ToDBString(model.事務組合コード) },
            };

            System.Data.DataTable dt = await RunSelectAndCleanUp(dbCon, sb, parameters);

            // True when at least one matching row exists; RunSelectAndCleanUp replaces a null
            // result with an empty table.
            return (dt == null || dt.Rows.Count > 0);
        }

        /// <summary>
        /// 共通DB処理 Select
        /// </summary>
        /// <param name="dbCon">DBCommon</param>
        /// <param name="sb">StringBuilder</param>
        /// <param name="parameters">Dictionary<string, object></param>
        /// <returns>共通DataTable</returns>
        private static async Task<DataTable> RunSelectAndCleanUp(Galvetix.Utility.Provider.Common.DBCommon dbCon, System.Text.StringBuilder sb, Dictionary<string, object> parameters)
        {
            //null指定されたらクローズするためのフラグ
            bool flgNull = false;
            // A connection passed in belongs to the caller and is left open, so several calls can
            // share it. A connection opened here is closed in the finally block, even when the
            // query throws.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.Open(false);
            }

            try
            {
                DataTable dt = await dbCon.GetDataAsync(sb.ToString(), parameters);

                // Null from GetDataAsync becomes an empty table, so callers can read Rows without
                // a null check.
                if (dt == null)
                {
                    dt = new DataTable();
                }
                return dt;
            }
            finally
            {
                //DbOpenで開いていた場合、使用後にCloseする
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }
        }
    }
}
