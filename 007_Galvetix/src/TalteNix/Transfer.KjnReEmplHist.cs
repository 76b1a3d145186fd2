/*
 * Builds re-employment history rows by walking 個人基本 in KEY1 order and, for each person, reading
 * the matching SAIKOYO entries from 個人保存テーブル. Each person's 事業所コード and 個人コード are mapped to
 * sequence numbers through GetNumberingInfo. A person is counted on tableModel and skipped when
 * either mapping yields zero. The comma-separated データ1 and データ2 fields of each entry fill the
 * current half and the 変更前 half of one KjnReEmplHistModel. Both recordsets are closed in finally,
 * whether the walk finishes or throws.
 */
using TransModel = Galvetix.TransModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Ns.Common;

namespace TalteNix;
    public partial class Transfer
    {
		private async Task<List<object>> CreateTable_WF010(TransferUserModel userModel, TransferTableModel tableModel)
		{
			List<object> list = new List<object>();
			TransModel.KjnReEmplHistModel record = new TransModel.KjnReEmplHistModel();
			global::DAO.Recordset rsKojin = null;
			global::DAO.Recordset rsHozon = null;
			try
			{
				// When any data source is missing, an empty list is returned and no recordset has
				// been opened, so finally has nothing to close.
				if (_dao == null || _SHMSTR02DB == null || _SHMSTR11DB == null)
				{
					return list;
				}
				rsKojin = _dao.RsOpen(_SHMSTR02DB, "個人基本", null, "KEY1");
				_dao.Index(rsKojin, "KEY1");
				rsHozon = _dao.RsOpen(_SHMSTR11DB, "個人保存テーブル", null, "KEY1");
				_dao.Index(rsHozon, "KEY1");
				// Seeking to the first key above 0 starts the walk; if no record matches, NoMatch
				// is set and the loop body never runs.
				rsKojin.Seek(">", 0, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				int num = 0;
				while (!rsKojin.NoMatch && !rsKojin.EOF)
				{
					num++;
					// Progress is traced once per 1000 records read, for example at 1000 and 2000.
					if (num % 1000 == 0)
					{
						_logger.Trace($"読込件数：\"{num}\"件");
					}

					string areaSubNo = RemoveSpChar(rsKojin.Fields["事業所コード"].Value);
					string perSubNo = RemoveSpChar(rsKojin.Fields["個人コード"].Value);
					// A zero sequence means the code pair has no mapping. The cursor must be
					// advanced before continue, or the loop would reread the same record forever.
					int areaSeq = (int)GetNumberingInfo("JG01", 0, areaSubNo);
					if (areaSeq == 0)
					{
						tableModel.事業所未存在件数++;
						rsKojin.MoveNext();
						continue;
					}
					int perSeq = (int)GetNumberingInfo("KJ01", 0, areaSubNo, perSubNo);
					if (perSeq == 0)
					{
						tableModel.個人未存在件数++;
						rsKojin.MoveNext();
						continue;
					}
					// This lookup is made once per person and reused in both 所定労働SEQ fields of
					// every row; a zero result here is not skipped.
					int kakojyouhoId = (int)GetNumberingInfo("JG03", 0, areaSubNo, "01");
					// The seek lands on the first record at or after this person's SAIKOYO key.
					// The inner loop relies on KEY1 order and stops at the first record that
					// belongs to another person or code.
					rsHozon.Seek(">=", areaSubNo, perSubNo, "SAIKOYO", 1, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
					while (!rsHozon.NoMatch && !rsHozon.EOF)
					{
						// The two codes are compared after NsConvert.toInt rather than as text,
						// while 識別コード is compared as text.
						if (NsConvert.toInt(rsHozon.Fields["事業所コード"].Value) != NsConvert.toInt(areaSubNo) || NsConvert.toInt(rsHozon.Fields["個人コード"].Value) != NsConvert.toInt(perSubNo) || RemoveSpChar(rsHozon.Fields["識別コード"].Value) != "SAIKOYO")
						{
							break;
						}
						string[] array = RemoveSpChar(rsHozon.Fields["データ1"].Value).Split(',');
						string[] array2 = RemoveSpChar(rsHozon.Fields["データ2"].Value).Split(',');
						// Both arrays are read up to index 23, so an entry with fewer than 24
						// values in either field is skipped instead of throwing
						// IndexOutOfRangeException.
						if (array.Length < 24 || array2.Length < 24)
						{
							rsHozon.MoveNext();
							continue;
						}
						record = new TransModel.KjnReEmplHistModel();
						record.CustomerId = RemoveSpChar(userModel.CustomerId);
						record.事業所SEQ = areaSeq;
						record.個人SEQ = perSeq;
						record.再雇用年月日 = GetDateString(NsConvert.toDateTime(array[0], "D"), "D", true);
						record.入社年月日 = GetDateString(NsConvert.toDateTime(array[3], "D"), "D", true);
						record.退職年月日 = GetDateString(NsConvert.toDateTime(array[6], "D"), "H", true);
						record.健保加入区分 = RemoveSpChar(array[1]);
						record.健保資格取得年月日 = GetDateString(NsConvert.toDateTime(array[4], "D"), "D", true);
						record.健保資格喪失年月日 = GetDateString(NsConvert.toDateTime(array[7], "D"), "H", true);
						record.厚年加入区分 = RemoveSpChar(array[2]);
						record.厚年資格取得年月日 = GetDateString(NsConvert.toDateTime(array[5], "D"), "D", true);
						record.厚年資格喪失年月日 = GetDateString(NsConvert.toDateTime(array[8], "D"), "H", true);
						record.社保資格取得時_賃金 = NsConvert.toInt(array[9]);
						record.社保資格取得時_現物 = NsConvert.toInt(array[10]);
						record.社保資格取得時_賞与 = NsConvert.toInt(array[11]);
						record.健保標準報酬月額 = NsConvert.toInt(array[12]);
						record.厚年標準報酬月額 = NsConvert.toInt(array[13]);
						record.社保改訂理由 = RemoveSpChar(array[15]);
						record.社保適用年月日 = GetDateString(NsConvert.toDateTime(array[14], "D"), "D", true);
						record.給与区分 = RemoveSpChar(array[16]);
						record.基本給 = NsConvert.toInt(array[17]);
						record.所定労働SEQ = kakojyouhoId;
						record.所定区分 = RemoveSpChar(array[18]);
						// Hours and minutes become total minutes: 7 in array[19] and 30 in
						// array[20] give 7 * 60 + 30 = 450.
						record.日所定労働時間数 = NsConvert.toInt(array[19]) * 60 + NsConvert.toInt(array[20]);
						record.月所定労働日数 = NsConvert.toDecimal(array[21]);
						record.月所定労働時間数 = NsConvert.toInt(array[22]) * 60 + NsConvert.toInt(array[23]);
						record.変更前再雇用年月日 = GetDateString(NsConvert.toDateTime(array2[0], "D"), "D", true);
						record.変更前入社年月日 = GetDateString(NsConvert.toDateTime(array2[3], "D"), "D", true);
						record.変更前退職年月日 = GetDateString(NsConvert.toDateTime(array2[6], "D"), "H", true);
						record.変更前健保加入区分 = RemoveSpChar(array2[1]);
						record.変更前健保資格取得年月日 = GetDateString(NsConvert.toDateTime(array2[4], "D"), "D", true);
						record.変更前健保資格喪失年月日 = GetDateString(NsConvert.toDateTime(array2[7], "D"), "H", true);
						record.変更前厚年加入区分 = RemoveSpChar(array2[2]);
						record.変更前厚年資格取得年月日 = GetDateString(NsConvert.toDateTime(array2[5], "D"), "D", true);
						record.変更前厚年資格喪失年月日 = GetDateString(NsConvert.toDateTime(array2[8], "D"), "H", true);
						record.変更前社保資格取得時_賃金 = NsConvert.toInt(array2[9]);
						record.変更前社保資格取得時_現物 = NsConvert.toInt(array2[10]);
						record.変更前社保資格取得時_賞与 = NsConvert.toInt(array2[11]);
						record.変更前健保標準報酬月額 = NsConvert.toInt(array2[12]);
						record.変更前厚年標準報酬月額 = NsConvert.toInt(array2[13]);
						record.変更前社保改訂理由 = RemoveSpChar(array2[15]);
						record.変更前社保適用年月日 = GetDateString(NsConvert.toDateTime(array2[14], "D"), "D", true);
						record.変更前給与区分 = RemoveSpChar(array2[16]);
						record.変更前基本給 = NsConvert.toInt(array2[17]);
						record.変更前所定労働SEQ = kakojyouhoId;
						record.変更前所定区分 = RemoveSpChar(array2[18]);
						record.変更前日所定労働時間数 = NsConvert.toInt(array2[19]) * 60 + NsConvert.toInt(array2[20]);
						record.変更前月所定労働日数 = NsConvert.toDecimal(array2[21]);
						record.変更前月所定労働時間数 = NsConvert.toInt(array2[22]) * 60 + NsConvert.toInt(array2[23]);
						record.削除フラグ = "0";
						record.削除日時 = DateTime.MinValue;
						record.削除者ID = "";
						record.作成日時 = UpdateDt;
						record.作成者ID = UserId;
						record.更新日時 = UpdateDt;
						record.更新者ID = UserId;
						list.Add(record);

						rsHozon.MoveNext();
					}
					rsKojin.MoveNext();
				}
				return list;
			}
			catch
			{
				throw;
			}
			finally
			{
				// Each close has its own try with an empty catch, so a failed close of rsKojin
				// still lets rsHozon close and never replaces the returned list or an exception in
				// flight.
				try
				{
					if (rsKojin != null)
					{
						_dao.RsClose(rsKojin);
					}
				}
				catch
				{
				}
				try
				{
					if (rsHozon != null)
					{
						_dao.RsClose(rsHozon);
					}
				}
				catch
				{
				}
			}
		}
	}
