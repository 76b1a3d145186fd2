/*
 * Wraps a KyUtilCalc instance to recalculate payroll for one month, one individual at a time.
 * SetKyUtilReCalcAsync copies the parameters into a KyUtilCalcModel, builds the calculator and
 * loads the office-level and month-level data. Calculation then sets the individual SEQ, loads
 * that person's data and stores the resulting data set in KyCalcThis. Update passes saving to the
 * calculator. Call SetKyUtilReCalcAsync first, because Calculation and Update use the kyCalc field
 * that only it assigns. The first two methods each open their own connection and close it in
 * finally.
 */
using System;
using System.Threading.Tasks;
using Galvetix.Common;
using Galvetix.KyController;
using Galvetix.KyModel;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 再計算ユーティリティクラス
    /// </summary>
    public class KyUtilReCalc
    {
        //*************************************************************************
        // プロパティ
        //*************************************************************************
        // 給与計算
        KyUtilCalc kyCalc;

        /// <summary>
        /// 指定月度給与パラメータプロパティ
        /// </summary>
        public KyUtilReCalcModel ThisParam { get; set; }

        /// <summary>
        /// 指定月度データセットプロパティ
        /// </summary>
        public KyUtilCalcResultModel KyCalcThis { get; set; }

        // 給与計算パラメータ
        KyUtilCalcModel kyCalcModel = new KyUtilCalcModel();
        //*************************************************************************
        // メソッド
        //*************************************************************************
        /// <summary>
        /// 参照月度を取得
        /// </summary>
        public async Task SetKyUtilReCalcAsync(KyUtilReCalcModel param)
        {
            DBCommon dbCon = new DBCommon();

            try
            {
                // 【DB接続】
                await dbCon.Open(false);

                // ***** 変数設定 *****
                // 引数パラメータ
                this.ThisParam = param;

                // 給与計算
                kyCalcModel.CustomerId = param.CustomerId;
                kyCalcModel.UserId = param.UserId;
                kyCalcModel.事業所SEQ = param.事業所SEQ;
                kyCalcModel.支給月度 = param.支給月度;
                kyCalcModel.体系グループSEQ = param.体系グループSEQ;
                kyCalcModel.給与設定SEQ = param.給与設定SEQ;
                // The calculator is kept in a field so that Calculation and Update reuse the data
                // loaded on this connection.
                kyCalc = new KyUtilCalc(kyCalcModel);

                // 共通基礎模読込（分類）
                await kyCalc.GetKyCalcInfoForJgy(dbCon);

                // 共通基礎模読込（指定月度）
                await kyCalc.GetKyCalcInfoForThis(dbCon);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Errors from closing are swallowed so they cannot replace an exception already
                // leaving the try block.
                try { dbCon.Close(true); } catch { }
            }
        }

        /// <summary>
        /// 指定月度再計算
        /// </summary>
        public async Task<bool> Calculation(int kjnSeq)
        {
            DBCommon dbCon = new DBCommon();

            try
            {
                // 【DB接続】
                await dbCon.Open(false);

                // ***** 変数設定 *****
                ThisParam.個人SEQ = kjnSeq;

                // The individual SEQ is set on the calculator's parameter as well as on ThisParam
                // before the per-individual load runs.
                kyCalc.ThisParam.個人SEQ = kjnSeq;

                // 共通基礎模読込（選択個人月度）
                await kyCalc.GetKyCalcInfoForKjn(dbCon);

                // 指定月度データセット
                KyCalcThis = await kyCalc.CreateKyDataForThis(dbCon);

                // ***** 戻り値 *****
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                try { dbCon.Close(true); } catch { }
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        public async Task<bool> Update()
        {
            try
            {
                // The calculator's result is returned as is. This method opens no connection or
                // transaction of its own.
                return await kyCalc.Update();
            }
            catch
            {
                throw;
            }
        }
    }
}
