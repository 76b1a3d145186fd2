using FarPoint.Win.Spread;

namespace JALSAVEX.NSC003.Model; // Version 0.120

/// <summary>
/// セル情報 Model
/// </summary>
public class CellsInfoModel {

    // 厚年保険料
    public Cell numKonenRate;
    // 厚年基金_免除_料率
    public Cell numMenjoRate;
    // 厚年基金_料率  
    public Cell numNenKikin_KonenRate;
    // 厚年基金_掛金率
    public Cell numNenKikin_KakekinRate;
    // 厚年基金_合計
    public Cell numNenKikin_Total;
    // 厚年基金_個人男_料率
    public Cell numKjnM_KonenRate;
    // 厚年基金_個人男_掛金率
    public Cell numKjnM_KakekinRate;
    // 厚年基金_個人男_合計
    public Cell numKjnM_Total;
    // 厚年基金_個人女_料率
    public Cell numKjnFm_KonenRate;
    // 厚年基金_個人女_掛金率
    public Cell numKjnFm_KakekinRate;
    // 厚年基金_個人女_合計
    public Cell numKjnFm_Total;
    // 厚年基金_高齢者_掛金率_事業主
    public Cell num65_CorpRate;
    // 厚年基金_高齢者_掛金率_個人
    public Cell num65_KjnRate;
    //賞与
    // 厚年基金_賞与_料率_事業主
    public Cell numBonusCorp_KonenRate;
    // 厚年基金_賞与_掛金率_事業主
    public Cell numBonusCorp_NormalRate;
    // 厚年基金_賞与_高齢者_事業主
    public Cell numBonusCorp_65;
    // 厚年基金_賞与_料率_個人
    public Cell numBonusKjn_KonenRate;
    // 厚年基金_賞与_掛金率_個人
    public Cell numBonusKjn_NormalRate;
    // 厚年基金_賞与_高齢者_個人
    public Cell numBonusKjn_65;
}
