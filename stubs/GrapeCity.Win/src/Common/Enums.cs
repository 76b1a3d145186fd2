// Stand-in for GrapeCity.Win.Common (InputMan/Buttons shared enums): the text alignment, orientation and
// wrap settings the screens set on GcLabel and the Galvetix.Controls wrappers. Values as the callers name them.
namespace GrapeCity.Win.Common
{
    /// <summary>横位置</summary>
    public enum TextHAlign { Left, Center, Right, Justify }

    /// <summary>縦位置（Center は Middle と同じ）</summary>
    public enum TextVAlign { Middle, Center = Middle, Bottom }

    /// <summary>文字の向き（描画のみ、受け取って保持する）</summary>
    public enum TextOrientation { VerticalTop }

    /// <summary>折り返し（描画のみ、受け取って保持する）</summary>
    public enum TextWrapMode { CharWrap }
}
