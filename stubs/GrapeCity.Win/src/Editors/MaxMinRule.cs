// Stand-in helper for the InputMan editors: how GcNumber and GcDate apply MaxMinBehavior when a value
// falls outside MinValue/MaxValue (MinDate/MaxDate).
namespace GrapeCity.Win.Editors
{
    internal static class MaxMinRule
    {
        /// <summary>範囲外の value を behavior に従って直す。previous は直前の（有効な）値。</summary>
        internal static T? Apply<T>(MaxMinBehavior behavior, T? value, T? previous, T min, T max) where T : struct, IComparable<T>
        {
            if (value == null) return null;
            T v = value.Value;
            bool over = v.CompareTo(max) > 0, under = v.CompareTo(min) < 0;
            if (!over && !under) return value;
            switch (behavior)
            {
                case MaxMinBehavior.Ignore:
                case MaxMinBehavior.Nothing:
                    return value;
                case MaxMinBehavior.CancelInput:
                case MaxMinBehavior.RejectValue:
                case MaxMinBehavior.Restore:
                case MaxMinBehavior.Keep:
                case MaxMinBehavior.UseLastValidValue:
                case MaxMinBehavior.DontInput:
                case MaxMinBehavior.IncreaseDecimalPart:
                    return previous;
                case MaxMinBehavior.InputMin:
                    return min;
                case MaxMinBehavior.RollOver:
                    return over ? min : max;
                case MaxMinBehavior.Nullable:
                    return null;
                default:
                    return over ? max : min;
            }
        }

        /// <summary>入力中に取り消す（値を変えない）種類か。</summary>
        internal static bool Cancels(MaxMinBehavior behavior) => behavior is MaxMinBehavior.CancelInput or MaxMinBehavior.RejectValue
            or MaxMinBehavior.Restore or MaxMinBehavior.Keep or MaxMinBehavior.UseLastValidValue or MaxMinBehavior.DontInput
            or MaxMinBehavior.IncreaseDecimalPart;
    }
}
