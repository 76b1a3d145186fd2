// Stands in for the project's HTTP services in the cloud (see README "Stand-ins"): the mail one-time-code API,
// the user-delete Azure Function, Graph /v1.0/me, and room for the Lunoma upload API and the update server. One process,
// listening on 127.0.0.1: HTTPS on STANDIN_HTTPS_PORT (7071; the mail-OTP client builds "https://" + host) and
// plain HTTP on STANDIN_HTTP_PORT (7072), both serving the same routes. Data goes to the local PostgreSQL
// (database galvetix) and to files under STANDIN_DIR.
//
// A service is a file beside this one that exports register(route, ctx) and is named in SERVICES below;
// route('POST', '/api/Name', async (req, body) => ({ status, json })) adds an endpoint.
'use strict';
const http = require('http');
const https = require('https');
const fs = require('fs');
const path = require('path');
const { Pool } = require('pg');

const SERVICES = ['mailOtp', 'userDelete', 'lunoma', 'graph'];

const dir = process.env.STANDIN_DIR || '/var/tmp/galvetix-standin';
fs.mkdirSync(dir, { recursive: true });
const db = new Pool({
  host: process.env.PGHOST || '127.0.0.1', port: +(process.env.PGPORT || 5432),
  user: process.env.PGUSER || 'postgres', database: process.env.PGDATABASE || 'galvetix',
});
db.on('error', (e) => log('idle connection lost:', e.message));
const log = (...a) => console.log(new Date().toISOString(), ...a);

const routes = new Map();
const route = (method, p, fn) => routes.set(method + ' ' + p.toLowerCase(), fn);
const ctx = { db, dir, log };
for (const s of SERVICES) require('./' + s).register(route, ctx);

async function handle(req, res) {
  const url = new URL(req.url, 'http://127.0.0.1');
  const fn = routes.get(req.method + ' ' + url.pathname.toLowerCase());
  const chunks = [];
  for await (const c of req) chunks.push(c);
  const raw = Buffer.concat(chunks);
  let out;
  try {
    if (!fn) out = { status: 404, json: { error: 'no such endpoint' } };
    else {
      let body = raw;
      if ((req.headers['content-type'] || '').includes('json')) body = raw.length ? JSON.parse(raw.toString('utf8')) : null;
      req.query = url.searchParams;
      out = await fn(req, body);
    }
  } catch (e) {
    log('error', req.method, req.url, e.stack || e);
    out = { status: 500, json: { error: String(e.message || e) } };
  }
  log(req.method, req.url, out.status);
  if (out.file) {
    res.writeHead(out.status, { 'Content-Type': 'application/octet-stream' });
    fs.createReadStream(out.file).pipe(res);
    return;
  }
  res.writeHead(out.status, { 'Content-Type': 'application/json; charset=utf-8' });
  res.end(out.json === undefined ? '' : JSON.stringify(out.json));
}

const host = '127.0.0.1';
http.createServer(handle).listen(+(process.env.STANDIN_HTTP_PORT || 7072), host);
https.createServer({
  key: fs.readFileSync(process.env.STANDIN_KEY || path.join(dir, 'standin.key')),
  cert: fs.readFileSync(process.env.STANDIN_CERT || path.join(dir, 'standin.crt')),
}, handle).listen(+(process.env.STANDIN_HTTPS_PORT || 7071), host);
log('HTTP stand-in listening on', host, 'routes:', [...routes.keys()].join(', '));
