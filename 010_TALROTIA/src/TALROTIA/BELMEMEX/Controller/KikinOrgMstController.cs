/*
 * Looks up live 基金団体マスタ rows by customer and 基金団体コード, returning an empty table rather than null
 * when nothing matches.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using BELMEMEX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace TALROTIA.BELMEMEX.Controller
{
	public class KikinOrgMstController : KikinOrgMstBaseController
	{
		#region SearchForCode:指定コードの基金団体マスタを取得する
		/// <summary>
		/// 指定コードの基金団体マスタを取得する
		/// </summary>
		/// <param name="dbCon"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public async Task<DataTable> SearchForCode(KikinOrgMstModel model, DBCommon dbCon = null)
		{

			// Exact string match on the code. Rows whose 削除フラグ equals 1 are skipped, and NULL
			// counts as live.
			var sb = new StringBuilder();
			sb.AppendLine("SELECT * FROM 基金団体マスタ")
			.AppendLine("WHERE CustomerId = @CustomerId")
			.AppendLine("AND   基金団体コード = @基金団体コード")
			.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", Ns.Common.NsConvert.ToDBString(
					model.CustomerId)
				},
				{ "@基金団体コード", Ns.Common.NsConvert.ToDBString(
					model.基金団体コード)
				}
			};

			return await RunSelectAndCleanUp(dbCon, sb, parameters);
		}

		#endregion // SearchForCode:指定コードの基金団体マスタを取得する

		#region private method
		/// <summary>
		///  SQLを実行してDataTableを取得する (RunSelectAndCleanUp)
		/// </summary>
		/// <param name="dbCon"></param>
		/// <param name="sb"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		private static async Task<DataTable> RunSelectAndCleanUp(
			DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
		{
			// Opens a connection only when none is passed, and closes that one in finally. A
			// caller's connection stays open.
			bool flgNull = false;
			if (dbCon == null)
			{
				//DBを開く
				flgNull = true;
				dbCon = new DBCommon();
				await dbCon.Open();
			}
			try
			{
				var dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
				return dt ?? new DataTable();
			}
			finally
			{
				if (flgNull)
				{
					dbCon.Close();
				}
			}
		}
		#endregion private method
	}
}
