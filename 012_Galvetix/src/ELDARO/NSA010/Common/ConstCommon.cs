namespace ELDARO.NSA010.Common
{
  /// <summary>
  /// The flag pairs follow the same encoding, "1" for yes and "0" for no, stored as strings to
  /// match the database columns.
  /// </summary>
  public static class ConstCommon
  {
    /// <summary>
    /// 任勤認番
    /// </summary>
    public const string NUMBERID_PERF_ATTEND_MST = "KJ02";
    /// <summary>
    /// 就業使用フラグ_有
    /// </summary>
    public const string WORK_USE_FLG_YES = "1";
    /// <summary>
    /// 就業使用フラグ_無
    /// </summary>
    public const string WORK_USE_FLG_NO = "0";

    /// <summary>
    /// 有給取得フラグ_有
    /// </summary>
    public const string PAID_LEAVE_FLG_YES = "1";
    /// <summary>
    /// 有給取得フラグ_無
    /// </summary>
    public const string PAID_LEAVE_FLG_NO = "0";

    /// <summary>
    /// 特休フラグ_有
    /// </summary>
    public const string SP_HOLIDAY_FLG_YES = "1";
    /// <summary>
    /// 特休フラグ_無
    /// </summary>
    public const string SP_HOLIDAY_FLG_NO = "0";

    /// <summary>
    /// 欠勤日フラグ_有
    /// </summary>
    public const string ABSENCE_DAY_FLG_YES = "1";
    /// <summary>
    /// 欠勤日フラグ_無
    /// </summary>
    public const string ABSENCE_DAY_FLG_NO = "0";

    /// <summary>
    /// 欠勤時間フラグ_有
    /// </summary>
    public const string BEA_TIME_FLG_YES = "1";
    /// <summary>
    /// 欠勤時間フラグ_無
    /// </summary>
    public const string BEA_TIME_FLG_NO = "0";

    /// <summary>
    /// 欠勤件数フラグ_有
    /// </summary>
    public const string BEA_COUNT_FLG_YES = "1";
    /// <summary>
    /// 欠勤件数フラグ_無
    /// </summary>
    public const string BEA_COUNT_FLG_NO = "0";
  }
}
