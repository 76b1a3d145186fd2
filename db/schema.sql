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

-- TRY_CAST(s AS INT): the stand-in passes s; null when s is not a whole number.
CREATE FUNCTION tsql_try_int(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN btrim($1) ~ '^[+-]?[0-9]{1,9}$' THEN btrim($1)::integer END $$;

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

-- メッセージマスタ: NsMessageBox がコード（'SYSCOMMON_E000004' …）で読む文言。{0} … は呼び出し側の引数で置き換える。
CREATE TABLE メッセージマスタ (
  メッセージコード varchar(30) PRIMARY KEY,
  タイトル         varchar(100),
  メッセージ       varchar(1000) NOT NULL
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

-- スプレッド項目設定: 利用者・ユーザー・画面（プログラムID）・一覧（設定区分）ごとの列の表示、順序と幅（SpreadItemSetting）
CREATE TABLE スプレッド項目設定 (
  CustomerId   varchar(20),
  UserId       varchar(100),
  プログラムID varchar(50),
  設定区分     varchar(10),
  列名         varchar(100),
  表示順       integer,
  表示フラグ   varchar(1) DEFAULT '1',
  列幅         integer,
  更新日時     timestamp,
  PRIMARY KEY (CustomerId, UserId, プログラムID, 設定区分, 列名)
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

------------------------------------------------------------------------------------------------------------
-- Masters of the office screens (010) and of the union / insurer screens (008): columns from each table's model
-- (types from its properties) and from the SQL that reads and writes it. 部門マスタ keeps SQL Server's widths,
-- which the department tree's recursive query repeats (CAST('' AS CHAR(6)), CAST('' AS VARCHAR(20))).
------------------------------------------------------------------------------------------------------------

-- 事務組合マスタ (JimuUnionMstModel)
CREATE TABLE 事務組合マスタ (
  CustomerId varchar,
  事務組合SEQ integer,
  事務組合コード varchar,
  事務組合名称 varchar,
  郵便番号 varchar,
  都道府県コード varchar,
  住所1 varchar,
  住所2 varchar,
  住所3 varchar,
  電話番号 varchar,
  FAX番号 varchar,
  代表者職名 varchar,
  代表者氏名 varchar,
  担当者氏名 varchar,
  法人番号登録有無 varchar,
  法人番号 varchar,
  登録番号 varchar,
  予備欄01 varchar,
  予備欄02 varchar,
  予備欄03 varchar,
  振込第１期 varchar,
  振込第２期 varchar,
  振込第３期 varchar,
  振替第１期 varchar,
  振替第２期 varchar,
  振替第３期 varchar,
  口座振替選択行番号 integer,
  口座振替並び順 integer,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 事務組合労働保険情報 (JimuUnionRohoInfoModel)
CREATE TABLE 事務組合労働保険情報 (
  CustomerId varchar,
  事務組合SEQ integer,
  事務組合労働保険末尾区分 varchar,
  事務組合労働保険設定区分 varchar,
  労保番号1 varchar,
  労保番号2 varchar,
  労保番号3 varchar,
  労保番号4 varchar,
  労保最終枝番号 varchar,
  保険料延納回数 varchar,
  保険料支払口座 varchar,
  申告済保険料 varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 事務組合銀行口座情報 (JimuUnionBankUInfoModel)
CREATE TABLE 事務組合銀行口座情報 (
  CustomerId varchar,
  事務組合SEQ integer,
  事務組合口座SEQ integer,
  全銀銀行コード varchar,
  全銀支店コード varchar,
  銀行名称 varchar,
  支店名称 varchar,
  預金種別 varchar,
  口座番号 varchar,
  口座名義 varchar,
  口座振替情報 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  事務組合口座コード varchar,
  全銀コード varchar,
  支店コード varchar
);

-- 健保組合マスタ (KenpoUnionMstModel)
CREATE TABLE 健保組合マスタ (
  CustomerId varchar,
  健保組合SEQ integer,
  健保組合コード varchar,
  健保組合名称 varchar,
  保険者区分 varchar,
  保険者番号 varchar,
  都道府県コード varchar,
  郵便番号 varchar,
  住所1 varchar,
  住所2 varchar,
  住所3 varchar,
  電話番号 varchar,
  FAX番号 varchar,
  健組介護保険料調整方法 varchar,
  健組調整保険料調整方法 varchar,
  健組固有項目01 varchar,
  健組固有項目02 varchar,
  健組固有項目03 varchar,
  健組固有項目04 varchar,
  健組固有項目05 varchar,
  健組固有項目06 varchar,
  健組固有項目07 varchar,
  健組固有項目08 varchar,
  健組固有項目09 varchar,
  健組固有項目10 varchar,
  メモ varchar,
  削除フラグ varchar DEFAULT '0',
  削除者ID varchar,
  削除日時 timestamp,
  作成者ID varchar,
  作成日時 timestamp,
  更新者ID varchar,
  更新日時 timestamp
);

-- 健保組合料率マスタ (KenpoUnionRateMstModel)
CREATE TABLE 健保組合料率マスタ (
  健保組合コード varchar,
  健保組合名称 varchar,
  健組介護保険料調整方法 varchar,
  健組調整保険料調整方法 varchar,
  CustomerId varchar,
  健保組合SEQ integer,
  健保組合料率SEQ integer,
  適用開始日 timestamp,
  健保組合_健保料率 numeric,
  健保組合_健保料率_事業主 numeric,
  健保組合_健保料率_個人 numeric,
  健保組合_調整料率 numeric,
  健保組合_調整料率_事業主 numeric,
  健保組合_調整料率_個人 numeric,
  健保組合_小計料率 numeric,
  健保組合_小計料率_事業主 numeric,
  健保組合_小計料率_個人 numeric,
  健保組合_介護料率 numeric,
  健保組合_介護料率_事業主 numeric,
  健保組合_介護料率_個人 numeric,
  健保組合_合計料率 numeric,
  健保組合_合計料率_事業主 numeric,
  健保組合_合計料率_個人 numeric,
  健保組合_特定料率_個人 numeric,
  健保組合_賞与料率 numeric,
  健保組合_賞与料率_事業主 numeric,
  健保組合_賞与料率_個人 numeric,
  健保組合_賞与介護料率 numeric,
  健保組合_賞与介護料率_事業主 numeric,
  健保組合_賞与介護料率_個人 numeric,
  削除フラグ varchar DEFAULT '0',
  削除者ID varchar,
  削除日時 timestamp,
  作成者ID varchar,
  作成日時 timestamp,
  更新者ID varchar,
  更新日時 timestamp,
  保険者区分 varchar
);

-- 厚生年金料率マスタ (KonenRateMstModel)
CREATE TABLE 厚生年金料率マスタ (
  負担区分 varchar,
  適用開始日 varchar,
  適用終了日 varchar,
  厚年保険料率 numeric,
  作成者ID varchar,
  作成日時 timestamp,
  更新者ID varchar,
  更新日時 timestamp
);

-- 基金団体マスタ (columns from the SQL only)
CREATE TABLE 基金団体マスタ (
  CustomerId varchar,
  基金団体SEQ integer,
  削除フラグ varchar DEFAULT '0',
  基金団体コード varchar,
  基金団体名称 varchar,
  基金番号 varchar,
  都道府県コード varchar,
  郵便番号 varchar,
  住所1 varchar,
  住所2 varchar,
  住所3 varchar,
  電話番号 varchar,
  FAX番号 varchar,
  厚年料率設定区分 varchar,
  六五歳以上設定区分 varchar,
  賞与設定区分 varchar,
  基金料率パターンSEQ integer,
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 基金団体料率マスタ (columns from the SQL only)
CREATE TABLE 基金団体料率マスタ (
  CustomerId varchar,
  適用開始日 varchar,
  基金団体料率SEQ integer,
  基金団体SEQ integer,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 子ども子育て拠出金料率マスタ (KodomoRateMstModel)
CREATE TABLE 子ども子育て拠出金料率マスタ (
  負担区分 varchar,
  適用開始日 varchar,
  適用終了日 varchar,
  子ども子育て拠出金料率 numeric,
  作成者ID varchar,
  作成日時 timestamp,
  更新者ID varchar,
  更新日時 timestamp
);

-- 社会保険料率テーブル (columns from the SQL only)
CREATE TABLE 社会保険料率テーブル (
  社保料率区分 varchar,
  都道府県コード varchar,
  適用開始日 varchar,
  適用終了日 varchar
);

-- 金融機関マスタ (FinanceInstMstModel)
CREATE TABLE 金融機関マスタ (
  全銀コード varchar,
  金融機関区分 varchar,
  金融機関名称 varchar,
  金融機関カナ名 varchar,
  適用開始日 varchar,
  適用終了日 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  StartID integer,
  EndID integer,
  StartNumber integer,
  EndNumber integer
);

-- 金融機関支店マスタ (FinanceInstBranchMstModel)
CREATE TABLE 金融機関支店マスタ (
  全銀コード varchar,
  全銀支店コード varchar,
  金融機関支店区分 varchar,
  金融機関支店名称 varchar,
  金融機関支店カナ名 varchar,
  適用開始日 varchar,
  適用終了日 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  StartID integer,
  EndID integer,
  StartNumber integer,
  EndNumber integer
);

-- 事業場マスタ (JgyLocationMstModel)
CREATE TABLE 事業場マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  事業場SEQ integer,
  事業場コード varchar,
  事業場名称 varchar,
  事業場カナ名 varchar,
  郵便番号 varchar,
  都道府県コード varchar,
  住所1 varchar,
  住所2 varchar,
  住所カナ1 varchar,
  住所カナ2 varchar,
  電話番号 varchar,
  FAX番号 varchar,
  代表者氏名 varchar,
  代表者職名 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  StartID integer,
  EndID integer,
  StartNumber integer,
  EndNumber integer,
  住所3 varchar,
  住所カナ3 varchar,
  代表者カナ氏名 varchar,
  Zero事業場SEQ integer
);

-- 事業所労保マスタ (JgyRouhoMstModel)
CREATE TABLE 事業所労保マスタ (
  表示対象事業所SEQ integer,
  CustomerId varchar,
  事業所SEQ integer,
  事業所労保SEQ integer,
  事業所労保コード varchar,
  労働保険名称 varchar,
  事業場SEQ integer,
  労保番号1 varchar,
  労保番号2 varchar,
  労保番号3 varchar,
  労保番号4 varchar,
  労保枝番号 varchar,
  労保末尾番号 varchar,
  労保関係成立区分 varchar,
  労保関係成立年月日 timestamp,
  労保関係適用区分 varchar,
  労保関係計算区分 varchar,
  労保関係消滅年月日 timestamp,
  労保関係消滅理由 varchar,
  労保保険料支払区分 varchar,
  労保担当者氏名 varchar,
  事務組合SEQ integer,
  取引銀行SEQ integer,
  事務組合銀行SEQ integer,
  雇保事業所番号1 varchar,
  雇保事業所番号2 varchar,
  雇保事業所番号3 varchar,
  安定所コード varchar,
  雇保区分 varchar,
  監督署コード varchar,
  事業分類コード varchar,
  事業種類コード varchar,
  事業種類細目コード varchar,
  事業概要 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  StartID integer,
  EndID integer,
  StartNumber integer,
  EndNumber integer
);

-- 事業所労保設定マスタ (JgyRouhoSetMstModel)
CREATE TABLE 事業所労保設定マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  主となる労災業種 varchar,
  主となる雇用保険事業種類 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 事業所地方公共団体マスタ (JgyLocalGovOrgMstModel)
CREATE TABLE 事業所地方公共団体マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  団体コード varchar,
  徴収義務者番号 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 事業所基本設定マスタ (JgyBasicSetMstModel)
CREATE TABLE 事業所基本設定マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  給与計算有無 varchar,
  給与体系使用区分 varchar,
  賃金入力方法区分 varchar,
  部門使用有無 varchar,
  給与現金支払初期値設定区分 varchar,
  社保_控除月区分 varchar,
  社保_健保_端数処理法令区分 varchar,
  社保_健保_端数処理区分 varchar,
  社保_健保_切上額 integer,
  社保_健保_介護保険料調整方法 varchar,
  社保_健組_調整保険料調整方法 varchar,
  社保_厚年_端数処理法令区分 varchar,
  社保_厚年_端数処理区分 varchar,
  社保_厚年_切上額 integer,
  所得税_年末調整有無 varchar,
  所得税_計算区分 varchar,
  所得税_税務署コード varchar,
  所得税_徴収義務者番号 varchar,
  労保_端数処理区分 varchar,
  雇保_計算区分 varchar,
  有給_有給管理区分 varchar,
  有給_繰越区分 varchar,
  有給_管理簿作成区分 varchar,
  有給_基準日区分 varchar,
  有給_付与月_区分 varchar,
  有給_付与月_開始月_事業所単位 varchar,
  有給_付与月_初年度 varchar,
  有給_付与日数_区分 varchar,
  有給_付与日数_初年度 numeric,
  有給_付与日数_次年度増加日数 numeric,
  有給_付与日数_次次年度増加日数 numeric,
  有給_付与日数_上限 numeric,
  有給_付与日数_入社時 numeric,
  日付入力形式 varchar,
  住民税指定番号 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 事業所所定労働マスタ (JgySyoteiMstModel)
CREATE TABLE 事業所所定労働マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  所定労働SEQ integer,
  所定労働コード varchar,
  所定労働名称 varchar,
  所定労働起算月度 varchar,
  所定労働起算日付 varchar,
  法定休日曜日 varchar,
  所定休日曜日 varchar,
  年間休日数 integer,
  一日所定時間 integer,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 事業所社保情報 (JgySyahoMstModel)
CREATE TABLE 事業所社保情報 (
  保険者区分 varchar,
  保険者名称 varchar,
  社保料率パターンSEQ_従業員 integer,
  パターン名称_従業員 varchar,
  健保特定料率_従業員 numeric,
  健保調整率_従業員 numeric,
  健保料率_従業員 numeric,
  介護料率_従業員 numeric,
  保険者区分_従業員 varchar,
  健保入力区分_従業員 varchar,
  厚生年金設定区分_従業員 varchar,
  子育拠出金手動_従業員 numeric,
  基金料率手動_従業員 numeric,
  社保料率パターンSEQ_事業主 integer,
  パターン名称_事業主 varchar,
  健保基本料率_事業主 numeric,
  健保特定料率_事業主 numeric,
  健保調整率_事業主 numeric,
  健保料率_事業主 numeric,
  介護料率_事業主 numeric,
  保険者区分_事業主 varchar,
  健保入力区分_事業主 varchar,
  厚生年金設定区分_事業主 varchar,
  厚年料率手動_事業主 numeric,
  子育拠出金手動_事業主 numeric,
  基金料率手動_事業主 numeric,
  厚年料率_事業主 numeric,
  子育拠出金_従業員 numeric,
  子育拠出金_事業主 numeric,
  基金団体名称 varchar,
  厚年料率設定区分 varchar,
  六五歳以上設定区分 varchar,
  基金料率パターンSEQ integer,
  基金厚年保険料率_従業員 numeric,
  基金免除保険料率_従業員 numeric,
  基金保険料率_従業員 numeric,
  基金掛金率女_従業員 numeric,
  基金掛金率65_従業員 numeric,
  基金料率パターンSEQ_従業員 integer,
  基金厚年保険料率_事業主 numeric,
  基金免除保険料率_事業主 numeric,
  基金保険料率_事業主 numeric,
  基金掛金率男_事業主 numeric,
  基金掛金率女_事業主 numeric,
  基金掛金率65_事業主 numeric,
  基金料率パターンSEQ_事業主 integer,
  社保適用月 timestamp,
  CustomerId varchar,
  事業所SEQ integer,
  保険者SEQ integer,
  業態分類コード varchar,
  健保_保険者区分 varchar,
  健保_協会支部コード varchar,
  健保_適用年月日 varchar,
  健保_社会保険事業所整理記号_漢字 varchar,
  健保_社会保険事業所整理記号_カナ varchar,
  健保_社会保険事業所整理記号_協会けんぽ_前 varchar,
  健保_社会保険事業所整理記号_協会けんぽ_後 varchar,
  健保_社会保険事業所整理記号_CSV用_数字 varchar,
  健保_社会保険事業所整理記号_CSV用_カナ varchar,
  健保_社会保険事業所番号 varchar,
  健保_最終番号 integer,
  健保_自動採番 varchar,
  健保組合SEQ integer,
  健組_編入年月日 varchar,
  健組_社会保険事業所整理記号_前 varchar,
  健組_社会保険事業所整理記号_後 varchar,
  健組_社会保険事業所番号 varchar,
  厚年_適用区分 varchar,
  厚年_適用年月日 varchar,
  基金_加入年月日 varchar,
  基金_団体SEQ integer,
  基金_事業所整理記号_前 varchar,
  基金_事業所整理記号_後 varchar,
  基金_事業所番号 varchar,
  管轄年金事務所コード varchar,
  特定適用事業所区分 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成者ID varchar,
  作成日時 timestamp,
  更新者ID varchar,
  更新日時 timestamp
);

-- 住居マスタ (HousingMstModel)
CREATE TABLE 住居マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  住居SEQ integer,
  住居コード varchar,
  住居名称 varchar,
  住居手当 integer,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  StartID integer,
  EndID integer,
  StartNumber integer,
  EndNumber integer
);

-- 保険者マスタ (InsurerMstModel)
CREATE TABLE 保険者マスタ (
  RepCustomerId varchar,
  CustomerId varchar,
  保険者SEQ integer,
  保険者コード varchar,
  保険者名称 varchar,
  保険者区分 varchar,
  保険者番号 varchar,
  都道府県コード varchar,
  郵便番号 varchar,
  住所1 varchar,
  住所2 varchar,
  住所3 varchar,
  電話番号 varchar,
  FAX番号 varchar,
  社保料率パターンSEQ integer,
  メモ varchar,
  削除フラグ varchar DEFAULT '0',
  削除者ID varchar,
  削除日時 timestamp,
  作成者ID varchar,
  作成日時 timestamp,
  更新者ID varchar,
  更新日時 timestamp,
  健組介護保険料調整方法 varchar,
  健組調整保険料調整方法 varchar
);

-- 取引銀行マスタ (TransBankMstModel)
CREATE TABLE 取引銀行マスタ (
  全銀コード varchar,
  金融機関向先名称 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  会社コード varchar,
  開始日 timestamp,
  終了日 timestamp,
  StartID integer,
  EndID integer,
  StartNumber integer,
  EndNumber integer,
  CustomerId varchar,
  事業所SEQ integer,
  取引銀行SEQ integer,
  取引銀行コード varchar,
  全銀支店コード varchar,
  預金種別 varchar,
  口座番号 varchar,
  口座名義 varchar,
  口座名義カナ varchar,
  FB会社コード varchar,
  FBレコード区切 varchar,
  FB最終レコード varchar
);

-- 地方公共団体マスタ (columns from the SQL only)
CREATE TABLE 地方公共団体マスタ (
  団体名 varchar,
  団体コード varchar,
  削除フラグ varchar DEFAULT '0'
);

-- 役職マスタ (JobPostMstModel)
CREATE TABLE 役職マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  職位SEQ integer,
  職位コード integer,
  職位名称 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  StartID integer,
  EndID integer,
  StartNumber integer,
  EndNumber integer,
  役職SEQ integer,
  役職コード varchar,
  役職名称 varchar,
  役職手当 integer
);

-- 所定労働テーブル (SyoteiWorkTableModel)
CREATE TABLE 所定労働テーブル (
  CustomerId varchar,
  事業所SEQ integer,
  所定労働SEQ integer,
  所定労働年度 varchar,
  年平均所定労働日数 numeric,
  年平均所定労働時間 integer,
  年平均自動計算有無 varchar,
  年平均端数処理区分 varchar,
  年平均小数桁数 integer,
  所定労働最終設定区分 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 所定労働月別テーブル (SyoteiWorkMonthTableModel)
CREATE TABLE 所定労働月別テーブル (
  CustomerId varchar,
  事業所SEQ integer,
  所定労働SEQ integer,
  所定労働年度 varchar,
  所定労働年月 varchar,
  暦日数 integer,
  月所定労働日数 integer,
  月所定労働時間 integer,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 資格マスタ (QcaMstModel)
CREATE TABLE 資格マスタ (
  キュー郵便番号 varchar,
  住所コード varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  StartID integer,
  EndID integer,
  StartNumber integer,
  EndNumber integer,
  CustomerId varchar,
  事業所SEQ integer,
  資格SEQ integer,
  資格コード varchar,
  資格名称 varchar,
  資格手当 integer
);

-- 部門マスタ (DepartmentMstModel)
CREATE TABLE 部門マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  部門SEQ integer,
  部門コード char(6),
  部門名称 varchar(20),
  親部門SEQ integer,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  StartID integer,
  EndID integer,
  StartNumber integer,
  EndNumber integer
);
