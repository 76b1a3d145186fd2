/*
 * Adds to the partial control an enum choosing which list an import or export works on.
 */
using System.Windows.Forms;

namespace TALROTIA;

/// <summary>
/// ucJgyDataSearch
/// </summary>
public partial class ucJgyDataSearch : UserControl, Galvetix.Controls.ISubContent, Galvetix.Controls.Interface.IEventHandlerTidyUp, Galvetix.Controls.Interface.IDetailContent {
    #region 定義

    /// <summary>
    /// The aliases share value 0, so comparisons and switches treat them as JGY_LIST.
    /// </summary>
    public enum ImpExpTargetType {
        JGY_LIST = 0,
        JGY_ROUHO_LIST = 1,
        // 取込・出力の事業所情報の別名
        JGY_INFO = JGY_LIST, JGY = JGY_LIST
    }

    #endregion // 定義

}
