/*
 * Drives copies of table rows from one office sequence to a new one, and counts the copy steps.
 * GetMethodCount uses reflection to count the methods declared on MustCopyController, plus
 * KyuyoDataCopyController when the salary flag is set. CopyExecutioner gets from CreateCopySQL an
 * INSERT…SELECT whose columns mirror a model type's public properties. It fills the parameters
 * from a JgyCopyModel and runs the statement in its own transaction unless a connection is passed
 * in.
 */
using BELMEMEX.Model;
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace TALROTIA.BELMEMEX.Controller
{
    public static class MethodCount
    {
        /// <summary>
        /// 作成されるメソッドの数を得る
        /// </summary>
        public static int GetMethodCount(Boolean booKyuyo)
        {
            // Only methods declared directly on each type are counted, public or not, static or
            // instance; inherited ones are left out. Property accessors declared on the type are
            // counted too.
            int metCount = 0;

            // 必須テーブルのメソッドの数を調べる
            var mets = typeof(MustCopyController).GetMethods(System.Reflection.BindingFlags.DeclaredOnly |
                                                             System.Reflection.BindingFlags.Instance     |
                                                             System.Reflection.BindingFlags.Static       |
                                                             System.Reflection.BindingFlags.NonPublic    |
                                                             System.Reflection.BindingFlags.Public       );
            metCount += mets.Length;

            // 給与テーブルのメソッド数を調べる。
            if (booKyuyo == true)
            {
                mets = typeof(KyuyoDataCopyController).GetMethods(System.Reflection.BindingFlags.DeclaredOnly |
                                                             System.Reflection.BindingFlags.Instance |
                                                             System.Reflection.BindingFlags.Static |
                                                             System.Reflection.BindingFlags.NonPublic |
                                                             System.Reflection.BindingFlags.Public);
                metCount += mets.Length;
            }
            return metCount;
        }

        /// <summary>
        /// コピーを実行
        /// </summary>
        /// <param name="model"></param>
        /// <param name="tableName"></param>
        /// <param name="baseModelType"></param>
        /// <param name="dbCon"></param>
        /// <param name="booKy">支給月度で絞り込むか</param>
        public static async Task CopyExecutioner(JgyCopyModel model, string tableName, Type baseModelType ,DBCommon dbCon, Boolean booKy = false ,Boolean booDeleteFlg = true)
        {
            //支給月度が無い時は、""が返ってくる
            string p = NsConvert.toString(model.支給月度);
            //支給月度を渡す

            // SQLを作る
            var sb = CreateCopySQL(tableName, baseModelType, p, booKy,booDeleteFlg);
            // Which rows are copied depends on booDeleteFlg and on booKy together with the pay
            // month.
            string sql = sb.ToString();

            // オブジェクトの値を反映
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId",NsConvert.ToDBString(model.CustomerId)},
                {"@事業所SEQ",NsConvert.ToDBInteger(model.事業所SEQ)},
                {"@新事業所SEQ",NsConvert.ToDBInteger(model.新事業所SEQ)},
                {"@支給月度",NsConvert.ToDBString(model.支給月度)},
                {"@作成日時",NsConvert.ToDBDate(model.作成日時)},
                {"@作成者ID",NsConvert.ToDBString(model.作成者ID)},
                {"@更新日時",NsConvert.ToDBDate(model.更新日時)},
                {"@更新者ID",NsConvert.ToDBString(model.更新者ID)},

            };

            //事業所マスタの場合は、事業所コードと名称を新しい値で渡す
            if (tableName == "事業所マスタ")
            {
                // CreateCopySQL turns these office columns into parameters whenever the model type
                // has them, so the office master copy gets the new code and names instead of the
                // source row's.
                parameters ["@事業所コード"] = NsConvert.ToDBString(model.事業所コード);
                parameters["@事業所名称"] = NsConvert.ToDBString(model.事業所名称);
                parameters["@事業所カナ名"] = NsConvert.ToDBString(model.事業所カナ名);
                parameters["@事業所略称"] = NsConvert.ToDBString(model.事業所略称);
                parameters["@事業所カナ略称"] = NsConvert.ToDBString(model.事業所カナ略称);
            }

            // Owns and commits its own transaction only when dbCon is null. Passing a shared
            // connection lets several table copies commit or roll back together.
            bool flgNull = false;
            if (null == dbCon)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(sql, parameters, true);
                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        /// モデルベース型のプロパティをもとに、コピーSQLを作成
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="baseModelType"></param>
        /// <param name="payMonth"></param>
        /// <param name="booKy"></param>
        /// <param name="booDeleteFlg"></param>
        private static StringBuilder CreateCopySQL(string tableName,Type baseModelType,string payMonth,Boolean booKy,Boolean booDeleteFlg = true)
        {
            // isFirst controls comma placement. The first property is written without a leading
            // comma and never replaced by a parameter, so it is always copied from the source row
            // as-is.
            bool isFirst = true;

            StringBuilder head = new StringBuilder();
            StringBuilder body = new StringBuilder();
            // tableName is placed into the SQL as text, not as a parameter, and it is used for
            // both the target and the source.
            head.AppendLine($"INSERT INTO {tableName} (");
            body.AppendLine($") SELECT");

            // 列をモデルベース型のプロパティから作る
            foreach (var pi in baseModelType.GetProperties())
            {
                string key = NsConvert.toString(pi.Name);

                if (isFirst)
                {
                    isFirst = false;
                    head.AppendLine($" {key}");
                    body.AppendLine($" {key}");
                }
                else
                {
                    head.AppendLine($",{key}");

                    // Each listed column name is swapped for its parameter in the SELECT only. The
                    // INSERT side keeps the plain column name.
                    if (key == "事業所SEQ")  { key = "@新事業所SEQ"; }
                    if (key == "事業所コード")   { key = "@事業所コード"; }
                    if (key == "事業所名称")   { key = "@事業所名称"; }
                    if (key == "事業所カナ名")   { key = "@事業所カナ名"; }
                    if (key == "事業所略称")   { key = "@事業所略称"; }
                    if (key == "事業所カナ略称")   { key = "@事業所カナ略称"; }
                    if (key == "作成日時")   { key = "@作成日時"; }
                    if (key == "作成者ID")   { key = "@作成者ID"; }
                    if (key == "更新日時")   { key = "@更新日時"; }
                    if (key == "更新者ID")   { key = "@更新者ID"; }
                    body.AppendLine($",{key}");
                }
            }

            // WHERE の条件分
            body.AppendLine($" FROM {tableName}")
                .AppendLine(" WHERE CustomerId = @CustomerId")
                .AppendLine(" AND   事業所SEQ = @事業所SEQ");

            // With booDeleteFlg false, rows marked deleted are copied too.
            if (booDeleteFlg)
            {
                body.AppendLine(" AND (削除フラグ <> '1' OR 削除フラグ IS NULL)");
            }

            // The filter is added only when both conditions hold. With booKy true but an empty pay
            // month, every month's rows for the old office are copied; with a month set, only that
            // month and later ones are copied.
            if (booKy == true && payMonth != "")
            {
                body.AppendLine(" AND   支給月度 >= @支給月度");

            }

            // The body starts with ") SELECT", which closes the INSERT column list opened in head.
            StringBuilder ret = new StringBuilder();
            ret.AppendLine(head.ToString())
                .AppendLine(body.ToString());

            return ret;
        }
    }
}
