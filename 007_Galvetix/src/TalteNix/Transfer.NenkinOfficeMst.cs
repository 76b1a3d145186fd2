/*
 * Converts each row of the 社保事務所マスター table in the migration-target DB into a NenkinOfficeMstModel
 * and returns them as a list. Rows are read in KEY1 index order through a DAO recordset. Only the
 * office code, name and prefecture code come from the row; dates, flags and audit fields are fixed
 * values or the shared UpdateDt and UserId. For example, 事務所コード 12 becomes "0012" and 府県コード 3
 * becomes "03".
 */
using DAO;
using Microsoft.VisualBasic;
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace TalteNix
{
	public partial class Transfer
	{
		#region PS-6-15 年金保険事務所データ作成します。
		/// <summary>
		/// 年金保険事務所データ作成処理
		/// </summary>
		/// <returns>戻り値:作成データ(List)</returns>
		public async Task<List<object>> NenkinOfficeMst()
		{
			// 戻り値用インスタンス生成
			List<object> datas = new List<object>();
			// レコードセット
			Recordset rs = null;

			// 移行先DB接続チェック
			if ((_dao == null) || (_KANCHOMSTDB == null))
			{
				// If either connection is missing, the caller gets an empty list instead of an
				// exception.
				return (datas);
			}
			try
			{
				// レコードセット取得
				rs = _dao.RsOpen(_KANCHOMSTDB, "社保事務所マスター", null, "KEY1");
				// インデックス：KEY1
				_dao.Index(rs, "KEY1");
				// 先頭へ
				rs.Seek(">", "", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
					Type.Missing, Type.Missing, Type.Missing);
				// Seeking ">" on an empty key lands on the first KEY1 record, and NoMatch skips
				// the loop when the table is empty.
				while (!rs.NoMatch && !rs.EOF)
				{
					// インスタンス生成
					NenkinOfficeMstModel modelData = new NenkinOfficeMstModel();
					// 年金事務所コード
					modelData.年金事務所コード = (NsConvert.toInt(@rs.Fields["事務所コード"].Value)).ToString("0000");
					// 年金事務所名称
					modelData.年金事務所名称 = RemoveSpChar(@rs.Fields["名称"].Value);
					// 都道府県コード
					modelData.都道府県コード = (NsConvert.toInt(@rs.Fields["府県コード"].Value)).ToString("00");
					// 郵便番号
					modelData.郵便番号 = "";
					// 住所
					modelData.住所 = "";
					// 適用開始日
					modelData.適用開始日 = ("18000101");
					// 適用終了日
					modelData.適用終了日 = ("99999999");
					// 削除フラグ
					modelData.削除フラグ = ("0");
					// 削除日時
					modelData.削除日時 = DateTime.MinValue;
					// 削除者ID
					modelData.削除者ID = "";
					// 作成日時
					modelData.作成日時 = (UpdateDt);
					// 作成者ID
					modelData.作成者ID = (UserId);
					// 更新日時
					modelData.更新日時 = (UpdateDt);
					// 更新者ID
					modelData.更新者ID = (UserId);
					// 戻り値用の生成したインスタンスを追加
					datas.Add(modelData);

					// 次のデータを取得
					rs.MoveNext();
				}
			}
			catch
			{
				// The finally block still closes the recordset before the exception propagates.
				throw;
			}
			finally
			{
				// Recordset終了処理
				try
				{
					// rs stays null if RsOpen threw, and close errors are swallowed so they cannot
					// replace the original exception.
					if (rs != null)
					{
						// Recordset終了処理
						_dao.RsClose(rs);
					}
				}
				catch { }
			}

			// 戻り値
			return datas;
		}
		#endregion
	}
}
