// Stand-in for GrapeCity.Win.Editors.GcMask (InputMan mask editor). The screens only declare it as a field,
// so it is the common editor (EditBase) with no rule of its own.
namespace GrapeCity.Win.Editors
{
    public class GcMask : EditBase { }
}
