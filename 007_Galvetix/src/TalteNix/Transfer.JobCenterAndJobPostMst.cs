/*
 * Reads two legacy master tables through a DAO recordset and turns each row into a model object
 * for migration. GetJobCenterMst copies every job-center row it reaches, filling the validity
 * range, deletion and audit fields with fixed values or with UpdateDt and UserId. GetTblPostInfo
 * reads position rows, looks up each row's office sequence with GetNumberingInfo, and counts and
 * skips rows whose office has none. Other rows get a new post sequence that is registered with
 * SetNumberingInfo. Both methods return an empty list when the DAO or database handle is null,
 * rethrow read errors, and close the recordset in finally.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DAO;
using Galvetix.Common;
using Galvetix.ShUtility;
using NLog;
using Galvetix.Utility;
using Galvetix.TransModel;
namespace TalteNix
{
  public partial class Transfer
  {
    public virtual async System.Threading.Tasks.Task<List<object>> GetJobCenterMst()
    {
      List<object> jobCenterMstModelList = new List<object>();
      // With either handle missing there is nothing to read, so the caller gets an empty list
      // instead of an exception.
      if (this._dao == null || this._KANCHOMSTDB == null)
      {
        return jobCenterMstModelList;
      }
      DAO.Recordset rs1 = null;
      try
 {
  rs1 = (this._dao).RsOpen(this._KANCHOMSTDB, "職業安定所マスター", null, "KEY1");
  (this._dao).Index(rs1, "KEY1");
  // Seek ">" positions at the first row whose KEY1 value is greater than the key given; the loop
  // then advances with MoveNext in index order until EOF.
  rs1.Seek(">", "", System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
  while(!rs1.NoMatch && !rs1.EOF)
  {
   var jobCenterMstModel = new JobCenterMstModel();
   // Codes go through toInt and are zero-padded, so a stored 12 becomes "0012" here and a
   // prefecture code of 3 becomes "03".
   jobCenterMstModel.安定所コード = NsConvert.toInt(rs1.Fields["安定所コード"].Value).ToString("0000");
   jobCenterMstModel.安定所名称 = this.RemoveSpChar(rs1.Fields["名称"].Value);
   jobCenterMstModel.都道府県コード = NsConvert.toInt(rs1.Fields["府県コード"].Value).ToString("00");
   jobCenterMstModel.郵便番号 = "";
   jobCenterMstModel.住所 = "";
   // Each job center gets the same open-ended validity range, since the source row carries no
   // dates.
   jobCenterMstModel.適用開始日 = "18000101";
   jobCenterMstModel.適用終了日 = "99999999";
   jobCenterMstModel.削除フラグ = "0";
   jobCenterMstModel.削除日時 = (DateTime.MinValue);
   jobCenterMstModel.削除者ID = "";
   jobCenterMstModel.作成日時 = this.UpdateDt;
   jobCenterMstModel.作成者ID = this.UserId;
   jobCenterMstModel.更新日時 = this.UpdateDt;
   jobCenterMstModel.更新者ID = this.UserId;
   jobCenterMstModelList.Add(jobCenterMstModel);
            rs1.MoveNext();
  }
 }
      catch
      {
        throw ;
      }
      finally
      {
        if (rs1 != null)
        {
          // Errors from closing are swallowed so they cannot replace an exception already
          // propagating from the try block.
          try
          {
            (this._dao).RsClose(rs1);
          }
          catch { }
        }
      }
   return jobCenterMstModelList;
  }

      /// <summary>
      /// 役職テーブル移行
      /// </summary>
      /// <param name="tableModel">データモデル</param>
      /// <param name="userModel">データモデル</param>
      /// <returns>移行済み役職データ</returns>
      public virtual async System.Threading.Tasks.Task<List<object>> GetTblPostInfo(TransferTableModel tableModel, TransferUserModel userModel)
      {
          List<object> jobPostMstModelList = new List<object>();
          if (this._dao == null || this._SHMSTR01DB == null)
          {
              return jobPostMstModelList;
          }
          DAO.Recordset rs1 = null;
          int jigyosyoCodeSEQ = 0;
          int iYakusyokuCount = 0;
          int iCount2 = 0;
          try
          {
              rs1 = (this._dao).RsOpen(this._SHMSTR01DB, "職位テーブル", null, "KEY1");
              (this._dao).Index(rs1, "KEY1");
              // 再構築時、役職SEQを自動採番とする
              iYakusyokuCount = 106000;
              rs1.Seek(">", 0, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
              while (!rs1.NoMatch && !rs1.EOF)
              {
                  iCount2++;
                  // Progress is traced once per 1000 rows read, skipped rows included.
                  if (iCount2 % 1000 == 0)
                  {
                      _logger.Trace($"読込件数：\"{iCount2}\"件");
                  }

                  // The counter advances even for rows that are later skipped, so skips leave
                  // gaps: if the second row has no office, the third row gets 106003.
                  iYakusyokuCount++;
                  string sJigyosyoCode = (this.RemoveSpChar((rs1.Fields["事業所コード"].Value)));
                  string sYakusyokuCode = (this.ConvertNarrow((rs1.Fields["職位コード"].Value)));
                  jigyosyoCodeSEQ = (int)GetNumberingInfo("JG01", 0, sJigyosyoCode);
                  // 移行先に事業所が存在しない場合、読み飛ばしとする
                  if (jigyosyoCodeSEQ == 0)
                  {
                      tableModel.事業所未存在件数++;
                      // Each branch must call MoveNext itself; without it the loop would read the
                      // same row forever.
                      rs1.MoveNext();
                  }
                  else
                  {
                      // 採番管理テーブルに役職を追加する
                      SetNumberingInfo("JG06", iYakusyokuCount, sJigyosyoCode, sYakusyokuCode);
                      var jobPostMstModel = new JobPostMstModel();
                      jobPostMstModel.CustomerId = (this.RemoveSpChar(userModel.CustomerId));
                      jobPostMstModel.事業所SEQ = (jigyosyoCodeSEQ);
                      jobPostMstModel.役職SEQ = (iYakusyokuCount);
                      jobPostMstModel.役職コード = (sYakusyokuCode);
                      jobPostMstModel.役職名称 = (this.RemoveSpChar((rs1.Fields["職位名称"].Value)));
                      jobPostMstModel.役職手当 = NsConvert.toInt(rs1.Fields["手当額"].Value);
                      jobPostMstModel.削除フラグ = "0";
                      jobPostMstModel.削除日時 = (DateTime.MinValue);
                      jobPostMstModel.削除者ID = "";
                      jobPostMstModel.作成日時 = this.UpdateDt;
                      jobPostMstModel.作成者ID = this.UserId;
                      jobPostMstModel.更新日時 = this.UpdateDt;
                      jobPostMstModel.更新者ID = this.UserId;
                      jobPostMstModelList.Add(jobPostMstModel);

                      rs1.MoveNext();
                  }
              }
          }
          catch
          {
              throw;
          }
          finally
          {
              if (rs1 != null)
              {
                  try
                  {
                      (this._dao).RsClose(rs1);
                  }
                  catch { }
              }
          }
          return jobPostMstModelList;
      }
  }
}
