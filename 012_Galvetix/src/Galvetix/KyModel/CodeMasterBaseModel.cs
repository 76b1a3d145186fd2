using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// コードマスタ
    /// </summary>
    public class CodeMasterBaseModel
    {
        /// <summary>コード区分</summary>
        public string コード区分 { get; set; }
        /// <summary>コード</summary>
        public string コード { get; set; }
        /// <summary>名称</summary>
        public string 名称 { get; set; }
        /// <summary>並び順</summary>
        public int 並び順 { get; set; }
    }
}
