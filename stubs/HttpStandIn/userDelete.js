// Stands in for the user-delete Azure Function (called by 011 UserDeleteRequestService.DeleteUser):
// POST /api/DeleteUsers {users: [userId …]} with "Authorization: Bearer <token>". The caller must be an
// administrator (AdminList) of the customer; each target of that customer loses its directory entry
// (DirectoryUsers, in place of the tenant's account) and its rows in AdminList, RequireTwoStepVerification,
// TwoStepOtps and LinkUserToMachine. Answers 200 when every user went, 207 when some failed, with
// {total, succeeded, failed, results: [{userId, userName, mailAddress, statusCode, succeeded, error}]}.
'use strict';

// Tokens of the sign-in stand-in read "local.<target>.<userId>.<random>".
const callerOf = (req) => {
  const m = /^Bearer\s+local\.[^.]+\.(.+)\.[0-9a-f]+$/i.exec(req.headers.authorization || '');
  return m && m[1];
};
const USER_TABLES = ['AdminList', 'RequireTwoStepVerification', 'TwoStepOtps', 'LinkUserToMachine'];

exports.register = (route, { db, log }) => {
  route('POST', '/api/DeleteUsers', async (req, body) => {
    const caller = callerOf(req);
    if (!caller) return { status: 401, json: { error: 'a bearer token is required' } };
    const c = await db.query(`SELECT d.customerid FROM DirectoryUsers d JOIN AdminList a
      ON a.customerid = d.customerid AND a.userid = d.userid AND coalesce(a.削除フラグ, '0') <> '1' WHERE d.userid = $1`, [caller]);
    if (!c.rows.length) return { status: 403, json: { error: 'the caller is not an administrator' } };
    const customerId = c.rows[0].customerid;
    const users = (body && body.users) || [];
    const results = [];
    for (const userId of users) {
      const u = await db.query('SELECT username, mail FROM DirectoryUsers WHERE userid = $1 AND customerid = $2', [userId, customerId]);
      if (!u.rows.length) {
        results.push({ userId, userName: '', mailAddress: '', statusCode: 404, succeeded: false, error: 'user not found' });
        continue;
      }
      const client = await db.connect();
      try {
        await client.query('BEGIN');
        for (const t of USER_TABLES) await client.query(`DELETE FROM ${t} WHERE customerid = $1 AND userid = $2`, [customerId, userId]);
        await client.query('DELETE FROM DirectoryUsers WHERE customerid = $1 AND userid = $2', [customerId, userId]);
        await client.query('COMMIT');
        results.push({ userId, userName: u.rows[0].username, mailAddress: u.rows[0].mail, statusCode: 204, succeeded: true, error: null });
        log('user deleted', customerId, userId, 'by', caller);
      } catch (e) {
        await client.query('ROLLBACK');
        results.push({ userId, userName: u.rows[0].username, mailAddress: u.rows[0].mail, statusCode: 500, succeeded: false, error: e.message });
      } finally {
        client.release();
      }
    }
    const failed = results.filter(r => !r.succeeded).length;
    return { status: failed ? 207 : 200, json: { total: results.length, succeeded: results.length - failed, failed, results } };
  });
};
