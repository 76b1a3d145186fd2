namespace Galvetix.Controls
{
    /// <summary>
    /// アイコンの種類（ボタン・見出しに表示する）。None 系は「アイコンなし」。
    /// </summary>
    public enum IconKey
    {
        None = 0, NONE = None, none = None, Nothing = None, _Undefined = None,
        Search, search = Search, search_01 = Search, SearchKey, fa_search = Search,
        Setting, setting = Setting, setting_01 = Setting, Settings = Setting, SettingsHorizontal,
        Add, New, create = New,
        Back, Return, ReturnToList,
        Print, print_01 = Print,
        Filter, filter_01 = Filter,
        ImportExport, impex = ImportExport, import_01, Export, Exchange,
        Calculator, Calc, iconReCalc, Number,
        Pay, PaymentSystemGet,
        Invalid, NotDetermined, Loading,
        ArrowLeft, RightArrow, LargeArrowLeft, LargeArrowRight, arrowDown, DownArrowSolid, ArrowupSolid,
        ChevronDown, LineDoubleArrowLeft, LineDoubleArrowRight, LineAngleBracketLeft,
        IconPaletteThinArrowForward, IconPaletteImageUpDelete,
        MenuOpen, MenuFold, ScaleMinusMsd, ScalePlusMsd, Sort,
        MeisaiKensaku, FileIcon,
        firm_01, Building, Hospital, Office, Shop,
        ubtnSample,
    }
}
