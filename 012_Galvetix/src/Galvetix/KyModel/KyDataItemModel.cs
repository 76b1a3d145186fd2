using PrileZoModel;
using System.Collections.Generic;

namespace Galvetix.KyModel
{
    public class KyDataItemModel : KyDataItemBaseModel
    {
        /// <summary>
        /// 項目の自動計算種類
        /// </summary>
        /// <remarks>
        /// 0; 選択不可
        /// 1; 基本給
        /// 2; 定額残業代(基本定額残業代、超時間定額残業代を作った時の超時間定額残業代)
        /// 3; 集計欠勤
        /// 4; 集計出勤日数
        /// 5; 控除額(各控除額を合算したもの)
        /// 6; 課税（社保課税計算時対象に使用される課税区分）
        /// 7; 住居手当（社保課税計算時の社会保険の計算基礎(上限）対象額取得で使用される）
        /// 8; 請求書支給合計
        /// 9; 控除額の内、順法外区分が法内の合計
        /// </remarks>
        public string 自動計算種類
        {
            // A string code from 0 to 9; 0 means the item cannot be chosen.
            get;
            set;
        }
        /// <summary>
        /// 自動計算再帰除外フラグ
        /// </summary>
        /// <remarks>
        /// 0; 再帰する
        /// 1; 再帰しない
        /// </remarks>
        public string 自動計算再帰除外フラグ
        {
            get;
            set;
        }
        /// <summary>
        /// 項目の計算順
        /// </summary>
        /// <remarks>
        /// 最大5.5まで
        /// 初回の計算で使用されるので給与支給額等の再計算で使用されることはない
        /// </remarks>
        public int 計算順
        {
            // The remarks say 5.5, but an int cannot hold fractions. The order is used only on the
            // first pass.
            get;
            set;
        }
        /// <summary>
        /// 項目選択可否
        /// </summary>
        /// <remarks>
        /// 0:選択可
        /// 1:選択不可
        /// 勤怠チェック表で使い方選択時に使用する
        /// </remarks>
        public string 項目選択可否
        {
            get;
            set;
        }
        /// <summary>
        /// 項目固定有無
        /// </summary>
        /// <remarks>
        /// 0; 個人選択
        /// 1; 項目固定
        /// 一部を固定しておくことで給与項目リストの項目が勝手に増えないようにする
        /// </remarks>
        public string 項目固定有無
        {
            get;
            set;
        }
        /// <summary>
        /// デフォルト有無
        /// </summary>
        /// <remarks>
        /// 0;未設定
        /// 1;デフォルト設定
        /// </remarks>
        public string デフォルト有無
        {
            get;
            set;
        }
        /// <summary>
        /// 複数設定可否
        /// </summary>
        /// <remarks>
        /// 0:1個のみ設定可
        /// 1:複数設定可
        /// </remarks>
        public string 複数設定可否
        {
            get;
            set;
        }
        /// <summary>
        /// 項目セット分類
        /// </summary>
        /// <remarks>
        /// "項目セット分類が「支給」、「控除」、またはNULL空白であっても「控除」として計算する項目を特別に「控除項目」としてみなして集計する(支給に累計する）項目"を管理するためのフィールド。
        /// ＮＵＬＩ空白:支給項目
        /// 0:支給項目
        /// 1:控除項目
        /// 2:支給項目(控除とするー＞支給に累計する)
        /// </remarks>
        public string 項目セット分類
        {
            // A null or blank value is treated as 支給, the same as 0.
            get;
            set;
        }
        /// <summary>
        /// 項目式
        /// </summary>
        /// <remarks>
        /// 項目で使用している式情報
        /// 最大10個まで
        /// </remarks>
        public List<KyDataItemFormulaModel> Formula
        {
            // Up to ten formulas per item, but the list itself does not enforce that limit.
            get;
            set;
        }
            /// <summary>
        /// 入力順
        /// </summary>
        public string 入力順
        {
            get;
            set;
        }
    }
}
