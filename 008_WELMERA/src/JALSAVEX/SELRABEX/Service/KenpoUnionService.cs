/*
 * Reads and writes the 健保組合 master and its rate master. Each method builds a key model, hands it
 * to KenpoUnionMstController or KenpoUnionRateMstController, and turns any returned DataTable into
 * models. The model-returning read methods create their own controller per call and never hand
 * back null: no rows gives an empty list or a blank model. Save and delete methods take a DBCommon
 * from the caller, so several writes can share one connection. Customer and user values come from
 * the static UserInfo in several places, so it must be filled before these run.
 */
using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using SELRABEX.Controller;
using SELRABEX.Model;
using JALSAVEX.Utils.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace JALSAVEX.SELRABEX.Service
{
    /// <summary>
    /// 健保組合マスタのサービスクラス
    /// </summary>
    public class KenpoUnionService
    {
        #region 健保組合マスタ

        /// <summary>
        /// 主キーを指定して料率を取得
        /// </summary>
        /// <returns></returns>
        public static async Task<List<KenpoUnionRateMstModel>> GetRateWithPrimaryKeys(string cstmrId, int kenSEQ, int rateSEQ)
        {
            // Fills all three key fields of the query model; GetKenpoUnionInfoList sends the same
            // call a start date and a rate SEQ of 0 instead.
            KenpoUnionRateMstModel param = new() { CustomerId = cstmrId, 健保組合SEQ = kenSEQ, 健保組合料率SEQ = rateSEQ };
            KenpoUnionRateMstController con = new KenpoUnionRateMstController();
            List<KenpoUnionRateMstModel> models = new List<KenpoUnionRateMstModel>();
            DataTable dt = await con.GetKenpoUnionRateList(param);
            // A null or empty table yields an empty list, so callers can iterate the result
            // without a null check.
            if (dt == null || dt.Rows.Count == 0)
            {
                models = new List<KenpoUnionRateMstModel>();
            }
            else
            {
                models = con.GetModelList(dt);
            }
            // Returns a new list holding the same model objects, so adding to or removing from it
            // leaves the list from GetModelList unchanged.
            return new List<KenpoUnionRateMstModel>(models);
        }

        /// <summary>
        /// 健保組合情報を取得
        /// </summary>
        /// <returns></returns>
        public static async Task<List<KenpoUnionRateMstModel>> GetKenpoUnionInfoList(string cstmrId, int kenSEQ, DateTime strtDate)
        {
            // Same query path as GetRateWithPrimaryKeys, but the rate SEQ is fixed at 0 and the
            // caller's start date goes into 適用開始日.
            KenpoUnionRateMstModel param = new() { CustomerId = cstmrId, 健保組合SEQ = kenSEQ, 適用開始日 = strtDate, 健保組合料率SEQ = 0 };
            KenpoUnionRateMstController con = new KenpoUnionRateMstController();
            List<KenpoUnionRateMstModel> models = new List<KenpoUnionRateMstModel>();
            DataTable dt = await con.GetKenpoUnionRateList(param);
            if (dt == null || dt.Rows.Count == 0)
            {
                models = new List<KenpoUnionRateMstModel>();
            }
            else
            {
                models = con.GetModelList(dt);
            }
            return new List<KenpoUnionRateMstModel>(models);
        }

        /// <summary>
        /// 最新日付料率を取得
        /// </summary>
        /// <returns></returns>
        public static async Task<KenpoUnionRateMstModel> GetRecentDateRate(int patternSEQ)
        {
            KenpoUnionRateMstController con = new KenpoUnionRateMstController();
            // The customer comes from UserInfo rather than a parameter, the current time is sent
            // as the start date, and patternSEQ fills 健保組合SEQ.
            KenpoUnionRateMstModel parm = new() { CustomerId = UserInfo.CustomerId, 健保組合SEQ = patternSEQ, 適用開始日 = DateTime.Now };
            DataTable dt = await con.GetKenpoUnionRateList(parm);
            if (dt == null || dt.Rows.Count == 0)
            {
                return new KenpoUnionRateMstModel();
            }
            // GetModel picks one model from the list with its flag set to true; a null result is
            // replaced with a blank model, so this method never returns null.
            KenpoUnionRateMstModel? model = con.GetModel(con.GetModelList(dt), true);
            if (model == null)
            {
                model = new KenpoUnionRateMstModel();
            }
            return model;
        }
        /// <summary>
        /// 最終開始日を取得
        /// </summary>
        /// <returns></returns>
        public static async Task<KenpoUnionRateMstModel?> GetMaxStartDate(int patternSEQ)
        {
            // No start date is set here; the row selection is left to GetBiggestStartDate.
            KenpoUnionRateMstModel parm = new(){CustomerId = UserInfo.CustomerId, 健保組合SEQ = patternSEQ};
            KenpoUnionRateMstController con = new KenpoUnionRateMstController();
            DataTable dt = await con.GetBiggestStartDate(parm);
            if (dt == null || dt.Rows.Count == 0)
            {
                // Although the return type is nullable, both the no-rows path and the null-model
                // path return a new blank model.
                return new KenpoUnionRateMstModel();
            }
            KenpoUnionRateMstModel? model = con.GetModel(con.GetModelList(dt), true);
            if (model == null)
            {
                model = new KenpoUnionRateMstModel();
            }
            return model;
        }

        /// <summary>
        /// 履歴ボタンが可視か否か
        /// </summary>
        /// <param name="cstmrId"></param>
        /// <param name="kenpoSEQ"></param>
        /// <returns></returns>
        public static async Task<bool> IsVisibleHistoryButton(string cstmrId, int kenpoSEQ)
        {
            KenpoUnionRateMstModel param = new() { CustomerId = cstmrId, 健保組合SEQ = kenpoSEQ };
            KenpoUnionRateMstController con = new KenpoUnionRateMstController();

            // The visibility answer comes entirely from the controller, keyed by customer and
            // 健保組合SEQ only.
            return await con.GetHistoryButtonViewable(param);
        }

        /// <summary>
        /// 健保組合マスタ登録、更新
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dbCon"></param>
        /// <param name="DispType"></param>
        /// <returns></returns>
        public static async Task SaveKenpoUnionMst(KenpoUnionMstModel model, DBCommon dbCon, ConstCommon.DisplayType DispType)
        {
            try
            {
                bool IsEdit = false;
                // DisplayType.New stamps creation time and user and leads to Insert, as do its
                // aliases Add, Entry and Insert, which share its value. Edit and View both set
                // IsEdit and lead to Update.
                if (DispType == ConstCommon.DisplayType.New)
                {
                    model.作成日時 = DateTime.Now;
                    model.作成者ID = NsConvert.toString(UserInfo.UserId);
                }
                else
                {
                    IsEdit = true;
                }
                if (IsEdit)
                {
                    // Both branches write the same four fields. The record is marked not deleted,
                    // its 保険者区分 is forced to the 健保組合 code "2", and the update time and user are
                    // stamped from the clock and UserInfo.
                    model.削除フラグ = "0";
                    model.保険者区分 = ConstCommon.INSURER_ID_KENPO_KUMIAI;
                    model.更新日時 = DateTime.Now;
                    model.更新者ID = NsConvert.toString(UserInfo.UserId);
                    KenpoUnionMstController con = new KenpoUnionMstController();
                    await con.Update(model, dbCon);
                }
                else
                {
                    model.削除フラグ = "0";
                    model.保険者区分 = ConstCommon.INSURER_ID_KENPO_KUMIAI;
                    model.更新日時 = DateTime.Now;
                    model.更新者ID = NsConvert.toString(UserInfo.UserId);
                    KenpoUnionMstController con = new KenpoUnionMstController();
                    // Insert and Update both run on the caller's dbCon, so the connection and its
                    // lifetime belong to the caller.
                    await con.Insert(model, dbCon);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 健保組合マスタ削除
        /// </summary>
        /// <param name="dbCon"></param>
        /// <param name="unionSEQ"></param>
        /// <returns></returns>
        public async Task DeleteKenpoUnionMst(DBCommon dbCon, string cstmrId, int unionSEQ)
        {
            try
            {
                // Logical delete: only the keys, delete flag "1" and the deletion and update
                // stamps are set, and this partial model goes to DeleteLogic on the caller's
                // connection.
                KenpoUnionMstModel info = new() { CustomerId = cstmrId, 健保組合SEQ = unionSEQ, 削除フラグ = "1", 削除日時 = DateTime.Now, 削除者ID = NsConvert.toString(UserInfo.UserId), 更新日時 = DateTime.Now, 更新者ID = NsConvert.toString(UserInfo.UserId) };
                KenpoUnionMstController con = new KenpoUnionMstController();
                await con.DeleteLogic(info, dbCon);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 健保組合料率マスタ削除
        /// </summary>
        /// <param name="dbCon"></param>
        /// <param name="unionSEQ"></param>
        /// <returns></returns>
        public async Task DeleteKenpoUnionRateMst(DBCommon dbCon, string cstmrId, int unionSEQ)
        {
            try
            {
                KenpoUnionRateMstController con = new KenpoUnionRateMstController();
                KenpoUnionRateMstModel param = new() { CustomerId = cstmrId, 健保組合SEQ = unionSEQ };
                // Reads every rate row for this customer and union, then deletes each one
                // separately by the full key taken from that row.
                DataTable dt = await con.GetKenpoUnionRateMstList(param);
                foreach (DataRow dr in dt.Rows)
                {
                    // Keys are read back from the row rather than reused from the arguments. Each
                    // row gets its own DateTime.Now, so stamps can differ slightly across rows. An
                    // empty table makes no DeleteLogic calls.
                    KenpoUnionRateMstModel info = new() { CustomerId = NsConvert.toString(dr["CustomerId"]), 健保組合SEQ = NsConvert.toInt(dr["健保組合SEQ"]), 健保組合料率SEQ = NsConvert.toInt(dr["健保組合料率SEQ"]), 削除フラグ = "1", 削除日時 = DateTime.Now, 削除者ID = NsConvert.toString(UserInfo.UserId), 更新日時 = DateTime.Now, 更新者ID = NsConvert.toString(UserInfo.UserId) };
                    await con.DeleteLogic(info, dbCon);
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion
        #region 汎用メソッド

        /// <summary>
        /// 取得年月日の日付を取得
        /// </summary>
        /// <param name="fullDate">選択した年月日</param>
        /// <returns>年月1日の年月日</returns>
        public static DateTime GetDay1(DateTime fullDate)
        {
            // Both paths drop the time of day. A value on the 17th at 14:30 becomes the 1st of
            // that month at 00:00, and a value on the 1st at 09:00 becomes the 1st at 00:00.
            int day = fullDate.Day;

            if (day == 1)
            {
                return fullDate.Date;
            }

            // 同じ年月の1日を返却する。
            int year = fullDate.Year;
            int month = fullDate.Month;
            return new DateTime(year, month, 1);
        }

        #endregion
    }
}
