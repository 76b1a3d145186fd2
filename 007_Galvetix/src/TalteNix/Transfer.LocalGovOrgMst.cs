/*
 * Walks the 基本市町村テーブル table of _SHMSTR91DB in KEY1 order and maps each row into a
 * LocalGovOrgMstModel, returned as an object list. Codes and postal and phone numbers are
 * normalized by helpers, while validity, deletion and audit fields get fixed values or UpdateDt
 * and UserId. The recordset is closed on every exit.
 */
using DAO;
using Ns.Common;
using Galvetix.TransModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalteNix
{
    public partial class Transfer
    {
        public async Task<List<object>> TransLocalGovOrgMst()
        {
            List<object> ret = new List<object>();

            // A missing connection yields an empty list, not null or an exception.
            if (_dao == null || _SHMSTR91DB == null) return ret;

            Recordset rsMst = null;

            try
            {
                rsMst = _dao.RsOpen(_SHMSTR91DB, "基本市町村テーブル", key: "KEY1");
                _dao.Index(rsMst, "KEY1");
                // Seeking past the empty key lands on the first indexed row; if none exists,
                // NoMatch ends the loop at once.
                rsMst.Seek(">", "");

                while (!rsMst.NoMatch && !rsMst.EOF)
                {
                    var LocalGovOrgMstModel = new LocalGovOrgMstModel();
                    LocalGovOrgMstModel.団体コード = NsStringUtil.Left(ConvertNarrow(rsMst.Fields["団体コード"].Value), 5);
                    LocalGovOrgMstModel.団体名 = RemoveSpChar(rsMst.Fields["団体名"].Value);
                    LocalGovOrgMstModel.団体カナ名 = "";
                    // Both values slice the same source field, so "131016" gives 団体コード "13101" and
                    // 都道府県コード "13".
                    LocalGovOrgMstModel.都道府県コード = NsStringUtil.Left(ConvertNarrow(rsMst.Fields["団体コード"].Value), 2);
                    // For example "123-4567" becomes "1234567".
                    LocalGovOrgMstModel.郵便番号 = ConvertNarrow(rsMst.Fields["新郵便番号"].Value).Replace("-", "");
                    LocalGovOrgMstModel.住所 = RemoveSpChar(rsMst.Fields["住所"].Value);
                    LocalGovOrgMstModel.電話番号 = ConvertTelNo(rsMst.Fields["電話番号"].Value);

                    // Fixed dates make each row valid over an open-ended range.
                    LocalGovOrgMstModel.適用開始日 = "18000101";
                    LocalGovOrgMstModel.適用終了日 = "99999999";

                    LocalGovOrgMstModel.削除フラグ = "0";
                    LocalGovOrgMstModel.削除日時 = DateTime.MinValue;
                    LocalGovOrgMstModel.削除者ID = "";

                    LocalGovOrgMstModel.作成日時 = UpdateDt;
                    LocalGovOrgMstModel.作成者ID = UserId;

                    LocalGovOrgMstModel.更新日時 = UpdateDt;
                    LocalGovOrgMstModel.更新者ID = UserId;

                    ret.Add(LocalGovOrgMstModel);

                    rsMst.MoveNext();
                }

                return ret;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Close errors are swallowed so they cannot replace an exception already being
                // rethrown.
                try
                {
                    if (rsMst != null)
                    {
                        _dao.RsClose(rsMst);
                    }
                }
                catch { }
            }
        }
    }
}
