/*
 * Writes a pay-item group or a payslip print setting into PRILEZO.db and a DBCommon store under
 * paired transactions, then records a sync entry. Each method opens both stores, sets UpdateDt,
 * runs its table update and its sync update, calls UpdateShSyncLast, commits both, and closes
 * everything in finally. The fields dao, PRILEZODB, rsSync and UpdateDt are set here before the
 * helper calls run.
 */
using Newtonsoft.Json;
using System;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Galvetix.ShUtility;
using Galvetix.Utility.Common;
using Galvetix.Utility.Provider.Common;
using PrileZoModel;

namespace PrileZo
{
	public partial class KySyncToShReport
	{
		//--> [テーブル]給与項目

		public async Task<bool> UpdateKyItem(TaikeiGroupModel model)
		{
			var dbcRead = new DBCommon();
			DAO.Recordset rsKyItem = null;

			// Returns before the try, so no connection is opened and finally does not run.
			if (JgyMaster == null) return false;
			try
			{
				await dbcRead.Open(false);

				dao = new AccessDBDaoHelper();
				PRILEZODB = dao.Open(info.HelpPath, "PRILEZO.db", "");

				rsKyItem = dao.RsOpen(PRILEZODB, "給与項目", null, "KEY1");
				dao.Index(rsKyItem, "KEY1");

				// rsSync is a field, not a local, so the methods called below can reach it; it is
				// closed in finally.
				rsSync = dao.RsOpen(PRILEZODB, "同期テーブル", null, "KEY1");
				dao.Index(rsSync, "KEY1");

				// One timestamp is taken for the whole run.
				UpdateDt = DateTime.Now;

				// Both transactions start only after every recordset is open.
				await dbcRead.BeginTransaction(false);
				dao.BeginTrans();

				UpdateShKyItem(model, rsKyItem);
				await UpdateKyItem(model, dbcRead);

				// Records the sync under kind "02", keyed by office code and group code.
				UpdateShSyncLast("02", JgyMaster.事業所コード, "000000", model.体系グループコード, "000000");

				dbcRead.TransCommit();
				dao.CommitTrans();

				return true;
			}
			catch
			{
				// Both stores are rolled back and the error is rethrown, so true is returned only
				// on full success.
				dao?.RollbackTrans();
				dbcRead?.TransRollback();
				throw;
			}
			finally
			{
				// Errors during cleanup are swallowed so they do not replace the result or the
				// original exception.
				try
				{
					if (dao != null)
					{
						if (rsKyItem != null) dao.RsClose(rsKyItem);
						if (rsSync != null) dao.RsClose(rsSync);
						if (PRILEZODB != null) dao.DbClose(PRILEZODB);

						dao.Close();
						dao = null;
					}
					if (dbcRead != null) dbcRead.Close(true);
				}
				catch {}
			}
		}

		//--> [テーブル]給与明細書印刷

		public async Task<bool> UpdateKyPrintSet(KySyncToShReportPaperModel model)
		{
			var dbcRead = new DBCommon();
			DAO.Recordset rsKyItem = null;

			if (JgyMaster == null) return false;
			try
			{
				await dbcRead.Open(false);

				dao = new AccessDBDaoHelper();
				PRILEZODB = dao.Open(info.HelpPath, "PRILEZO.db", "");

				rsKyItem = dao.RsOpen(PRILEZODB, "給与明細書印刷", null, "KEY1");
				dao.Index(rsKyItem, "KEY1");

				rsSync = dao.RsOpen(PRILEZODB, "同期テーブル", null, "KEY1");
				dao.Index(rsSync, "KEY1");

				UpdateDt = DateTime.Now;

				await dbcRead.BeginTransaction(false);
				dao.BeginTrans();

				UpdateShKyPrintSet(model, rsKyItem);
				await UpdateKyPrintSetSync(model, dbcRead);

				// Kind "03" also carries the list ID in the sync key.
				UpdateShSyncLast("03", JgyMaster.事業所コード, "000000", model.体系グループコード, model.リストID);

				dbcRead.TransCommit();
				dao.CommitTrans();

				return true;
			}
			catch
			{
				dao?.RollbackTrans();
				dbcRead?.TransRollback();
				throw;
			}
			finally
			{
				try
				{
					if (dao != null)
					{
						if (rsKyItem != null) dao.RsClose(rsKyItem);
						if (rsSync != null) dao.RsClose(rsSync);
						if (PRILEZODB != null) dao.DbClose(PRILEZODB);

						dao.Close();
						dao = null;
					}
					if (dbcRead != null) dbcRead.Close(true);
				}
				catch {}
			}
		}
	}
}
