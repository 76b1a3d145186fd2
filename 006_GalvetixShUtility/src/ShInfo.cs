namespace Galvetix.ShUtility;
using SHSASP;
using SHSINFOV4;
using System;
/// <summary>
/// SHINFOインスタンスセット
/// </summary>
public class ShInfo
{
    /// <summary>
    /// Asp契約可能フラグ
    /// </summary>
    public string AspFlg { get; set; }
    /// <summary>
    /// AspユーザーＩＤ
    /// </summary>
    public string AspUserID { get; set; }
    /// <summary>
    /// ハードウエア時計チェック
    /// </summary>
    public short DateChk { get; set; }
    /// <summary>
    /// ローカルＤＢ名
    /// </summary>
    public string LocalDB { get; set; }
    /// <summary>
    /// リモートＤＢ名
    /// </summary>
    public string RemoteDB { get; set; }
    /// <summary>
    /// プログラム格納フォルダ
    /// </summary>
    public string PgrmPath { get; set; }
    /// <summary>
    /// フォーム格納フォルダ
    /// </summary>
    public string FormPath { get; set; }
    /// <summary>
    /// ヘルプ格納フォルダ
    /// </summary>
    public string HelpPath { get; set; }
    /// <summary>
    /// ユーザー名
    /// </summary>
    public string UserName { get; set; }
    /// <summary>
    /// ユーザーＩＤ
    /// </summary>
    public string UserID { get; set; }
    /// <summary>
    /// バージョンＩＤ
    /// </summary>
    public string Version { get; set; }
    /// <summary>
    /// 有効期限
    /// </summary>
    public string ExpDate { get; set; }
    /// <summary>
    /// 実行基数
    /// </summary>
    public string Jikkou { get; set; }
    /// <summary>
    /// 事業所区分（共／単）
    /// </summary>
    public string JgyKbn { get; set; }
    /// <summary>
    /// 言語区分
    /// </summary>
    public string LanKbn { get; set; }
    /// <summary>
    /// 標準プリンターポート
    /// </summary>
    public string PrtPortL { get; set; }
    /// <summary>
    /// 標準プリンター名
    /// </summary>
    public string PrtNameL { get; set; }
    /// <summary>
    /// 標準プリンターデバイスモード
    /// </summary>
    public string PrtDevcL { get; set; }
    /// <summary>
    /// 書類プリンターポート
    /// </summary>
    public string PrtPortD { get; set; }
    /// <summary>
    /// 書類プリンター名
    /// </summary>
    public string PrtNameD { get; set; }
    /// <summary>
    /// 書類プリンターデバイスモード
    /// </summary>
    public string PrtDevcD { get; set; }
    /// <summary>
    /// メニュー起動
    /// </summary>
    public string DemoPgm { get; set; }
    /// <summary>
    /// エディション
    /// </summary>
    public string Edition { get; set; }
    /// <summary>
    /// ツールキー
    /// </summary>
    public string ToolKey { get; set; }
    /// <summary>
    /// プリンターダイアログ表示フラグ
    /// </summary>
    public bool PrtDialg { get; set; }
    /// <summary>
    /// 管理フォルダ
    /// </summary>
    public string KanriFolder { get; set; }

    /// <summary>
    /// SHINFOインスタンスセット
    /// </summary>
    public ShInfo()
    {
        // Both installed COM components must be registered. Construction fails if either cannot be
        // created.
        SHSINFOV4.SHINFO shInfo = new SHSINFOV4.SHINFO();
        SHASP asp = new SHASP();

        // The ASP flag, the ASP user name and the management folder come from SHASP. Every other
        // property comes from SHINFO.
        AspFlg = asp.ASP;
        AspUserID = asp.AspUserName;
        // All values are copied once, at construction, so later changes in the components are not
        // seen by this instance. Create a new ShInfo to refresh them.
        DateChk = shInfo.DateChk;
        LocalDB = shInfo.LocalDB;
        RemoteDB = shInfo.RemoteDB;
        PgrmPath = shInfo.PgrmPath;
        FormPath = shInfo.FormPath;
        HelpPath = shInfo.HelpPath;
        UserName = shInfo.UserName;
        UserID = shInfo.UserID;
        Version = shInfo.Version;
        ExpDate = shInfo.ExpDate;
        Jikkou = shInfo.Jikkou;
        // The property names differ here: Jigyosho becomes JgyKbn and Lan becomes LanKbn.
        JgyKbn = shInfo.Jigyosho;
        LanKbn = shInfo.Lan;
        // The L properties hold the standard printer and the D properties hold the document
        // printer, each with its own port, name and device mode.
        PrtPortL = shInfo.PrtPortL;
        PrtNameL = shInfo.PrtNameL;
        PrtDevcL = shInfo.PrtDevcL;
        PrtPortD = shInfo.PrtPortD;
        PrtNameD = shInfo.PrtNameD;
        PrtDevcD = shInfo.PrtDevcD;
        DemoPgm = shInfo.DemoPgm;
        Edition = shInfo.Edition;
        ToolKey = shInfo.ToolKey;
        PrtDialg = shInfo.PrtDialg;
        // KanriFolder is read from SHASP, not from SHINFO, unlike the other path properties.
        KanriFolder = asp.KanriFolder;
    }
}
