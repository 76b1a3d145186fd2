/*
 * Reads the 社労士マスター table from _SHMSTR00DB through _dao and builds at most one SRMasterModel from
 * it. The record under key 1 supplies the office name, address, phone numbers, codes and audit
 * fields. If a record under key 2 exists, it then overwrites the kana fields, the registration
 * number and 電子申請区分. The recordset is opened and closed within one call, and an error while
 * closing it is swallowed.
 */
using DAO;
using Microsoft.SqlServer.Server;
using NLog;
using NLog.Targets;
using Ns.Common;
using Galvetix.TransModel;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using System.Threading.Tasks;
using Microsoft.Win32;
using Color = System.Drawing.Color;

namespace TalteNix
{
    public partial class Transfer
    {
        // 社労士マスター取込
        private async Task<List<object>> GetSRMasterModels(TransferUserModel userModel)
        {
            var result = new List<object>();


            var _はな = 0;
            // Without a DAO or an open database there is nothing to read, so an empty list is
            // returned instead of an exception.
            if (_dao == null || _SHMSTR00DB == null)
            {
                return result;
            }

            Recordset rs = null;

            try
            {

                rs = _dao.RsOpen(_SHMSTR00DB, "社労士マスター", null, "KEY1");

                // Seek works against the current index, so KEY1 must be selected before either
                // lookup.
                _dao.Index(rs, "KEY1");

                var _社労士SEQ = 407001;



                rs.Seek("=", 1);

                // If key 1 is missing, the result stays empty even when a key 2 record exists.
                if (rs.NoMatch == false)
                {

                    _はな += 1;
                    if (_はな % 1000 == 0)
                        _logger.Trace($"読込件数：\"{_はな}\"件");



                    // Computed once and used both for the prefecture code lookup and to cut the
                    // prefecture off the address.
                    string _都道府県からの = GetPrefectureFromAddr(RemoveSpChar(rs.Fields["住所"].Value));


                    var _rowData = new SRMasterModel();

                    _rowData.CustomerId = RemoveSpChar(userModel.CustomerId);
                    _rowData.社労士SEQ = _社労士SEQ;
                    _rowData.社労士マスタコード = "0001";
                    _rowData.社労士事務所名 = RemoveSpChar(rs.Fields["名称"].Value);
                    _rowData.社労士事務所カナ名 = "";
                    _rowData.郵便番号 = ConvertNarrow(rs.Fields["郵便番号"].Value);

                    _rowData.都道府県コード = (string)GetNumberingInfo("PREF", "", _都道府県からの);

                    string _住所 = RemoveSpChar(rs.Fields["住所"].Value);

                    if (_都道府県からの.Length > 0)
                    {
                        // Mid starts at the prefecture's length plus one, so the stored address
                        // keeps only the text after the prefecture. With no prefecture found, the
                        // full address is kept.
                        _住所 = NsStringUtil.Mid(RemoveSpChar(rs.Fields["住所"].Value), _都道府県からの.Length + 1);

                    }

                    _rowData.住所 = NsStringUtil.ByteLeft(_住所, 100);
                    _rowData.住所カナ = "";
                    _rowData.電話番号 = ConvertTelNo(rs.Fields["電話番号"].Value);
                    _rowData.FAX番号 = ConvertTelNo(rs.Fields["ＦＡＸ番号"].Value);
                    _rowData.メールアドレス = ConvertNarrow(rs.Fields["メール"].Value);
                    _rowData.社労士職名 = RemoveSpChar(rs.Fields["職名"].Value);
                    _rowData.社労士氏名 = RemoveSpChar(rs.Fields["氏名"].Value);
                    _rowData.社労士氏名カナ = "";
                    // The numeric code is zero-padded to six digits, so 42 becomes "000042".
                    _rowData.社労士コード = NsConvert.toInt(rs.Fields["社労士コード"].Value).ToString("000000");
                    _rowData.社労士会所属 = RemoveSpChar(rs.Fields["所属"].Value);
                    _rowData.社労士会支部 = RemoveSpChar(rs.Fields["支部"].Value);
                    _rowData.社労士登録番号 = "";
                    _rowData.事務所代表フラグ = "1";

                    _rowData.電子申請区分 = "0";

                    _rowData.削除フラグ = "0";
                    _rowData.削除日時 = DateTime.MinValue;
                    _rowData.削除者ID = "";
                    _rowData.作成日時 = UpdateDt;
                    _rowData.作成者ID = UserId;
                    _rowData.更新日時 = UpdateDt;
                    _rowData.更新者ID = UserId;



                    // The key 2 row's 名称, 住所 and 氏名 columns fill the kana fields. Its 支部 and
                    // 社労士コード columns fill the registration number and 電子申請区分.
                    rs.Seek("=", 2);
                    if (rs.NoMatch == false)
                    {

                        _rowData.社労士事務所カナ名 = RemoveSpChar(rs.Fields["名称"].Value);
                        _rowData.住所カナ = RemoveSpChar(rs.Fields["住所"].Value);
                        _rowData.社労士氏名カナ = RemoveSpChar(rs.Fields["氏名"].Value);
                        _rowData.社労士登録番号 = ConvertNarrow(rs.Fields["支部"].Value);
                        _rowData.電子申請区分 = ConvertNarrow(rs.Fields["社労士コード"].Value);

                    }

                    result.Add(_rowData);

                }

                return result;

            }
            catch
            {
                // The exception propagates unchanged, and the finally block still closes the
                // recordset.
                throw;
            }
            finally
            {
                if (rs != null)
                {
                    try 
                    {
                        _dao.RsClose(rs);
                    }
                    catch { }
                }
            }


        }

    }
}
