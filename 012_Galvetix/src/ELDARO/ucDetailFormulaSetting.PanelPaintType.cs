/*
 * Declares a private enum, nested in ucDetailFormulaSetting, whose seven values name panel sides
 * and combinations of them.
 */
using System.Windows.Forms;

namespace ELDARO
{
    public partial class ucDetailFormulaSetting : UserControl
    {
        #region 列挙子の宣言

        private enum PanelPaintType
        {
            None,
            ALL,
            LEFT,
            RIGHT,
            TOP,
            BOTTOM,
            RIGHT_LEFTBOTTOM,
        }


        #endregion
    }
}
