/*
 * Loads one office's master record into the passed model, together with its date input format
 * setting. ReadAsync builds a parameterized query keyed on the model's CustomerId and 事業所SEQ, then
 * opens a DBCommon connection and reads the result into a DataTable. The connection is closed in a
 * finally block, even when the read throws. When nothing matches, the method returns
 * ReadResult.NoData and leaves the model unchanged. Otherwise it copies the first row's columns
 * into the model's properties and returns ReadResult.Exsist, so the caller must set both key
 * values before calling.
 */
using Microsoft.VisualBasic;
using TALROTIA.Utils;
using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using WELROREX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using static TALROTIA.Utils.AppEnums;

namespace WELROREX.Controller
{
    internal class OfficeBasicController
    {
        /// <summary>
        /// Static and stateless: all input and output travel through the model instance.
        /// </summary>
        internal static async Task<ReadResult> ReadAsync(OfficeBasicModel mdl)
        {
            DataTable dataTable = new DataTable();

            string strSql = "";
            strSql += "SELECT A.*, B.日付入力形式";
            strSql += "  FROM 事業所マスタ AS A";
            // The LEFT OUTER JOIN keeps the office row even when no basic settings row exists;
            // 日付入力形式 is then DBNull and ends up as an empty string below.
            strSql += "  LEFT OUTER JOIN 事業所基本設定マスタ AS B";
            strSql += "  ON  A.CustomerId = B.CustomerId";
            strSql += "  AND A.事業所SEQ = B.事業所SEQ";
            strSql += " WHERE A.CustomerId=@customerId";
            strSql += "   AND A.事業所SEQ=@officeSeq";
            // A NULL deletion flag is treated as '0', so rows are skipped only when they are
            // explicitly flagged '1'.
            strSql += "   AND COALESCE(A.削除フラグ, '0') <> '1'";

            Dictionary<string, object?> dicParm = new Dictionary<string, object?>()
            {
                {"@customerId",   mdl.CustomerId },
                {"@officeSeq",    mdl.事業所SEQ },
            };

            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open(false);
                dataTable = await dbCon.GetDataAsync(strSql, dicParm);
            }
            finally
            {
                dbCon.Close(true);
            }

            if (dataTable.Rows.Count == 0)
            {
                return ReadResult.NoData;
            }

            // Only the first row is copied; any further rows are ignored.
            var row = dataTable.Rows[0];

            // DBNull.ToString() returns an empty string, so NULL columns become ""; indexing a
            // column name that is absent from the result throws ArgumentException.
            mdl.事業所コード = row["事業所コード"].ToString() ?? string.Empty;
            mdl.事業所名称 = row["事業所名称"].ToString() ?? string.Empty;
            mdl.事業所カナ名 = row["事業所カナ名"].ToString() ?? string.Empty;
            mdl.事業所略称 = row["事業所略称"].ToString() ?? string.Empty;
            mdl.事業所カナ略称 = row["事業所カナ略称"].ToString() ?? string.Empty;
            mdl.事業開始年月日 = row["事業開始年月日"].ToString() ?? string.Empty;
            mdl.事業形態区分 = row["事業形態区分"].ToString() ?? string.Empty;
            mdl.法人番号 = row["法人番号"].ToString() ?? string.Empty;
            mdl.郵便番号 = row["郵便番号"].ToString() ?? string.Empty;
            mdl.都道府県コード = row["都道府県コード"].ToString() ?? string.Empty;
            mdl.住所1 = row["住所1"].ToString() ?? string.Empty;
            mdl.住所2 = row["住所2"].ToString() ?? string.Empty;
            mdl.住所3 = row["住所3"].ToString() ?? string.Empty;
            mdl.住所カナ1 = row["住所カナ1"].ToString() ?? string.Empty;
            mdl.住所カナ2 = row["住所カナ2"].ToString() ?? string.Empty;
            mdl.住所カナ3 = row["住所カナ3"].ToString() ?? string.Empty;
            mdl.電話番号 = row["電話番号"].ToString() ?? string.Empty;
            mdl.FAX番号 = row["FAX番号"].ToString() ?? string.Empty;
            mdl.代表者都道府県コード = row["代表者都道府県コード"].ToString() ?? string.Empty;
            mdl.代表者氏名 = row["代表者氏名"].ToString() ?? string.Empty;
            mdl.代表者カナ名 = row["代表者カナ名"].ToString() ?? string.Empty;
            mdl.代表者職名 = row["代表者職名"].ToString() ?? string.Empty;
            // Unlike every other column here, the birth date is converted with
            // NsConvert.toDateTime using format "D" rather than ToString.
            mdl.代表者生年月日 = NsConvert.toDateTime(row["代表者生年月日"], "D");
            mdl.代表者郵便番号 = row["代表者郵便番号"].ToString() ?? string.Empty;
            mdl.代表者住所1 = row["代表者住所1"].ToString() ?? string.Empty;
            mdl.代表者住所2 = row["代表者住所2"].ToString() ?? string.Empty;
            mdl.代表者住所3 = row["代表者住所3"].ToString() ?? string.Empty;
            mdl.代表者住所1カナ = row["代表者住所1カナ"].ToString() ?? string.Empty;
            mdl.代表者住所2カナ = row["代表者住所2カナ"].ToString() ?? string.Empty;
            mdl.代表者住所3カナ = row["代表者住所3カナ"].ToString() ?? string.Empty;
            mdl.代表者電話番号 = row["代表者電話番号"].ToString() ?? string.Empty;
            mdl.代表者携帯電話番号 = row["代表者携帯電話番号"].ToString() ?? string.Empty;
            mdl.代表者FAX番号 = row["代表者FAX番号"].ToString() ?? string.Empty;
            mdl.代表者メールアドレス = row["代表者メールアドレス"].ToString() ?? string.Empty;
            mdl.処理コード = row["処理コード"].ToString() ?? string.Empty;
            mdl.地区コード = row["地区コード"].ToString() ?? string.Empty;
            mdl.産業分類コード = row["産業分類コード"].ToString() ?? string.Empty;
            mdl.決算月 = row["決算月"].ToString() ?? string.Empty;
            mdl.メモ = row["メモ"].ToString() ?? string.Empty;
            mdl.日付入力形式 = row["日付入力形式"].ToString() ?? string.Empty;


            return ReadResult.Exsist;
        }
    }
}
