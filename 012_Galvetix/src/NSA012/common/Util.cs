/*
 * Looks a code up in reverse: it finds the first row whose VALUE column equals value and returns
 * that row's column 0 as a string, or "" when no row matches.
 */
using Ns.Common;
using Galvetix.ActiveReports;
using System.Data;

namespace NSA012.common
{
    public class Util
    {
       
        public static string GetCodeValue (DataTable dt , string value )
        {

        string strValue = "";

        // Column 1 is used when no column is named exactly VALUE.
        int intValueCol = 1;
        int intKeyCol = 0;

        

        for (int c = 0; c <= dt.Columns.Count - 1; c++)
        {
        if (dt.Columns[c].ColumnName == "VALUE")
        {
        intValueCol = c;
        break;
        }
        }
        for (int r = 0; r <= dt.Rows.Count - 1; r++)
        {
        if (NsConvert.toString(dt.Rows[r][intValueCol]) == value)
        {
        strValue = NsConvert.toString(dt.Rows[r][intKeyCol]);
        break;
        }
        }

        return strValue;
        }
    }
}
