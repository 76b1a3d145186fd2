/*
 * Reads and updates 給与項目 rows for one customer, office and 体系グループ. GetKyItemList joins each item
 * to 給与項目基礎 on 項目分類 and 項目タイプ, exposes the base table's 旧システム項目分類 and 旧システム項目タイプ under 旧システム基礎
 * aliases, and keeps only active, undeleted items. UpdateForSync writes one item's 旧システム項目番号 back
 * together with its audit columns. Both methods open through DbOpen with the optional con,
 * overwrite the inherited sql and parameters fields on every call, and call DbClose in finally.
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
	///  給与項目Eタロウ から給与項目
	/// </summary>
	public class KyItemController:KyItemBaseController{
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="model"></param>
		/// <param name="con"></param>
		/// <returns></returns>
		public async System.Threading.Tasks.Task<DataTable> GetKyItemList(KyItemModel model,DBCommon con=null)
		{
			try{
				await DbOpen(con);
				
				#region SQL
				// The INNER JOIN drops any item whose 項目分類 and 項目タイプ pair has no 給与項目基礎 row. If
				// several base rows match, the item appears once per match.
				this.sql="SELECT A.*,B.旧システム項目分類 AS 旧システム基礎項目分類,B.旧システム項目タイプ AS 旧システム基礎項目タイプ"
				+	" FROM 給与項目 AS A INNER JOIN 給与項目基礎 AS B ON "
				+	"  B.項目分類 = A.項目分類"
				+	"  AND B.項目タイプ = A.項目タイプ"
				+	" WHERE"
				+	"  A.CustomerId = @CustomerId"
				+	"  AND A.事業所SEQ = @事業所SEQ"
				+	"  AND A.体系グループSEQ = @体系グループSEQ"
				+	"  AND A.有効フラグ = '1'"
				+	"  AND A.削除フラグ = '0'";
				#endregion
				
				#region ORDER BY句
				// Items come back grouped by 項目分類 and then sorted by 項目SEQ within the group.
				this.sql += " ORDER BY CustomerId,事業所SEQ,体系グループSEQ,項目分類,項目SEQ";
				#endregion
				
				#region パラメータ設定
				// A new dictionary replaces whatever the previous call left in parameters, so no
				// stale keys carry over.
				this.parameters=new Dictionary<string,object>();
				this.parameters["@CustomerId"] = Common.ToDBString(model.CustomerId);     //CustomerId
				this.parameters["@事業所SEQ"] = Common.ToDBInteger(model.事業所SEQ);     //事業所SEQ
				this.parameters["@体系グループSEQ"] = Common.ToDBInteger(model.体系グループSEQ);     //体系グループSEQ
				#endregion
				
				return await this.dbCon.GetDataAsync(this.sql,parameters);
			}catch{
				throw;
			}finally{
				// The connection is closed on both success and failure; the catch only rethrows
				// the original exception.
				DbClose();
			}
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 旧システム項目番号を更新する
		/// </summary>
		/// <param name="model"></param>
		/// <param name="con"></param>
		/// <returns></returns>
		public async System.Threading.Tasks.Task UpdateForSync(KyItemModel model, DBCommon con=null)
		{
			try{
				await DbOpen(con);
				
				#region SQL
				// Rows are matched by the full four-part key of customer, office, group and 項目SEQ.
				// Only the item number and the two audit columns change.
				this.sql="UPDATE 給与項目"
				+ " SET 旧システム項目番号 = @旧システム項目番号"
				+ ",更新日時 = @更新日時"
				+ ",更新者ID = @更新者ID"
				+ " WHERE CustomerId = @CustomerId"
				+ " AND 事業所SEQ = @事業所SEQ"
				+ " AND 体系グループSEQ = @体系グループSEQ"
				+ " AND 項目SEQ = @項目SEQ";
				#endregion
				
				#region パラメータ
				this.parameters = new Dictionary<string,object>();
				
				//キー情報
				this.parameters["@CustomerId"] = Common.ToDBString(model.CustomerId);     //CustomerId
				this.parameters["@事業所SEQ"] = Common.ToDBInteger(model.事業所SEQ);     //事業所SEQ
				this.parameters["@体系グループSEQ"] = Common.ToDBInteger(model.体系グループSEQ);     //体系グループSEQ
				this.parameters["@項目SEQ"] = Common.ToDBInteger(model.項目SEQ);     //項目SEQ
				
				//更新する情報
				this.parameters["@旧システム項目番号"] = Common.ToDBInteger(model.旧システム項目番号);           //旧システム項目番号
				
				//共通項目
				this.parameters["@更新日時"] = Common.ToDBDate(model.更新日時);
				this.parameters["@更新者ID"] = Common.ToDBString(model.更新者ID);
				#endregion
				
				//SQL実行
				await this.dbCon.ExecuteAsync(this.sql,parameters,true);
				return;
			}catch{
				throw;
			}finally{
				DbClose();
			}
		}
	}
}
