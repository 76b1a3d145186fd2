/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace OBVOBEX.View.MonthlyDataEntry.CalculationReason
{
    internal class clsCalculationReason
    {
        public clsCalculationReason()
        {
        }

    }
}
