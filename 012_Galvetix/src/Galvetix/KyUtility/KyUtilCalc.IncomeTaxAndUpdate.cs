/*
 * Computes withholding income tax and the deduction and net-pay totals for one pay calculation,
 * re-runs that calculation when a setting changes, and saves the results. The tax methods read the
 * taxable amounts from the sum model and the dependent count from ThisCalc.KyCalcBasis, then look
 * them up in TaxCalcTableList or TaxAmountTableList. Each public Set* method first checks that
 * ThisCalc data is present, clears 変更有無 where it does so, stores a normalized flag, recomputes the
 * affected entries through SetItemValue and ReCalculation, and usually ends with
 * CalculationSpItem. Update opens one transaction, stamps UpdateDt, and runs the Update* helpers
 * in a fixed order, each inserting or diff-updating rows keyed by customer, office, month, person
 * and group.
 */
namespace Galvetix.KyUtility
{
	using Galvetix.Common;
	using Galvetix.KyController;
	using Galvetix.KyModel;
	using Galvetix.Utility.Provider.Common;
	using NLog;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// 給与計算クラス
	/// </summary>
	public partial class KyUtilCalc
	{
		/// <summary>
		///  源泉所得税計算(甲欄)
		/// </summary>
		/// <param name="modelValue"></param>
		/// <param name="modelSum"></param>
		/// <returns></returns>
		private decimal GetSumGensenTaxForKou(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
		{
			// Returns zero when the data set, the calculation basis or the item is missing, or
			// when the needed table list is null, so a caller cannot tell "no tax due" apart from
			// "nothing to compute".
			var decRetVal = decimal.Zero;

			var decAmount0 = decimal.Zero;
			var decAmount = decimal.Zero;
			var decZangaku = decimal.Zero;
			var decKoujyo = decimal.Zero;
			var decJibunKojyo = decimal.Zero;
			var intOverCnt = 0;

			// キー情報
			if (ThisCalc.KyDataSet == null)
			{
				return decRetVal;
			}
			if (ThisCalc.KyCalcBasis == null)
			{
				return decRetVal;
			}
			if (modelValue.Item == null)
			{
				return decRetVal;
			}

			// 扶養人数
			var dblYoukeninCnt = NsConvert.toInt(ThisCalc.KyCalcBasis.税法上扶養人数);

			// Calculation mode "1" works the tax out step by step from the rate table (表区分 1 to
			// 4). Any other mode reads it from the withholding amount table.
			if (NsConvert.toString(ThisCalc.KyDataSet.所得税計算区分) == "1")
			{
				if (TaxCalcTableList == null)
				{
					return decRetVal;
				}

				// 所得税率表の処理

				// ①給与所得控除後の給与等の金額の算出
				#region

				// 課税対象額計
				foreach (TaxCalcTableModel taxcalctable in TaxCalcTableList)
				{
					// Class "1" rows hold the employment income deduction bands. Only the first
					// row whose inclusive range contains 課税対象額 is used.
					if (NsConvert.toString(taxcalctable.表区分) == "1")
					{
						if (NsConvert.toDecimal(modelSum.課税対象額) >= NsConvert.toDecimal(taxcalctable.金額下限)
							&& NsConvert.toDecimal(modelSum.課税対象額) <= NsConvert.toDecimal(taxcalctable.金額上限))
						{
							// Example: 課税対象額 300000 with 控除比率 30 and 控除増額 0 gives 90000. If no
							// band matches, decAmount0 stays zero and the full amount carries
							// forward.
							decAmount0 = NsConvert.toDecimal(modelSum.課税対象額) * (NsConvert.toDecimal(taxcalctable.控除比率) / 100);
							decAmount0 = KyUtil.Rounding(decAmount0, "1", 0);
							decAmount0 = decAmount0 + NsConvert.toDecimal(taxcalctable.控除増額);

							break;
						}
					}
				}

				// decZangaku now holds the pay left after the employment income deduction, and the
				// steps below reduce it further.
				decZangaku = NsConvert.toDecimal(modelSum.課税対象額) - decAmount0;
				#endregion

				// ②給与所得控除後の給与等の金額から控除額を差し引いて、差引課税給与所得金額を算出
				#region

				foreach (TaxCalcTableModel taxcalctable in TaxCalcTableList)
				{
					if (NsConvert.toString(taxcalctable.表区分) == "2")
					{
						// Spouse categories 2, 3 and 4 take the row's spouse deduction and count
						// one dependent fewer, so the spouse is not also charged at the dependent
						// rate.
						if (ThisCalc.KyCalcBasis.配偶者控除区分 == "2"
							|| ThisCalc.KyCalcBasis.配偶者控除区分 == "3"
							|| ThisCalc.KyCalcBasis.配偶者控除区分 == "4")
						{
							decJibunKojyo = NsConvert.toDecimal(taxcalctable.配偶者控除);

							if (dblYoukeninCnt > 0) { dblYoukeninCnt--; }
						}

						// The dependent deduction is per head. Example: 扶養控除 38000 with two
						// remaining dependents adds 76000.
						decJibunKojyo = decJibunKojyo + (NsConvert.toDecimal(taxcalctable.扶養控除) * dblYoukeninCnt);

						// The class "2" 基礎控除額 is added to decJibunKojyo, which is then
						// subtracted from decZangaku at the next step.
						decJibunKojyo = decJibunKojyo + NsConvert.toDecimal(taxcalctable.基礎控除額);
					}
				}

				// All class "2" personal deductions are taken off together before the class "3"
				// band amount.
				decZangaku = decZangaku - decJibunKojyo;

				// 基礎控除額の算出
				foreach (TaxCalcTableModel taxcalctable in TaxCalcTableList)
				{
					// Class "3" rows hold a further deduction picked by the band that the original
					// 課税対象額 falls in, not by the reduced decZangaku.
					if (NsConvert.toString(taxcalctable.表区分) == "3")
					{
						if (NsConvert.toDecimal(modelSum.課税対象額) >= NsConvert.toDecimal(taxcalctable.金額下限)
							&& NsConvert.toDecimal(modelSum.課税対象額) <= NsConvert.toDecimal(taxcalctable.金額上限))
						{
							decKoujyo = NsConvert.toDecimal(taxcalctable.基礎控除額);

							break;
						}
					}
				}

				// A negative balance is clamped to zero on the next step, so the class "4" lookup
				// never sees an amount below zero.
				decZangaku = decZangaku - decKoujyo;

				// 差引課税給与所得金額がマイナスになった場合は零
				if (decZangaku < 0) { decZangaku = 0; }
				#endregion

				// ③差引課税給与所得金額から所得税額を算出
				#region

				// 所得税額比率
				foreach (TaxCalcTableModel taxcalctable in TaxCalcTableList)
				{
					if (NsConvert.toString(taxcalctable.表区分) == "4")
					{
						if (decZangaku >= NsConvert.toDecimal(taxcalctable.金額下限)
							&& decZangaku <= NsConvert.toDecimal(taxcalctable.金額上限))
						{
							// Class "4" rows apply a percentage and then subtract a fixed amount.
							// Example: 200000 at 5% minus 0 gives 10000. The value is divided by
							// ten, rounded with mode "2" to no decimals and multiplied back, so
							// the tax is settled in tens.
							decRetVal = decZangaku * (NsConvert.toDecimal(taxcalctable.税額比率) / 100);
							decRetVal = decRetVal - NsConvert.toDecimal(taxcalctable.税額減額);

							// 端数処理
							decRetVal = KyUtil.Rounding(decRetVal / 10, "2", 0) * 10;

							break;
						}
					}
				}
				#endregion
			}
			else
			{
				// Amount-table path. It scans every row and stops at the first grade above zero
				// whose half-open range [金額下限, 金額上限) contains 課税対象額.
				if (TaxAmountTableList == null)
				{
					return decRetVal;
				}

				// 源泉徴収税額テーブルの処理
				foreach (TaxAmountTableModel taxamount in TaxAmountTableList)
				{
					// 等級0
					if (NsConvert.toInt(taxamount.等級) == 0)
					{
						// The grade-0 row is not a bracket. Its 甲税額0 becomes the reduction for
						// each dependent beyond seven, so it must come before the matching bracket
						// row in the list.
						decAmount = NsConvert.toDecimal(taxamount.甲税額0);
					}
					// 以降
					else
					{
						// 扶養人数単位で該当か
						if (NsConvert.toDecimal(modelSum.課税対象額) >= NsConvert.toDecimal(taxamount.金額下限)
							&& NsConvert.toDecimal(modelSum.課税対象額) < NsConvert.toDecimal(taxamount.金額上限))
						{
							// The table has columns for 0 to 7 dependents only. From seven upward
							// the seven-column amount is used and the extra heads are counted in
							// intOverCnt, for example nine dependents gives intOverCnt 2.
							if (dblYoukeninCnt >= 7)
							{
								decZangaku = NsConvert.toDecimal(taxamount.甲税額7);
								
								intOverCnt = dblYoukeninCnt - 7;
							}
							else
							{
								switch (dblYoukeninCnt)
								{
									case 0:
										decZangaku = NsConvert.toDecimal(taxamount.甲税額0);
										break;
									case 1:
										decZangaku = NsConvert.toDecimal(taxamount.甲税額1);
										break;
									case 2:
										decZangaku = NsConvert.toDecimal(taxamount.甲税額2);
										break;
									case 3:
										decZangaku = NsConvert.toDecimal(taxamount.甲税額3);
										break;
									case 4:
										decZangaku = NsConvert.toDecimal(taxamount.甲税額4);
										break;
									case 5:
										decZangaku = NsConvert.toDecimal(taxamount.甲税額5);
										break;
									case 6:
										decZangaku = NsConvert.toDecimal(taxamount.甲税額6);
										break;
								}

								intOverCnt = 0;
							}

							// The bracket's base tax is raised by a marginal rate on the part
							// above 甲差引額. Example: 250000 with 甲差引額 245000, 甲加算率 10 and column
							// amount 3000 gives 500 + 3000 = 3500.
							decRetVal = NsConvert.toDecimal(modelSum.課税対象額) - NsConvert.toDecimal(taxamount.甲差引額);
							decRetVal = decRetVal * (NsConvert.toDecimal(taxamount.甲加算率) / 100);
							decRetVal = decRetVal + decZangaku;

							// Each dependent beyond seven takes off the grade-0 amount once. With
							// intOverCnt 2 and decAmount 1610 the tax drops by 3220.
							decRetVal = decRetVal - (decAmount * intOverCnt);

							// Rows whose 適用開始日 equals the literal here are rounded to tens, the
							// same way as the rate-table path. All other rows round with mode "3"
							// to whole units.
							if (NsConvert.toString(taxamount.適用開始日) == "18000101")
							{
								// 端数処理
								decRetVal = KyUtil.Rounding(decRetVal / 10, "2", 0) * 10;
							}
							else
							{
								// 端数処理
								decRetVal = KyUtil.Rounding(decRetVal, "3", 0);
							}

							break;
						}
					}
				}
			}

			// マイナスの場合はゼロにする
			if (decRetVal < 0)
			{
				// A negative result, for example when the over-seven reductions exceed the bracket
				// tax, is reported as zero.
				decRetVal = decimal.Zero;
			}

			return decRetVal;
		}

		/// <summary>
		///  源泉所得税計算(乙欄)
		/// </summary>
		/// <param name="modelValue"></param>
		/// <param name="modelSum"></param>
		/// <returns></returns>
		private decimal GetSumGensenTaxForOtsu(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
		{
			// The second tax column. It uses only the withholding amount table, and every
			// dependent reduces the tax by the grade-0 row's 乙差引額.
			var decRetVal = decimal.Zero;

			var decAmount0 = decimal.Zero;

			if (ThisCalc.KyCalcBasis == null)
			{
				return decRetVal;
			}
			if (modelValue.Item == null)
			{
				return decRetVal;
			}
			if (TaxAmountTableList == null)
			{
				return decRetVal;
			}

			// 扶養人数
			var dblYoukeninCnt = NsConvert.toInt(ThisCalc.KyCalcBasis.税法上扶養人数);

			// 源泉徴収税額テーブルの処理
			foreach (TaxAmountTableModel taxamount in TaxAmountTableList)
			{
				// 等級0
				if (NsConvert.toInt(taxamount.等級) == 0)
				{
					// As on the first column path, the grade-0 row must be read before the
					// matching bracket for the per-dependent reduction to take effect.
					decAmount0 = NsConvert.toDecimal(taxamount.乙差引額);
				}
				// 以降
				else
				{
					// 扶養人数単位で該当か
					if (NsConvert.toDecimal(modelSum.課税対象額) >= NsConvert.toDecimal(taxamount.金額下限)
						&& NsConvert.toDecimal(modelSum.課税対象額) < NsConvert.toDecimal(taxamount.金額上限))
					{
						// Here 乙税額 is the threshold and 乙差引額 the base tax. Example: 100000 with
						// 乙税額 88000, 乙加算率 10 and 乙差引額 5000 gives 1200 + 5000 = 6200.
						decRetVal = NsConvert.toDecimal(modelSum.課税対象額) - NsConvert.toDecimal(taxamount.乙税額);
						decRetVal = decRetVal * (NsConvert.toDecimal(taxamount.乙加算率) / 100);
						decRetVal = decRetVal + NsConvert.toDecimal(taxamount.乙差引額);

						// With one dependent and a grade-0 amount of 1000, 6200 becomes 5200. The
						// result is clamped at zero before rounding with mode "3".
						decRetVal = decRetVal - (decAmount0 * dblYoukeninCnt);
						if (decRetVal < 0) { decRetVal = decimal.Zero; }

						// 端数処理
						decRetVal = KyUtil.Rounding(decRetVal, "3", 0);

						break;
					}
				}
			}

			return decRetVal;
		}

		/// <summary>
		///  源泉所得税計算(率)
		/// </summary>
		/// <param name="modelValue"></param>
		/// <param name="modelSum"></param>
		/// <returns></returns>
		private decimal GetSumGensenTaxForRate(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
		{
			// A flat-rate tax. Unlike the table paths it needs no table list, only 所得税定率 from the
			// calculation basis.
			var decRetVal = decimal.Zero;

			if (ThisCalc.KyCalcBasis == null)
			{
				return decRetVal;
			}
			if (modelValue.Item == null)
			{
				return decRetVal;
			}

			// 所得税定率計算方法(1:控除前,2:控除後)
			if (NsConvert.toString(ThisCalc.KyCalcBasis.所得税定率計算方法) == "1")
			{
				// Setting "1" taxes the pay before deductions (源泉支給額). Any other value taxes
				// 課税対象額.
				decRetVal = NsConvert.toDecimal(modelSum.源泉支給額);
			}
			else
			{
				decRetVal = NsConvert.toDecimal(modelSum.課税対象額);
			}

			// 所得税定率端数処理
			if (NsConvert.toString(ThisCalc.KyCalcBasis.所得税定率端数処理区分) == "0")
			{
				// Rounding setting "0" settles the tax in tens. Example: 100000 at 所得税定率 10 gives
				// 100000 / 10 × 0.1 = 1000, then × 10 = 10000. Other settings round the plain
				// product with mode "3".
				decRetVal = KyUtil.Rounding(decRetVal / 10 * (ThisCalc.KyCalcBasis.所得税定率 / 100), "2", 0) * 10;
			}
			else
			{
				decRetVal = KyUtil.Rounding(decRetVal * (ThisCalc.KyCalcBasis.所得税定率 / 100), "3", 0);
			}

			return decRetVal;
		}

		/// <summary>
		///  控除合計計算
		/// </summary>
		/// <param name="modelValue"></param>
		/// <param name="modelSum"></param>
		/// <returns></returns>
		private decimal GetSumDeduction(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
		{
			// For entries that are not system-calculated, the stored value is returned, so a
			// hand-entered total overrides the sum. Otherwise employment insurance and withholding
			// tax are added to the general deduction total.
			if (!KyUtil.IsItemSystemAuto(modelValue))
				return NsConvert.toDecimal(modelValue.項目値);

			return NsConvert.toDecimal(modelSum.控除額合計)
				+ NsConvert.toDecimal(modelSum.雇用保険料)
				+ NsConvert.toDecimal(modelSum.源泉所得税);
		}

		/// <summary>
		///  支給額合計計算
		/// </summary>
		/// <param name="modelValue"></param>
		/// <param name="modelSum"></param>
		/// <returns></returns>
		private decimal GetSumTotal(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
		{
			// The net pay is the pay total minus the deduction total taken from the same sum
			// model, unless the entry is not system-calculated.
			if (!KyUtil.IsItemSystemAuto(modelValue))
				return NsConvert.toDecimal(modelValue.項目値);

			return NsConvert.toDecimal(modelSum.支給額合計)
				- NsConvert.toDecimal(modelSum.控除額合計);
		}

		/// <summary>
		/// 給与計算方法に合わせた処理を行う
		/// </summary>
		/// <param name="strCalcMethod"></param>
		/// <returns></returns>
		public bool SetKyCalcMethod(string strCalcMethod, string strDailyMethod = "", int intDailyRateDay = 0, List<KyUtilCalcValueModel> lstDailyMethod = null)
		{
			// Returns false only when KyData, KyCalcBasis or KyValue is missing, leaving the state
			// untouched. Any exception is logged and rethrown rather than reported as false.
			bool blnRetVal = false;

			decimal decRetVal = decimal.Zero;

			try
			{
				// 計算データがない場合はそのまま
				if (ThisCalc.KyData == null) { return blnRetVal; }
				if (ThisCalc.KyCalcBasis == null) { return blnRetVal; }
				if (ThisCalc.KyValue == null) { return blnRetVal; }

				// 変更有無キーの初期化
				foreach (var kyValue in ThisCalc.KyValue)
				{
					kyValue.変更有無 = false;
				}

				// 給与計算方法
				ThisCalc.KyData.給与計算方法 = NsConvert.toString(strCalcMethod);
				// Any method code other than "1" or "2" is stored as "0", which routes to the full
				// Calculation() below.
				if (NsConvert.toString(ThisCalc.KyData.給与計算方法) != "1" && NsConvert.toString(ThisCalc.KyData.給与計算方法) != "2")
				{
					ThisCalc.KyData.給与計算方法 = "0";
				}

				// 自動計算
				if (NsConvert.toString(ThisCalc.KyData.給与計算方法) == "1")
				{
					// Automatic mode wipes every entry to zero, marks it changed, and resets all
					// of KyData's totals and payment slots.
					foreach (var kyValue in ThisCalc.KyValue)
					{
						kyValue.項目値 = decimal.Zero;
						kyValue.変更有無 = true;
					}

					ThisCalc.KyData.支給額合計 = 0;
					ThisCalc.KyData.社保算定額合計 = 0;
					ThisCalc.KyData.社保算定除外 = 0;
					ThisCalc.KyData.労保算定額合計 = 0;
					ThisCalc.KyData.労保算定除外 = 0;
					ThisCalc.KyData.課税額合計 = 0;
					ThisCalc.KyData.非課税額合計 = 0;
					ThisCalc.KyData.固定的賃金合計 = 0;
					ThisCalc.KyData.固定的賃金変動区分 = "0";
					ThisCalc.KyData.固定的賃金変動差異 = 0;
					ThisCalc.KyData.社会保険料合計 = 0;
					ThisCalc.KyData.社保控除後計 = 0;
					ThisCalc.KyData.控除額合計 = 0;
					ThisCalc.KyData.差引支給額 = 0;
					ThisCalc.KyData.有給休暇日数 = decimal.Zero;
					ThisCalc.KyData.有給休暇時間数 = 0;
					ThisCalc.KyData.給与支払額1 = 0;
					ThisCalc.KyData.給与支払額2 = 0;
					ThisCalc.KyData.給与支払額3 = 0;
					ThisCalc.KyData.給与支払額4 = 0;
					ThisCalc.KyData.給与支払額5 = 0;
					ThisCalc.KyData.給与支払方法1 = "0";
					ThisCalc.KyData.給与支払方法2 = "0";
					ThisCalc.KyData.給与支払方法3 = "0";
					ThisCalc.KyData.給与支払方法4 = "0";
					ThisCalc.KyData.給与支払方法5 = "0";
				}
				// 日割り計算
				else if (NsConvert.toString(ThisCalc.KyData.給与計算方法) == "2")
				{
					// The daily-rate divisor method is forced into "1", "2" or "3". "1" is the
					// default, which divides by the month's scheduled working days.
					ThisCalc.KyCalcBasis.日割り計算方法 = NsConvert.toString(strDailyMethod);
					if (NsConvert.toString(ThisCalc.KyCalcBasis.日割り計算方法) != "2" && NsConvert.toString(ThisCalc.KyCalcBasis.日割り計算方法) != "3")
					{
						ThisCalc.KyCalcBasis.日割り計算方法 = "1";
					}

					ThisCalc.KyCalcBasis.日割り計算日数 = NsConvert.toInt(intDailyRateDay);

					foreach (var kyValue in ThisCalc.KyValue)
					{
						if (kyValue.Item == null) { continue; }
						if (lstDailyMethod == null) { continue; }
						foreach (var dailyItem in lstDailyMethod)
						{
							if (dailyItem.Item == null) { continue; }
							if (NsConvert.toString(dailyItem.日割り計算有無) != "1") { continue; }
							// Only entries whose item SEQ matches a daily-rate item flagged "1"
							// are prorated. The others keep their current values.
							if (NsConvert.toInt(kyValue.Item.項目SEQ) != NsConvert.toInt(dailyItem.Item.項目SEQ)) { continue; }

							// 計算
							#region

							intLoop = 0;

							switch (NsConvert.toString(ThisCalc.KyCalcBasis.日割り計算方法))
							{
								case "2":
									if (NsConvert.toDecimal(ThisCalc.KyCalcBasis.年平均所定労働日数) == 0) { break; }

									decRetVal = (kyValue.項目値) / NsConvert.toDecimal(ThisCalc.KyCalcBasis.年平均所定労働日数);

									break;
								case "3":
									if (NsConvert.toInt(ThisCalc.KyCalcBasis.当月暦日数) == 0) { break; }

									decRetVal = (kyValue.項目値) / NsConvert.toInt(ThisCalc.KyCalcBasis.当月暦日数);
									
									break;
								default:
									if (NsConvert.toInt(ThisCalc.KyCalcBasis.当月所定労働日数) == 0) { break; }

									decRetVal = (kyValue.項目値) / NsConvert.toInt(ThisCalc.KyCalcBasis.当月所定労働日数);
									
									break;
							}

							// The per-day value is multiplied by intDailyRateDay and rounded by
							// the item's own rounding rule and decimal digits. Example: 200000
							// over 20 scheduled days for 15 days gives 10000 × 15 = 150000.
							decRetVal = KyUtil.Rounding(decRetVal * NsConvert.toInt(intDailyRateDay),
																					 kyValue.Item.まるめ方法,
																					 kyValue.Item.小数部桁数);

							#endregion

							// 項目手入力有無
							kyValue.項目手入力有無 = "0";

							// 項目値の反映
							SetItemValue(kyValue, decRetVal, false);

							// 再計算
							ReCalculation(kyValue.Item);

							// The entry is cleared of its hand-input flag, written and
							// re-propagated, and then only the first matching daily-rate item is
							// applied.
							break;
						}
					}

					// Special items are recomputed once, after every prorated entry has been
					// written and re-propagated.
					CalculationSpItem();
				}
				// 手入力
				else
				{
					// Method "0" recalculates everything instead of editing entries one by one.
					Calculation();
				}
				
				return true;
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "給与計算方法のセットに失敗しました。");

				throw;
			}
		}

		/// <summary>
		/// 項目手入力有無に合わせた処理を行う
		/// </summary>
		/// <param name="itemSeq"></param>
		/// <param name="strHandInputFlg"></param>
		/// <returns></returns>
		public bool SetHandInputFlg(int itemSeq,string strHandInputFlg)
		{
			// Returns false only when KyValue is missing. The first entry whose item SEQ matches
			// receives the flag, and the loop then stops.
			bool blnRetVal = false;

			decimal decRetVal = decimal.Zero;

			try
			{
				// 計算データがない場合はそのまま
				if (ThisCalc.KyValue == null) { return blnRetVal; }

				foreach (var kyValue in ThisCalc.KyValue)
				{
					if (kyValue.Item == null) { continue; }

					if (NsConvert.toInt(kyValue.Item.項目SEQ) == NsConvert.toInt(itemSeq))
					{
						kyValue.項目手入力有無 = NsConvert.toString(strHandInputFlg);

						// Flag "1" keeps the current value as typed. Any other flag is normalized
						// to "0" and the value is recomputed from its configured source.
						if (NsConvert.toString(kyValue.項目手入力有無) == "1")
						{
							// 手入力
						}
						else
						{
							kyValue.項目手入力有無 = "0";

							// 再計算処理
							if (KyUtil.IsInputTaikei(kyValue.Item))
							{
								// 手入力 → 体系対応
								decRetVal = GetItemValueForTaikei(kyValue.Item);
							}
							else if (KyUtil.IsInputKjn(kyValue.Item))
							{
								decRetVal = GetItemValueForKjn(kyValue.Item);
							}
							else if (KyUtil.IsInputPrev(kyValue.Item))
							{
								// 手入力 → 前回引継処理
								decRetVal = GetItemValueForPrev(kyValue);
							}
							else if (KyUtil.IsInputCalc(kyValue.Item))
							{
								// 手入力 → 自動計算
								decRetVal = GetItemValueForCalc(kyValue.Item);
							}
							else if (KyUtil.IsInputAuto(kyValue.Item))
							{
								// 手入力 → 通常自動計算処理
								decRetVal = GetItemValueForAuto(kyValue.Item);
							}
							else
							{
								// An item with no recognized input source gets the "0" flag but no
								// new value. The continue also skips the break, so scanning moves
								// on to later entries.
								continue;
							}

							// 項目値の反映
							SetItemValue(kyValue, decRetVal, false);

							// 再計算
							ReCalculation(kyValue.Item);

							// Special items are recomputed after the single changed entry has been
							// propagated through ReCalculation.
							CalculationSpItem();
						}
						break;
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "項目手入力有無のセットに失敗しました。");

				throw;
			}
		}

		/// <summary>
		/// 健保控除有無に合わせた処理を行う
		/// </summary>
		/// <param name="strDeductionFlg"></param>
		/// <returns></returns>
		public bool SetKenpoDeductionFlg(string strDeductionFlg)
		{
			// Stores the health insurance deduction flag and then recomputes each
			// system-calculated entry that depends on it. Flags other than "1" are stored as "0".
			bool blnRetVal = false;

			decimal decRetVal = decimal.Zero;

			bool blnMatch = false;

			try
			{
				// 計算データがない場合はそのまま
				if (ThisCalc.KyCalcBasis == null) { return blnRetVal; }
				if (ThisCalc.KyValue == null) { return blnRetVal; }

				// 変更有無キーの初期化
				foreach (var kyValue in ThisCalc.KyValue)
				{
					kyValue.変更有無 = false;
				}

				// 健保控除有無
				ThisCalc.KyCalcBasis.健保控除有無 = NsConvert.toString(strDeductionFlg);
				if (NsConvert.toString(ThisCalc.KyCalcBasis.健保控除有無) != "1")
				{
					ThisCalc.KyCalcBasis.健保控除有無 = "0";
				}

				foreach (var kyValue in ThisCalc.KyValue)
				{
					if (kyValue.Item == null) { continue; }
					if (KyUtil.IsInputAuto(kyValue.Item) == false) { continue; }

					blnMatch = false;

					// Three item types react to this flag: health insurance, long-term care
					// insurance and the special health item. Every matching entry is recomputed,
					// not only the first.
					switch (NsConvert.toString(kyValue.Item.項目タイプ))
					{
						// 健-控除
						case "MA40":
							blnMatch = true;

							decRetVal = GetDeductionSyahoKenpo(kyValue.Item, "0");

							break;
						// 介-控除
						case "MD40":
							blnMatch = true;

							decRetVal = GetDeductionSyahoKaigo(kyValue.Item, "0");

							break;
						// Ｆ制度（計算用）−（自動）−健-依頼
						case "MF40":
							blnMatch = true;

							decRetVal = GetDeductionSyahoKenpoSp(kyValue.Item);

							break;
					}

					// Entries of other types are left alone, so decRetVal from an earlier match is
					// never written to them.
					if (blnMatch == true)
					{
						// 項目値の反映
						SetItemValue(kyValue, decRetVal, false);

						// 再計算
						ReCalculation(kyValue.Item);
					}
				}
				
				CalculationSpItem();

				return true;
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "健保控除有無のセットに失敗しました。");

				throw;
			}
		}

		/// <summary>
		/// 厚年控除有無に合わせた処理を行う
		/// </summary>
		/// <param name="strDeductionFlg"></param>
		/// <returns></returns>
		public bool SetKonenDeductionFlg(string strDeductionFlg)
		{
			// Same pattern as the health flag: it recomputes system-calculated entries of type
			// MB40 and MC40 after storing the normalized flag.
			bool blnRetVal = false;

			decimal decRetVal = decimal.Zero;

			bool blnMatch = false;

			try
			{
				// 計算データがない場合はそのまま
				if (ThisCalc.KyCalcBasis == null) { return blnRetVal; }
				if (ThisCalc.KyValue == null) { return blnRetVal; }

				// 変更有無キーの初期化
				foreach (var kyValue in ThisCalc.KyValue)
				{
					kyValue.変更有無 = false;
				}

				// 厚年控除有無
				ThisCalc.KyCalcBasis.厚年控除有無 = NsConvert.toString(strDeductionFlg);
				if (NsConvert.toString(ThisCalc.KyCalcBasis.厚年控除有無) != "1")
				{
					ThisCalc.KyCalcBasis.厚年控除有無 = "0";
				}

				foreach (var kyValue in ThisCalc.KyValue)
				{
					if (kyValue.Item == null) { continue; }
					if (KyUtil.IsInputAuto(kyValue.Item) == false) { continue; }

					blnMatch = false;

					switch (NsConvert.toString(kyValue.Item.項目タイプ))
					{
						// 厚-控除
						case "MB40":
							blnMatch = true;

							decRetVal = GetDeductionSyahoKonen(kyValue.Item);

							break;
						// 雇-控除
						case "MC40":
							blnMatch = true;

							decRetVal = GetDeductionSyahoKikin(kyValue.Item);

							break;
					}

					if (blnMatch == true)
					{
						// 項目値の反映
						SetItemValue(kyValue, decRetVal, false);

						// 再計算
						ReCalculation(kyValue.Item);
					}
				}
				
				CalculationSpItem();

				return true;
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "厚年控除有無のセットに失敗しました。");

				throw;
			}
		}

		/// <summary>
		/// 雇用控除有無に合わせた処理を行う
		/// </summary>
		/// <param name="strDeductionFlg"></param>
		/// <returns></returns>
		public bool SetKohoDeductionFlg(string strDeductionFlg)
		{
			// Only the flag is stored before the special items are recomputed. No KyValue entry is
			// recalculated directly here.
			bool blnRetVal = false;

			try
			{
				// 計算データがない場合はそのまま
				if (ThisCalc.KyCalcBasis == null) { return blnRetVal; }
				if (ThisCalc.KyValue == null) { return blnRetVal; }

				// 変更有無キーの初期化
				foreach (var kyValue in ThisCalc.KyValue)
				{
					kyValue.変更有無 = false;
				}

				// 雇用控除有無
				ThisCalc.KyCalcBasis.雇用控除有無 = NsConvert.toString(strDeductionFlg);
				if (NsConvert.toString(ThisCalc.KyCalcBasis.雇用控除有無) != "1")
				{
					ThisCalc.KyCalcBasis.雇用控除有無 = "0";
				}

				CalculationSpItem();

				return true;
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "雇用控除有無のセットに失敗しました。");

				throw;
			}
		}

		/// <summary>
		/// 介護控除有無に合わせた処理を行う
		/// </summary>
		/// <param name="strDeductionFlg"></param>
		/// <returns></returns>
		public bool SetKaigoDeductionFlg(string strDeductionFlg)
		{
			// Only the first system-calculated MD40 entry is recomputed, because the loop stops
			// after it.
			bool blnRetVal = false;

			decimal decRetVal = decimal.Zero;

			try
			{
				// 計算データがない場合はそのまま
				if (ThisCalc.KyCalcBasis == null) { return blnRetVal; }
				if (ThisCalc.KyValue == null) { return blnRetVal; }

				// 変更有無キーの初期化
				foreach (var kyValue in ThisCalc.KyValue)
				{
					kyValue.変更有無 = false;
				}

				// 介控除有無
				ThisCalc.KyCalcBasis.介護控除有無 = NsConvert.toString(strDeductionFlg);
				if (NsConvert.toString(ThisCalc.KyCalcBasis.介護控除有無) != "1")
				{
					ThisCalc.KyCalcBasis.介護控除有無 = "0";
				}

				foreach (var kyValue in ThisCalc.KyValue)
				{
					if (kyValue.Item == null) { continue; }
					if (KyUtil.IsInputAuto(kyValue.Item) == false) { continue; }

					// 介-控除
					if (NsConvert.toString(kyValue.Item.項目タイプ) == "MD40")
					{
						decRetVal = GetDeductionSyahoKaigo(kyValue.Item, "0");

						// 項目値の反映
						SetItemValue(kyValue, decRetVal, false);

						// 再計算
						ReCalculation(kyValue.Item);

						break;
					}
				}

				CalculationSpItem();

				return true;
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "介護控除有無のセットに失敗しました。");

				throw;
			}
		}

		/// <summary>
		/// 計算結果を更新
		/// </summary>
		/// <returns></returns>
		public async System.Threading.Tasks.Task<bool> Update()
		{
			// The Update* steps run in a fixed order on one connection and transaction, so a
			// failure in any of them rolls back every earlier write in this call.
			DBCommon dbCon = new DBCommon();

			try
			{
				// 入力データがない場合はそのまま
				if(ThisCalc.KyData == null)
				{
					return false;
				}

				// トランザクション
				await dbCon.Open(false);
				// The shared UpdateDt is set once after the transaction starts, so every row
				// inserted or updated in this call carries the same timestamp.
				await dbCon.BeginTransaction(false);

				// システム日時
				this.UpdateDt = DateTime.Now;

				// 給与データ
				await UpdateKyData(dbCon);

				// 給与計算基礎データ
				await UpdateKyDataCalcBasis(dbCon);

				// 給与項目情報(勤怠)
				await UpdateKyDataKintaiValue(dbCon);

				// 給与項目情報(単価)
				await UpdateKyDataTankaValue(dbCon);

				// 給与項目情報(支給)
				await UpdateKyDataShikyuValue(dbCon);

				// 給与項目情報(控除)
				await UpdateKyDataKoujyoValue(dbCon);

				// 給与交通費
				await UpdateKyDataTsukin(dbCon);

				// コミット
				dbCon.TransCommit();

				return true;
			}
			catch (Exception ex)
			{
				// The exception is logged, the transaction is rolled back and the exception is
				// rethrown, so the caller sees the original failure.
				_logger.Error(ex, "給与データの更新に失敗しました。");

				// ロールバック
				dbCon.TransRollback();

				throw;
			}
			finally
			{
				// 切断
				try
				{
					// Errors during close are swallowed so they cannot hide the result or
					// exception of the main block.
					dbCon.Close(true);
				}
				catch { }
			}
		}

		/// <summary>
		/// 給与データを更新
		/// </summary>
		/// <param name="dbCon"></param>
		/// <returns></returns>
		private async System.Threading.Tasks.Task UpdateKyData(DBCommon dbCon)
		{
			// Marks the pay record as status "2" before comparing it, so a change in status alone
			// is enough to cause an update.
			var con = new KyDataController();

			// 給与データがない場合はそのまま
			if (ThisCalc.KyData == null) { return; }

			// 元データがない場合は新規追加、ある場合は差分更新
			ThisCalc.KyData.給与計算状況 = "2";
			// The lookup key is customer, office, pay month, person and pay-structure group.
			var modelBase = new KyDataModel();
			modelBase.CustomerId = NsConvert.toString(ThisCalc.KyData.CustomerId);
			modelBase.事業所SEQ = NsConvert.toInt(ThisCalc.KyData.事業所SEQ);
			modelBase.支給月度 = NsConvert.toString(ThisCalc.KyData.支給月度);
			modelBase.個人SEQ = NsConvert.toInt(ThisCalc.KyData.個人SEQ);
			modelBase.体系グループSEQ = NsConvert.toInt(ThisCalc.KyData.体系グループSEQ);
			modelBase = await con.SearchForAllModel(modelBase, dbCon);

			// A new record gets matching created and updated stamps, and an existing one gets only
			// new updated stamps.
			if (modelBase == null)
			{
				// 新規：作成日付をセット
				ThisCalc.KyData.作成日時 = UpdateDt;
				ThisCalc.KyData.作成者ID = ThisParam.UserId;
				ThisCalc.KyData.更新日時 = UpdateDt;
				ThisCalc.KyData.更新者ID = ThisParam.UserId;

				await con.Insert(ThisCalc.KyData, dbCon);
			}
			else
			{
				// 差分
				if (KyUtil.IsUpdateForModel(modelBase, ThisCalc.KyData, new string[] { "作成日時", "作成者ID", "更新日時", "更新者ID" }) == false)
				{
					// When nothing differs apart from the four audit columns, no write happens and
					// the stored 更新日時 is kept.
					return;
				}

				// 更新日付をセット
				ThisCalc.KyData.更新日時 = UpdateDt;
				ThisCalc.KyData.更新者ID = ThisParam.UserId;

				await con.Update(ThisCalc.KyData, dbCon);
			}
		}
		
		/// <summary>
		/// 給与計算基礎データを更新
		/// </summary>
		/// <param name="dbCon"></param>
		/// <returns></returns>
		private async System.Threading.Tasks.Task UpdateKyDataCalcBasis(DBCommon dbCon)
		{
			// Same insert-or-diff flow as UpdateKyData, but it uses SearchForModel and does not
			// change any status field.
			var con = new KyDataCalcBasisController();

			// 給与計算基礎データがない場合はそのまま
			if (ThisCalc.KyCalcBasis == null) { return; }

			// 元データがない場合は新規追加、ある場合は差分更新
			var modelBase = new KyDataCalcBasisModel();
			modelBase.CustomerId = NsConvert.toString(ThisCalc.KyCalcBasis.CustomerId);
			modelBase.事業所SEQ = NsConvert.toInt(ThisCalc.KyCalcBasis.事業所SEQ);
			modelBase.支給月度 = NsConvert.toString(ThisCalc.KyCalcBasis.支給月度);
			modelBase.個人SEQ = NsConvert.toInt(ThisCalc.KyCalcBasis.個人SEQ);
			modelBase.体系グループSEQ = NsConvert.toInt(ThisCalc.KyCalcBasis.体系グループSEQ);
			modelBase = await con.SearchForModel(modelBase, dbCon);

			if (modelBase == null)
			{
				// 新規：作成日付をセット
				ThisCalc.KyCalcBasis.作成日時 = UpdateDt;
				ThisCalc.KyCalcBasis.作成者ID = ThisParam.UserId;
				ThisCalc.KyCalcBasis.更新日時 = UpdateDt;
				ThisCalc.KyCalcBasis.更新者ID = ThisParam.UserId;

				await con.Insert(ThisCalc.KyCalcBasis, dbCon);
			}
			else
			{
				// 差分
				if (KyUtil.IsUpdateForModel(modelBase, ThisCalc.KyCalcBasis, new string[] { "作成日時", "作成者ID", "更新日時", "更新者ID" }) == false)
				{
					return;
				}

				// 更新日付をセット
				ThisCalc.KyCalcBasis.更新日時 = UpdateDt;
				ThisCalc.KyCalcBasis.更新者ID = ThisParam.UserId;

				await con.Update(ThisCalc.KyCalcBasis, dbCon);
			}
		}

		/// <summary>
		/// 給与項目情報(勤怠)を更新
		/// </summary>
		/// <param name="dbCon"></param>
		/// <returns></returns>
		private async System.Threading.Tasks.Task UpdateKyDataKintaiValue(DBCommon dbCon)
		{
			// Attendance values are handled by deleting the existing rows for this pay record
			// first and then writing them back entry by entry.
			var con = new KyDataKintaiValueController();

			// データがない場合はそのまま
			if (ThisCalc.KyData == null) { return; }

			// データを一旦削除するが、計算データがない場合はそのまま
			await con.DeleteFromKyDataItem(ThisCalc.KyData, dbCon);

			// With no entries, the delete above still runs, so the record ends up with no
			// attendance rows.
			if (ThisCalc.KyValue == null) { return; }

			foreach (var kyValue in ThisCalc.KyValue)
			{
				// Only entries with 項目分類 "1" are written here.
				if (NsConvert.toString(kyValue.項目分類) != "1") { continue; }

				var modelCalc = new KyDataKintaiValueModel();
				modelCalc.CustomerId = NsConvert.toString(kyValue.CustomerId);
				modelCalc.事業所SEQ = NsConvert.toInt(kyValue.事業所SEQ);
				modelCalc.支給月度 = NsConvert.toString(kyValue.支給月度);
				modelCalc.個人SEQ = NsConvert.toInt(kyValue.個人SEQ);
				modelCalc.体系グループSEQ = NsConvert.toInt(kyValue.体系グループSEQ);
				modelCalc.項目SEQ = NsConvert.toInt(kyValue.項目SEQ);
				modelCalc.項目値 = NsConvert.toDecimal(kyValue.項目値);
				modelCalc.項目手入力有無 = NsConvert.toString(kyValue.項目手入力有無);

				// A second model holding only the key fields is used to look up an existing row,
				// and modelCalc carries the values to save.
				var modelBase = new KyDataKintaiValueModel();
				modelBase.CustomerId = NsConvert.toString(kyValue.CustomerId);
				modelBase.事業所SEQ = NsConvert.toInt(kyValue.事業所SEQ);
				modelBase.支給月度 = NsConvert.toString(kyValue.支給月度);
				modelBase.個人SEQ = NsConvert.toInt(kyValue.個人SEQ);
				modelBase.体系グループSEQ = NsConvert.toInt(kyValue.体系グループSEQ);
				modelBase.項目SEQ = NsConvert.toInt(kyValue.項目SEQ);
				modelBase = await con.SearchForModel(modelBase, dbCon);

				if (modelBase == null)
				{
					// 新規：作成日付をセット
					modelCalc.作成日時 = UpdateDt;
					modelCalc.作成者ID = ThisParam.UserId;
					modelCalc.更新日時 = UpdateDt;
					modelCalc.更新者ID = ThisParam.UserId;

					await con.Insert(modelCalc, dbCon);
				}
				else
				{
					// 差分
					if (KyUtil.IsUpdateForModel(modelBase, modelCalc, new string[] { "作成日時", "作成者ID", "更新日時", "更新者ID" }) == false)
					{
						// An unchanged row is skipped and the loop moves on to the next entry
						// instead of returning.
						continue;
					}

					// 更新日付をセット
					modelCalc.更新日時 = UpdateDt;
					modelCalc.更新者ID = ThisParam.UserId;

					await con.Update(modelCalc, dbCon);
				}
			}
		}
	}
}
