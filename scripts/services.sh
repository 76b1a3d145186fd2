#!/usr/bin/env bash
# Starts the local servers that stand in for the cloud ones (see README "Stand-ins"); safe to run again.
#  - PostgreSQL (in place of Azure SQL / SQL Server, reached through stubs/SqlServer): installs Debian's
#    postgresql when missing, keeps a cluster in $GALVETIX_PGDATA (outside the repo), listens on 127.0.0.1:5432
#    (a server already there is reused), and (re)creates database "galvetix" from db/schema.sql + db/seed.sql
#    whenever the two files have changed since the last load.
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")/.."

PGHOST=127.0.0.1 PGPORT=5432 DBNAME=galvetix
PGDATA_DIR=${GALVETIX_PGDATA:-/var/tmp/galvetix-pg}
pgbin() { ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1; }
if [ -z "$(pgbin)" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
  # the package may start its own cluster on the port; the cluster below is the one used
  pg_lsclusters -h 2>/dev/null | while read -r ver name _ status _; do
    [ "$status" = online ] && pg_ctlcluster "$ver" "$name" stop; done || true
fi
PGBIN=$(pgbin)
# As root the server runs as the postgres user.
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
psql_pg() { PGOPTIONS="-c client_min_messages=warning" "$PGBIN/psql" -X -q -v ON_ERROR_STOP=1 -h "$PGHOST" -p "$PGPORT" -U postgres "$@"; }

if ! "$PGBIN/pg_isready" -q -h "$PGHOST" -p "$PGPORT"; then
  if [ ! -f "$PGDATA_DIR/PG_VERSION" ]; then
    mkdir -p "$PGDATA_DIR"
    [ "$(id -u)" = 0 ] && chown postgres: "$PGDATA_DIR"
    as_pg "$PGBIN/initdb" -D "$PGDATA_DIR" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
  fi
  as_pg "$PGBIN/pg_ctl" -D "$PGDATA_DIR" -l "$PGDATA_DIR/server.log" -w \
    -o "-c listen_addresses=$PGHOST -p $PGPORT -k $PGDATA_DIR" start >/dev/null
fi

# Programs connect without a user name (SQL Server took the identity from the sign-in token), so the
# client's default, the login name, needs a role.
me=$(id -un)
psql_pg -d postgres -c "DO \$\$ BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = '$me')
  THEN CREATE ROLE \"$me\" SUPERUSER LOGIN; END IF; END \$\$;"

hash=$(cat db/schema.sql db/seed.sql | sha256sum | cut -c1-64)
loaded=$(psql_pg -d postgres -At -c "SELECT shobj_description(oid, 'pg_database') FROM pg_database WHERE datname = '$DBNAME'")
if [ "$loaded" != "$hash" ]; then
  psql_pg -d postgres -c "DROP DATABASE IF EXISTS $DBNAME WITH (FORCE)" -c "CREATE DATABASE $DBNAME ENCODING 'UTF8' TEMPLATE template0"
  psql_pg -d "$DBNAME" -f db/schema.sql -f db/seed.sql
  # the column names as db/schema.sql spells them (lines "  name type …" of its CREATE TABLEs)
  # (read by psql itself: the file is longer than one command-line argument may be)
  psql_pg -d "$DBNAME" <<'SQL'
\set schema `cat db/schema.sql`
INSERT INTO tsql_spelling SELECT DISTINCT m[1] FROM regexp_matches(:'schema',
  '\n  ([^\s(),]+) (?:varchar|char|integer|bigint|smallint|numeric|timestamp|boolean|serial|text)', 'g') AS m
ON CONFLICT DO NOTHING;
SQL
  psql_pg -d postgres -c "COMMENT ON DATABASE $DBNAME IS '$hash'"
fi

# - Azurite (in place of Azure Blob/Queue storage; npm package "azurite") and the HTTP stand-in
#   (stubs/HttpStandIn: mail-OTP API, user-delete function …) run under node from $GALVETIX_NODE (outside the
#   repo; npm installs azurite and pg there when missing), on 127.0.0.1: blob 10000, queue 10001, table 10002, and HTTPS blob 10100 with OAuth;
#   stand-in HTTPS 7071 (certificate made here for 127.0.0.1 and trusted system-wide and by Mono) and HTTP 7072.
#   A server already listening is reused; logs and data go to $GALVETIX_STANDIN.
NODE_DIR=${GALVETIX_NODE:-/var/tmp/galvetix-node}
STANDIN_DIR=${GALVETIX_STANDIN:-/var/tmp/galvetix-standin}
mkdir -p "$NODE_DIR" "$STANDIN_DIR/azurite" "$STANDIN_DIR/azurite-blob"
if ! command -v node >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq nodejs npm >/dev/null
fi
if [ ! -x "$NODE_DIR/node_modules/.bin/azurite" ] || [ ! -d "$NODE_DIR/node_modules/pg" ]; then
  npm install --prefix "$NODE_DIR" --no-audit --no-fund --loglevel=error azurite@3.37.0 pg@8 >/dev/null
fi
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_port() { for _ in $(seq 1 50); do listening "$1" && return 0; sleep 0.2; done; echo "port $1 did not open" >&2; return 1; }

if ! listening 10001; then
  nohup "$NODE_DIR/node_modules/.bin/azurite" --silent --skipApiVersionCheck --blobHost 127.0.0.1 \
    --queueHost 127.0.0.1 --tableHost 127.0.0.1 --location "$STANDIN_DIR/azurite" \
    >"$STANDIN_DIR/azurite.log" 2>&1 &
  wait_port 10001
fi

if [ ! -f "$STANDIN_DIR/standin.crt" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=127.0.0.1" \
    -addext "subjectAltName=IP:127.0.0.1,DNS:localhost" \
    -keyout "$STANDIN_DIR/standin.key" -out "$STANDIN_DIR/standin.crt" 2>/dev/null
fi
if [ "$(id -u)" = 0 ] && ! cmp -s "$STANDIN_DIR/standin.crt" /usr/local/share/ca-certificates/galvetix-standin.crt; then
  cp "$STANDIN_DIR/standin.crt" /usr/local/share/ca-certificates/galvetix-standin.crt
  update-ca-certificates >/dev/null 2>&1
  command -v cert-sync >/dev/null && cert-sync --quiet /etc/ssl/certs/ca-certificates.crt >/dev/null 2>&1 || true
fi
# Blob storage for BlobAccessHelper (Environment.json BlobEndpoint): HTTPS on 10100 (a port the storage client reads
# as path-style, the account in the path, like 10000) with the certificate above,
# taking the sign-in stand-in's storage tokens (--oauth basic), as BlobAccessHelper signs in with a bearer token.
if ! listening 10100; then
  nohup "$NODE_DIR/node_modules/.bin/azurite-blob" --silent --skipApiVersionCheck --blobHost 127.0.0.1 --blobPort 10100 \
    --location "$STANDIN_DIR/azurite-blob" --oauth basic --cert "$STANDIN_DIR/standin.crt" --key "$STANDIN_DIR/standin.key" \
    >"$STANDIN_DIR/azurite-blob.log" 2>&1 &
  wait_port 10100
fi
if ! listening 7072; then
  STANDIN_DIR="$STANDIN_DIR" NODE_PATH="$NODE_DIR/node_modules" \
    nohup node stubs/HttpStandIn/server.js >"$STANDIN_DIR/standin.log" 2>&1 &
  wait_port 7072 && wait_port 7071
fi
