// Stands in for the Lunoma upload API (called by 007 Galvetix.TransApi ApiUtil.GetAccessToken / ConvertFileUpload):
// POST /api/oauth/RequestToken {CustomerId, UserId} with "Authorization: Bearer SHALFAPI<CustomerId><UserId>"
// gives an access token; PUT /api/convert/CnvFileUpload?AccessKey=<token> {TableName, TableLogicName, Attachment}
// takes the transfer file zipped and base64-coded, stores the zip under <STANDIN_DIR>/lunoma/<CustomerId>/ and
// the text file it holds beside it, and answers that file's path (the path the import's BULK INSERT reads).
'use strict';
const fs = require('fs');
const path = require('path');
const zlib = require('zlib');
const crypto = require('crypto');

// The first entry of a zip archive (stored or deflated), read from its local header.
const firstEntry = (zip) => {
  if (zip.readUInt32LE(0) !== 0x04034b50) throw new Error('not a zip archive');
  const method = zip.readUInt16LE(8), flags = zip.readUInt16LE(6);
  let size = zip.readUInt32LE(18);
  const nameLen = zip.readUInt16LE(26), extraLen = zip.readUInt16LE(28);
  const start = 30 + nameLen + extraLen;
  if (flags & 8) { // sizes follow the data: take them from the central directory
    const cd = zip.indexOf(Buffer.from([0x50, 0x4b, 0x01, 0x02]));
    size = zip.readUInt32LE(cd + 20);
  }
  const data = zip.subarray(start, start + size);
  return method === 0 ? data : zlib.inflateRawSync(data);
};

exports.register = (route, { dir, log }) => {
  const tokens = new Map(); // token -> customer
  route('POST', '/api/oauth/RequestToken', async (req, body) => {
    const customerId = String((body && body.CustomerId) || ''), userId = String((body && body.UserId) || '');
    if (!customerId || req.headers.authorization !== `Bearer SHALFAPI${customerId}${userId}`) {
      return { status: 401, json: { ReturnCode: 401, ReturnMsg: 'unauthorized' } };
    }
    const token = crypto.randomBytes(16).toString('hex');
    tokens.set(token, customerId);
    return { status: 200, json: { ReturnCode: 0, ReturnMsg: '', Result: { AccessToken: token } } };
  });
  route('PUT', '/api/convert/CnvFileUpload', async (req, body) => {
    const customerId = tokens.get(req.query.get('AccessKey') || '');
    if (!customerId) return { status: 401, json: { ReturnCode: 401, ReturnMsg: 'invalid access key' } };
    const name = path.basename(String((body && body.TableLogicName) || ''));
    if (!name || !body.Attachment) return { status: 400, json: { ReturnCode: 400, ReturnMsg: 'TableLogicName and Attachment are required' } };
    const zip = Buffer.from(body.Attachment, 'base64');
    const folder = path.join(dir, 'lunoma', path.basename(customerId));
    fs.mkdirSync(folder, { recursive: true, mode: 0o755 });
    fs.writeFileSync(path.join(folder, name + '.zip'), zip);
    const file = path.join(folder, name + '.txt');
    fs.writeFileSync(file, firstEntry(zip), { mode: 0o644 });
    log('lunoma', customerId, body.TableName, file);
    return { status: 200, json: { ReturnCode: 0, ReturnMsg: '', Result: { FilePath: file } } };
  });
};
