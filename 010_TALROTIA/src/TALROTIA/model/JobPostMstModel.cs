/*
 * Adds no members; every property comes from JobPostMstBaseModel.
 */
using TALROTIA.model.@base;

namespace TALROTIA.model
{
    public class JobPostMstModel : JobPostMstBaseModel
    {
    }
}
