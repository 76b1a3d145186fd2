/*
 * Person master model reusing every KjnMasterBaseModel property with no additions.
 */
namespace NSA004.model
{
    public class KjnMasterModel : KjnMasterBaseModel
    {
    }
}
