using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算用社会保険設定マスタ[JgySyahoMstModel]
    /// </summary>
    public class JgySyahoMstModel : JgySyahoMstBaseModel
    {
        /// <summary>
        /// 保険者SEQ_保険者マスタ
        /// </summary>
        /// <remarks>
        /// 保険者SEQ_保険者マスタ
        /// </remarks>
        public int 保険者SEQ_マスタ
        {
            // Properties in this class have no JsonProperty, so Newtonsoft serializes them under
            // their Japanese C# names.
            get;
            set;
        }
        /// <summary>
        /// 社保料率パターンSEQ
        /// </summary>
        /// <remarks>
        /// 社保料率パターンSEQ
        /// </remarks>
        public int 社保料率パターンSEQ
        {
            // The rate pattern is resolved separately for the employee side and the employer side;
            // this base SEQ sits beside those two.
            get;
            set;
        }
        /// <summary>
        /// 保険者区分
        /// </summary>
        /// <remarks>
        /// 保険者区分
        /// </remarks>
        public string 保険者区分
        {
            get;
            set;
        }
        /// <summary>
        /// 保険者名称
        /// </summary>
        /// <remarks>
        /// 保険者名称
        /// </remarks>
        public string 保険者名称
        {
            get;
            set;
        }
        /// <summary>
        /// 社保料率パターンSEQ_従業員
        /// </summary>
        /// <remarks>
        /// 社保料率パターンSEQ_従業員
        /// </remarks>
        public int 社保料率パターンSEQ_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// パターン名称_従業員
        /// </summary>
        /// <remarks>
        /// パターン名称_従業員
        /// </remarks>
        public string パターン名称_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 健保基本料率_従業員
        /// </summary>
        /// <remarks>
        /// 健保基本料率_従業員
        /// </remarks>
        public decimal 健保基本料率_従業員
        {
            // Health insurance rates are split into basic, specific, adjustment and total parts,
            // for each side.
            get;
            set;
        }
        /// <summary>
        /// 健保特定料率_従業員
        /// </summary>
        /// <remarks>
        /// 健保特定料率_従業員
        /// </remarks>
        public decimal 健保特定料率_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 健保調整率_従業員
        /// </summary>
        /// <remarks>
        /// 健保調整率_従業員
        /// </remarks>
        public decimal 健保調整率_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 健保料率_従業員
        /// </summary>
        /// <remarks>
        /// 健保料率_従業員
        /// </remarks>
        public decimal 健保料率_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 介護料率_従業員
        /// </summary>
        /// <remarks>
        /// 介護料率_従業員
        /// </remarks>
        public decimal 介護料率_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 保険者区分_従業員
        /// </summary>
        /// <remarks>
        /// 保険者区分_従業員
        /// </remarks>
        public string 保険者区分_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 健保入力区分_従業員
        /// </summary>
        /// <remarks>
        /// 健保入力区分_従業員
        /// </remarks>
        public string 健保入力区分_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 厚生年金設定区分_従業員
        /// </summary>
        /// <remarks>
        /// 厚生年金設定区分_従業員
        /// </remarks>
        public string 厚生年金設定区分_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年料率手動_従業員
        /// </summary>
        /// <remarks>
        /// 厚年料率手動_従業員
        /// </remarks>
        public decimal 厚年料率手動_従業員
        {
            // The manual rate fields take effect according to the matching setting type (設定区分)
            // fields; this model does not enforce that link.
            get;
            set;
        }
        /// <summary>
        /// 子育拠出金手動_従業員
        /// </summary>
        /// <remarks>
        /// 子育拠出金手動_従業員
        /// </remarks>
        public decimal 子育拠出金手動_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 基金料率手動_従業員
        /// </summary>
        /// <remarks>
        /// 基金料率手動_従業員
        /// </remarks>
        public decimal 基金料率手動_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 社保料率パターンSEQ_事業主
        /// </summary>
        /// <remarks>
        /// 社保料率パターンSEQ_事業主
        /// </remarks>
        public int 社保料率パターンSEQ_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// パターン名称_事業主
        /// </summary>
        /// <remarks>
        /// パターン名称_事業主
        /// </remarks>
        public string パターン名称_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 健保基本料率_事業主
        /// </summary>
        /// <remarks>
        /// 健保基本料率_事業主
        /// </remarks>
        public decimal 健保基本料率_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 健保特定料率_事業主
        /// </summary>
        /// <remarks>
        /// 健保特定料率_事業主
        /// </remarks>
        public decimal 健保特定料率_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 健保調整率_事業主
        /// </summary>
        /// <remarks>
        /// 健保調整率_事業主
        /// </remarks>
        public decimal 健保調整率_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 健保料率_事業主
        /// </summary>
        /// <remarks>
        /// 健保料率_事業主
        /// </remarks>
        public decimal 健保料率_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 介護料率_事業主
        /// </summary>
        /// <remarks>
        /// 介護料率_事業主
        /// </remarks>
        public decimal 介護料率_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 保険者区分_事業主
        /// </summary>
        /// <remarks>
        /// 保険者区分_事業主
        /// </remarks>
        public string 保険者区分_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 健保入力区分_事業主
        /// </summary>
        /// <remarks>
        /// 健保入力区分_事業主
        /// </remarks>
        public string 健保入力区分_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 厚生年金設定区分_事業主
        /// </summary>
        /// <remarks>
        /// 厚生年金設定区分_事業主
        /// </remarks>
        public string 厚生年金設定区分_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年料率手動_事業主
        /// </summary>
        /// <remarks>
        /// 厚年料率手動_事業主
        /// </remarks>
        public decimal 厚年料率手動_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 子育拠出金手動_事業主
        /// </summary>
        /// <remarks>
        /// 子育拠出金手動_事業主
        /// </remarks>
        public decimal 子育拠出金手動_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 基金料率手動_事業主
        /// </summary>
        /// <remarks>
        /// 基金料率手動_事業主
        /// </remarks>
        public decimal 基金料率手動_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年料率_従業員
        /// </summary>
        /// <remarks>
        /// 厚年料率_従業員
        /// </remarks>
        public decimal 厚年料率_従業員
        {
            // Effective pension rates for each side, kept apart from the manual entries above.
            get;
            set;
        }
        /// <summary>
        /// 厚年料率_事業主
        /// </summary>
        /// <remarks>
        /// 厚年料率_事業主
        /// </remarks>
        public decimal 厚年料率_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 子育拠出金_従業員
        /// </summary>
        /// <remarks>
        /// 子育拠出金_従業員
        /// </remarks>
        public decimal 子育拠出金_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 子育拠出金_事業主
        /// </summary>
        /// <remarks>
        /// 子育拠出金_事業主
        /// </remarks>
        public decimal 子育拠出金_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 基金団体SEQ_基金料率マスタ
        /// </summary>
        /// <remarks>
        /// 基金団体SEQ_基金料率マスタ
        /// </remarks>
        public int 基金団体SEQ_マスタ
        {
            // Fund organisation key, taken from the fund rate master.
            get;
            set;
        }
        /// <summary>
        /// 基金団体名称
        /// </summary>
        /// <remarks>
        /// 基金団体名称
        /// </remarks>
        public string 基金団体名称
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年料率設定区分
        /// </summary>
        /// <remarks>
        /// 厚年料率設定区分
        /// </remarks>
        public string 厚年料率設定区分
        {
            get;
            set;
        }
        /// <summary>
        /// 六五歳以上設定区分
        /// </summary>
        /// <remarks>
        /// 六五歳以上設定区分
        /// </remarks>
        public string 六五歳以上設定区分
        {
            get;
            set;
        }
        /// <summary>
        /// 基金料率パターンSEQ
        /// </summary>
        /// <remarks>
        /// 基金料率パターンSEQ
        /// </remarks>
        public int 基金料率パターンSEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 基金厚年保険料率_従業員
        /// </summary>
        /// <remarks>
        /// 基金厚年保険料率_従業員
        /// </remarks>
        public decimal 基金厚年保険料率_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 基金免除保険料率_従業員
        /// </summary>
        /// <remarks>
        /// 基金免除保険料率_従業員
        /// </remarks>
        public decimal 基金免除保険料率_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 基金保険料率_従業員
        /// </summary>
        /// <remarks>
        /// 基金保険料率_従業員
        /// </remarks>
        public decimal 基金保険料率_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 基金掛金率男_従業員
        /// </summary>
        /// <remarks>
        /// 基金掛金率男_従業員
        /// </remarks>
        public decimal 基金掛金率男_従業員
        {
            // Fund contribution rates are split by sex and for age 65 and over, for each side.
            get;
            set;
        }
        /// <summary>
        /// 基金掛金率女_従業員
        /// </summary>
        /// <remarks>
        /// 基金掛金率女_従業員
        /// </remarks>
        public decimal 基金掛金率女_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 基金掛金率65_従業員
        /// </summary>
        /// <remarks>
        /// 基金掛金率65_従業員
        /// </remarks>
        public decimal 基金掛金率65_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 基金料率パターンSEQ_従業員
        /// </summary>
        /// <remarks>
        /// 基金料率パターンSEQ_従業員
        /// </remarks>
        public int 基金料率パターンSEQ_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 基金厚年保険料率_事業主
        /// </summary>
        /// <remarks>
        /// 基金厚年保険料率_事業主
        /// </remarks>
        public decimal 基金厚年保険料率_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 基金免除保険料率_事業主
        /// </summary>
        /// <remarks>
        /// 基金免除保険料率_事業主
        /// </remarks>
        public decimal 基金免除保険料率_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 基金保険料率_事業主
        /// </summary>
        /// <remarks>
        /// 基金保険料率_事業主
        /// </remarks>
        public decimal 基金保険料率_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 基金掛金率男_事業主
        /// </summary>
        /// <remarks>
        /// 基金掛金率男_事業主
        /// </remarks>
        public decimal 基金掛金率男_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 基金掛金率女_事業主
        /// </summary>
        /// <remarks>
        /// 基金掛金率女_事業主
        /// </remarks>
        public decimal 基金掛金率女_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 基金掛金率65_事業主
        /// </summary>
        /// <remarks>
        /// 基金掛金率65_事業主
        /// </remarks>
        public decimal 基金掛金率65_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 基金料率パターンSEQ_事業主
        /// </summary>
        /// <remarks>
        /// 基金料率パターンSEQ_事業主
        /// </remarks>
        public int 基金料率パターンSEQ_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 支払日
        /// </summary>
        /// <remarks>
        /// 支払日
        /// </remarks>
        public DateTime 支払日
        {
            // Non-nullable dates; if not loaded they read as DateTime.MinValue, not null.
            get;
            set;
        }
        /// <summary>
        /// 社保適用月
        /// </summary>
        /// <remarks>
        /// 社保適用月
        /// </remarks>
        public DateTime 社保適用月
        {
            get;
            set;
        }
    }
}
