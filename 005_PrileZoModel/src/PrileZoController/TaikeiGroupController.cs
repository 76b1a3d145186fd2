/*
 * Finds the undeleted 体系グループ of one customer and office that have at least one 給与データ row for the
 * requested 支給月度. The EXISTS subquery ties each group to 給与データ by customer, office and group, so a
 * group appears once however many data rows it has. Results are sorted by 体系グループコード and then
 * 体系グループSEQ, and the connection is opened through DbOpen and closed in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using PrileZo;
using PrileZoCommon;
using PrileZoModel;
using Galvetix.Utility.Provider.Common;
using Common=Ns.Common.NsConvert;

namespace PrileZoController{
	/// <summary>
	/// 体系グループ
	/// </summary>
	public class TaikeiGroupController:TaikeiGroupBaseController{
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="model"></param>
		/// <param name="target"></param>
		/// <param name="con"></param>
		/// <returns></returns>
		public async System.Threading.Tasks.Task<DataTable> GetTaikeiGroupList(KySyncToShReportModel model,List<KyDataModel> target,DBCommon con=null)
		{
			try{
				await DbOpen(con);
				
				#region SQL
				this.sql="SELECT A.*"
				+ " FROM 体系グループ AS A"
				+ " WHERE"
				+ "  A.CustomerId = @CustomerId"
				+ "  AND   A.事業所SEQ = @事業所SEQ"
				+ "  AND   A.削除フラグ = '0'"
				+ "  AND EXISTS(SELECT 1 FROM 給与データ AS X WHERE"
				+ "  		X.CustomerId = A.CustomerId"
				+ "  		AND   X.事業所SEQ = A.事業所SEQ"
				+ "  		AND   X.支給月度 = @支給月度"
				+ "  		AND   X.体系グループSEQ = A.体系グループSEQ";
				this.sql += ")";
				#endregion
				
				#region ORDER BY句
				this.sql += " ORDER BY A.体系グループコード,A.体系グループSEQ";
				#endregion
				
				#region パラメータ設定
				this.parameters = new Dictionary<string,object>();
				this.parameters["@CustomerId"]  = Common.ToDBString(model.CustomerId);     //CustomerId
				this.parameters["@事業所SEQ"]    = Common.ToDBInteger(model.事業所SEQ);                   //事業所SEQ
				// 支給月度 is bound as a string and compared for equality with 給与データ.支給月度, so its
				// format must match the stored values exactly.
				this.parameters["@支給月度"]    = Common.ToDBString(model.支給月度);                    //支給月度
				#endregion
				
				return await this.dbCon.GetDataAsync(this.sql,parameters);
			}catch{
				throw;
			}finally{
				DbClose();
			}
		}
	}
}
