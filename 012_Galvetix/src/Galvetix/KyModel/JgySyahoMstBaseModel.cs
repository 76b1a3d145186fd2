using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 事業所社保情報（健保組合・協会支部の列を加えたもの）
    /// </summary>
    public class JgySyahoMstBaseModel : CALVERIA.Model.JgySyahoMstBaseModel
    {
        /// <summary>健保_協会支部コード</summary>
        public string 健保_協会支部コード { get; set; }
        /// <summary>健保組合SEQ</summary>
        public int 健保組合SEQ { get; set; }
    }
}
