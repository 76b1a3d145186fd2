namespace TALROTIA.BELMEMEX.Common
{
    /// <summary>
    /// 事業所画面のマスタ読込み（コンボ・一覧の名称引き）
    /// </summary>
    public static partial class SqlBasic
    {
    }
}
