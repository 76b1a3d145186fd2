using Galvetix.Controls.DB;
using System.Windows.Forms;

namespace ELDARO
{
    /// <summary>
    /// KY0360 - 실직자수당세대관리
    /// </summary>
    public partial class ucUnemployedMstDetail : UserControl, Galvetix.Controls.Interface.IDetailContent
    {
        /// <summary>
        /// DISPLAY TYPE
        /// </summary>
        public enum DisplayType
        {
            /// <summary>
            /// New is explicitly 0, so an unset or default DisplayType means New; Edit and View
            /// follow as 1 and 2.
            /// </summary>
            New = 0,
            Edit,
            View
        }
    }
}
