using BELMEMEX.Model;

namespace TALROTIA.BELMEMEX.Controller
{
    /// <summary>
    ///     <para>システム名　　　：奉行Edge 給与計算SaaS</para>
    ///     <para>サブシステム名　：標準　給与業務編</para>
    /// </summary>
    internal class KyuyoDataCopyController
    {
        /// <summary>
        /// 給与データ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyData(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            // The payroll-data copies pass true as the first flag, where the master-data copies
            // pass false. This table is the only one in this class whose second flag is also true;
            // every other payroll-data table passes false.
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, true);
        }

        /// <summary>
        /// 給与データ算出根拠
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataCalcBasis(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            // From here on, every payroll-data table passes (true, false). Only InsertKyData
            // differs in its second flag.
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }

        /// <summary>
        /// 給与データ年月
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataYm(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }

        /// <summary>
        /// 給与データ年月　詳細
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataSet(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }

        /// <summary>
        /// 給与データ年月　出勤等集計値
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataKintaiValue(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }

        /// <summary>
        /// 給与データ年月　単価集計値
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataTankaValue(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }

        /// <summary>
        /// 給与データ年月　支給額集計値
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataShikyuValue(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }

        /// <summary>
        /// 給与データ年月　控除額集計値
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataKoujyoValue(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }

        /// <summary>
        /// 給与データ年月　通勤情報
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataTsukin(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }

        /// <summary>
        /// 給与データ年月　給与項目情報値
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataItem(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }

        /// <summary>
        /// 給与データ年月　給与項目情報算出式
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataItemFormula(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }

        /// <summary>
        /// 給与データ年月　給与項目情報算出式詳細
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataItemFormulaDtl(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }

        /// <summary>
        /// 給与データ年月　コメント
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyDataComment(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, true, false);
        }
    }
}
