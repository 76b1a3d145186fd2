using BELMEMEX.Model;

namespace TALROTIA.BELMEMEX.Controller
{
    /// <summary>
    ///     <para>システム名　　　：奉行Edge 給与計算SaaS</para>
    ///     <para>サブシステム名　：標準　給与業務編</para>
    /// </summary>
    internal class MustCopyController
    {
        /// <summary>
        /// 事業マスタ追加
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertJgyMaster(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            // Every copy method in this class passes the same two flags (false, true) to
            // CopyExecutioner, except InsertKyPrintSet and InsertKyPrintSetSync. Keep the flags in
            // step with the sibling methods when adding a table here; copying a call from the
            // payroll-data controller would bring its first flag as true.
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 事業場給与基本設定マスタ追加
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertJgyBasicSetMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            // Same flags as InsertJgyMaster; only the table name and model type passed in decide
            // which table is copied.
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 事業場老齢基本設定マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertJgyRouhoSetMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 事業場制度履歴マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertJgySyahoMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 事業場労保マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertJgyRouhoMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 事業場算定基礎月額変更届マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertJgySyoteiMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 所属機関
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertJgyLocalGovOrg(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 事業場マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertJgyLocationMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 算定基礎届特例作業用
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertSyoteiWorkTable(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 算定基礎届特例作業用月別情報
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertSyoteiWorkMonthTable(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 銀行マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertTransBankMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 職種マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertJobPostMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// QCAID対応表マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertQcaMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 住宅資金マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertHousingMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 部門マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertDepartmentMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 退職金グループ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertTaikeiGroup(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 区分名称マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnMaster(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 区分名称履歴マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnEntHist(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 区分名称様式情報
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnNamePtn(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（家族）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnFamilyInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（家族特記事項情報）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnFamilySyahoInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（居住地）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnResidenceInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（ローマ字等）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnRomajiInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（労働）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnRouhoInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（個人）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnKohoInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（個人保険）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnKohoInsInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（制度）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnSyahoInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（社会保険）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnKenpoInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（後期高齢）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnKonenInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（後期高齢＿旧資格）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnKonenOldInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（社会保険しない）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnSyahoInsInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（所得税）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnInTaxInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報 家族所得税
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnFamilyInTaxInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（所得税年調）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnInTaxCntData(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員情報（住民税計算用）
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnResTaxInfo(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員住民税明細情報
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnResTaxDtl(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 公金関連支給控除設定情報
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnKySetMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員通勤手当情報
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnTsukinAllow(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 社員通勤経路情報
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnTsukinRoute(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// FreeField
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKjnFreeField(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 手当マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertFmAllowanceMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 失業等給付
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertUnemployedMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// パフォーマンス参考情報
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertPerfAttendanceMst(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 給与項目帳票用
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyItemTaikei(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 給与項目マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyItem(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 給与計算式マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyItemFormula(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 給与計算式詳細マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyItemFormulaDtl(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 給与項目印刷設定マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyPrintSet(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            // Unlike most methods in this class, the second flag here is false.
            // InsertKyPrintSetSync passes the same pair, so a change to one of these two calls
            // probably belongs in the other as well.
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, false);
        }

        /// <summary>
        /// 給与項目印刷設定マスタ
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyPrintSetSync(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            // Same flags as InsertKyPrintSet (false, false); only the table name and model type
            // set by the caller tell the two apart.
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, false);
        }

        /// <summary>
        /// 給与項目退職金項目固定設定
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyTaikeiFix(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            // Returns to the class's usual flag pair (false, true).
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 給与項目区分固定設定
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyKjnFix(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 給与項目支給種類設定
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyPayMethod(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }

        /// <summary>
        /// 給与明細コメントマスタ設定
        /// </summary>
        /// <param name="model">事業マスタ</param>
        /// <param name="tableName">テーブル</param>
        /// <param name="baseModelType">モデル型</param>
        /// <param name="dbCon"></param>
        public async Task InsertKyMeisaiCommentKjn(JgyCopyModel model, string tableName, Type baseModelType, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            await MethodCount.CopyExecutioner( model, tableName, baseModelType, dbCon, false, true);
        }
    }
}
