/*
 * Adds nothing to TaikeiGroupBaseModel; TaikeiGroupController.SearchList takes it as its filter.
 */
using ELDARO.NSA010.Model.@base;

namespace ELDARO.NSA010.Model
{
    public class TaikeiGroupModel : TaikeiGroupBaseModel
    {
        public TaikeiGroupModel()
        {

        }
    }
}
