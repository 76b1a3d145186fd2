/*
 * Reads every record of the 個人外国人等 table in _SHMSTR02DB through _dao and turns each one into a
 * KjnRomajiInfoModel for the new database. For each record, the old 事業所コード, 個人コード and 連番 are
 * mapped to new sequence numbers by GetNumberingInfo under the keys JG01, KJ01 and KJ04. Records
 * whose office or person sequence comes back as 0 are counted on tableModel and skipped. Text
 * values pass through RemoveSpChar, and audit columns take this.UpdateDt and this.UserId. The
 * recordset is closed in finally, whether the loop ends normally or throws.
 */
using TransModel = Galvetix.TransModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalteNix {
    public partial class Transfer {
        /// <summary>
        /// 個人外国人等サブ情報テーブルから処理対象のデータ取得を行います
        /// </summary>
        /// <returns>処理対象のデータ群</returns>
        private async Task<List<object>> GetKojinJushaInfo(TransferUserModel userModel, TransferTableModel tableModel) {
            DAO.Recordset rsTmp = null;
            try {

                // 格納配列
                List<object> Ary = new List<object>();

                // 個人外国人等情報用変数
                TransModel.KjnRomajiInfoModel KjnRomajiInfoModel = new Galvetix.TransModel.KjnRomajiInfoModel();

                // These working values are declared once and overwritten on every record.
                int Seq = 0;
                int kojinSeq = 0;
                int jyusyaSeq = 0;
                string pCode = null;
                string kCode = null;
                // 個人外国人等テーブル問合せで取得するレコード数
                int recCount = 0;

                // DAOまたはデータベースの情報が取れなかった場合は空の配列を返し終了する
                if (this._dao == null || this._SHMSTR02DB == null) {
                    // Returning here happens before rsTmp is opened, so finally has nothing to
                    // close.
                    return Ary;
                }

                // The KEY1 index is set, then Seek(">", 0) positions on the first key above 0; if
                // none exists, NoMatch ends the loop at once and an empty list is returned.
                rsTmp = this._dao.RsOpen(this._SHMSTR02DB, "個人外国人等", null, "KEY1");
                this._dao.Index(rsTmp, "KEY1");
                rsTmp.Seek(">", 0);

                // 個人外国人等テーブルを末尾まで読み込む
                while (!rsTmp.NoMatch && !rsTmp.EOF) {
                    // 読込件数チェック
                    ++recCount;
                    // Progress is logged only on multiples of 1000, for example at records 1000
                    // and 2000, not at 999.
                    if (recCount % 1000 == 0) {
                        this._logger.Trace($"読込件数：\"{recCount}\"件");
                    }

                    // 事業所・個人を特定するための情報を作成
                    pCode = RemoveSpChar(rsTmp.Fields["事業所コード"].Value);
                    kCode = RemoveSpChar(rsTmp.Fields["個人コード"].Value);

                    // 事業所情報を取得（新：Seq）
                    Seq = (int)this.GetNumberingInfo("JG01", 0, pCode);
                    // A sequence of 0 means the office has no new number. MoveNext must come
                    // before continue, or the loop would reread the same record forever.
                    if (Seq == 0) {
                        // 見つからなかったので次のレコードへ移動
                        tableModel.事業所未存在件数++;
                        rsTmp.MoveNext();
                        continue;
                    }

                    // 個人情報を取得（新：Seq）
                    kojinSeq = (int)this.GetNumberingInfo("KJ01", 0, pCode, kCode);
                    // This is the same skip rule as for the office, counted separately so that
                    // both kinds of misses can be reported.
                    if (kojinSeq == 0) {
                        // 見つからなかったので次のレコードへ移動
                        tableModel.個人未存在件数++;
                        rsTmp.MoveNext();
                        continue;
                    }

                    // 外国人情報（新：SeqMax）の取得
                    jyusyaSeq = (int)this.GetNumberingInfo(
                        "KJ04",
                        0,
                        pCode,
                        kCode,
                        RemoveSpChar(rsTmp.Fields["連番"].Value)
                    );

                    // 書き出し情報を設定
                    KjnRomajiInfoModel = new Galvetix.TransModel.KjnRomajiInfoModel();
                    KjnRomajiInfoModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                    KjnRomajiInfoModel.事業所SEQ = Seq;
                    KjnRomajiInfoModel.個人SEQ = kojinSeq;
                    // Unlike the office and person sequences, the KJ04 result is not checked for
                    // 0, so a zero is stored as it is.
                    KjnRomajiInfoModel.扶養者SEQ = jyusyaSeq;
                    KjnRomajiInfoModel.ローマ字氏名 = RemoveSpChar(rsTmp.Fields["ローマ字氏名"].Value);
                    KjnRomajiInfoModel.ローマ字カナ氏名 = RemoveSpChar(rsTmp.Fields["ローマ字氏名カナ"].Value);
                    KjnRomajiInfoModel.漢字氏名姓 = RemoveSpChar(rsTmp.Fields["漢字氏名姓"].Value);
                    KjnRomajiInfoModel.漢字氏名名 = RemoveSpChar(rsTmp.Fields["漢字氏名名"].Value);
                    KjnRomajiInfoModel.漢字氏名カナ姓 = RemoveSpChar(rsTmp.Fields["漢字氏名姓カナ"].Value);
                    KjnRomajiInfoModel.漢字氏名カナ名 = RemoveSpChar(rsTmp.Fields["漢字氏名名カナ"].Value);
                    KjnRomajiInfoModel.通称名姓 = RemoveSpChar(rsTmp.Fields["通称名姓"].Value);
                    KjnRomajiInfoModel.通称名名 = RemoveSpChar(rsTmp.Fields["通称名名"].Value);
                    KjnRomajiInfoModel.通称名カナ姓 = RemoveSpChar(rsTmp.Fields["通称名姓カナ"].Value);
                    KjnRomajiInfoModel.通称名カナ名 = RemoveSpChar(rsTmp.Fields["通称名名カナ"].Value);
                    KjnRomajiInfoModel.理由1 = RemoveSpChar(rsTmp.Fields["理由１"].Value);
                    KjnRomajiInfoModel.理由2 = RemoveSpChar(rsTmp.Fields["理由２"].Value);
                    KjnRomajiInfoModel.理由3 = RemoveSpChar(rsTmp.Fields["理由３"].Value);
                    KjnRomajiInfoModel.理由4 = RemoveSpChar(rsTmp.Fields["理由４"].Value);
                    KjnRomajiInfoModel.理由その他 = RemoveSpChar(rsTmp.Fields["理由その他"].Value);
                    // The default is "0"; only a source value of "2" becomes "1", and any other
                    // value, including empty, stays "0".
                    KjnRomajiInfoModel.住民票有無 = "0";
                    if (RemoveSpChar(rsTmp.Fields["住民票有無"].Value) == "2") {
                        KjnRomajiInfoModel.住民票有無 = "1";
                    }
                    KjnRomajiInfoModel.関連届書使用氏名_ローマ字 = RemoveSpChar(rsTmp.Fields["関連届書使用氏名１"].Value);
                    KjnRomajiInfoModel.関連届書使用氏名_漢字 = RemoveSpChar(rsTmp.Fields["関連届書使用氏名２"].Value);
                    KjnRomajiInfoModel.関連届書使用氏名_通称 = RemoveSpChar(rsTmp.Fields["関連届書使用氏名３"].Value);

                    // Every migrated row starts as not deleted, with DateTime.MinValue and an
                    // empty ID as the deletion placeholders.
                    KjnRomajiInfoModel.削除フラグ = "0";

                    KjnRomajiInfoModel.削除日時 = DateTime.MinValue;
                    KjnRomajiInfoModel.削除者ID = string.Empty;

                    // Creation and update share one timestamp and user, so all rows from a run
                    // carry identical audit values.
                    KjnRomajiInfoModel.作成日時 = this.UpdateDt;
                    KjnRomajiInfoModel.作成者ID = this.UserId;
                    KjnRomajiInfoModel.更新日時 = this.UpdateDt;
                    KjnRomajiInfoModel.更新者ID = this.UserId;

                    // A fresh model is built for each record before it is added, so list entries
                    // never share an instance.
                    Ary.Add(KjnRomajiInfoModel);

                    rsTmp.MoveNext();
                }

                return Ary;

            }
            catch (Exception error) {
                // A bare throw rethrows with the original stack, after finally has closed the
                // recordset.
                throw;
            }
            finally {
                if (rsTmp != null) {
                    // レコードセットのクローズ
                    try {
                        // Errors from closing are swallowed so they cannot replace an exception
                        // from the loop or discard the list already returned.
                        this._dao.RsClose(rsTmp);
                    }
                    catch { ; }
                }
            }
        }
    }
}
