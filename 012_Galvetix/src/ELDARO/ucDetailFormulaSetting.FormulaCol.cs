namespace ELDARO
{
    public partial class ucDetailFormulaSetting
    {
        /// <summary>
        /// 計算式・参照条件スプレッドの列（0列目に式選択タイプ、1列目に値）。
        /// Written for the build: the DetailSheet piece indexes the sheets by these names.
        /// </summary>
        private enum FormulaCol
        {
            SelectType = 0,
            Value = 1,
        }
    }
}
