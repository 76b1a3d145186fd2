/*
 * Reads the tax office master table through the DAO recordset in KEY1 order and turns each record
 * into a TaxOfficeMstModel for migration, returned as a list of objects. Codes become zero-padded
 * strings, address fields stay blank, validity runs from 18000101 to 99999999, and audit fields
 * take this instance's UpdateDt and UserId. If the DAO or the database handle is null, an empty
 * list is returned.
 */
using TransModel = Galvetix.TransModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using DAO;

using Ns.Common;
using Galvetix.Utility;


namespace TalteNix
{
    /// <summary>
    /// クラス名　 　　　：　Transfer
    /// 基底クラス　  　 ：　なし
    /// 処理概要　　　　 ：　データ移行用ソース
    /// </summary>
    public partial class Transfer
    {
        private async Task<List<object>> getTaxOfficeMst()
        {
            List<object> dt = new List<object>();
            //データベースがなければ処理ナシ
            if (_dao != null && this._KANCHOMSTDB != null)
            {
                Recordset rs = null;
                //税務署マスター情報を全て取得
                try
                {
                    rs = _dao.RsOpen(_KANCHOMSTDB, "税務署マスター",null,"KEY1");
                    _dao.Index(rs, "KEY1");
                    // Seeking a key greater than the empty string puts the cursor on the first
                    // KEY1 record, and MoveNext then walks forward until NoMatch or EOF.
                    rs.Seek(">", "");

                    while (!rs.NoMatch && !rs.EOF)
                    {
                        TransModel.TaxOfficeMstModel model = new TransModel.TaxOfficeMstModel();
                        // A code of 123 becomes "00123"; on the next lines a prefecture code of 5
                        // becomes "05".
                        model.税務署コード = NsConvert.toInt(rs.Fields["税務署コード"].Value).ToString("00000");
                        model.税務署名称 = RemoveSpChar(rs.Fields["名称"].Value);
                        model.都道府県コード = NsConvert.toInt(rs.Fields["府県コード"].Value).ToString("00");
                        //市区町村、郵便番号はナシ
                        model.郵便番号 = "";
                        model.住所 = "";
                        //laed用に始まりを 18000101
                        model.適用開始日 = "18000101";
                        //laed用に終わりを 99999999
                        model.適用終了日 = "99999999";

                        model.削除フラグ = "0";
                        model.削除日時 = DateTime.MinValue;
                        model.削除者ID = "";
                        model.作成日時 = this.UpdateDt;
                        model.作成者ID = this.UserId;
                        model.更新日時 = this.UpdateDt;
                        model.更新者ID = this.UserId;

                        dt.Add(model);

                        rs.MoveNext();
                    }
                }
                catch
                {
                    // Rethrowing keeps the original exception while the finally block still closes
                    // the recordset.
                    throw;
                }
                finally
                {
                    //念のためrsを閉じる
                    try
                    {
                        // Errors from closing are swallowed so they cannot replace an exception
                        // from the read loop.
                        if (rs != null)
                        { _dao.RsClose(rs); }
                    }
                    catch { }
                }
            }

            return dt;
        }
    }
}
