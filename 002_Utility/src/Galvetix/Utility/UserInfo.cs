using static Ns.Common.NsLog;

namespace Galvetix.Utility;

/// <summary>
/// UserInfoクラス
/// </summary>
public static class UserInfo
{
    /// <summary>
    /// 取得完了しているか
    /// </summary>
    private static bool _initialized = false;
    /// <summary>
    /// ユーザーID
    /// </summary>
    private static string _userId = "";
    /// <summary>
    /// ユーザー名
    /// </summary>
    private static string _userName = "";
    /// <summary>
    /// 利用者ID
    /// </summary>
    private static string _customerId = "";
    /// <summary>
    /// メールアドレス
    /// </summary>
    private static string _mail = "";
    /// <summary>
    /// ユーザーIDを取得する
    /// </summary>
    public static string UserId => _userId;
    /// <summary>
    /// ユーザー名を取得する
    /// </summary>
    public static string UserName => _userName;
    /// <summary>
    /// 利用者IDを取得する
    /// </summary>
    public static string CustomerId => _customerId;
    /// <summary>
    /// メールアドレスを取得する
    /// </summary>
    public static string Mail => _mail;
    /// <summary>
    /// 有効状態を取得する
    /// </summary>
    public static bool Initialized => _initialized;
    /// <summary>
    /// 取得完了か
    /// </summary>
    public static bool IsValid => ( (_userId != "") && (_userName != "") && (_customerId != "") && (_mail != ""));
    /// <summary>
    /// ユーザー情報を設定する
    /// </summary>
    /// <param name="infos">userId, userName, customerId, mail を格納するリスト</param>
    public static void SetUserInfo(List<string> infos)
    {
        // Expects at least four entries; a shorter list throws on indexing, though only after it
        // has already been logged.
        NsLogger.Info("User Info 取得成功: " + string.Join(", ", infos));
        _userId = infos[0] ?? "";
        _userName = infos[1] ?? "";
        _customerId = infos[2] ?? "";
        _mail = infos[3] ?? "";
        // Initialized only records that a set happened; IsValid is the check that requires every
        // field to be non-empty.
        _initialized = true;
    }
    /// <summary>
    /// ユーザー情報をリセットする
    /// </summary>
    public static void Reset()
    {
        NsLogger.Info("Reset User Info");
        _userId = "";
        _userName = "";
        _customerId = "";
        _mail = "";
        _initialized = false;
    }
    /// <summary>
    /// UserInfoを文字列形式で返す
    /// </summary>
    /// <returns>整形された文字列</returns>
    public static string ToDebugString()
    {
        return $"Initialized: {_initialized}, UserId: {_userId}, UserName: {_userName}, CustomerId: {_customerId}, Mail: {_mail}";
    }



}
