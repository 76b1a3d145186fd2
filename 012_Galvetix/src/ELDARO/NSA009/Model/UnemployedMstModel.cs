using ELDARO.NSA009.Model.@base;

namespace ELDARO.NSA009.Model
{
    /// <summary>
    /// 遅早欠のモデルです。
    /// </summary>
    public class UnemployedMstModel : UnemployedMstBaseModel
    {
        /// <summary>
        /// 体系グループコードです。
        /// </summary>
        public string 体系グループコード { get; set; }
        /// <summary>
        /// 月給者_欠勤免除です。
        /// </summary>
        public int 月給者_欠勤免除 { get; set; }
        /// <summary>
        /// 月給者_欠勤上限です。
        /// </summary>

        public int 月給者_欠勤上限 { get; set; }
        /// <summary>
        /// 月給者_遅早免除です。
        /// </summary>
        public int 月給者_遅早免除 { get; set; }
        /// <summary>
        /// 月給者_遅早上限です。
        /// </summary>
        public int 月給者_遅早上限 { get; set; }
        /// <summary>
        /// 日給月給者_欠勤免除です。
        /// </summary>
        public int 日給月給者_欠勤免除 { get; set; }
        /// <summary>
        /// 日給月給者_欠勤上限です。
        /// </summary>
        public int 日給月給者_欠勤上限 { get; set; }

        /// <summary>
        /// 日給月給者_遅早免除です。
        /// </summary>
        public int 日給月給者_遅早免除 { get; set; }

        /// <summary>
        /// 日給月給者_遅早上限です。
        /// </summary>
        public int 日給月給者_遅早上限 { get; set; }

        /// <summary>
        /// 日給者_欠勤免除です。
        /// </summary>
        public int 日給者_欠勤免除 { get; set; }

        /// <summary>
        /// 日給者_欠勤上限です。
        /// </summary>
        public int 日給者_欠勤上限 { get; set; }

        /// <summary>
        /// 日給者_遅早免除です。
        /// </summary>
        public int 日給者_遅早免除 { get; set; }

        /// <summary>
        /// 日給者_遅早上限です。
        /// </summary>
        public int 日給者_遅早上限 { get; set; }

        /// <summary>
        /// 時間給者_欠勤免除です。
        /// </summary>
        public int 時間給者_欠勤免除 { get; set; }

        /// <summary>
        /// 時間給者_欠勤上限です。
        /// </summary>
        public int 時間給者_欠勤上限 { get; set; }

        /// <summary>
        /// 時間給者_遅早免除です。
        /// </summary>
        public int 時間給者_遅早免除 { get; set; }

        /// <summary>
        /// 時間給者_遅早上限です。
        /// </summary>
        public int 時間給者_遅早上限 { get; set; }

    }
}
