/*
 * Reads two legacy tables through the DAO recordset wrapper and turns their rows into model
 * objects for transfer. GetTraKyTaikeiFixModelAsync scans "体系給与固定" in KEY1 order. For each row it
 * resolves three sequence numbers through GetNumberingInfo, tallies rows that fail a lookup on the
 * passed table model, and builds a model only when all three resolve.
 * GetTraLaborBureauMstModelAsync copies every row of "労働局マスター". Both methods return an empty list
 * when the DAO or source database is missing, rethrow read errors, and always close the recordset.
 */
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using NLog.Fluent;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using DAO;

namespace TalteNix
{
	public partial class Transfer
	{
		public async Task<List<object>> GetTraKyTaikeiFixModelAsync(TransferTableModel tableModel, TransferUserModel userModel)
		{
			List<object> list = new List<object>();
			Recordset recordset = null;
			if (this._dao == null || this._SHMSTR03DB == null)
			{
				return list;
			}
			try
			{
				recordset = this._dao.RsOpen(this._SHMSTR03DB, "体系給与固定", null, "KEY1");
				this._dao.Index(recordset, "KEY1");
				// A ">" seek against 0 puts the cursor on the first KEY1 entry above 0. If none
				// exists, NoMatch is set and the loop never runs.
				recordset.Seek(">", 0, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				int num = 0;
				while (!recordset.NoMatch && !recordset.EOF)
				{
					num++;
					// Logs progress at every 1000th row read, such as 1000 or 2000.
					if (num % 1000 == 0)
					{
						this._logger.Trace("読込件数：\"" + num.ToString() + "\"件");
					}
					string text = this.RemoveSpChar(recordset.Fields["事業所コード"].Value);
					// Pads the code to at least two digits: 5 becomes "05", while 123 stays "123".
					string text2 = NsConvert.toInt(recordset.Fields["給与体系コード"].Value).ToString("00");
					// A result of 0 means not found. An office miss is counted apart from group or
					// item misses. Every branch calls MoveNext itself; if one skipped it, the loop
					// would repeat the same row forever.
					int numberingInfo = (int)this.GetNumberingInfo("JG01", 0, text, null, null, null, null);
					if (numberingInfo == 0)
					{
						tableModel.事業所未存在件数++;
						recordset.MoveNext();
					}
					else
					{
						int numberingInfo2 = (int)this.GetNumberingInfo("JG10", 0, text, text2, null, null, null);
						if (numberingInfo2 == 0)
						{
							tableModel.その他未存在件数++;
							recordset.MoveNext();
						}
						else
						{
							// The item lookup is keyed by office, group code, classification and
							// number, so it depends on the two earlier keys.
							int numberingInfo3 = (int)this.GetNumberingInfo("KY01", 0, text, text2, this.RemoveSpChar(recordset.Fields["項目分類"].Value), this.RemoveSpChar(recordset.Fields["項目番号"].Value));
							if (numberingInfo3 == 0)
							{
								tableModel.その他未存在件数++;
								recordset.MoveNext();
							}
							else
							{
								KyTaikeiFixModel kyTaikeiFixModel = new KyTaikeiFixModel();
								kyTaikeiFixModel.CustomerId = this.RemoveSpChar(userModel.CustomerId);
								kyTaikeiFixModel.事業所SEQ = numberingInfo;
								kyTaikeiFixModel.体系グループSEQ = numberingInfo2;
								kyTaikeiFixModel.項目SEQ = numberingInfo3;
								kyTaikeiFixModel.給与体系固定値 = NsConvert.toDecimal(recordset.Fields["値"].Value);
								kyTaikeiFixModel.削除フラグ = "0";
								// A live record is marked by flag "0", DateTime.MinValue and an
								// empty deleter ID. Creation and update stamps share UpdateDt and
								// UserId.
								kyTaikeiFixModel.削除日時 = DateTime.MinValue;
								kyTaikeiFixModel.削除者ID = "";
								kyTaikeiFixModel.作成日時 = this.UpdateDt;
								kyTaikeiFixModel.作成者ID = this.UserId;
								kyTaikeiFixModel.更新日時 = this.UpdateDt;
								kyTaikeiFixModel.更新者ID = this.UserId;
								list.Add(kyTaikeiFixModel);
								recordset.MoveNext();
							}
						}
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// Close errors are swallowed so they cannot replace an exception already raised in
				// the body.
				try
				{
					if (recordset != null)
					{
						this._dao.RsClose(recordset);
					}
				}
				catch
				{
				}
			}
			return list;
		}

		public async Task<List<object>> GetTraLaborBureauMstModelAsync()
		{
			List<object> list = new List<object>();
			Recordset recordset = null;
			if (this._dao == null || this._KANCHOMSTDB == null)
			{
				return list;
			}
			try
			{
				recordset = this._dao.RsOpen(this._KANCHOMSTDB, "労働局マスター", null, "KEY1");
				this._dao.Index(recordset, "KEY1");
				// Seeking ">" against an empty string starts at the first non-empty key.
				recordset.Seek(">", "", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				while (!recordset.NoMatch && !recordset.EOF)
				{
					LaborBureauMstModel laborBureauMstModel = new LaborBureauMstModel();
					laborBureauMstModel.労働局コード = NsConvert.toInt(recordset.Fields["労働局コード"].Value).ToString("00");
					laborBureauMstModel.労働局名称 = this.RemoveSpChar(recordset.Fields["名称"].Value);
					laborBureauMstModel.郵便番号 = "";
					laborBureauMstModel.住所 = "";
					// Every bureau gets the same wide validity range and blank postal code and
					// address.
					laborBureauMstModel.適用開始日 = "18000101";
					laborBureauMstModel.適用終了日 = "99999999";
					laborBureauMstModel.削除フラグ = "0";
					laborBureauMstModel.削除日時 = DateTime.MinValue;
					laborBureauMstModel.削除者ID = "";
					laborBureauMstModel.作成日時 = this.UpdateDt;
					laborBureauMstModel.作成者ID = this.UserId;
					laborBureauMstModel.更新日時 = this.UpdateDt;
					laborBureauMstModel.更新者ID = this.UserId;
					list.Add(laborBureauMstModel);
					recordset.MoveNext();
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				try
				{
					if (recordset != null)
					{
						this._dao.RsClose(recordset);
					}
				}
				catch
				{
				}
			}
			return list;
		}
	}
}
