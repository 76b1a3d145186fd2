-- Tables and T-SQL helpers for the local PostgreSQL that stands in for Azure SQL (see README "Stand-ins").
-- Loaded by scripts/services.sh into database "galvetix", after which db/seed.sql adds the rows the jobs need.
-- Names are written as the project's SQL writes them, unquoted: PostgreSQL folds them to lower case, and the
-- SQL (also unquoted) folds the same way.

------------------------------------------------------------------------------------------------------------
-- T-SQL functions and operators that PostgreSQL lacks (the rest is rewritten in stubs/SqlServer).
------------------------------------------------------------------------------------------------------------

-- GETDATE() / SYSDATETIME(): the local date and time, one value for the whole statement.
CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS $$ SELECT statement_timestamp()::timestamp $$;
CREATE FUNCTION sysdatetime() RETURNS timestamp LANGUAGE sql STABLE AS $$ SELECT statement_timestamp()::timestamp $$;

-- ISNULL(a, b): b when a is null.
CREATE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce($1, $2) $$;

-- REPLICATE(s, n): s n times.
CREATE FUNCTION replicate(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT repeat($1, $2) $$;

-- text + text: concatenation; null when either side is null, as in SQL Server.
CREATE FUNCTION tsql_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT $1 || $2 $$;
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat);

