/*
 * Holds four change flags and, for title, zero-value title, zero-value number and wage item print
 * settings, a before and after replacement string; the class has no logic of its own.
 */
using PrileZo;





namespace OldLedgerSyncProcess.View.PrintSetting.BulkChange.Models
{
    public class BulkChangeModel
    {

		public bool 表題印字変更フラグ { get; set; }


        public bool ゼロ時表題印字変更フラグ { get; set; }

        public bool ゼロ時数値印字変更フラグ { get; set; }

        public bool 給与項目印字変更フラグ { get; set; }
	
		
		/// <summary>
		/// Strings start as null until set.
		/// </summary>
		public string 置換前表題印字 { get; set; }
	
		public string 置換後表題印字 { get; set; }
	
		public string 置換前ゼロ時表題印字 { get; set; }
	
		public string 置換後ゼロ時表題印字 { get; set; }

		public string 置換前ゼロ時数値印字 { get; set; }
	
		public string 置換後ゼロ時数値印字 { get; set; }
	
		public string 置換前給与項目印字 { get; set; }

        public string 置換後給与項目印字 { get; set; }



    }
}
