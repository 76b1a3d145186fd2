/*
 * Copies one employee's pay-month data from a KyDataModel into the salary-detail recordset and
 * records when the sync last ran. UpdateShKyMeisai finds or creates the row keyed by office code,
 * pay month and personal code. It fills the fixed columns, then writes the group item values into
 * numbered 勤怠/単価/支給/控除 columns. Each saved row is stamped with UpdateDt. UpdateForKyDataEnd
 * belongs after all detail writes, since it writes the sync-table row and then closes the shared
 * DAO handles (rsMeisai, rsSync, PRILEZODB, dao).
 */
using System;
using System.Linq;

using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.Utility;

using PrileZoModel;
using PrileZoCommon;

namespace PrileZo
{
	/// <summary>
	/// 給与体系同期プログラム処理（旧給計連携）
	/// </summary>
	public partial class KySyncToShReport
	{

		#region メソッド

		/// <summary>
		/// 旧給与データレポートをレセプト給与明細テーブル(MEIS)に登録
		/// </summary>
		/// <param name="model"></param>
		/// <remarks>基本給与の保存項目（飛び番入力の保存含む）</remarks>
		private void UpdateShKyMeisai(KyDataModel model)
		{
			// Returns without writing anything when the office info, the group list or the detail
			// recordset is not set up, so the model's data is silently dropped.
			if (JgyMaster == null ||
				TaikeiGroup == null ||
				rsMeisai == null) return;

			// シーク
			this.rsMeisai.Seek("=", NsConvert.toInt(this.JgyMaster.事業所コード), NsConvert.toInt(model.支給月度), NsConvert.toInt(model.マスタ個人コード));

			// データ設定
			if (this.rsMeisai.NoMatch)
			{
				// No row matched the three-part key, so a new row is started and its key columns
				// get the same converted values used in the seek.
				rsMeisai.AddNew();
				rsMeisai.Fields["事業所コード"].Value = NsConvert.toInt(this.JgyMaster.事業所コード);
				rsMeisai.Fields["支給月度"].Value = NsConvert.toInt(model.支給月度);
				rsMeisai.Fields["個人コード"].Value = NsConvert.toInt(model.マスタ個人コード);
			}
			else
			{
				// Editing an existing row leaves any column not assigned below at its stored
				// value.
				rsMeisai.Edit();
			}

			// データ設定（基本設定データ等）
			this.rsMeisai.Fields["支給日"].Value = NsConvert.toDateTime(model.支払日, "D");
			this.rsMeisai.Fields["締め日"].Value = NsConvert.toDateTime(model.締切日, "D");
			this.rsMeisai.Fields["給与体系コード"].Value = NsConvert.toInt(model.体系グループコード);
			this.rsMeisai.Fields["特別減税"].Value = NsConvert.toInt(model.通勤手当減額区分);
			this.rsMeisai.Fields["総支給額"].Value = NsConvert.toDecimal(model.支給額合計);
			this.rsMeisai.Fields["控除額計"].Value = NsConvert.toDecimal(model.控除額合計);
			this.rsMeisai.Fields["健保適用区分"].Value = NsConvert.toString(model.健保加入区分);
			this.rsMeisai.Fields["健保標準報酬月額"].Value = NsConvert.toInt(model.健保標準報酬月額);
			this.rsMeisai.Fields["健保等級"].Value = NsConvert.toInt(model.健保等級);
			this.rsMeisai.Fields["厚年適用区分"].Value = NsConvert.toString(model.厚年加入区分);
			this.rsMeisai.Fields["厚年標準報酬月額"].Value = NsConvert.toInt(model.厚年標準報酬月額);
			this.rsMeisai.Fields["厚年等級"].Value = NsConvert.toInt(model.厚年等級);
			this.rsMeisai.Fields["雇保被保険者区分"].Value = NsConvert.toString(model.雇保被保険者区分);
			this.rsMeisai.Fields["労災被保険者区分"].Value = NsConvert.toString(model.労災保険労働者区分);
			this.rsMeisai.Fields["労保集計コード"].Value = NsConvert.toInt(model.事業場コード);
			this.rsMeisai.Fields["労災業種"].Value = NsConvert.toString(model.労災業種);
			this.rsMeisai.Fields["賃金変動"].Value = NsConvert.toString(model.固定的賃金変動区分);
			this.rsMeisai.Fields["賃金差額"].Value = NsConvert.toDecimal(model.固定的賃金変動差異);
			this.rsMeisai.Fields["有給取得前回入力値"].Value = NsConvert.toDecimal(model.有給休暇日数);
			this.rsMeisai.Fields["支払1"].Value = NsConvert.toInt(model.給与支払額1);
			this.rsMeisai.Fields["支払2"].Value = NsConvert.toInt(model.給与支払額2);
			this.rsMeisai.Fields["支払3"].Value = NsConvert.toInt(model.給与支払額3);
			this.rsMeisai.Fields["支払4"].Value = NsConvert.toInt(model.給与支払額4);
			this.rsMeisai.Fields["支払5"].Value = NsConvert.toInt(model.給与支払額5);
			this.rsMeisai.Fields["支払区分1"].Value = NsConvert.toString(model.給与支払方法1);
			this.rsMeisai.Fields["支払区分2"].Value = NsConvert.toString(model.給与支払方法2);
			this.rsMeisai.Fields["支払区分3"].Value = NsConvert.toString(model.給与支払方法3);
			this.rsMeisai.Fields["支払区分4"].Value = NsConvert.toString(model.給与支払方法4);
			this.rsMeisai.Fields["支払区分5"].Value = NsConvert.toString(model.給与支払方法5);
			this.rsMeisai.Fields["処理日付"].Value = NsConvert.toDateTime(model.作成日時, "D");
			this.rsMeisai.Fields["健保控除区分"].Value = NsConvert.toInt(model.健保控除有無);
			this.rsMeisai.Fields["厚年控除区分"].Value = NsConvert.toInt(model.厚年控除有無);
			this.rsMeisai.Fields["雇用控除区分"].Value = NsConvert.toInt(model.雇用控除有無);
			this.rsMeisai.Fields["非課税額"].Value = NsConvert.toDecimal(model.非課税額合計);
			this.rsMeisai.Fields["介護控除区分"].Value = NsConvert.toString(model.介護控除有無);

			// 基金控除以下の項目は旧給計連携処理には存在しないが、
			// レセ給与登録を同等の動きをさせるためここで設定する
			this.rsMeisai.Fields["基金控除区分"].Value = "0";
			// 基金控除区分 becomes "1" only when 給与計算方法 converts to "1"; any other value, including
			// empty, keeps the "0" set just above.
			if (NsConvert.toString(model.給与計算方法) == "1")
			{
				rsMeisai.Fields["基金控除区分"].Value = "1";
			}
			this.rsMeisai.Fields["給与変更区分"].Value = "0";
			this.rsMeisai.Fields["時間単位変換区分"].Value = "0";
			this.rsMeisai.Fields["計算方法区分"].Value = "0";
			this.rsMeisai.Fields["社保算定除外"].Value = NsConvert.toInt(model.社保算定除外);
			this.rsMeisai.Fields["労保算定除外"].Value = NsConvert.toInt(model.労保算定除外);
			this.rsMeisai.Fields["遡及支払額"].Value = NsConvert.toInt(model.税法上扶養人数);
			this.rsMeisai.Fields["備考ＮＯ"].Value = NsConvert.toInt(model.給与明細備考コード);
			this.rsMeisai.Fields["備考内容"].Value = NsConvert.toString(model.給与明細備考);
			this.rsMeisai.Fields["備考選択"].Value = NsConvert.toString(model.給与明細備考区分);
			if (this.rsMeisai.Fields["備考選択"].Value != "1" && this.rsMeisai.Fields["備考選択"].Value != "2" && this.rsMeisai.Fields["備考選択"].Value != "3") {
				this.rsMeisai.Fields["備考次月"].Value = "4";
			}
			this.rsMeisai.Fields["備考次月"].Value = NsConvert.toString(model.給与明細備考次月使用区分);
			// Any 次月 value other than "1", such as "0" or empty, is stored as "2", so this column
			// always ends as "1" or "2".
			if (this.rsMeisai.Fields["備考次月"].Value != "1") {
				this.rsMeisai.Fields["備考次月"].Value = "2";
			}

			// データ設定（グループ別項目データ）
			try
			{
				// Only the group whose 体系グループSEQ equals the model's contributes items; if no group
				// matches, the numbered item columns keep their stored values.
				foreach (var group in TaikeiGroup)
				{
					if (NsConvert.toInt(group.体系グループSEQ) == NsConvert.toInt(model.体系グループSEQ))
					{
						foreach (var item in group.ItemList)
						{
							// Item numbers from 1 to 33 map to columns; zero, negative or larger
							// numbers are skipped, so those items are never written.
							if (NsConvert.toInt(item.旧システム項目番号) > 0 && NsConvert.toInt(item.旧システム項目番号) <= 33)
							{
								// Pads the number to two digits to form the column suffix, e.g. 7
								// gives "07" and a 勤怠 item writes 勤怠07, while 12 stays "12".
								var itemNoStr = NsConvert.toString(item.旧システム項目番号).PadLeft(2, '0');
								// 旧システム項目分類 "1" to "4" selects the 勤怠, 単価, 支給 or 控除 value list and
								// column family; any other class writes nothing.
								switch (NsConvert.toString(item.旧システム項目分類))
								{
									case "1":
										// A null value list skips the item; when several entries
										// share the item's 項目SEQ, each one is written in turn and
										// the last one stays in the column.
										if (model.KintaiValue != null)
										{
											foreach (var kintaiData in model.KintaiValue)
											{
												if (NsConvert.toInt(kintaiData.項目SEQ) == NsConvert.toInt(item.項目SEQ))
												{
													this.rsMeisai.Fields["勤怠" + itemNoStr].Value = NsConvert.toDecimal(kintaiData.項目値);
												}
											}
										}
										break;
									case "2":
										if (model.TankaValue != null)
										{
											foreach (var kintaiData in model.TankaValue)
											{
												if (NsConvert.toInt(kintaiData.項目SEQ) == NsConvert.toInt(item.項目SEQ))
												{
													this.rsMeisai.Fields["単価" + itemNoStr].Value = NsConvert.toDecimal(kintaiData.項目値);
												}
											}
										}
										break;
									case "3":
										if (model.ShikyuValue != null)
										{
											foreach (var kintaiData in model.ShikyuValue)
											{
												if (NsConvert.toInt(kintaiData.項目SEQ) == NsConvert.toInt(item.項目SEQ))
												{
													this.rsMeisai.Fields["支給" + itemNoStr].Value = NsConvert.toDecimal(kintaiData.項目値);
												}
											}
										}
										break;
									case "4":
										if (model.KoujyoValue != null)
										{
											foreach (var kintaiData in model.KoujyoValue)
											{
												if (NsConvert.toInt(kintaiData.項目SEQ) == NsConvert.toInt(item.項目SEQ))
												{
													this.rsMeisai.Fields["控除" + itemNoStr].Value = NsConvert.toDecimal(kintaiData.項目値);
												}
											}
										}
										break;
									default:
										break;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			// 同期日時
			this.rsMeisai.Fields["同期日時"].Value = UpdateDt;

			// レコードを保存し、シークをリセットする
			this.rsMeisai.Update(1, false);
		}

		/// <summary>
		/// 旧給計連携処理終了処理
		/// </summary>
		/// <returns></returns>
		public bool UpdateForKyDataEnd()
		{
			// 事業所情報を取得
			if (JgyMaster == null) return false;

			// Records a sync row with type "01", the run's pay month, 体系 "0" and list "000000".
			// The finally block closes every DAO handle whether the update succeeds or throws.
			try
			{
				// 同期テーブル更新
				UpdateShSyncLast("01", JgyMaster.事業所コード, ThisParam.支給月度, "0", "000000");
				return true;
			}
			catch
			{
				throw;
			}
			finally
			{
				CloseForKyData();
			}
		}

		/// <summary>
		/// 同期テーブルから同期最終時刻取得
		/// </summary>
		/// <param name="syncType"></param>
		/// <param name="jgyCode"></param>
		/// <param name="payYm"></param>
		/// <param name="taikeiCode"></param>
		/// <param name="listId"></param>
		/// <returns></returns>
		private DateTime? GetShSyncLast(string syncType, string jgyCode, string payYm, string taikeiCode, string listId)
		{
			DAO.Recordset rs = null;
			DateTime? dtRtn = null;

			// Returns null without touching the database when no DAO session or database is open,
			// and also when no row matches.
			if (dao == null || PRILEZODB == null)
				return dtRtn;

			try
			{
				// Opens its own recordset on the KEY1 index instead of using rsSync, and closes it
				// in the finally block.
				rs = dao.RsOpen(PRILEZODB, "同期テーブル", null, "KEY1");
				dao.Index(rs, "KEY1");
				// The five key parts are converted to the key column types: office code and 体系
				// code become ints, and the rest stay strings, so "12" is sought as 12.
				rs.Seek("=", NsConvert.toString(syncType), NsConvert.toInt(jgyCode), NsConvert.toString(payYm), NsConvert.toInt(taikeiCode), NsConvert.toString(listId));
				if (!rs.NoMatch)
				{
					dtRtn = NsConvert.toDateTime(rs.Fields["同期最終日時"].Value);
				}

				return dtRtn;
			}
			catch
			{
				throw;
			}
			finally
			{
				// Errors while closing are swallowed so they cannot replace the returned value or
				// an exception already thrown.
				try
				{
					if (rs != null) dao.RsClose(rs);
				}
				catch
				{ }
			}
		}

		/// <summary>
		/// 同期テーブル更新
		/// </summary>
		/// <param name="syncType"></param>
		/// <param name="jgyCode"></param>
		/// <param name="payYm"></param>
		/// <param name="taikeiCode"></param>
		/// <param name="listId"></param>
		private void UpdateShSyncLast(string syncType, string jgyCode, string payYm, string taikeiCode, string listId)
		{
			// Relies on rsSync being open already, and does nothing if it is not.
			if (rsSync == null) return;

			// シーク
			rsSync.Seek("=", NsConvert.toString(syncType), NsConvert.toInt(jgyCode), NsConvert.toString(payYm), NsConvert.toInt(taikeiCode), NsConvert.toString(listId));

			// データ設定
			if (rsSync.NoMatch)
			{
				// A new sync row gets all five key columns. A matched row is only edited, and only
				// its timestamp changes.
				rsSync.AddNew();
				rsSync.Fields["同期種類"].Value = NsConvert.toString(syncType);
				rsSync.Fields["事業所コード"].Value = NsConvert.toInt(jgyCode);
				rsSync.Fields["支給月度"].Value = NsConvert.toString(payYm);
				rsSync.Fields["体系コード"].Value = NsConvert.toInt(taikeiCode);
				rsSync.Fields["リストＩＤ"].Value = NsConvert.toString(listId);
			}
			else
			{
				rsSync.Edit();
			}
			// Uses the same UpdateDt written to the detail rows' 同期日時, so the sync-table time
			// equals the stamp on the rows written by this run.
			rsSync.Fields["同期最終日時"].Value = UpdateDt;

			// レコードを保存し、シークをリセットする
			rsSync.Update(1, false);
		}

		/// <summary>
		/// DAO閉じる（ソフト給与連携用）
		/// </summary>
		public void CloseForKyData()
		{
			// Closes the recordsets, then the database, then the DAO session, and swallows any
			// error. Setting dao to null makes a second call do nothing.
			try
			{
				if (dao != null)
				{
					if (rsMeisai != null) dao.RsClose(rsMeisai);
					if (rsSync != null) dao.RsClose(rsSync);
					if (PRILEZODB != null) dao.DbClose(PRILEZODB);
					dao.Close();
					dao = null;
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// この処理で処理しようとしている旧システムのプログラムで、印刷設定が有効になっているか
		/// </summary>
		/// <returns></returns>
		public bool IsPrintSet()
		{
			// Passes the run's 旧プログラムID to Util and returns its answer unchanged.
			if (Util.IsShKyPrintSet(ThisParam.旧プログラムID))
				return true;
			else
				return false;
		}

		/// <summary>
		/// この処理で処理しようとしている旧システムのプログラムで、支払データ作成が有効になっているか
		/// </summary>
		/// <returns></returns>
		public bool IsPayDataCreate()
		{
			// Same pattern as IsPrintSet, asking Util about payment-data creation for the same
			// 旧プログラムID.
			if (Util.IsShPayDataCreate(ThisParam.旧プログラムID))
				return true;
			else
				return false;
		}

		#endregion

	}
}
