/*
 * Static lookup helpers that turn caller-supplied keys into search criteria and pass them to the
 * matching controller. Each single-row getter fills a new model with its key fields and returns
 * whatever that controller's SearchForModel yields. Each list getter runs a controller query that
 * returns a DataTable and converts it with the same controller's GetModelList or
 * GetModelListForEx. Each helper builds its own controller instance per call. The two
 * GetKyDataForRefineSearch overloads are synchronous and work on a DataTable that was already
 * fetched, narrowing it to rows whose 個人SEQ appears in a given list. GetKyDataSumKjnList is the
 * only async helper that hands back the raw DataTable without converting it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using PrileZo;
using PrileZoCommon;
using PrileZoController;
using PrileZoModel;
using Galvetix.Utility.Provider.Common;
using Common=Ns.Common.NsConvert;
namespace PrileZoCommon{
	public partial class DBUtil{
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 入力パラメータの実行データのKeyで事業所マスターをエンティティ化し返します。
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="jgySeq"></param>
		/// <returns>エンティティ</returns>
		public static async System.Threading.Tasks.Task<JgyMasterModel> GetJgyMasterModel(string customerId,int?jgySeq)
		{
			//コントローラー呼出
			JgyMasterController dt = new JgyMasterController();
			
			//戻り値用エンティティ
			var model = new JgyMasterModel();
			//入力パラメータを抽出条件にセットし、
			//コントローラーへ渡すとテーブルからデータを取得し返します。
			model.CustomerId = Common.toString(customerId);
			// Only CustomerId and 事業所SEQ are filled in as the lookup key. Whatever SearchForModel
			// returns, including when nothing matches, goes straight back to the caller.
			model.事業所SEQ = Common.toInt(jgySeq);
			return await dt.SearchForModel(model);
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 入力パラメータの実行データのKeyで体系グループをエンティティ化し返します。
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="jgySeq"></param>
		/// <param name="taikeiGrpSeq"></param>
		/// <returns>エンティティ</returns>
		public static async System.Threading.Tasks.Task<TaikeiGroupModel> GetTaikeiGroupModel(string customerId,int?jgySeq,int?taikeiGrpSeq)
		{
			//コントローラー呼出
			TaikeiGroupController dt = new TaikeiGroupController();
			
			//戻り値用エンティティ
			var model = new TaikeiGroupModel();
			//入力パラメータを抽出条件にセットし、
			//コントローラーへ渡すとテーブルからデータを取得し返します。
			model.CustomerId = Common.toString(customerId);
			// A group is looked up by customer, office and 体系グループSEQ together, the same three-part
			// scope that the controller queries filter on.
			model.事業所SEQ = Common.toInt(jgySeq);
			model.体系グループSEQ = Common.toInt(taikeiGrpSeq);
			
			return await dt.SearchForModel(model);
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 給与対象となる体系グループコード一覧を取得
		/// </summary>
		/// <param name="param"></param>
		/// <param name="target"></param>
		/// <returns>エンティティ</returns>
		public static async System.Threading.Tasks.Task<List<TaikeiGroupModel>> GetTaikeiGroupList(KySyncToShReportModel param,List<KyDataModel> target)
		{
			//コントローラー呼出
			TaikeiGroupController dt = new TaikeiGroupController();
			
			//テーブルを検索し、値を取得
			var dr = await dt.GetTaikeiGroupList(param,target);
			
			//テーブルオブジェからエンティティのリストに変換し返す
			return dt.GetModelList(dr);
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 入力パラメータの実行データのKeyで給与項目をエンティティ化し返します。
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="jgySeq"></param>
		/// <param name="taikeiGrpSeq"></param>
		/// <param name="itemSeq"></param>
		/// <returns>エンティティ</returns>
		public static async System.Threading.Tasks.Task<KyItemModel> GetKyItemModel(string customerId,int?jgySeq,int?taikeiGrpSeq,int?itemSeq)
		{
			//コントローラー呼出
			KyItemController dt = new KyItemController();
			
			//戻り値用エンティティ
			var model = new KyItemModel();
			//入力パラメータを抽出条件にセットし、
			//コントローラーへ渡すとテーブルからデータを取得し返します。
			model.CustomerId = Common.toString(customerId);
			// Four key fields narrow the lookup to one 給与項目: customer, office, 体系グループ and 項目SEQ.
			// GetKyItemList below uses only the first three, so it fetches the whole item list of
			// a group.
			model.事業所SEQ = Common.toInt(jgySeq);
			model.体系グループSEQ = Common.toInt(taikeiGrpSeq);
			model.項目SEQ = Common.toInt(itemSeq);
			
			return await dt.SearchForModel(model);
		}
		
		/// <summary>
		/// 体系グループの給与項目一覧を取得
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="jgySeq"></param>
		/// <param name="taikeiGrpSeq"></param>
		/// <returns>エンティティ</returns>
		public static async System.Threading.Tasks.Task<List<KyItemModel>> GetKyItemList(string customerId,int?jgySeq,int?taikeiGrpSeq)
		{
			//コントローラー呼出
			KyItemController dt = new KyItemController();
			
			//引数セット
			var param = new KyItemModel();
			// These keys feed @CustomerId, @事業所SEQ and @体系グループSEQ in
			// KyItemController.GetKyItemList. That query also keeps only rows with 有効フラグ '1' and
			// 削除フラグ '0', and only items that have a matching 給与項目基礎 row.
			param.CustomerId = Common.toString(customerId);
			param.事業所SEQ = Common.toInt(jgySeq);
			param.体系グループSEQ = Common.toInt(taikeiGrpSeq);
			
			
			//テーブルを検索し、値を取得
			var dr = await dt.GetKyItemList(param);
			
			//テーブルオブジェからエンティティのリストに変換し返す
			return dt.GetModelListForEx(dr);
		}
		
		
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 体系グループの給与印刷設定同期一覧を取得
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="jgySeq"></param>
		/// <param name="taikeiGrpSeq"></param>
		/// <returns>エンティティ</returns>
		public static async System.Threading.Tasks.Task<List<KyPrintSetSyncModel>> GetKyPrintSetSyncList(string customerId,int?jgySeq,int?taikeiGrpSeq)
		{
			//コントローラー呼出
			KyPrintSetSyncController dt = new KyPrintSetSyncController();
			
			//引数セット
			var param = new KyPrintSetSyncModel();
			// The print-sync query takes the same three keys but has no flag filter, so every
			// stored row of the group comes back, ordered by リストID.
			param.CustomerId = Common.toString(customerId);
			param.事業所SEQ = Common.toInt(jgySeq);
			param.体系グループSEQ = Common.toInt(taikeiGrpSeq);
			
			
			//テーブルを検索し、値を取得
			var dr = await dt.GetKyPrintSetSyncList(param);
			
			//テーブルオブジェからエンティティのリストに変換し返す
			return dt.GetModelList(dr);
		}
		
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="param"></param>
		/// <param name="lastDt"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<List<KyDataModel>> GetKyDataList(KySyncToShReportModel param,DateTime? lastDt=null)
		{
			//コントローラー呼出
			KyDataController dt = new KyDataController();
			
			//テーブルを検索し、値を取得
			var dr = await dt.GetKyDataList(param,lastDt);
			
			//テーブルオブジェからエンティティのリストに変換し返す
			return dt.GetModelListForEx(dr);
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="param"></param>
		/// <param name="target"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<List<KyDataKintaiValueModel>> GetKyDataKintaiValueList(KySyncToShReportModel param,List<KyDataModel> target)
		{
			//コントローラー呼出
			KyDataKintaiValueController dt = new KyDataKintaiValueController();
			
			//テーブルを検索し、値を取得
			var dr = await dt.GetKyDataKintaiValueList(param,target);
			
			//テーブルオブジェからエンティティのリストに変換し返す
			return dt.GetModelList(dr);
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="param"></param>
		/// <param name="target"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<List<KyDataTankaValueModel>> GetKyDataTankaValueList(KySyncToShReportModel param,List<KyDataModel> target)
		{
			//コントローラー呼出
			KyDataTankaValueController dt = new KyDataTankaValueController();
			
			//テーブルを検索し、値を取得
			var dr = await dt.GetKyDataTankaValueList(param,target);
			
			//テーブルオブジェからエンティティのリストに変換し返す
			return dt.GetModelList(dr);
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="param"></param>
		/// <param name="target"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<List<KyDataShikyuValueModel>> GetKyDataShikyuValueList(KySyncToShReportModel param,List<KyDataModel> target)
		{
			//コントローラー呼出
			KyDataShikyuValueController dt = new KyDataShikyuValueController();
			
			//テーブルを検索し、値を取得
			var dr = await dt.GetKyDataShikyuValueList(param,target);
			
			//テーブルオブジェからエンティティのリストに変換し返す
			return dt.GetModelList(dr);
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="param"></param>
		/// <param name="target"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<List<KyDataKoujyoValueModel>> GetKyDataKoujyoValueList(KySyncToShReportModel param,List<KyDataModel> target)
		{
			//コントローラー呼出
			KyDataKoujyoValueController dt = new KyDataKoujyoValueController();
			
			//テーブルを検索し、値を取得
			var dr = await dt.GetKyDataKoujyoValueList(param,target);
			
			//テーブルオブジェからエンティティのリストに変換し返す
			return dt.GetModelList(dr);
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 一意検索から取得した給与データから、その中から支給月度、旧ｼｽﾃﾑ社員番号で重複を許さずにデータを取得。
		/// 最後更新時刻順に並んでいるため、取得順に優先順位がついている。
		/// </summary>
		/// <param name="model"></param>
		/// <param name="dt"></param>
		/// <returns></returns>
		public static DataTable GetKyDataForRefineSearch(KySyncToShReportModel model,DataTable dt)
		{
			// A null or empty table is returned as it came in, so a caller that passed null gets
			// null back.
			if(dt==null||dt.Rows.Count<=0){
				return dt;
			}
			// With no person list, or a list of at most LIMIT_SEARCH_IN (100) entries, the table
			// is returned unfiltered. A list of exactly 100 keeps every row, while a list of 101
			// keeps only the rows that match.
			if(model.個人SEQ==null||model.個人SEQ.Count<=ConstCommon.LIMIT_SEARCH_IN){
				return dt;
			}
			//個人SEQが探索対象を超えて大量であった場合
			DataTable dtClone = dt.Clone();
			// The result follows the order of model.個人SEQ, not the table's order. A listed person
			// with no row is simply left out, and a person listed twice gets their row imported
			// twice.
			foreach(int shainSeq in model.個人SEQ){
				for(int wkDtRow=0;wkDtRow<dt.Rows.Count;wkDtRow++){
					// Both sides go through Common.toInt, so the column value, which is read as
					// object, is compared as an integer with the list entry.
					if(Common.toInt(shainSeq)==Common.toInt(dt.Rows[wkDtRow]["個人SEQ"])){
						dtClone.ImportRow(dt.Rows[wkDtRow]);
						// Stopping at the first match keeps one row per person, the earliest in
						// the table's order. For example, with rows [個人SEQ 5, 5, 7] and a list
						// starting [7, 5], the result holds row 2 and then row 0.
						break;
					}
				}
			}
			// dtClone has dt's columns through Clone but holds only the imported rows, so dt
			// itself is left unchanged.
			return dtClone;
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 一意検索から取得した給与データから、その中から支給月度、旧ｼｽﾃﾑ社員番号で重複を許さずにデータを取得。
		/// 最後更新時刻順に並んでいるため、取得順に優先順位がついている。
		/// </summary>
		/// <param name="target"></param>
		/// <param name="dt"></param>
		/// <returns></returns>
		public static DataTable GetKyDataForRefineSearch(List<KyDataModel> target,DataTable dt)
		{
			// A null or empty table is returned as passed.
			if(dt==null||dt.Rows.Count<=0){
				return dt;
			}
			// A null target list means no narrowing. The whole table is returned, not an empty
			// one.
			if(target==null){
				return dt;
			}
			// An empty target list is treated like null: the table comes back unfiltered.
			if(target.Count<=0){
				return dt;
			}
			// Unlike the other overload, this one has no size threshold and filters whenever
			// target has at least one entry.
			DataTable dtClone = dt.Clone();
			foreach(KyDataModel model in target){
				// Every matching row is imported because there is no break, so a person with
				// several rows keeps all of them. Rows come out grouped in target order, and
				// within one person in table order. For example, rows [5, 7, 5] with target [5]
				// give rows 0 and 2. A person repeated in target is imported again. The cost is
				// target count times row count comparisons.
				for(int wkDtRow=0;wkDtRow<dt.Rows.Count;wkDtRow++){
					if(Common.toInt(model.個人SEQ)==Common.toInt(dt.Rows[wkDtRow]["個人SEQ"])){
						dtClone.ImportRow(dt.Rows[wkDtRow]);
					}
				}
			}
			return dtClone;
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="jgySeq"></param>
		/// <param name="paymentYm"></param>
		/// <param name="taikeiGrpSeq"></param>
		/// <param name="kySettingSeq"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<KyDataSetModel> GetKyDataSetModel(string customerId,int?jgySeq,string paymentYm,int?taikeiGrpSeq,int?kySettingSeq)
		{
			//コントローラー呼出
			KyDataSetController dt = new KyDataSetController();
			
			//戻り値用エンティティ
			var model = new KyDataSetModel();
			//入力パラメータを抽出条件にセットし、
			//コントローラーへ渡すとテーブルからデータを取得し返します。
			model.CustomerId = Common.toString(customerId);
			// Besides customer and office, 支給月度, 体系グループSEQ and 給与設定SEQ narrow the data set to one
			// payment month and one 給与設定 of one group.
			model.事業所SEQ = Common.toInt(jgySeq);
			model.支給月度 = Common.toString(paymentYm);
			model.体系グループSEQ = Common.toInt(taikeiGrpSeq);
			model.給与設定SEQ = Common.toInt(kySettingSeq);
			
			return await dt.SearchForModel(model);
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="jgySeq"></param>
		/// <param name="paymentYm"></param>
		/// <param name="kjnSeq"></param>
		/// <param name="taikeiGrpSeq"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<KyDataModel> GetKyDataModel(string customerId,int?jgySeq,string paymentYm,int?kjnSeq,int?taikeiGrpSeq)
		{
			//コントローラー呼出
			KyDataController dt = new KyDataController();
			
			//戻り値用エンティティ
			var model = new KyDataModel();
			//入力パラメータを抽出条件にセットし、
			//コントローラーへ渡すとテーブルからデータを取得し返します。
			model.CustomerId = Common.toString(customerId);
			// 給与データ is keyed per person as well: 個人SEQ together with 支給月度 selects one person's
			// record for that month within the group.
			model.事業所SEQ = Common.toInt(jgySeq);
			model.支給月度 = Common.toString(paymentYm);
			model.個人SEQ = Common.toInt(kjnSeq);
			model.体系グループSEQ = Common.toInt(taikeiGrpSeq);
			
			return await dt.SearchForModel(model);
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="jgySeq"></param>
		/// <param name="paymentYm"></param>
		/// <param name="kjnSeq"></param>
		/// <param name="taikeiGrpSeq"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<KyDataCalcBasisModel> GetKyDataCalcBasisModel(string customerId,int?jgySeq,string paymentYm,int?kjnSeq,int?taikeiGrpSeq)
		{
			//コントローラー呼出
			KyDataCalcBasisController dt = new KyDataCalcBasisController();
			
			//戻り値用エンティティ
			var model = new KyDataCalcBasisModel();
			//入力パラメータを抽出条件にセットし、
			//コントローラーへ渡すとテーブルからデータを取得し返します。
			model.CustomerId = Common.toString(customerId);
			// Uses the same five key fields as GetKyDataModel, so the 計算基礎 record fetched here is
			// keyed the same way as the 給与データ record for that person, month and group.
			model.事業所SEQ = Common.toInt(jgySeq);
			model.支給月度 = Common.toString(paymentYm);
			model.個人SEQ = Common.toInt(kjnSeq);
			model.体系グループSEQ = Common.toInt(taikeiGrpSeq);
			
			return await dt.SearchForModel(model);
		}
		//=======================================================================================================================
		//
		//=======================================================================================================================
		/// <summary>
		/// 
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="jgySeq"></param>
		/// <param name="paymentYm"></param>
		/// <param name="taikeiGrpSeq"></param>
		/// <param name="kySettingSeq"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<List<KyDataItemModel>> GetKyDataItemList(string customerId,int?jgySeq,string paymentYm,int?taikeiGrpSeq,int?kySettingSeq)
		{
			//コントローラー呼出
			KyDataItemController dt = new KyDataItemController();
			
			//引数セット
			var param = new KyDataItemModel();
			// Item rows are keyed by data set, like GetKyDataSetModel, not by person. They are
			// fetched through the controller's generic Search and then converted by
			// GetModelListForEx.
			param.CustomerId = Common.toString(customerId);
			param.事業所SEQ = Common.toInt(jgySeq);
			param.支給月度 = Common.toString(paymentYm);
			param.体系グループSEQ = Common.toInt(taikeiGrpSeq);
			param.給与設定SEQ = Common.toInt(kySettingSeq);
			
			
			//テーブルを検索し、値を取得
			var dr = await dt.Search(param);
			
			//テーブルオブジェからエンティティのリストに変換し返す
			return dt.GetModelListForEx(dr);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="param"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<DataTable> GetKyDataSumKjnList(KySyncToShReportModel param)
		{
			//コントローラー呼出
			KyDataController dt = new KyDataController();
			
			// The controller's DataTable is returned unchanged, so callers read its columns by
			// name instead of getting models.
			return await dt.GetKyDataSumKjnList(param);
		}
	}
}