-- DATEADD(unit, n, d): the stand-in passes the unit as text ('minute', 'day' …, SQL Server's abbreviations too).
CREATE FUNCTION dateadd(unit text, n integer, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT d + n * CASE lower(unit)
    WHEN 'year' THEN interval '1 year' WHEN 'yy' THEN interval '1 year' WHEN 'yyyy' THEN interval '1 year'
    WHEN 'quarter' THEN interval '3 months' WHEN 'qq' THEN interval '3 months' WHEN 'q' THEN interval '3 months'
    WHEN 'month' THEN interval '1 month' WHEN 'mm' THEN interval '1 month' WHEN 'm' THEN interval '1 month'
    WHEN 'week' THEN interval '7 days' WHEN 'wk' THEN interval '7 days' WHEN 'ww' THEN interval '7 days'
    WHEN 'day' THEN interval '1 day' WHEN 'dd' THEN interval '1 day' WHEN 'd' THEN interval '1 day'
    WHEN 'dayofyear' THEN interval '1 day' WHEN 'dy' THEN interval '1 day' WHEN 'y' THEN interval '1 day'
    WHEN 'weekday' THEN interval '1 day' WHEN 'dw' THEN interval '1 day' WHEN 'w' THEN interval '1 day'
    WHEN 'hour' THEN interval '1 hour' WHEN 'hh' THEN interval '1 hour'
    WHEN 'minute' THEN interval '1 minute' WHEN 'mi' THEN interval '1 minute' WHEN 'n' THEN interval '1 minute'
    WHEN 'second' THEN interval '1 second' WHEN 'ss' THEN interval '1 second' WHEN 's' THEN interval '1 second'
    WHEN 'millisecond' THEN interval '1 millisecond' WHEN 'ms' THEN interval '1 millisecond'
  END $$;

-- CONVERT(VARCHAR(n) | CHAR(n) | NVARCHAR …, v[, style]): the stand-in passes the type as text. Style 112 is
-- yyyymmdd; without a length SQL Server keeps 30 characters.
CREATE FUNCTION tsql_convert(type text, v anyelement, style integer DEFAULT NULL) RETURNS text LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE
  s text;
  len integer := coalesce(substring(type FROM '\((\d+)\)')::integer, 30);
BEGIN
  IF style = 112 THEN
    s := to_char(v::text::timestamp, 'YYYYMMDD');
  ELSE
    s := v::text;
  END IF;
  RETURN left(s, len);
END $$;

-- varchar compared with a number (適用開始日 <= 20240401, 削除フラグ != 1): SQL Server turns the text into the
-- number; an empty text counts as 0.
CREATE FUNCTION tsql_int(text) RETURNS bigint LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN btrim($1) = '' THEN 0 ELSE btrim($1)::bigint END $$;
CREATE FUNCTION tsql_eq(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT tsql_int($1) = $2 $$;
CREATE FUNCTION tsql_ne(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT tsql_int($1) <> $2 $$;
CREATE FUNCTION tsql_lt(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT tsql_int($1) < $2 $$;
CREATE FUNCTION tsql_le(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT tsql_int($1) <= $2 $$;
CREATE FUNCTION tsql_gt(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT tsql_int($1) > $2 $$;
CREATE FUNCTION tsql_ge(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT tsql_int($1) >= $2 $$;
CREATE OPERATOR =  (LEFTARG = text, RIGHTARG = integer, FUNCTION = tsql_eq, COMMUTATOR = =,  NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = text, RIGHTARG = integer, FUNCTION = tsql_ne, COMMUTATOR = <>, NEGATOR = =);
CREATE OPERATOR <  (LEFTARG = text, RIGHTARG = integer, FUNCTION = tsql_lt, COMMUTATOR = >,  NEGATOR = >=);
CREATE OPERATOR <= (LEFTARG = text, RIGHTARG = integer, FUNCTION = tsql_le, COMMUTATOR = >=, NEGATOR = >);
CREATE OPERATOR >  (LEFTARG = text, RIGHTARG = integer, FUNCTION = tsql_gt, COMMUTATOR = <,  NEGATOR = <=);
CREATE OPERATOR >= (LEFTARG = text, RIGHTARG = integer, FUNCTION = tsql_ge, COMMUTATOR = <=, NEGATOR = <);
-- the same with the number on the left
CREATE FUNCTION tsql_eq(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 = tsql_int($2) $$;
CREATE FUNCTION tsql_ne(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 <> tsql_int($2) $$;
CREATE FUNCTION tsql_lt(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 < tsql_int($2) $$;
CREATE FUNCTION tsql_le(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 <= tsql_int($2) $$;
CREATE FUNCTION tsql_gt(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 > tsql_int($2) $$;
CREATE FUNCTION tsql_ge(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 >= tsql_int($2) $$;
CREATE OPERATOR =  (LEFTARG = integer, RIGHTARG = text, FUNCTION = tsql_eq, COMMUTATOR = =,  NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = text, FUNCTION = tsql_ne, COMMUTATOR = <>, NEGATOR = =);
CREATE OPERATOR <  (LEFTARG = integer, RIGHTARG = text, FUNCTION = tsql_lt, COMMUTATOR = >,  NEGATOR = >=);
CREATE OPERATOR <= (LEFTARG = integer, RIGHTARG = text, FUNCTION = tsql_le, COMMUTATOR = >=, NEGATOR = >);
CREATE OPERATOR >  (LEFTARG = integer, RIGHTARG = text, FUNCTION = tsql_gt, COMMUTATOR = <,  NEGATOR = <=);
CREATE OPERATOR >= (LEFTARG = integer, RIGHTARG = text, FUNCTION = tsql_ge, COMMUTATOR = <=, NEGATOR = <);

------------------------------------------------------------------------------------------------------------
-- Customers, sign-in and administration (the "system" database on Azure; one database here)
------------------------------------------------------------------------------------------------------------

-- 利用者（契約会社）。ServiceKind 'ASP' は端末の紐付けを確かめる。適用開始日・適用終了日は yyyymmdd。
CREATE TABLE Customers (
  CustomerId   varchar(20) PRIMARY KEY,
  会社名       varchar(100),
  ServiceKind  varchar(10),
  UsageTypeId  varchar(20),
  適用開始日   varchar(8),
  適用終了日   varchar(8)
);

-- 利用形態・オプションごとに使えるメニュー
CREATE TABLE UsageTypeMenu (
  UsageTypeId  varchar(20),
  MenuId       varchar(50),
  PRIMARY KEY (UsageTypeId, MenuId)
);
CREATE TABLE CustomersUsageOption (
  CustomerId   varchar(20),
  OptionId     varchar(20),
  適用終了日   varchar(8),
  PRIMARY KEY (CustomerId, OptionId)
);
CREATE TABLE UsageOptionMenu (
  OptionId     varchar(20),
  MenuId       varchar(50),
  PRIMARY KEY (OptionId, MenuId)
);

-- 利用者の端末の紐付け（LinkMachineManager）
CREATE TABLE LinkUserToMachine (
  CustomerId   varchar(20),
  UserId       varchar(100),
  MacAddress   varchar(100),
  MachineName  varchar(100),
  削除フラグ   varchar(1) DEFAULT '0',
  作成者ID     varchar(100),
  作成日時     timestamp DEFAULT getdate(),
  更新者ID     varchar(100),
  更新日時     timestamp,
  PRIMARY KEY (CustomerId, UserId)
);

-- 二段階認証の対象ユーザー（行があれば対象）
CREATE TABLE RequireTwoStepVerification (
  CustomerId   varchar(20),
  UserId       varchar(100),
  CreatedBy    varchar(100),
  CreatedAt    timestamp DEFAULT getdate(),
  PRIMARY KEY (CustomerId, UserId)
);

-- メールのワンタイムパスワード（MailOtpService、TwoStepOtpRepository）。Status 0 は未使用。
CREATE TABLE TwoStepOtps (
  OtpId        serial PRIMARY KEY,
  CustomerId   varchar(20),
  UserId       varchar(100),
  Mail         varchar(255),
  OtpHash      varchar(255),
  Status       integer DEFAULT 0,
  FailedCount  integer DEFAULT 0,
  CreatedAt    timestamp DEFAULT getdate(),
  ExpiresAt    timestamp
);

-- MIDATRO（管理ツール）: 管理者、同時実行のロック、ユーザー削除の依頼
CREATE TABLE AdminList (
  CustomerId   varchar(20),
  UserId       varchar(100),
  削除フラグ   varchar(1) DEFAULT '0',
  作成者ID     varchar(100),
  作成日時     timestamp DEFAULT getdate(),
  更新者ID     varchar(100),
  更新日時     timestamp,
  PRIMARY KEY (CustomerId, UserId)
);
CREATE TABLE LockMIDATRO (
  CustomerId   varchar(20) PRIMARY KEY,
  UserId       varchar(100),
  LockedAt     timestamp DEFAULT getdate()
);
CREATE TABLE DeleteRequestQueue (
  RequestQueueId serial PRIMARY KEY,
  CustomerId   varchar(20),
  UserId       varchar(100),
  Mail         varchar(255),
  RequestedAt  timestamp,
  Status       integer DEFAULT 0,
  ProcessedAt  timestamp
);
CREATE TABLE DeleteRequestQueueTarget (
  RequestQueueId integer REFERENCES DeleteRequestQueue,
  TargetUserId varchar(100),
  PRIMARY KEY (RequestQueueId, TargetUserId)
);

------------------------------------------------------------------------------------------------------------
-- Masters shared by all customers
------------------------------------------------------------------------------------------------------------

-- コードマスタ: コードキー（'input_unit' …）ごとの区分と名称。業務の SQL はコード区分・コード区分名称で結び、
-- CodeCommon はコード・名称で読む（同じ値）。
CREATE TABLE コードマスタ (
  言語           varchar(5) DEFAULT 'ja',
  コードキー     varchar(50),
  コード区分     varchar(10),
  コード区分名称 varchar(100),
  コード         varchar(10) GENERATED ALWAYS AS (コード区分) STORED,
  名称           varchar(100) GENERATED ALWAYS AS (コード区分名称) STORED,
  項目名         varchar(100),
  コード種別     varchar(10),
  表示順         integer,
  削除フラグ     varchar(1) DEFAULT '0',
  PRIMARY KEY (言語, コードキー, コード区分)
);

-- 汎用マスタ: コードごとの区分と名称、適用期間つき（UtilityTools.LoadGenericMaster）
CREATE TABLE 汎用マスタ (
  コード       varchar(50),
  区分         varchar(10),
  区分名称     varchar(100),
  適用開始日   varchar(8),
  適用終了日   varchar(8),
  PRIMARY KEY (コード, 区分, 適用開始日)
);

CREATE TABLE 都道府県マスタ (
  都道府県コード varchar(2) PRIMARY KEY,
  都道府県名     varchar(10),
  都道府県カナ名 varchar(20),
  適用開始日     varchar(8) DEFAULT '19000101',
  適用終了日     varchar(8) DEFAULT '99991231',
  削除フラグ     varchar(1) DEFAULT '0',
  削除日時       timestamp,
  削除者ID       varchar(100),
  作成日時       timestamp DEFAULT getdate(),
  作成者ID       varchar(100),
  更新日時       timestamp,
  更新者ID       varchar(100)
);

------------------------------------------------------------------------------------------------------------
-- Per customer
------------------------------------------------------------------------------------------------------------

-- 採番: 会社ごと・採番ID（'JG01' 事業所SEQ、'KY01' 項目SEQ …）ごとの最後に払い出した番号（Numbering）
CREATE TABLE 採番管理 (
  CustomerId   varchar(20),
  採番ID       varchar(10),
  最終番号     integer NOT NULL DEFAULT 0,
  更新日時     timestamp,
  PRIMARY KEY (CustomerId, 採番ID)
);

-- 操作ログ（OperationLog.Insert）
CREATE TABLE 操作ログ (
  操作ログSEQ  serial PRIMARY KEY,
  CustomerId   varchar(20),
  UserId       varchar(100),
  操作日時     timestamp,
  プログラムID varchar(50),
  プログラム名 varchar(100),
  操作種別     varchar(30),
  事業所SEQ    integer,
  個人SEQ      integer,
  家族SEQ      integer,
  対象年月日   varchar(8),
  その他SEQ_01 integer,
  その他SEQ_02 integer,
  その他キー   varchar(500)
);

-- 事業所マスタ（office）
CREATE TABLE 事業所マスタ (
  CustomerId           varchar(20),
  事業所SEQ            integer,
  事業所コード         varchar(10),
  事業所名称           varchar(100),
  事業所カナ名         varchar(100),
  事業所略称           varchar(50),
  事業所カナ略称       varchar(50),
  事業開始年月日       varchar(8),
  事業形態区分         varchar(2),
  法人番号             varchar(13),
  郵便番号             varchar(8),
  都道府県コード       varchar(2),
  住所1                varchar(100),
  住所2                varchar(100),
  住所3                varchar(100),
  住所カナ1            varchar(100),
  住所カナ2            varchar(100),
  住所カナ3            varchar(100),
  電話番号             varchar(20),
  FAX番号              varchar(20),
  代表者氏名           varchar(50),
  代表者カナ名         varchar(50),
  代表者職名           varchar(50),
  代表者生年月日       varchar(8),
  代表者郵便番号       varchar(8),
  代表者都道府県コード varchar(2),
  代表者住所1          varchar(100),
  代表者住所2          varchar(100),
  代表者住所3          varchar(100),
  代表者住所1カナ      varchar(100),
  代表者住所2カナ      varchar(100),
  代表者住所3カナ      varchar(100),
  代表者電話番号       varchar(20),
  代表者携帯電話番号   varchar(20),
  代表者FAX番号        varchar(20),
  代表者メールアドレス varchar(255),
  処理コード           varchar(10),
  地区コード           varchar(10),
  産業分類コード       varchar(10),
  決算月               integer,
  メモ                 varchar(1000),
  Zeroシステム連携区分 varchar(2),
  Zero事業所SEQ        integer,
  Zero同期区分         varchar(2),
  削除フラグ           varchar(1) DEFAULT '0',
  削除日時             timestamp,
  削除者ID             varchar(100),
  作成日時             timestamp DEFAULT getdate(),
  作成者ID             varchar(100),
  更新日時             timestamp,
  更新者ID             varchar(100),
  PRIMARY KEY (CustomerId, 事業所SEQ)
);
