/*
 * Writes the results of a payroll calculation held in ThisCalc back to the database, and
 * soft-deletes a payroll result. The first three methods share one pattern. When ThisCalc.KyData
 * is present, each deletes the rows tied to it. It then walks ThisCalc.KyValue, keeps the values
 * of one 項目分類, inserts rows that have no match by key and updates matched rows only when a
 * non-audit field changed. The commuting method instead deletes only stored rows whose 通勤手当SEQ is
 * gone, then upserts ThisCalc.KyTsukin the same way. These methods stamp rows with the shared
 * UpdateDt and ThisParam.UserId and run on the DBCommon passed in without opening, committing or
 * closing it, while Delete manages its own connection and transaction.
 */
using System;
using System.Threading.Tasks;
using Galvetix.Common;
using Galvetix.KyController;
using Galvetix.KyModel;
using Galvetix.Utility.Provider.Common;
using NLog;

namespace Galvetix.KyUtility
{
    /// <summary>給与計算処理</summary>
    public partial class KyUtilCalc
    {
        #region メソッド
        /// <summary>給与計算金額を単価データに反映</summary>
        /// <param name="dbCon">DBCommonインスタンス</param>
        private async Task UpdateKyDataTankaValue(DBCommon dbCon)
        {
            // The controller is built before the null check, but no database work happens until
            // the delete below.
            KyDataTankaValueController con = new KyDataTankaValueController();

            // Without a KyData header there is no key to delete or write by, so existing rows are
            // left untouched.
            if (ThisCalc.KyData == null)
                return;

            // The delete runs before the KyValue null check, so a null KyValue still clears rows
            // linked to KyData and writes nothing back.
            await con.DeleteFromKyDataItem(ThisCalc.KyData, dbCon);

            if (ThisCalc.KyValue == null)
                return;

            foreach (var value in ThisCalc.KyValue)
            {
                // Only values whose 項目分類 is "2" go to this table; the 支給 and 控除 methods filter the
                // same list on "3" and "4", so a value is written by at most one of the three.
                if (value.項目分類.toString() != "2") continue;

                // data carries the full new row, keys plus values, converted from the calculation
                // value with the toString, toInt and toDecimal helpers.
                var data = new KyDataTankaValueModel();
                data.CustomerId = value.CustomerId.toString();
                data.事業所SEQ = value.事業所SEQ.toInt();
                data.支給月度 = value.支給月度.toString();
                data.個人SEQ = value.個人SEQ.toInt();
                data.体系グループSEQ = value.体系グループSEQ.toInt();
                data.項目SEQ = value.項目SEQ.toInt();
                data.項目値 = value.項目値.toDecimal();
                data.項目手入力有無 = value.項目手入力有無.toString();
                data.固定的賃金変動区分 = value.固定的賃金変動区分.toString();
                data.固定的賃金変動差異 = value.固定的賃金変動差異.toDecimal();

                // current starts as a search condition holding only the six key fields and is then
                // replaced by the search result, which is null when no row matches.
                var current = new KyDataTankaValueModel();
                current.CustomerId = value.CustomerId.toString();
                current.事業所SEQ = value.事業所SEQ.toInt();
                current.支給月度 = value.支給月度.toString();
                current.個人SEQ = value.個人SEQ.toInt();
                current.体系グループSEQ = value.体系グループSEQ.toInt();
                current.項目SEQ = value.項目SEQ.toInt();
                current = await con.SearchForModel(current, dbCon);

                // 登録
                if (current == null)
                {
                    // A new row gets the same UpdateDt and user for both its creation and update
                    // stamps.
                    data.作成日時 = UpdateDt;
                    data.作成者ID = ThisParam.UserId;
                    data.更新日時 = UpdateDt;
                    data.更新者ID = ThisParam.UserId;
                    await con.Insert(data, dbCon);
                }
                // 更新
                else
                {
                    // IsUpdateForModel compares current with data while ignoring the four audit
                    // fields; when it returns false nothing is written, so a row whose only
                    // difference is, say, 更新日時 keeps its old stamps.
                    if (!KyUtil.IsUpdateForModel(current, data,
                        new[] { nameof(data.作成日時),nameof(data.作成者ID),
                                nameof(data.更新日時), nameof(data.更新者ID) }))
                        continue;

                    // Only the update stamps are filled here; data's creation fields stay unset on
                    // this path.
                    data.更新日時 = UpdateDt;
                    data.更新者ID = ThisParam.UserId;
                    await con.Update(data, dbCon);
                }
            }
        }
        /// <summary>給与計算金額を支給データに反映</summary>
        /// <param name="dbCon">DBCommonインスタンス</param>
        private async Task UpdateKyDataShikyuValue(DBCommon dbCon)
        {
            KyDataShikyuValueController con = new KyDataShikyuValueController();

            if (ThisCalc.KyData == null)
                return;

            await con.DeleteFromKyDataItem(ThisCalc.KyData, dbCon);

            if (ThisCalc.KyValue == null)
                return;

            foreach (var value in ThisCalc.KyValue)
            {
                // Same flow as the 単価 method but for 項目分類 "3", and this table also carries
                // 日割り計算有無.
                if (value.項目分類.toString() != "3") continue;

                var data = new KyDataShikyuValueModel();
                data.CustomerId = value.CustomerId.toString();
                data.事業所SEQ = value.事業所SEQ.toInt();
                data.支給月度 = value.支給月度.toString();
                data.個人SEQ = value.個人SEQ.toInt();
                data.体系グループSEQ = value.体系グループSEQ.toInt();
                data.項目SEQ = value.項目SEQ.toInt();
                data.項目値 = value.項目値.toDecimal();
                data.項目手入力有無 = value.項目手入力有無.toString();
                data.固定的賃金変動区分 = value.固定的賃金変動区分.toString();
                data.固定的賃金変動差異 = value.固定的賃金変動差異.toDecimal();
                data.日割り計算有無 = value.日割り計算有無.toString();

                var current = new KyDataShikyuValueModel();
                current.CustomerId = value.CustomerId.toString();
                current.事業所SEQ = value.事業所SEQ.toInt();
                current.支給月度 = value.支給月度.toString();
                current.個人SEQ = value.個人SEQ.toInt();
                current.体系グループSEQ = value.体系グループSEQ.toInt();
                current.項目SEQ = value.項目SEQ.toInt();
                // The lookup key is the same six fields as for 単価, just against the 支給 controller.
                current = await con.SearchForModel(current, dbCon);

                // 登録
                if (current == null)
                {
                    data.作成日時 = UpdateDt;
                    data.作成者ID = ThisParam.UserId;
                    data.更新日時 = UpdateDt;
                    data.更新者ID = ThisParam.UserId;
                    await con.Insert(data, dbCon);
                }
                // 更新
                else
                {
                    // Same change check as above, ignoring the four audit fields.
                    if (!KyUtil.IsUpdateForModel(current, data,
                        new[] { nameof(data.作成日時),nameof(data.作成者ID),
                                nameof(data.更新日時), nameof(data.更新者ID) }))
                        continue;

                    data.更新日時 = UpdateDt;
                    data.更新者ID = ThisParam.UserId;
                    await con.Update(data, dbCon);
                }
            }
        }
        /// <summary>給与計算金額を控除データに反映</summary>
        /// <param name="dbCon">DBCommonインスタンス</param>
        private async Task UpdateKyDataKoujyoValue(DBCommon dbCon)
        {
            KyDataKoujyoValueController con = new KyDataKoujyoValueController();

            if (ThisCalc.KyData == null)
                return;

            await con.DeleteFromKyDataItem(ThisCalc.KyData, dbCon);

            if (ThisCalc.KyValue == null)
                return;

            foreach (var value in ThisCalc.KyValue)
            {
                // 控除 rows take 項目分類 "4" and copy 日割り計算有無 but none of the 固定的賃金変動 fields.
                if (value.項目分類.toString() != "4") continue;

                var data = new KyDataKoujyoValueModel();
                data.CustomerId = value.CustomerId.toString();
                data.事業所SEQ = value.事業所SEQ.toInt();
                data.支給月度 = value.支給月度.toString();
                data.個人SEQ = value.個人SEQ.toInt();
                data.体系グループSEQ = value.体系グループSEQ.toInt();
                data.項目SEQ = value.項目SEQ.toInt();
                data.項目値 = value.項目値.toDecimal();
                data.項目手入力有無 = value.項目手入力有無.toString();
                data.日割り計算有無 = value.日割り計算有無.toString();

                var current = new KyDataKoujyoValueModel();
                current.CustomerId = value.CustomerId.toString();
                current.事業所SEQ = value.事業所SEQ.toInt();
                current.支給月度 = value.支給月度.toString();
                current.個人SEQ = value.個人SEQ.toInt();
                current.体系グループSEQ = value.体系グループSEQ.toInt();
                current.項目SEQ = value.項目SEQ.toInt();
                current = await con.SearchForModel(current, dbCon);

                // 登録
                if (current == null)
                {
                    data.作成日時 = UpdateDt;
                    data.作成者ID = ThisParam.UserId;
                    data.更新日時 = UpdateDt;
                    data.更新者ID = ThisParam.UserId;
                    await con.Insert(data, dbCon);
                }
                // 更新
                else
                {
                    // Same change check as above, ignoring the four audit fields.
                    if (!KyUtil.IsUpdateForModel(current, data,
                        new[] { nameof(data.作成日時),nameof(data.作成者ID),
                                nameof(data.更新日時), nameof(data.更新者ID) }))
                        continue;

                    data.更新日時 = UpdateDt;
                    data.更新者ID = ThisParam.UserId;
                    await con.Update(data, dbCon);
                }
            }
        }
        /// <summary>通勤手当データを更新</summary>
        /// <param name="dbCon">DBCommonインスタンス</param>
        private async Task UpdateKyDataTsukin(DBCommon dbCon)
        {
            KyDataTsukinController con = new KyDataTsukinController();

            if (ThisCalc.KyData == null)
                return;

            // Unlike the other three methods, existing rows are loaded by the five key parts of
            // KyData rather than deleted wholesale, so rows still present in the calculation
            // survive and are updated in place.
            var storedList = await KyUtil.GetKyDataTsukinList(ThisCalc.KyData.CustomerId,
                                                         ThisCalc.KyData.事業所SEQ,
                                                         ThisCalc.KyData.支給月度,
                                                         ThisCalc.KyData.個人SEQ,
                                                         ThisCalc.KyData.体系グループSEQ,
                                                         dbCon);

            foreach (var stored in storedList)
            {
                var found = false;

                // When KyTsukin is null, found stays false for every stored row, so all of them
                // are deleted and the method then returns.
                if (ThisCalc.KyTsukin != null)
                {
                    foreach (var calc in ThisCalc.KyTsukin)
                    {
                        // Rows match on 通勤手当SEQ only; for example, stored SEQs 1, 2, 3 against
                        // calculated SEQs 1 and 3 delete only row 2.
                        if (stored.通勤手当SEQ.toInt() != calc.通勤手当SEQ.toInt())
                            continue;

                        found = true;
                        break;
                    }
                }

                if (!found)
                    await con.Delete(stored, dbCon);
            }

            if (ThisCalc.KyTsukin == null)
                return;

            // Each calculated commuting row is upserted; the amounts and month fields are
            // converted with toInt, not toDecimal as in the value tables.
            foreach (var tsukin in ThisCalc.KyTsukin)
            {
                var data = new KyDataTsukinModel();
                data.CustomerId = tsukin.CustomerId.toString();
                data.事業所SEQ = tsukin.事業所SEQ.toInt();
                data.支給月度 = tsukin.支給月度.toString();
                data.個人SEQ = tsukin.個人SEQ.toInt();
                data.体系グループSEQ = tsukin.体系グループSEQ.toInt();
                data.通勤手当SEQ = tsukin.通勤手当SEQ.toInt();
                data.通勤手当区分 = tsukin.通勤手当区分.toString();
                data.通勤手当支給額 = tsukin.通勤手当支給額.toInt();
                data.通勤手当支給月数 = tsukin.通勤手当支給月数.toInt();
                data.通勤手当支給開始月 = tsukin.通勤手当支給開始月.toInt();
                data.通勤手当月額 = tsukin.通勤手当月額.toInt();
                data.通勤手当課税区分 = tsukin.通勤手当課税区分.toString();
                data.通勤手当非課税限度額 = tsukin.通勤手当非課税限度額.toInt();

                var current = new KyDataTsukinModel();
                current.CustomerId = tsukin.CustomerId.toString();
                current.事業所SEQ = tsukin.事業所SEQ.toInt();
                current.支給月度 = tsukin.支給月度.toString();
                current.個人SEQ = tsukin.個人SEQ.toInt();
                current.体系グループSEQ = tsukin.体系グループSEQ.toInt();
                current.通勤手当SEQ = tsukin.通勤手当SEQ.toInt();

                // The search key adds 通勤手当SEQ to the five KyData key fields.
                current = await con.SearchForModel(current, dbCon);

                // 登録
                if (current == null)
                {
                    data.作成日時 = UpdateDt;
                    data.作成者ID = ThisParam.UserId;
                    data.更新日時 = UpdateDt;
                    data.更新者ID = ThisParam.UserId;
                    await con.Insert(data, dbCon);
                }
                // 更新
                else
                {
                    // Same change check as above, ignoring the four audit fields.
                    if (!KyUtil.IsUpdateForModel(current, data,
                        new[] { nameof(data.作成日時),nameof(data.作成者ID),
                                nameof(data.更新日時), nameof(data.更新者ID) }))
                        continue;

                    data.更新日時 = UpdateDt;
                    data.更新者ID = ThisParam.UserId;
                    await con.Update(data, dbCon);
                }
            }
        }
        /// <summary>給与計算結果を削除</summary>
        public async Task<bool> Delete()
        {
            // Delete works on its own DBCommon and transaction, unlike the update methods, which
            // use the connection they are given.
            KyDataController con = new KyDataController();
            DBCommon dbCon = new DBCommon();

            // Returns false without opening a connection when there is no KyData to delete.
            if (ThisCalc.KyData == null)
                return false;

            try
            {
                await dbCon.Open(false);
                await dbCon.BeginTransaction(false);

                // UpdateDt is set once so 削除日時 and 更新日時 carry the same moment.
                UpdateDt = DateTime.Now;

                var data = new KyDataModel();
                data.CustomerId = ThisCalc.KyData.CustomerId.toString();
                data.事業所SEQ = ThisCalc.KyData.事業所SEQ.toInt();
                data.支給月度 = ThisCalc.KyData.支給月度.toString();
                data.個人SEQ = ThisCalc.KyData.個人SEQ.toInt();
                data.体系グループSEQ = ThisCalc.KyData.体系グループSEQ.toInt();
                // The row is flagged with 削除フラグ "1" through UpdateForDelFlg, not removed; this
                // method touches no 単価, 支給, 控除 or 通勤 rows.
                data.削除フラグ = "1";
                data.削除日時 = UpdateDt;
                data.削除者ID = ThisParam.UserId;
                data.更新日時 = UpdateDt;
                data.更新者ID = ThisParam.UserId;

                await con.UpdateForDelFlg(data, dbCon);

                // True is returned only after the commit succeeds.
                dbCon.TransCommit();
                return true;
            }
            catch (Exception ex)
            {
                // The failure is logged, the transaction rolled back and the exception rethrown,
                // so callers see an exception rather than a false return.
                _logger.Error(ex, "給与データの削除に失敗しました。");
                dbCon.TransRollback();
                throw;
            }
            finally
            {
                // Close runs on every path, and any exception it throws is swallowed so it cannot
                // replace the original exception or the return value.
                try { dbCon.Close(true); } catch { }
            }
        }
        #endregion
    }
}
