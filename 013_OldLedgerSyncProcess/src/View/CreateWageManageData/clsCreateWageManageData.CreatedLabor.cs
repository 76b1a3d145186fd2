/*
 * Names the columns of the wage creation list. Each member takes its value from the matching
 * column index constant, so the enum follows the index layout.
 */
namespace OldLedgerSyncProcess.View.CreateWageManageData {
	public partial class clsCreateWageManageData {
		/// <summary>
		/// 賃金作成一覧の列（idxColWage* と同じ並び）
		/// </summary>
		public enum CreatedLabor {
			支給月 = idxColWageYM,
			社労法務_給与件数 = idxColWageOldCnt,
			社労法務_給与合計 = idxColWageOldTotal,
			次世代_給与件数 = idxColWageNewCnt,
			次世代_給与合計 = idxColWageNewTotal,
			社労法務_賃金件数 = idxColWageCnt,
			社労法務_賃金合計 = idxColWageTotal,
			社労法務_差異 = idxColWageDiffOld,
			次世代_差異 = idxColWageDiffNew,
			作成方法 = idxColWageCreateType,
			作成日時 = idxColWageCreateDate,
		}
	}
}
