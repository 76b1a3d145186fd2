using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与データ設定マスタ[KjnKySetMstModel]
    /// </summary>
    public class KjnKySetMstModel : KjnKySetMstBaseModel
    {
        /// <summary>
        /// 開始日
        /// </summary>
        /// <remarks>
        /// 開始日
        /// </remarks>
        public DateTime 開始日
        {
            // Non-nullable dates: if not set they read as DateTime.MinValue, so check them before
            // using them in period maths.
            get;
            set;
        }
        /// <summary>
        /// 締切日
        /// </summary>
        /// <remarks>
        /// 締切日
        /// </remarks>
        public DateTime 締切日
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
        /// <summary>
        /// 雇用料率適用開始日
        /// </summary>
        /// <remarks>
        /// 雇用料率適用開始日
        /// </remarks>
        public string 雇用料率適用開始日
        {
            // The rate start date is a string, while the pay dates above are DateTime values.
            get;
            set;
        }
        /// <summary>
        /// 扶養人数適用開始日
        /// </summary>
        /// <remarks>
        /// 扶養人数適用開始日
        /// </remarks>
        public string 扶養人数適用開始日
        {
            get;
            set;
        }
        /// <summary>
        /// 入退社個人SEQ
        /// </summary>
        /// <remarks>
        /// 入退社個人SEQ
        /// </remarks>
        public int 入退社個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 入社年月日
        /// </summary>
        /// <remarks>
        /// 入社年月日
        /// </remarks>
        public string 入社年月日
        {
            // Join and leave dates are strings, so an empty or missing value shows up as null, not
            // as a sentinel date.
            get;
            set;
        }
        /// <summary>
        /// 退職年月日
        /// </summary>
        /// <remarks>
        /// 退職年月日
        /// </remarks>
        public string 退職年月日
        {
            get;
            set;
        }
        /// <summary>
        /// 入社区分
        /// </summary>
        /// <remarks>入社区分
        /// 0:新規 1:雇用 2:再雇用 3:その他
        /// </remarks>
        public string 入社区分
        {
            // Code values are strings, such as "0", so compare them as text, not as numbers.
            get;
            set;
        }
        /// <summary>
        /// 雇用形態
        /// </summary>
        /// <remarks>雇用形態
        /// 0:正規雇用 1:パートタイム2:契約社員 3:派遣社員　4:アルバイト
        /// </remarks>
        public string 雇用形態
        {
            get;
            set;
        }
        /// <summary>
        /// 退職区分
        /// </summary>
        /// <remarks>退職区分
        /// 0:普通退職 1:定年退職 2:会社都合退職　3:雇用期間終了
        /// </remarks>
        public string 退職区分
        {
            get;
            set;
        }
        /// <summary>
        /// 退職者フラグ
        /// </summary>
        /// <remarks>退職者フラグ
        /// 0:非退職者 1:退職者
        /// </remarks>
        public string 退職者フラグ
        {
            get;
            set;
        }
        /// <summary>
        /// 健保個人SEQ
        /// </summary>
        /// <remarks>健保個人SEQ
        /// 特になし
        /// </remarks>
        public int 健保個人SEQ
        {
            // The 個人SEQ fields point to per-person history rows. A value of 0 means none was
            // loaded.
            get;
            set;
        }
        /// <summary>
        /// 健保加入区分
        /// </summary>
        /// <remarks>健保加入区分
        /// 0:加入 2:任継
        /// </remarks>
        public string 健保加入区分
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年個人SEQ
        /// </summary>
        /// <remarks>厚年個人SEQ
        /// 特になし
        /// </remarks>
        public int 厚年個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年加入区分
        /// </summary>
        /// <remarks>厚年加入区分
        /// 0:加入 1:育休免除
        /// </remarks>
        public string 厚年加入区分
        {
            get;
            set;
        }
        /// <summary>
        /// 七十歳以上個人SEQ
        /// </summary>
        /// <remarks>七十歳以上個人SEQ
        /// 特になし
        /// </remarks>
        public int 七十歳以上個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 七十歳以上被用者区分
        /// </summary>
        /// <remarks>七十歳以上被用者区分
        /// 0:一般 1:７０歳未満の高齢任意加入被保険者 2:７０歳以上の高齢任意加入被保険者
        /// </remarks>
        public string 七十歳以上被用者区分
        {
            get;
            set;
        }
        /// <summary>
        /// 社保共通個人SEQ
        /// </summary>
        /// <remarks>社保共通個人SEQ
        /// 特になし
        /// </remarks>
        public int 社保共通個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 社保料率パターンSEQ
        /// </summary>
        /// <remarks>社保料率パターンSEQ
        /// 特になし
        /// </remarks>
        public int 社保料率パターンSEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 短時間労働者区分
        /// </summary>
        /// <remarks>短時間労働者区分
        /// 0:短時間労働者 1:週30時間以下 2:月18時間未満 3:月18時間以上 4:週40時間勤務 5:週40時間未満
        /// </remarks>
        public string 短時間労働者区分
        {
            get;
            set;
        }
        /// <summary>
        /// 二以上勤務区分
        /// </summary>
        /// <remarks>二以上勤務区分
        /// 0:一般 1:申出者 2:配偶者の扶養者
        /// </remarks>
        public string 二以上勤務区分
        {
            get;
            set;
        }
        /// <summary>
        /// 二以上勤務選択事業所区分
        /// </summary>
        /// <remarks>二以上勤務選択事業所区分
        /// 0:非選択事業所 1:主たる事業所 2:主たる賃金事業所 3:選択事業所(申出者等が指定) 4:健保被扶養者であったもの 5:指定金額
        /// </remarks>
        public string 二以上勤務選択事業所区分
        {
            // This selection decides which office's figures apply when a person works at two or
            // more offices.
            get;
            set;
        }
        /// <summary>
        /// 二以上勤務指定金額_健保
        /// </summary>
        /// <remarks>二以上勤務指定金額_健保
        /// 指定月額健保(非主たる事業所から健保納入分)
        /// 給与で計算せずに手入力します
        /// </remarks>
        public int 二以上勤務指定金額_健保
        {
            // The specified amounts are entered by hand and are never computed by payroll.
            get;
            set;
        }
        /// <summary>
        /// 二以上勤務指定金額_介護
        /// </summary>
        /// <remarks>二以上勤務指定金額_介護
        /// 指定月額介護保険(非主たる事業所から健保納入分)
        /// 給与で計算せずに手入力します
        /// </remarks>
        public int 二以上勤務指定金額_介護
        {
            get;
            set;
        }
        /// <summary>
        /// 二以上勤務指定金額_厚年
        /// </summary>
        /// <remarks>二以上勤務指定金額_厚年
        /// 指定月額厚生年金(非主たる事業所から健保納入分)
        /// 給与で計算せずに手入力します
        /// </remarks>
        public int 二以上勤務指定金額_厚年
        {
            get;
            set;
        }
        /// <summary>
        /// 二以上勤務報酬月額_自社賃金
        /// </summary>
        /// <remarks>二以上勤務報酬月額_自社賃金
        /// 他社に勤務する場合の自社給与額を手動入力
        /// 給与で計算せずに手入力します
        /// </remarks>
        public int 二以上勤務報酬月額_自社賃金
        {
            get;
            set;
        }
        /// <summary>
        /// 二以上勤務報酬月額_自社現物
        /// </summary>
        /// <remarks>二以上勤務報酬月額_自社現物
        /// 他社に勤務する場合の自社現物給与額を手動入力
        /// 給与で計算せずに手入力します
        /// </remarks>
        public int 二以上勤務報酬月額_自社現物
        {
            get;
            set;
        }
        /// <summary>
        /// 二以上勤務報酬月額_他社
        /// </summary>
        /// <remarks>二以上勤務報酬月額_他社
        /// 他社に勤務する場合の他社給与額を手動入力
        /// 給与で計算せずに手入力します
        /// </remarks>
        public int 二以上勤務報酬月額_他社
        {
            get;
            set;
        }
        /// <summary>
        /// 健保保険料個人SEQ
        /// </summary>
        /// <remarks>健保保険料個人SEQ
        /// 特になし
        /// </remarks>
        public int 健保保険料個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 健保保険料区分
        /// </summary>
        /// <remarks>健保保険料区分
        /// 0:固定保険料 1:指定割合 2:指定保険料 3:標準報酬月額
        /// </remarks>
        public string 健保保険料区分
        {
            // Codes run 0 to 3, from a fixed premium up to the standard monthly remuneration.
            get;
            set;
        }
        /// <summary>
        /// 健保指定金額_従業員
        /// </summary>
        /// <remarks>健保指定金額_従業員
        /// 特になし
        /// </remarks>
        public int 健保指定金額_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 健保指定金額_事業主
        /// </summary>
        /// <remarks>健保指定金額_事業主
        /// 特になし
        /// </remarks>
        public int 健保指定金額_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 健保標準報酬月額
        /// </summary>
        /// <remarks>健保標準報酬月額
        /// 固定保険料、指定割合での優先標準報酬月額
        /// </remarks>
        public int 健保標準報酬月額
        {
            // Used for the fixed-premium and specified-ratio types as the standard monthly amount
            // that takes priority.
            get;
            set;
        }
        /// <summary>
        /// 健保等級
        /// </summary>
        /// <remarks>健保等級
        /// 固定保険料、標準報酬月額の優先等級
        /// </remarks>
        public int 健保等級
        {
            get;
            set;
        }
        /// <summary>
        /// 介護保険料区分
        /// </summary>
        /// <remarks>介護保険料区分
        /// 0:マスタ保険料区分 1:固定保険料 2:指定割合 3:指定保険料 4:標準報酬月額
        /// </remarks>
        public string 介護保険料区分
        {
            // Codes run 0 to 4 here, one more than the health insurance list, because 0 defers to
            // the master setting.
            get;
            set;
        }
        /// <summary>
        /// 介護保険指定金額_従業員
        /// </summary>
        /// <remarks>介護保険指定金額_従業員
        /// 特になし
        /// </remarks>
        public int 介護保険指定金額_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 介護保険指定金額_事業主
        /// </summary>
        /// <remarks>介護保険指定金額_事業主
        /// 特になし
        /// </remarks>
        public int 介護保険指定金額_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年保険料個人SEQ
        /// </summary>
        /// <remarks>厚年保険料個人SEQ
        /// 特になし
        /// </remarks>
        public int 厚年保険料個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年保険料区分
        /// </summary>
        /// <remarks>厚年保険料区分
        /// 0:固定保険料 1:指定割合 2:指定保険料 3:標準報酬月額
        /// </remarks>
        public string 厚年保険料区分
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年指定金額_従業員
        /// </summary>
        /// <remarks>厚年指定金額_従業員
        /// 特になし
        /// </remarks>
        public int 厚年指定金額_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年指定金額_事業主
        /// </summary>
        /// <remarks>厚年指定金額_事業主
        /// 特になし
        /// </remarks>
        public int 厚年指定金額_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年標準報酬月額
        /// </summary>
        /// <remarks>厚年標準報酬月額
        /// 厚年指定割合及び固定保険料の標準報酬月額
        /// </remarks>
        public int 厚年標準報酬月額
        {
            get;
            set;
        }
        /// <summary>
        /// 厚年等級
        /// </summary>
        /// <remarks>厚年等級
        /// 厚年固定保険料、標準報酬月額の等級
        /// </remarks>
        public int 厚年等級
        {
            get;
            set;
        }
        /// <summary>
        /// 基金保険料個人SEQ
        /// </summary>
        /// <remarks>基金保険料個人SEQ
        /// 特になし
        /// </remarks>
        public int 基金保険料個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 基金保険料区分
        /// </summary>
        /// <remarks>基金保険料区分
        /// 0:固定保険料 1:指定割合 2:指定保険料 3:標準報酬月額
        /// </remarks>
        public string 基金保険料区分
        {
            get;
            set;
        }
        /// <summary>
        /// 基金指定金額_従業員
        /// </summary>
        /// <remarks>基金指定金額_従業員
        /// 特になし
        /// </remarks>
        public int 基金指定金額_従業員
        {
            get;
            set;
        }
        /// <summary>
        /// 基金指定金額_事業主
        /// </summary>
        /// <remarks>基金指定金額_事業主
        /// 特になし
        /// </remarks>
        public int 基金指定金額_事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 七十歳以上保険料個人SEQ
        /// </summary>
        /// <remarks>七十歳以上保険料個人SEQ
        /// 特になし
        /// </remarks>
        public int 七十歳以上保険料個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 七十歳以上相当額
        /// </summary>
        /// <remarks>七十歳以上相当額
        /// 七十歳以上保険料
        /// </remarks>
        public string 七十歳以上相当額
        {
            // A string, not an int, unlike the other premium amounts.
            get;
            set;
        }
        /// <summary>
        /// 雇保個人SEQ
        /// </summary>
        /// <remarks>雇保個人SEQ
        /// 特になし
        /// </remarks>
        public int 雇保個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 雇保被保険者区分
        /// </summary>
        /// <remarks>雇保被保険者区分
        /// 特になし
        /// </remarks>
        public string 雇保被保険者区分
        {
            get;
            set;
        }
        /// <summary>
        /// 雇保区分
        /// </summary>
        /// <remarks>雇保区分
        /// 0:一般被保険者 1:高年齢継続被保険者 2:短時間就労者 3:短期雇用特例被保険者 4:日雇労働被保険者 
        /// 5:適用区分無し
        /// </remarks>
        public string 雇保区分
        {
            get;
            set;
        }
        /// <summary>
        /// 雇保事業所労保SEQ
        /// </summary>
        /// <remarks>雇保事業所労保SEQ
        /// 特になし
        /// </remarks>
        public int 雇保事業所労保SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 雇保保険料個人SEQ
        /// </summary>
        /// <remarks>雇保保険料個人SEQ
        /// 特になし
        /// </remarks>
        public int 雇保保険料個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 雇保保険料区分
        /// </summary>
        /// <remarks>雇保保険料区分
        /// 0:対象／労保区分設定により自動 1:非対象 2:指定額
        /// </remarks>
        public string 雇保保険料区分
        {
            get;
            set;
        }
        /// <summary>
        /// 雇保保険料指定額
        /// </summary>
        /// <remarks>雇保保険料指定額
        /// 雇保保険料区分が2:指定額の場合に手動入力する
        /// </remarks>
        public int 雇保保険料指定額
        {
            // Read only when 雇保保険料区分 is 2.
            get;
            set;
        }
        /// <summary>
        /// 雇保適用開始日
        /// </summary>
        /// <remarks>雇保適用開始日
        /// 雇用保険の料率を改定した際の適用日
        /// </remarks>
        public string 雇保適用開始日
        {
            get;
            set;
        }
        /// <summary>
        /// 雇保料率全体
        /// </summary>
        /// <remarks>雇保料率全体
        /// 雇用保険の料率全体
        /// </remarks>
        public decimal 雇保料率全体
        {
            // The overall rate is stored next to the employer and employee shares; this model does
            // not check that they add up.
            get;
            set;
        }
        /// <summary>
        /// 雇保料率事業主
        /// </summary>
        /// <remarks>雇保料率事業主
        /// 雇用保険の料率事業主(雇用保険料率のうち事業主が負担する料率)
        /// </remarks>
        public decimal 雇保料率事業主
        {
            get;
            set;
        }
        /// <summary>
        /// 雇保料率個人
        /// </summary>
        /// <remarks>雇保料率個人
        /// 雇用保険の料率個人(雇用保険料率のうち従業員が負担する料率)
        /// </remarks>
        public decimal 雇保料率個人
        {
            get;
            set;
        }
        /// <summary>
        /// 労災個人SEQ
        /// </summary>
        /// <remarks>労災個人SEQ
        /// 特になし
        /// </remarks>
        public int 労災個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 労災保険労働者区分
        /// </summary>
        /// <remarks>労災保険労働者区分
        /// 0:一般 1:特別加入者
        /// </remarks>
        public string 労災保険労働者区分
        {
            get;
            set;
        }
        /// <summary>
        /// 労災業種
        /// </summary>
        /// <remarks>労災業種
        /// 0:選択しない 1:選択する
        /// </remarks>
        public string 労災業種
        {
            get;
            set;
        }
        /// <summary>
        /// 労災事業所労保SEQ
        /// </summary>
        /// <remarks>労災事業所労保SEQ
        /// 特になし
        /// </remarks>
        public int 労災事業所労保SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 住民税個人SEQ
        /// </summary>
        /// <remarks>住民税個人SEQ
        /// 特になし
        /// </remarks>
        public int 住民税個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 住民税月割額
        /// </summary>
        /// <remarks>住民税月割額
        /// 手動入力
        /// </remarks>
        public int 住民税月割額
        {
            get;
            set;
        }
        /// <summary>
        /// 所得税申告個人SEQ
        /// </summary>
        /// <remarks>所得税申告個人SEQ
        /// 特になし
        /// </remarks>
        public int 所得税申告個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 所得税区分
        /// </summary>
        /// <remarks>所得税区分
        /// 0:自動 1:定額 2:定率
        /// </remarks>
        public string 所得税区分
        {
            get;
            set;
        }
        /// <summary>
        /// 所得税定額
        /// </summary>
        /// <remarks>所得税定額
        /// 手動入力
        /// </remarks>
        public int 所得税定額
        {
            get;
            set;
        }
        /// <summary>
        /// 所得税定率
        /// </summary>
        /// <remarks>所得税定率
        /// 手動入力
        /// </remarks>
        public decimal 所得税定率
        {
            // Used with the rounding and order fields below. With 0 the rounding is applied first;
            // with 1 the calculation runs before rounding.
            get;
            set;
        }
        /// <summary>
        /// 所得税定率端数処理区分
        /// </summary>
        /// <remarks>所得税定率端数処理区分
        /// 0:切捨て 1:四捨五入 2:切上げ
        /// </remarks>
        public string 所得税定率端数処理区分
        {
            get;
            set;
        }
        /// <summary>
        /// 所得税定率計算方法
        /// </summary>
        /// <remarks>所得税定率計算方法
        /// 0:端数処理後 1:端数処理前
        /// </remarks>
        public string 所得税定率計算方法
        {
            get;
            set;
        }
        /// <summary>
        /// 所得税人数個人SEQ
        /// </summary>
        /// <remarks>所得税人数個人SEQ
        /// 特になし
        /// </remarks>
        public int 所得税人数個人SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 税法上扶養人数
        /// </summary>
        /// <remarks>税法上扶養人数
        /// 手動入力
        /// </remarks>
        public int 税法上扶養人数
        {
            // Entered by hand; it drives the choice of dependant column in the tax table.
            get;
            set;
        }
        /// <summary>
        /// 配偶者控除区分
        /// </summary>
        /// <remarks>配偶者控除区分
        /// 0:控除なし 1:控除あり
        /// </remarks>
        public string 配偶者控除区分
        {
            get;
            set;
        }
    }
}
