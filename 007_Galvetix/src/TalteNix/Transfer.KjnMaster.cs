/*
 * Reads every employee row from the 個人基本 table of a DAO database and turns each into a
 * KjnMasterModel, returned as a list. GetDataKJN01 walks that table in KEY1 order. It gives each
 * employee a sequence number from 201001 upward and registers it under KJ01. It turns related
 * codes into sequence numbers through GetNumberingInfo lookups (JG01, JG03, JG06 to JG10, PREF).
 * For each row it seeks the matching 個人保存テーブル and 個人社会保険 rows. It depends on the class's _dao,
 * database handles, _testMode, UpdateDt and UserId.
 */
using NLog;
using Ns.Common;
using Galvetix.Utility;
using System.Diagnostics;
using System.IO.Compression;
using Galvetix.TransModel;
using File = System.IO.File;
using System.Data.Common;
using System.Dynamic;
using System;
using Microsoft.VisualBasic;
using System.Linq.Expressions;
using System.Net.Http.Headers;
using System.Net.Http;
using Microsoft.Win32;

namespace TalteNix;

public partial class Transfer
{
    /// <summary>
    /// Returns one model per employee whose company resolves to a nonzero JG01 number; rows without
    /// one are skipped and counted in tableModel.事業所未存在件数.
    /// </summary>
    public async Task<List<object>> GetDataKJN01(TransferUserModel userModel, TransferTableModel tableModel)
    {
        var retLst=new List<object>();
        DAO.Recordset table02Rst = null;
        DAO.Recordset table11Rst = null;
        DAO.Recordset table01Rst = null;
        // If the DAO or either database handle is missing, the result is an empty list rather than
        // an exception.
        if (_dao == null || _SHMSTR02DB == null || _SHMSTR11DB == null) return retLst;
        try
        {
            // All three recordsets use the KEY1 index, so the Seek calls below must pass values in
            // that index's key order.
            table02Rst = _dao.RsOpen(_SHMSTR02DB,"個人基本",null,"KEY1");
            _dao.Index(table02Rst,"KEY1");
            table11Rst = _dao.RsOpen(_SHMSTR11DB,"個人保存テーブル",null,"KEY1");
            _dao.Index(table11Rst,"KEY1");
            table01Rst = _dao.RsOpen(_SHMSTR02DB,"個人社会保険",null,"KEY1");
            _dao.Index(table01Rst,"KEY1");

            // The counter is incremented before use, so the first employee gets 201001.
            var seqNo = 201000;
            // Positions on the first index entry greater than 0; if there is none, NoMatch is set
            // and the loop body never runs.
            table02Rst.Seek(">",0);
            var cnt = 0;
            while (!table02Rst.NoMatch && !table02Rst.EOF)
            {
                cnt += 1;
                if (cnt%1000==0)
                    _logger.Trace($"読込件数：\"{cnt}\"件");

                // The number is taken before the company check, so skipped rows still use one up:
                // if the second row is skipped, the third row gets 201003.
                seqNo += 1;
                string corpCd = RemoveSpChar(table02Rst.Fields["事業所コード"].Value);
                string empCd = RemoveSpChar(table02Rst.Fields["個人コード"].Value);
                var busSeqNo = (int)GetNumberingInfo("JG01",0,corpCd);
                if (busSeqNo == 0)
                {
                    tableModel.事業所未存在件数++;
                    table02Rst.MoveNext();
                    continue;
                }

                // Records this employee's number under KJ01 for the corpCd and empCd pair before
                // the model is built.
                SetNumberingInfo("KJ01",seqNo,corpCd,empCd);

                // Both seeks set NoMatch, which is checked further down to decide whether the
                // resident-register address and pension date are filled.
                table11Rst.Seek("=",corpCd,empCd,"JUMINHYO_JUSHO",1);
                table01Rst.Seek("=",corpCd,empCd);

                var ent = new KjnMasterModel();
                ent.CustomerId = RemoveSpChar(userModel.CustomerId);
                ent.事業所SEQ = busSeqNo;
                ent.個人SEQ = seqNo;
                ent.個人コード = empCd;

                // Test mode replaces names, addresses, phone and mail with placeholders built from
                // the company and employee codes.
                if (_testMode)
                {
                    ent.姓=$"姓{corpCd}-{empCd}";
                    ent.名=$"名{corpCd}-{empCd}";
                    ent.カナ姓=$"姓カナ{corpCd}-{empCd}";
                    ent.カナ名=$"名カナ{corpCd}-{empCd}";
                    ent.ＦＤ姓=$"ＦＤ姓{corpCd}-{empCd}";
                    ent.ＦＤ名=$"ＦＤ名{corpCd}-{empCd}";
                    // Postal code and prefecture still come from the real row in test mode.
                    ent.郵便番号=ConvertNarrow(table02Rst.Fields["郵便番号"].Value);
                    ent.都道府県コード=(string)GetNumberingInfo("PREF","",RemoveSpChar(table02Rst.Fields["都道府県名"].Value)+RemoveSpChar(table02Rst.Fields["都道府県区分"].Value));
                    ent.住所1=$"住所1-{corpCd}-{empCd}";
                    ent.住所2=$"住所2-{corpCd}-{empCd}";
                    ent.住所3="";
                    ent.住所カナ1=$"住所カナ1{corpCd}-{empCd}";
                    ent.住所カナ2=$"住所カナ2{corpCd}-{empCd}";
                    ent.住所カナ3="";
                    ent.電話番号="999-999-9999";
                    ent.メールアドレス=$"{corpCd}-{empCd}@test.example";
                    // In test mode the separate-address flag is always "1", whether or not a
                    // 個人保存テーブル row matched.
                    ent.現住所別有無="1";
                    ent.住民票郵便番号="";
                    ent.住民票都道府県コード="";
                    ent.住民票住所1=$"住民票住所1{corpCd}-{empCd}";
                    ent.住民票住所2=$"住民票住所2{corpCd}-{empCd}";
                    ent.住民票住所3="";
                    ent.住民票住所カナ1=$"住民票住所カナ1{corpCd}-{empCd}";
                    ent.住民票住所カナ2=$"住民票住所カナ2{corpCd}-{empCd}";
                    ent.住民票住所カナ3="";
                }
                else
                {
                    ent.姓=RemoveSpChar(table02Rst.Fields["姓"].Value);
                    ent.名=RemoveSpChar(table02Rst.Fields["名"].Value);
                    ent.カナ姓=RemoveSpChar(table02Rst.Fields["姓フリガナ"].Value);
                    ent.カナ名=RemoveSpChar(table02Rst.Fields["名フリガナ"].Value);
                    ent.ＦＤ姓=RemoveSpChar(table02Rst.Fields["ＦＤ姓"].Value);
                    ent.ＦＤ名=RemoveSpChar(table02Rst.Fields["ＦＤ名"].Value);
                    ent.郵便番号=ConvertNarrow(table02Rst.Fields["郵便番号"].Value);
                    ent.都道府県コード=(string)GetNumberingInfo("PREF","",RemoveSpChar(table02Rst.Fields["都道府県名"].Value)+RemoveSpChar(table02Rst.Fields["都道府県区分"].Value));
                    ent.住所1=RemoveSpChar(table02Rst.Fields["住所１"].Value);
                    ent.住所2=RemoveSpChar(table02Rst.Fields["住所２"].Value);
                    ent.住所3="";
                    ent.住所カナ1=RemoveSpChar(table02Rst.Fields["住所１フリガナ"].Value);
                    ent.住所カナ2=RemoveSpChar(table02Rst.Fields["住所２フリガナ"].Value);
                    ent.住所カナ3="";
                    ent.電話番号=ConvertTelNo(table02Rst.Fields["電話番号"].Value);
                    ent.メールアドレス=ConvertNarrow(table02Rst.Fields["メールアドレス"].Value);
                    // Defaults to no separate resident-register address; the block below switches
                    // it to "1" only when a 個人保存テーブル row matched.
                    ent.現住所別有無="0";
                    ent.住民票郵便番号="";
                    ent.住民票都道府県コード="";
                    ent.住民票住所1="";
                    ent.住民票住所2="";
                    ent.住民票住所3="";
                    ent.住民票住所カナ1="";
                    ent.住民票住所カナ2="";
                    ent.住民票住所カナ3="";

                    if (!table11Rst.NoMatch)
                    {
                        ent.現住所別有無="1";
                        // データ1 is comma separated; only when it has exactly four parts are the
                        // first used as the postal code and the second and third joined as the
                        // prefecture lookup key.
                        var arData = ((string)RemoveSpChar(table11Rst.Fields["データ1"].Value)).Split(',');
                        if (arData.Length == 4)
                        {
                            ent.住民票郵便番号=arData[0];
                            ent.住民票都道府県コード=(string)GetNumberingInfo("PREF","",arData[1]+arData[2]);
                        }

                        // The code reads elements 0 and 1 of the ByteLenSplit result for the
                        // widths 50 and 50, so the third address line stays empty.
                        arData = NsStringUtil.ByteLenSplit(RemoveSpChar(table11Rst.Fields["データ2"].Value),new int[] { 50,50 }," ");
                        ent.住民票住所1=arData[0];
                        ent.住民票住所2=arData[1];
                        ent.住民票住所3="";
                        arData = NsStringUtil.ByteLenSplit(RemoveSpChar(table11Rst.Fields["データ3"].Value),new int[] { 50,50 }," ");
                        ent.住民票住所カナ1=arData[0];
                        ent.住民票住所カナ2=arData[1];
                        ent.住民票住所カナ3="";
                    }
                }

                ent.ミドル名="";
                ent.ミドルカナ名="";
                ent.旧姓="";
                ent.旧名="";
                ent.旧カナ姓="";
                ent.旧カナ名="";

                ent.性別=RemoveSpChar(table02Rst.Fields["性別"].Value);
                ent.生年月日=NsConvert.toDateTime(table02Rst.Fields["生年月日"].Value);
                ent.市町村コード=ConvertNarrow(table02Rst.Fields["市町村コード"].Value);
                ent.処理コード=NsConvert.toInt(table02Rst.Fields["処理コード"].Value);
                ent.事業場SEQ=0;
                ent.配偶者有無=RemoveSpChar(table02Rst.Fields["配偶者有無"].Value);
                ent.被扶養者有無=RemoveSpChar(table02Rst.Fields["被扶養者有無"].Value);
                var checkTmp = RemoveSpChar(table02Rst.Fields["介護保険対象区分"].Value);
                // Only the values "B" and "D" set the flag to "1"; for example "A" or an empty
                // value gives "0".
                if (checkTmp == "B" || checkTmp == "D")
                {
                    ent.外国籍者有無="1";
                }
                else
                {
                    ent.外国籍者有無="0";
                }
                // The working-hours number is always looked up with the fixed code "01"; a missing
                // entry yields 0.
                ent.所定労働SEQ=(int)GetNumberingInfo("JG03",0,corpCd,"01");
                ent.所定区分=RemoveSpChar(table02Rst.Fields["所定区分"].Value);
                ent.日所定労働時間数=NsConvert.toInt(table02Rst.Fields["日所定労働時間数"].Value);
                ent.月所定労働日数=NsConvert.toDecimal(table02Rst.Fields["月所定労働日数"].Value);
                ent.月所定労働時間数=NsConvert.toInt(table02Rst.Fields["月所定労働時間数"].Value);
                // The salary-system code is formatted to two digits before lookup, so 3 becomes
                // "03".
                ent.体系グループSEQ=(int)GetNumberingInfo("JG10",0,corpCd,NsConvert.toInt(table02Rst.Fields["給与体系コード"].Value).ToString("00"));
                ent.部門SEQ=(int)GetNumberingInfo("JG09",0,corpCd,ConvertNarrow(table02Rst.Fields["部門コード"].Value));
                ent.部門内連番=NsConvert.toInt(table02Rst.Fields["部門内連番"].Value);
                ent.役職SEQ=(int)GetNumberingInfo("JG06",0,corpCd,ConvertNarrow(table02Rst.Fields["職位コード"].Value));
                ent.資格SEQ=(int)GetNumberingInfo("JG07",0,corpCd,ConvertNarrow(table02Rst.Fields["資格コード"].Value));
                ent.住居SEQ=(int)GetNumberingInfo("JG08",0,corpCd,ConvertNarrow(table02Rst.Fields["住居区分"].Value));
                ent.住民税納付先コード="";
                ent.住民税納付先適用月度="";
                // The code is split only when the cleaned value has exactly nine characters; for
                // "250412345" the payee code is "12345" and the month is "202504".
                if ((RemoveSpChar(table02Rst.Fields["市町村コード２"].Value).Length==9))
                {
                    ent.住民税納付先コード = NsStringUtil.Right(ConvertNarrow(table02Rst.Fields["市町村コード２"].Value),5);
                    ent.住民税納付先適用月度 = $"20"+ NsStringUtil.Left(RemoveSpChar(table02Rst.Fields["市町村コード２"].Value),4);
                }
                ent.住民税指定番号="";
                ent.住民税受給者番号="";
                ent.住民税個人番号="";
                ent.備考="";
                // Without a matching 個人社会保険 row, 厚生年金最初取得日 keeps the model's default value.
                if (!table01Rst.NoMatch)
                {
                    ent.厚生年金最初取得日 = NsConvert.toDateTime(table01Rst.Fields["厚年最初資格取得日"].Value);
                }

                ent.勤怠システム個人キー=RemoveSpChar(table02Rst.Fields["勤怠システム個人キー"].Value);
                ent.Zero個人SEQ = NsConvert.toInt(table02Rst.Fields["Zero個人SEQ"].Value);
                ent.Zero同期区分="0";


                ent.削除フラグ="0";
                // The deletion timestamp uses DateTime.MinValue, which stands for not deleted
                // here.
                ent.削除日時=DateTime.MinValue;
                ent.削除者ID="";
                // Creation and update fields share the same UpdateDt and UserId, so every row in
                // one run carries identical audit values.
                ent.作成日時=UpdateDt;
                ent.作成者ID=UserId;
                ent.更新日時=UpdateDt;
                ent.更新者ID=UserId;

                retLst.Add(ent);

                table02Rst.MoveNext();
            }

            return retLst;
        }
        catch
        {
            // Rethrows the original exception unchanged, with its stack trace; the finally block
            // still runs.
            throw;
        }
        finally
        {
            // Each close has its own try, so a failure closing one recordset does not stop the
            // others from closing or hide the exception that is already being thrown.
            try
            {
                if(table02Rst != null )
                    _dao.RsClose(table02Rst);
            }
            catch
            {
            }
            try
            {
                if(table11Rst != null )
                    _dao.RsClose(table11Rst);
            }
            catch
            {
            }
            try
            {
                if(table01Rst != null )
                    _dao.RsClose(table01Rst);
            }
            catch
            {
            }
        }
    }
}
