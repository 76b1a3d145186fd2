/*
 * Attaches a list of formula detail rows, null until assigned, to the base formula model.
 */
using System.Collections.Generic;

namespace Galvetix.KyModel
{
    public class KyDataItemFormulaModel : KyDataItemFormulaBaseModel
    {
        public List<KyDataItemFormulaDtlModel> Detail
        {
            get;
            set;
        }
    }
}
