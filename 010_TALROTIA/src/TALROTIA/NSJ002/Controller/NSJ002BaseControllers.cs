/*
 * Three empty classes; deriving from them inherits no members and no behaviour.
 */
namespace TALROTIA.NSJ002.Controller
{
    // 所定労働の各コントローラの基底（処理はすべて派生クラスの static メソッド）
    public class JgySyoteiMstBaseController { }
    public class SyoteiWorkTableBaseController { }
    public class SyoteiWorkMonthTableBaseController { }
}
