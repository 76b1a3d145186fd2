/*
 * Turns rows of a department DataTable into DepartmentMstModel objects and picks one model out of
 * such a list. GetDepartmentMstModelList reads each column by name and converts it with NsConvert.
 * GetPrimaryDepartmentMstModel then returns the list's first element or a fallback.
 */
using System.Collections.Generic;
using System.Data;
using NSA004.model;
using NsConvert = Ns.Common.NsConvert;
namespace NSA004.controller
{
    /// <summary>
    /// 部門マスタコントローラー
    /// </summary>
    class DepartmentMstBaseController
    {
        /// <summary>
        /// nullの場合添え字0が無い場合は新規でインスタンスを返す
        /// </summary>
        /// <param name="models"></param>
        /// <param name="none"></param>
        /// <returns></returns>
        public DepartmentMstModel GetPrimaryDepartmentMstModel(List<DepartmentMstModel> models, bool none = false)
        {
            // The first element wins even when the list holds several. models must not be null,
            // because Count is read without a check.
            if (models.Count >= 1)
            {
                return models[0];
            }
            // For an empty list, none picks the fallback: true gives null, and false (the default)
            // gives a new DepartmentMstModel with default property values.
            if (none)
            {
                return null;
            }
            return new DepartmentMstModel();
        }
        /// <summary>
        /// モデルリスト作成
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<DepartmentMstModel> GetDepartmentMstModelList(DataTable dt)
        {
            List<DepartmentMstModel> models = new List<DepartmentMstModel>();
			// A null or empty table gives an empty list, never null, so callers can iterate the
			// result without a check.
			if(dt == null || dt.Rows.Count <= 0)
			{
				return models;
			}
			for(int i = 0; i <= dt.Rows.Count - 1; i++)
			{
				// Each pass adds one model before filling it, so models[i] always matches
				// dt.Rows[i]. Every named column must exist in the table, or the DataRow indexer
				// throws ArgumentException.
				models.Add(new DepartmentMstModel());
                models[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                models[i].部門SEQ = NsConvert.toInt(dt.Rows[i]["部門SEQ"]);
                models[i].部門コード = NsConvert.toString(dt.Rows[i]["部門コード"]);
                models[i].部門名称 = NsConvert.toString(dt.Rows[i]["部門名称"]);
                models[i].親部門SEQ = NsConvert.toInt(dt.Rows[i]["親部門SEQ"]);
                models[i].削除フラグ = NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                models[i].削除日時 = NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
                models[i].削除者ID = NsConvert.toString(dt.Rows[i]["削除者ID"]);
                models[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                models[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                models[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                models[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }
			return models;
        }
    }
}
