/*
 * Koujyo value model that adds a string search group key to its base.
 */
namespace NSA004.model
{
    public class KyDataKoujyoValueModel : KyDataKoujyoValueBaseModel
    {
        /// <summary>
        /// 抽出された体系グループのコードSEQを戻す
        /// </summary>
        public string 検索体系グループSEQ { get; set; }
    }
}
