// Stands in for Microsoft Graph's GET /v1.0/me (called by 002 UserIdentityAccessor.GetUserInfo): the bearer token
// of the sign-in stand-in ("local.Graph.<userId>.<random>") names the user, whose entry in DirectoryUsers (in place
// of the tenant's account) answers with the $select'ed properties: id, displayName, mail, and any other name
// (the customer-id extension property, EnvironmentInfo.CustomPropertyKey) with the user's CustomerId.
'use strict';

const userOf = (req) => {
  const m = /^Bearer\s+local\.Graph\.(.+)\.[0-9a-f]+$/i.exec(req.headers.authorization || '');
  return m && m[1];
};

exports.register = (route, { db }) => {
  route('GET', '/v1.0/me', async (req) => {
    const userId = userOf(req);
    if (!userId) return { status: 401, json: { error: { code: 'InvalidAuthenticationToken', message: 'Access token is empty.' } } };
    const u = await db.query('SELECT userid, username, mail, customerid FROM DirectoryUsers WHERE userid = $1', [userId]);
    if (!u.rows.length) return { status: 404, json: { error: { code: 'Request_ResourceNotFound', message: `Resource '${userId}' does not exist.` } } };
    const row = u.rows[0];
    const known = { id: row.userid, displayName: row.username, mail: row.mail };
    const select = (req.query.get('$select') || 'id,displayName,mail').split(',').map(s => s.trim()).filter(Boolean);
    const json = {};
    for (const p of select) json[p] = p in known ? known[p] : row.customerid;
    return { status: 200, json };
  });
};
