/*
 * Converts every record of the legacy health insurance society master into new insurer, rate
 * pattern and unique item models, then adds default insurers and rate patterns read from fixed
 * masters. Insurer models go into the returned list, while rate patterns and unique items go into
 * the shared SyahoRatePtnList and KmiUniqueItemList properties. Those two lists are replaced with
 * new lists before the read loop, so a later call discards what an earlier call left there. Each
 * generated sequence is passed to SetNumberingInfo together with its source code. The recordset is
 * closed in a finally block whose own errors are swallowed.
 */
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ns.Common;
using System.Runtime.Versioning;
using Galvetix.TransModel;
using Galvetix.TransController;

namespace TalteNix
{
	/// <summary>
	///  移行システムのインポート処理
	///
	/// </summary>
	public partial class Transfer
	{
        #region 健組のインポート(削除禁止)

        /// <summary>
        /// 健組マスター のインポート処理
        /// </summary>
        public async Task<List<object>> Syaho00IkoTransKps(TransferUserModel userModel)
        {
            // Collects insurer models only, imported ones first in key order and fixed defaults
            // after them; rate patterns and unique items are stored in the shared lists instead.
            var retList = new List<object>();

            // The controllers and empty models are created before the guard below and used only
            // after the loop, to fetch the default insurer and rate pattern rows.
            InsurerMstFixedController insuMstFixedCtrl = new Galvetix.TransController.InsurerMstFixedController();
            InsurerMstFixedModel insuMstFixedModel = new Galvetix.TransModel.InsurerMstFixedModel();

            SyahoRatePtnFixedController ptnFixedCtrl = new Galvetix.TransController.SyahoRatePtnFixedController();
            SyahoRatePtnFixedModel ptnFixedModel = new Galvetix.TransModel.SyahoRatePtnFixedModel();

            // With no DAO or no opened source database, the method returns an empty list and
            // leaves SyahoRatePtnList and KmiUniqueItemList as a previous call left them.
            if (_dao == null || _SHMSTR00DB == null)
            {
                return retList;
            }

            // ハードコーディング
			var rsKe5 = _dao.RsOpen(_SHMSTR00DB, "健保組合マスター", null, "KEY1");
			try
			{
				// Selecting the KEY1 index makes Seek and MoveNext walk the records in key order,
				// which fixes the order in which sequence numbers are handed out.
				_dao.Index(rsKe5, "KEY1");

				// 保険者SEQ（イメージ）
				int insurerSeq = 401000;
				// 社保料率パターンSEQ（イメージ）
				int syahoRatePtnSeq = 404000;
				// Both shared lists are reset only after the recordset has opened and the index is
				// set.
				SyahoRatePtnList = new List<object>();
				KmiUniqueItemList = new List<object>();
				// Positions on the first key greater than 0; if no such record exists, NoMatch is
				// set and the loop body never runs.
				rsKe5.Seek(">", 0);
				while (!rsKe5.NoMatch && !rsKe5.EOF)
				{
					// Both counters are incremented before use, so the first record gets insurer
					// SEQ 401001 and pattern SEQ 404001, the second gets 401002 and 404002, and
					// each insurer stays paired with its own pattern SEQ.
					insurerSeq += 1;
					syahoRatePtnSeq += 1;
					var insuNum = ConvertNarrow(rsKe5.Fields["健保組合コード"].Value);
					SetNumberingInfo("CM01", insurerSeq, (string)insuNum);

					// The prefecture is taken from the address text and then translated through
					// the "PREF" numbering info; the result is cast to string, so that lookup must
					// yield a string or null.
					string prefCode = GetPrefectureFromAddr(RemoveSpChar(rsKe5.Fields["住所"].Value));
					InsurerMstModel insurerMst = new();
					insurerMst.CustomerId = RemoveSpChar(userModel.CustomerId);
					insurerMst.保険者SEQ = insurerSeq;
					insurerMst.保険者コード = insuNum;
					insurerMst.保険者名称 = RemoveSpChar(rsKe5.Fields["健保組合名称"].Value);
					insurerMst.保険者区分 = "2";	// 2：健保組合
					insurerMst.保険者番号 = String.Empty;
					insurerMst.都道府県コード = (string)GetNumberingInfo("PREF", String.Empty, prefCode);
					insurerMst.郵便番号 = ConvertNarrow(rsKe5.Fields["郵便番号"].Value);
					// The address is cut into three byte-limited parts of 50, 40 and 40 bytes; the
					// next three lines index [0] to [2], so ByteLenSplit must return at least
					// three elements.
					var Kyo_Jyu_Text = (string[])NsStringUtil.ByteLenSplit(RemoveSpChar(rsKe5.Fields["住所"].Value), new int[3] { 50, 40, 40 }, " ");
					insurerMst.住所1 = Kyo_Jyu_Text[0];
					insurerMst.住所2 = Kyo_Jyu_Text[1];
					insurerMst.住所3 = Kyo_Jyu_Text[2];
					insurerMst.電話番号 = ConvertTelNo(rsKe5.Fields["電話番号"].Value);
					insurerMst.FAX番号 = ConvertTelNo(rsKe5.Fields["ＦＡＸ番号"].Value);
					insurerMst.社保料率パターンSEQ = syahoRatePtnSeq;
					insurerMst.メモ = string.Empty;
					insurerMst.削除フラグ = "0";
					insurerMst.削除日時 = DateTime.MinValue;
					insurerMst.削除者ID = String.Empty;
					insurerMst.作成日時 = this.UpdateDt;
					insurerMst.作成者ID = this.UserId;
					insurerMst.更新日時 = this.UpdateDt;
					insurerMst.更新者ID = this.UserId;
					retList.Add(insurerMst);

					// 適用開始
					DateTime datekey = NsConvert.toDateTime(rsKe5.Fields["料率開始日付"].Value);
					SyahoRatePtnModel ptn;

					// Each record produces four rows that share one pattern SEQ: burden class "1"
					// and "2" for the current period, then "1" and "2" for the previous period.
					// Class "1" reads the insured-person fields and class "2" reads the employer
					// fields.
					ptn = new SyahoRatePtnModel();
					ptn.CustomerId = RemoveSpChar(userModel.CustomerId);
					ptn.社保料率パターンSEQ = syahoRatePtnSeq;
					ptn.負担区分 = "1";
					ptn.適用開始日 = GetDateString(datekey, "D");
					// "99999999" leaves the current period open-ended.
					ptn.適用終了日 = "99999999";
					ptn.保険者区分 = "2";    //  2：健保組合
					ptn.パターン名称 = RemoveSpChar(rsKe5.Fields["健保組合名称"].Value);
					ptn.都道府県コード = "";
	                ptn.健保入力区分 = "0";   //  0:手入力
					ptn.健保_給与_基本 = NsConvert.toDecimal(rsKe5.Fields["被保険者負担率"].Value);
					ptn.健保_給与_特定 = NsConvert.toDecimal(rsKe5.Fields["健組料率１"].Value);
					ptn.健保_給与_調整 = NsConvert.toDecimal(rsKe5.Fields["被保険者負担調整率"].Value);
					ptn.健保_給与_合計 = NsConvert.toDecimal(rsKe5.Fields["被保険者負担合計率"].Value);
					ptn.健保_賞与 = NsConvert.toDecimal(rsKe5.Fields["特別保険料率"].Value);
					ptn.健保_介護_給与 = NsConvert.toDecimal(rsKe5.Fields["被保険者介護料率"].Value);
					ptn.健保_介護_賞与 = NsConvert.toDecimal(rsKe5.Fields["賞与被保険者介護率"].Value);
					ptn.厚年_給与_一般 = decimal.Zero;
					ptn.厚年_賞与_一般 = decimal.Zero;
					ptn.子ども子育て拠出金 = decimal.Zero;
					ptn.基金_給与 = decimal.Zero;
					ptn.基金_賞与 = decimal.Zero;
					ptn.厚生年金設定区分 = "0";
					ptn.作成日時 = this.UpdateDt;
					ptn.作成者ID = this.UserId;
					ptn.更新日時 = this.UpdateDt;
					ptn.更新者ID = this.UserId;
					SyahoRatePtnList.Add(ptn);

					ptn = new SyahoRatePtnModel();
					ptn.CustomerId = RemoveSpChar(userModel.CustomerId);
					ptn.社保料率パターンSEQ = syahoRatePtnSeq;
					ptn.負担区分 = "2";
					ptn.適用開始日 = GetDateString(datekey, "D");
					ptn.適用終了日 = "99999999";
					ptn.保険者区分 = "2";    //  2：健保組合
	                ptn.パターン名称 = RemoveSpChar(rsKe5.Fields["健保組合名称"].Value);
	                ptn.都道府県コード = "";
	                ptn.健保入力区分 = "0";   //  0:手入力
	                ptn.健保_給与_基本 = NsConvert.toDecimal(rsKe5.Fields["事業主負担料率"].Value);
					// The employer row has no counterpart to 健組料率１, so its 特定 rate is zero.
					ptn.健保_給与_特定 = decimal.Zero;
					ptn.健保_給与_調整 = NsConvert.toDecimal(rsKe5.Fields["事業主負担調整率"].Value);
					ptn.健保_給与_合計 = NsConvert.toDecimal(rsKe5.Fields["事業主負担合計率"].Value);
					ptn.健保_賞与 = NsConvert.toDecimal(rsKe5.Fields["事業主特別保険料率"].Value);
					ptn.健保_介護_給与 = NsConvert.toDecimal(rsKe5.Fields["事業主介護料率"].Value);
					ptn.健保_介護_賞与 = NsConvert.toDecimal(rsKe5.Fields["賞与事業主介護率"].Value);
					ptn.厚年_給与_一般 = decimal.Zero;
					ptn.厚年_賞与_一般 = decimal.Zero;
					ptn.子ども子育て拠出金 = decimal.Zero;
					ptn.基金_給与 = decimal.Zero;
					ptn.基金_賞与 = decimal.Zero;
					ptn.厚生年金設定区分 = "0";
					ptn.作成日時 = this.UpdateDt;
					ptn.作成者ID = this.UserId;
					ptn.更新日時 = this.UpdateDt;
					ptn.更新者ID = this.UserId;
					SyahoRatePtnList.Add(ptn);

					// 適用終了
					DateTime datekey2 = datekey.AddDays(-1);

					ptn = new SyahoRatePtnModel();
					ptn.CustomerId = RemoveSpChar(userModel.CustomerId);
					ptn.社保料率パターンSEQ = syahoRatePtnSeq;
					ptn.負担区分 = "1";
					// The previous period has no recorded start, so it reaches back to the fixed
					// date "18000101".
					ptn.適用開始日 = "18000101";
					ptn.適用終了日 = GetDateString(datekey2, "H");
					ptn.保険者区分 = "2";    //  2：健保組合
	                ptn.パターン名称 = RemoveSpChar(rsKe5.Fields["健保組合名称"].Value);
	                ptn.都道府県コード = "";
	                ptn.健保入力区分 = "0";   //  0:手入力
	                ptn.健保_給与_基本 = NsConvert.toDecimal(rsKe5.Fields["前回被保険者負担率"].Value);
					// The previous insured-person row takes its 特定 rate from 健組料率２, mirroring
					// 健組料率１ in the current row.
					ptn.健保_給与_特定 = NsConvert.toDecimal(rsKe5.Fields["健組料率２"].Value);
					ptn.健保_給与_調整 = NsConvert.toDecimal(rsKe5.Fields["前回被保険者負担調整率"].Value);
					ptn.健保_給与_合計 = NsConvert.toDecimal(rsKe5.Fields["前回被保険者負担合計率"].Value);
					ptn.健保_賞与 = NsConvert.toDecimal(rsKe5.Fields["前回特別保険料率"].Value);
					ptn.健保_介護_給与 = NsConvert.toDecimal(rsKe5.Fields["前回被保険者介護料率"].Value);
					ptn.健保_介護_賞与 = NsConvert.toDecimal(rsKe5.Fields["前回賞与被保険者介護率"].Value);
					ptn.厚年_給与_一般 = decimal.Zero;
					ptn.厚年_賞与_一般 = decimal.Zero;
					ptn.子ども子育て拠出金 = decimal.Zero;
					ptn.基金_給与 = decimal.Zero;
					ptn.基金_賞与 = decimal.Zero;
					ptn.厚生年金設定区分 = "0";
					ptn.作成日時 = this.UpdateDt;
					ptn.作成者ID = this.UserId;
					ptn.更新日時 = this.UpdateDt;
					ptn.更新者ID = this.UserId;
					SyahoRatePtnList.Add(ptn);

					ptn = new SyahoRatePtnModel();
					ptn.CustomerId = RemoveSpChar(userModel.CustomerId);
					ptn.社保料率パターンSEQ = syahoRatePtnSeq;
					ptn.負担区分 = "2";
					ptn.適用開始日 = "18000101";
					ptn.適用終了日 = GetDateString(datekey2, "H");
					ptn.保険者区分 = "2";    //  2：健保組合
	                ptn.パターン名称 = RemoveSpChar(rsKe5.Fields["健保組合名称"].Value);
	                ptn.都道府県コード = "";
	                ptn.健保入力区分 = "0";   //  0:手入力
	                ptn.健保_給与_基本 = NsConvert.toDecimal(rsKe5.Fields["前回事業主負担料率"].Value);
					ptn.健保_給与_特定 = decimal.Zero;
					ptn.健保_給与_調整 = NsConvert.toDecimal(rsKe5.Fields["前回事業主負担調整率"].Value);
					ptn.健保_給与_合計 = NsConvert.toDecimal(rsKe5.Fields["前回事業主負担合計率"].Value);
					ptn.健保_賞与 = NsConvert.toDecimal(rsKe5.Fields["前回事業主特別保険料率"].Value);
					ptn.健保_介護_給与 = NsConvert.toDecimal(rsKe5.Fields["前回事業主介護料率"].Value);
					ptn.健保_介護_賞与 = NsConvert.toDecimal(rsKe5.Fields["前回賞与事業主介護率"].Value);
					ptn.厚年_給与_一般 = decimal.Zero;
					ptn.厚年_賞与_一般 = decimal.Zero;
					ptn.子ども子育て拠出金 = decimal.Zero;
					ptn.基金_給与 = decimal.Zero;
					ptn.基金_賞与 = decimal.Zero;
					ptn.厚生年金設定区分 = "0";
					ptn.作成日時 = this.UpdateDt;
					ptn.作成者ID = this.UserId;
					ptn.更新日時 = this.UpdateDt;
					ptn.更新者ID = this.UserId;
					SyahoRatePtnList.Add(ptn);

	                // 健組予備１ holds comma-separated names; only the first four become unique items,
	                // with classes "1" to "4".
	                var ukeDataStr = RemoveSpChar(rsKe5.Fields["健組予備１"].Value);
	                // Only the whole string is tested for emptiness, so an empty part between two
	                // commas still yields an item.
	                if (ukeDataStr != "")
	                {
						var splitData = ukeDataStr.Split(',');
						for (int i = 0; i < splitData.Length; i++)
						{
							// Caps the list at indexes 0 to 3: for "a,b,c,d,e", e is dropped.
							if (i > 3)
							{
								break;
							}
							var kmi = new KmiUniqueItemModel();
	                        kmi.CustomerId = RemoveSpChar(userModel.CustomerId);
							kmi.保険者SEQ = insurerSeq;
							// Class is index plus one, so this field fills classes "1" to "4" and
							// leaves "5" and "6" to 健組予備２.
							kmi.固有項目区分 = (i + 1).ToString();
							kmi.名称 = RemoveSpChar(splitData[i]);
							kmi.削除フラグ = "0";
							kmi.削除日時 = DateTime.MinValue;
							kmi.削除者ID = String.Empty;
							ptn.作成日時 = this.UpdateDt;
							ptn.作成者ID = this.UserId;
							ptn.更新日時 = this.UpdateDt;
							ptn.更新者ID = this.UserId;
							KmiUniqueItemList.Add(kmi);
						}
					}

					// 健組予備２ supplies at most two more names, with classes "5" and "6"; a value
					// like "x,y,z" yields items for x and y only.
					var ukeDataStr2 = RemoveSpChar(rsKe5.Fields["健組予備２"].Value);
					if (ukeDataStr2 != "")
					{
						var splitData2 = ukeDataStr2.Split(',');
						for (int i = 0; i < splitData2.Length; i++)
						{
							if (i > 1)
							{
								break;
							}
							var kmi = new KmiUniqueItemModel();
	                        kmi.CustomerId = RemoveSpChar(userModel.CustomerId);
							kmi.保険者SEQ = insurerSeq;
							// Index 0 maps to "5" and index 1 to "6", following the four classes
							// from 健組予備１.
							kmi.固有項目区分 = (i + 5).ToString();
							kmi.名称 = RemoveSpChar(splitData2[i]);
							kmi.削除フラグ = "0";
							kmi.削除日時 = DateTime.MinValue;
							kmi.削除者ID = String.Empty;
							ptn.作成日時 = this.UpdateDt;
							ptn.作成者ID = this.UserId;
							ptn.更新日時 = this.UpdateDt;
							ptn.更新者ID = this.UserId;
							KmiUniqueItemList.Add(kmi);
						}
					}

					// Advancing here is required for EOF to become true and end the loop.
					rsKe5.MoveNext();
				}

				// 料率デフォルト
				var dtFixedMst = await insuMstFixedCtrl.GetInsurerMstFixedList(insuMstFixedModel);
				var modelFixedMstList = insuMstFixedCtrl.GetModelList(dtFixedMst);
				insuMstFixedCtrl = null;
				//健保の料率デフォルトのマスタを登録
				foreach (var modFixed in modelFixedMstList)
				{
					// Each default insurer's pattern SEQ and insurer SEQ are passed to
					// SetNumberingInfo under "INSSYAHOPT".
					SetNumberingInfo("INSSYAHOPT", modFixed.社保料率パターンSEQ, modFixed.保険者SEQ);

					var modInsuMst = new Galvetix.TransModel.InsurerMstModel();
	                modInsuMst.CustomerId               = RemoveSpChar(userModel.CustomerId);
					modInsuMst.保険者SEQ                 = modFixed.保険者SEQ;
	                modInsuMst.保険者コード             = modFixed.保険者コード;
	                modInsuMst.保険者名称               = modFixed.保険者名称;
	                modInsuMst.保険者区分               = modFixed.保険者区分;
	                modInsuMst.保険者番号               = modFixed.保険者番号;
	                modInsuMst.都道府県コード           = modFixed.都道府県コード;
	                modInsuMst.郵便番号                 = modFixed.郵便番号;
	                modInsuMst.住所1                    = modFixed.住所1;
	                modInsuMst.住所2                    = modFixed.住所2;
	                modInsuMst.住所3                    = modFixed.住所3;
	                modInsuMst.電話番号                 = modFixed.電話番号;
	                modInsuMst.FAX番号                  = modFixed.FAX番号;
	                modInsuMst.社保料率パターンSEQ      = modFixed.社保料率パターンSEQ;
	                modInsuMst.メモ                     = modFixed.メモ;
	                modInsuMst.削除フラグ               = "0";
	                modInsuMst.削除日時                 = DateTime.MinValue;
	                modInsuMst.削除者ID                 = String.Empty;
	                modInsuMst.作成日時                 = this.UpdateDt;
	                modInsuMst.作成者ID                 = this.UserId;
	                modInsuMst.更新日時                 = this.UpdateDt;
	                modInsuMst.更新者ID                 = this.UserId;
	                retList.Add(modInsuMst);
	            }
	            //「料率パターンデフォルト」の取得
	            var dtSyahoRateMst = await ptnFixedCtrl.GetSyahoRatePtnFixedList(ptnFixedModel);
	            var modelRatePtnMstList = ptnFixedCtrl.GetModelList(dtSyahoRateMst);
	            ptnFixedCtrl = null;
	            //健保の料率マスターを登録(料率デフォルト分）
	            //健保の料率マスター
	            foreach (var modFixed in modelRatePtnMstList)
				{
					var ptn_K = new SyahoRatePtnModel();
					ptn_K.CustomerId = RemoveSpChar(userModel.CustomerId);
					ptn_K.社保料率パターンSEQ = modFixed.社保料率パターンSEQ;
					ptn_K.負担区分 = modFixed.負担区分;
					ptn_K.適用開始日 = modFixed.適用開始日;
					ptn_K.適用終了日 = modFixed.適用終了日;
					ptn_K.保険者区分 = modFixed.保険者区分;
					ptn_K.パターン名称 = modFixed.パターン名称;
					ptn_K.都道府県コード = modFixed.都道府県コード;
					ptn_K.健保入力区分 = modFixed.健保入力区分;
					ptn_K.健保_給与_基本 = modFixed.健保_給与_基本;
					ptn_K.健保_給与_特定 = modFixed.健保_給与_特定;
					ptn_K.健保_給与_調整 = modFixed.健保_給与_調整;
					ptn_K.健保_給与_合計 = modFixed.健保_給与_合計;
					ptn_K.健保_賞与 = modFixed.健保_賞与;
					ptn_K.健保_介護_給与 = modFixed.健保_介護_給与;
					ptn_K.健保_介護_賞与 = modFixed.健保_介護_賞与;
					ptn_K.厚年_給与_一般 = modFixed.厚年_給与_一般;
					ptn_K.厚年_賞与_一般 = modFixed.厚年_賞与_一般;
					ptn_K.子ども子育て拠出金 = modFixed.子ども子育て拠出金;
					ptn_K.基金_給与 = modFixed.基金_給与;
					ptn_K.基金_賞与 = modFixed.基金_賞与;
					ptn_K.厚生年金設定区分 = modFixed.厚生年金設定区分;
					ptn_K.作成日時 = this.UpdateDt;
					ptn_K.作成者ID = this.UserId;
					ptn_K.更新日時 = this.UpdateDt;
					ptn_K.更新者ID = this.UserId;
					this.SyahoRatePtnList.Add(ptn_K);
				}
			}
			finally
			{
				// Errors from closing are swallowed so they cannot replace an exception already
				// thrown inside the try block.
				try
				{
					// Guards the close call in case RsOpen returned null.
					if (rsKe5 != null)
					{
						_dao.RsClose(rsKe5);
					}
				}
				catch
				{
				}
			}

			return retList;
		}
        #endregion
    }
}
