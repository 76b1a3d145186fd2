/*
 * Lists and deletes 給与印刷設定同期 rows scoped to a customer, office and 体系グループ. GetKyPrintSetSyncList
 * returns every row of the group ordered by リストID, with no flag filter. DeleteForListId removes
 * the rows of one リストID within that group. Both methods open through DbOpen with the optional con,
 * rebuild the inherited sql and parameters fields, and call DbClose in finally whether or not the
 * statement succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using PrileZoCommon;
using PrileZoModel;
using Galvetix.Utility.Provider.Common;
using Common=Ns.Common.NsConvert;
namespace PrileZoController{
	/// <summary>
	///  印刷設定Eタロウ から給与印刷設定同期
	/// </summary>
	public class KyPrintSetSyncController:KyPrintSetSyncBaseController{
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="model"></param>
		/// <param name="con"></param>
		/// <returns></returns>
		public async System.Threading.Tasks.Task<DataTable> GetKyPrintSetSyncList(KyPrintSetSyncModel model,DBCommon con=null)
		{
			try{
				await DbOpen(con);
				
				#region SQL
				// Unlike the 給与項目 query, there is no 有効フラグ or 削除フラグ condition, so all stored rows
				// of the group are read.
				this.sql="SELECT *"
				+	" FROM 給与印刷設定同期"
				+	" WHERE"
				+	"  CustomerId = @CustomerId"
				+	"  AND 事業所SEQ = @事業所SEQ"
				+	"  AND 体系グループSEQ = @体系グループSEQ";
				#endregion
				
				#region ORDER BY句
				this.sql += " ORDER BY CustomerId,事業所SEQ,体系グループSEQ,リストID";
				#endregion
				
				#region パラメータ設定
				this.parameters=new Dictionary<string,object>();
				this.parameters["@CustomerId"] = Common.ToDBString(model.CustomerId);     //CustomerId
				this.parameters["@事業所SEQ"] = Common.ToDBInteger(model.事業所SEQ);     //事業所SEQ
				this.parameters["@体系グループSEQ"] = Common.ToDBInteger(model.体系グループSEQ);     //体系グループSEQ
				#endregion
				
				return await this.dbCon.GetDataAsync(this.sql,parameters);
			}catch{
				throw;
			}finally{
				DbClose();
			}
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// リストIDによる削除処理
		/// </summary>
		/// <param name="model"></param>
		/// <param name="con"></param>
		/// <returns></returns>
		public async System.Threading.Tasks.Task DeleteForListId(KyPrintSetSyncModel model,DBCommon con=null)
		{
			try{
				await DbOpen(con);
				
				#region SQL
				// The delete matches on group and リストID only, so every row in the group that
				// shares that リストID is removed, not just one.
				this.sql="DELETE FROM 給与印刷設定同期"
				+" WHERE"
				+"  CustomerId = @CustomerId"
				+"  AND 事業所SEQ = @事業所SEQ"
				+"  AND 体系グループSEQ = @体系グループSEQ"
				+"  AND リストID = @リストID";
				#endregion
				
				#region パラメータ設定
				this.parameters = new Dictionary<string,object>();
				
				//KeyColumn
				this.parameters["@CustomerId"] = Common.ToDBString(model.CustomerId);		//CustomerId
				this.parameters["@事業所SEQ"] = Common.ToDBInteger(model.事業所SEQ);		//事業所SEQ
				this.parameters["@体系グループSEQ"] = Common.ToDBInteger(model.体系グループSEQ);		//体系グループSEQ
				// リストID is bound as a string, while the three scope keys go through the same
				// string and integer conversions as in the list query.
				this.parameters["@リストID"] = Common.ToDBString(model.リストID);		//リストID
				#endregion
				
				//SQL実行				
				await this.dbCon.ExecuteAsync(this.sql,parameters,true);
				
				return;
			}catch{
				throw;
			}finally{
				// The connection is closed even when the delete throws.
				DbClose();
			}
		}
	}
}
