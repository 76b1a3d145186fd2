/*
 * Describes one file to update: where to fetch it, where to place it, and its expected SHA-256.
 */
namespace ValbeTo.Util
{
    public class UpdateFileInfo
    {
        // ダウンロード元（HTTPはURL、ローカルは更新フォルダからの相対パス）
        public string Url { get; set; } = "";

        // 配置先（プログラムのフォルダからの相対パス）
        public string Path { get; set; } = "";

        // SHA256（小文字16進64文字）
        public string Hash { get; set; } = "";
    }
}
