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

-- Column names as this file spells them (PostgreSQL keeps them in lower case); scripts/services.sh fills it from
-- this file, and the stand-in gives result columns these spellings, as SQL Server gives a table's columns.
CREATE TABLE tsql_spelling (spelled text PRIMARY KEY);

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

-- 利用形態・オプションごとに使えるメニュー（MenuId は NSMENU の MenuCatalog の番号。FetchCustomerData が int で読む）
CREATE TABLE UsageTypeMenu (
  UsageTypeId  varchar(20),
  MenuId       integer,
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
  MenuId       integer,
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
-- (the generated base model; types from its properties) and from the SQL that reads and writes it. 部門マスタ keeps
-- SQL Server's widths, which the department tree's recursive query repeats (CAST('' AS CHAR(6)), VARCHAR(20)).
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

------------------------------------------------------------------------------------------------------------
-- Payroll (012 and the parts that share its tables): the tables with a model, columns as above.
------------------------------------------------------------------------------------------------------------

-- 不就労マスタ (UnemployedMstModel)
CREATE TABLE 不就労マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  体系グループSEQ integer,
  給与区分 varchar,
  欠勤免除 integer,
  欠勤上限 integer,
  遅早免除 integer,
  遅早上限 integer,
  遅早変換 integer,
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

-- 体系グループ (TaikeiGroupModel)
CREATE TABLE 体系グループ (
  CustomerId varchar,
  事業所SEQ integer,
  体系グループSEQ integer,
  体系グループコード varchar,
  体系グループ名称 varchar,
  締日 varchar,
  支払日 varchar,
  支払月区分 varchar,
  支払休日区分 varchar,
  月度表示 varchar,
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

-- 個人マスタ (KjnMasterModel)
CREATE TABLE 個人マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  個人SEQ integer,
  個人コード varchar,
  姓 varchar,
  名 varchar,
  カナ姓 varchar,
  カナ名 varchar,
  ミドル名 varchar,
  ミドルカナ名 varchar,
  性別 varchar,
  生年月日 timestamp,
  体系グループSEQ integer,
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
  部門SEQ integer,
  役職SEQ integer,
  資格SEQ integer,
  住居SEQ integer
);

-- 家族手当マスタ (FmAllowanceMstModel)
CREATE TABLE 家族手当マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  体系グループSEQ integer,
  家族手当配偶者 integer,
  家族手当第1子 integer,
  家族手当第2子以降 integer,
  家族手当その他 integer,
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

-- 精皆勤マスタ (PerfAttendanceMstModel)
CREATE TABLE 精皆勤マスタ (
  CustomerId varchar,
  事業所SEQ integer,
  体系グループSEQ integer,
  精皆勤SEQ integer,
  出勤使用フラグ varchar,
  有給フラグ varchar,
  特休フラグ varchar,
  欠勤日数フラグ varchar,
  遅早時間フラグ varchar,
  遅早回数フラグ varchar,
  出勤日数 integer,
  欠勤日数 integer,
  遅早時間 integer,
  遅早回数 integer,
  掛率 numeric,
  旧システム連番 integer,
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

-- 給与データ (KyDataModel)
CREATE TABLE 給与データ (
  CustomerId varchar,
  事業所SEQ integer,
  支給月度 varchar,
  個人SEQ integer,
  体系グループSEQ integer,
  個人コード varchar,
  姓 varchar,
  名 varchar,
  給与計算状況 varchar,
  給与計算方法 varchar,
  給与設定SEQ integer,
  支払日 timestamp,
  開始日 timestamp,
  締切日 timestamp,
  支給額合計 bigint,
  社保算定額合計 bigint,
  社保算定除外 bigint,
  労保算定額合計 bigint,
  労保算定除外 bigint,
  課税額合計 bigint,
  非課税額合計 bigint,
  固定的賃金合計 bigint,
  固定的賃金変動区分 varchar,
  固定的賃金変動差異 bigint,
  社会保険料合計 bigint,
  社保控除後計 bigint,
  控除額合計 bigint,
  差引支給額 bigint,
  有給休暇日数 numeric,
  有給休暇時間数 integer,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  給与支払額1 bigint,
  給与支払額2 bigint,
  給与支払額3 bigint,
  給与支払額4 bigint,
  給与支払額5 bigint,
  給与支払方法1 varchar,
  給与支払方法2 varchar,
  給与支払方法3 varchar,
  給与支払方法4 varchar,
  給与支払方法5 varchar,
  賃金データ作成フラグ varchar,
  賃金データ作成日時 timestamp,
  賃金データ作成者ID varchar
);

-- 給与データ勤怠値 (KyDataKintaiValueModel)
CREATE TABLE 給与データ勤怠値 (
  CustomerId varchar,
  事業所SEQ integer,
  支給月度 varchar,
  個人SEQ integer,
  体系グループSEQ integer,
  項目SEQ integer,
  項目値 numeric,
  項目手入力有無 varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 給与データ単価値 (KyDataTankaValueModel)
CREATE TABLE 給与データ単価値 (
  CustomerId varchar,
  事業所SEQ integer,
  支給月度 varchar,
  個人SEQ integer,
  体系グループSEQ integer,
  項目SEQ integer,
  項目値 numeric,
  項目手入力有無 varchar,
  固定的賃金変動区分 varchar,
  固定的賃金変動差異 numeric,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 給与データ控除値 (KyDataKoujyoValueModel)
CREATE TABLE 給与データ控除値 (
  CustomerId varchar,
  事業所SEQ integer,
  支給月度 varchar,
  個人SEQ integer,
  体系グループSEQ integer,
  項目SEQ integer,
  項目値 numeric,
  項目手入力有無 varchar,
  日割り計算有無 varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 給与データ支給値 (KyDataShikyuValueModel)
CREATE TABLE 給与データ支給値 (
  CustomerId varchar,
  事業所SEQ integer,
  支給月度 varchar,
  個人SEQ integer,
  体系グループSEQ integer,
  項目SEQ integer,
  項目値 numeric,
  項目手入力有無 varchar,
  固定的賃金変動区分 varchar,
  固定的賃金変動差異 numeric,
  日割り計算有無 varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  他項目加算区分 varchar,
  他項目加算前項目値 numeric
);

-- 給与データ月度 (KyDataYmModel)
CREATE TABLE 給与データ月度 (
  CustomerId varchar,
  事業所SEQ integer,
  支給月度 varchar,
  体系グループSEQ integer,
  完了フラグ varchar,
  完了日時 timestamp,
  完了者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 給与データ項目 (KyDataItemModel)
CREATE TABLE 給与データ項目 (
  CustomerId varchar,
  事業所SEQ integer,
  支給月度 varchar,
  体系グループSEQ integer,
  給与設定SEQ integer,
  項目SEQ integer,
  項目分類 varchar,
  項目タイプ varchar,
  項目名称 varchar,
  項目名称1 varchar,
  項目名称2 varchar,
  項目名称3 varchar,
  項目名称4 varchar,
  項目セットID varchar,
  項目セット連番 integer,
  属性変更可否 varchar,
  入力区分 varchar,
  標準入力区分 varchar,
  入力単位 varchar,
  整数部桁数 integer,
  小数部桁数 integer,
  まるめ方法 varchar,
  割増率 integer,
  加算区分 varchar,
  時間外基礎 varchar,
  不就労基礎 varchar,
  割増基礎区分 varchar,
  社保算定基礎 varchar,
  労保算定基礎 varchar,
  課税区分 varchar,
  固定的賃金区分 varchar,
  日割り計算有無 varchar,
  有休加算区分 varchar,
  有休加算対象区分 varchar,
  欠勤控除単価区分 varchar,
  介護保険料加算区分 varchar,
  まるめ時期 varchar,
  通勤手当減額区分 varchar,
  基礎単価使用区分 varchar,
  手当消費税区分 varchar,
  小数非課税区分 varchar,
  印字有無 varchar,
  並び順 integer,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 給与体系固定 (KyTaikeiFixModel)
CREATE TABLE 給与体系固定 (
  CustomerId varchar,
  事業所SEQ integer,
  体系グループSEQ integer,
  項目SEQ integer,
  給与体系固定値 numeric,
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

-- 給与個人固定 (KyKjnFixModel)
CREATE TABLE 給与個人固定 (
  CustomerId varchar,
  事業所SEQ integer,
  個人SEQ integer,
  体系グループSEQ integer,
  項目SEQ integer,
  給与個人固定値 numeric,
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

-- 給与印刷設定同期 (KyPrintSetSyncModel)
CREATE TABLE 給与印刷設定同期 (
  CustomerId varchar,
  事業所SEQ integer,
  体系グループSEQ integer,
  リストID varchar,
  リスト位置 varchar,
  項目分類 varchar,
  項目番号 integer,
  項目名称印字 varchar,
  項目表題印字 varchar,
  項目内容印字 varchar,
  項目内容印字方法 varchar,
  台帳項目名 varchar,
  台帳計算式 varchar,
  台帳計算式２ varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 給与項目 (KyItemModel)
CREATE TABLE 給与項目 (
  CustomerId varchar,
  事業所SEQ integer,
  体系グループSEQ integer,
  項目SEQ integer,
  項目分類 varchar,
  項目タイプ varchar,
  項目名称 varchar,
  項目名称1 varchar,
  項目名称2 varchar,
  項目名称3 varchar,
  項目名称4 varchar,
  項目セットID varchar,
  項目セット連番 integer,
  属性変更可否 varchar,
  入力区分 varchar,
  標準入力区分 varchar,
  入力単位 varchar,
  整数部桁数 integer,
  小数部桁数 integer,
  まるめ方法 varchar,
  割増率 integer,
  加算区分 varchar,
  時間外基礎 varchar,
  不就労基礎 varchar,
  割増基礎区分 varchar,
  社保算定基礎 varchar,
  労保算定基礎 varchar,
  課税区分 varchar,
  固定的賃金区分 varchar,
  印字有無 varchar,
  日割り計算有無 varchar,
  有休加算区分 varchar,
  有休加算対象区分 varchar,
  欠勤控除単価区分 varchar,
  介護保険料加算区分 varchar,
  まるめ時期 varchar,
  通勤手当減額区分 varchar,
  基礎単価使用区分 varchar,
  手当消費税区分 varchar,
  小数非課税区分 varchar,
  旧システム項目分類 varchar,
  旧システム項目タイプ varchar,
  旧システム項目番号 integer,
  旧システム計算式数 integer,
  旧システムデータ1 integer,
  旧システムデータ2 integer,
  旧システムデータ3 varchar,
  旧システムデータ4 varchar,
  並び順 integer,
  入力順 integer,
  有効フラグ varchar,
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

-- 給与項目セット (KyItemSetModel)
CREATE TABLE 給与項目セット (
  項目セットID varchar,
  項目セット連番 integer,
  項目セット名称 varchar,
  項目分類 varchar,
  項目選択可否 varchar,
  項目固定有無 varchar,
  デフォルト有無 varchar,
  複数設定可否 varchar,
  複数連番文字 varchar,
  賃金管理データ移送先 varchar,
  備考 varchar,
  並び順 integer,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  入力順 integer
);

-- 給与項目セット詳細 (KyItemSetDtlModel)
CREATE TABLE 給与項目セット詳細 (
  項目セットID varchar,
  項目分類 varchar,
  項目タイプ varchar,
  項目セット分類 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 給与項目基礎 (KyItemBasicModel)
CREATE TABLE 給与項目基礎 (
  項目分類 varchar,
  項目タイプ varchar,
  項目基礎名称 varchar,
  項目名称1 varchar,
  項目名称2 varchar,
  項目名称3 varchar,
  項目名称4 varchar,
  項目セットID varchar,
  属性変更可否 varchar,
  標準入力区分 varchar,
  入力単位 varchar,
  整数部桁数 integer,
  小数部桁数 integer,
  まるめ方法 varchar,
  割増率 integer,
  加算区分 varchar,
  時間外基礎 varchar,
  不就労基礎 varchar,
  割増基礎区分 varchar,
  社保算定基礎 varchar,
  労保算定基礎 varchar,
  課税区分 varchar,
  固定的賃金区分 varchar,
  日割り計算有無 varchar,
  有休加算区分 varchar,
  有休加算対象区分 varchar,
  欠勤控除単価区分 varchar,
  介護保険料加算区分 varchar,
  まるめ時期 varchar,
  通勤手当減額区分 varchar,
  基礎単価使用区分 varchar,
  手当消費税区分 varchar,
  小数非課税区分 varchar,
  日付項目区分 varchar,
  印字有無 varchar,
  旧システム項目分類 varchar,
  旧システム項目タイプ varchar,
  並び順 integer,
  自動計算種類 varchar,
  自動計算再帰除外フラグ varchar,
  計算順 integer,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  入力順 integer
);

-- 給与項目基礎計算根拠 (KyItemCalcBasisModel)
CREATE TABLE 給与項目基礎計算根拠 (
  項目分類 varchar,
  項目タイプ varchar,
  計算根拠項目分類 varchar,
  計算根拠項目タイプ varchar,
  月給対象有無 varchar,
  日給月給対象有無 varchar,
  日給対象有無 varchar,
  時給対象有無 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 給与項目計算式 (KyItemFormulaModel)
CREATE TABLE 給与項目計算式 (
  CustomerId varchar,
  事業所SEQ integer,
  体系グループSEQ integer,
  項目SEQ integer,
  計算式SEQ integer,
  条件式有無 varchar,
  条件式 varchar,
  計算式 varchar,
  旧システム式番号 integer,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  給与項目 varchar
);

-- 給与項目計算式詳細 (KyItemFormulaDtlModel)
CREATE TABLE 給与項目計算式詳細 (
  CustomerId varchar,
  事業所SEQ integer,
  体系グループSEQ integer,
  項目SEQ integer,
  計算式SEQ integer,
  式区分 varchar,
  計算式詳細SEQ integer,
  行番号 integer,
  式選択タイプ varchar,
  式項目SEQ integer,
  式基礎項目分類 varchar,
  式基礎項目タイプ varchar,
  式数値 numeric,
  式まるめ区分 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar,
  給与項目 varchar,
  給与項目計算式 varchar
);

-- 非課税限度額テーブル (NonTaxLimitTableModel)
CREATE TABLE 非課税限度額テーブル (
  CustomerId varchar,
  適用開始日 varchar,
  非課税通勤01 integer,
  非課税通勤02 integer,
  非課税通勤03 integer,
  非課税通勤04 integer,
  非課税通勤05 integer,
  非課税通勤06 integer,
  非課税通勤07 integer,
  非課税通勤08 integer,
  非課税通勤09 integer,
  非課税通勤10 integer,
  非課税通勤11 integer,
  非課税通勤12 integer,
  非課税通勤13 integer,
  非課税通勤14 integer,
  非課税通勤15 integer,
  非課税宿日直手当 integer,
  非課税食事手当 integer,
  非課税夜食手当 integer,
  適用終了日 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 給与項目体系 (columns from the SQL only)
CREATE TABLE 給与項目体系 (
  CustomerId varchar,
  事業所SEQ integer,
  体系グループSEQ integer,
  項目セットID varchar,
  項目セット連番 integer,
  有効フラグ varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

-- 給与明細備考 (columns from the SQL only)
CREATE TABLE 給与明細備考 (
  CustomerId varchar,
  給与明細備考SEQ integer,
  給与明細備考コード varchar,
  給与明細備考 varchar,
  削除フラグ varchar DEFAULT '0',
  削除日時 timestamp,
  削除者ID varchar,
  作成日時 timestamp,
  作成者ID varchar,
  更新日時 timestamp,
  更新者ID varchar
);

------------------------------------------------------------------------------------------------------------
-- Galvetix.Controls (branch controls)
------------------------------------------------------------------------------------------------------------

-- メッセージ表示設定: メッセージマスタのコードのアイコン・ボタン（NsMessageBoxIcon / NsMessageButtons の名前）。
-- 行が無ければアイコンはコードの種別（_E エラー、_W 警告、_Q 質問、それ以外はお知らせ）、ボタンは OK。
CREATE TABLE メッセージ表示設定 (
  メッセージコード varchar(30) PRIMARY KEY,
  アイコン         varchar(20),
  ボタン           varchar(20)
);

-- 郵便番号マスタ: 郵便番号から住所を引く（ucPostNo、郵便番号検索）
CREATE TABLE 郵便番号マスタ (
  郵便番号SEQ    serial PRIMARY KEY,
  郵便番号       varchar(7),
  都道府県コード varchar(2),
  都道府県名     varchar(10),
  都道府県カナ名 varchar(20),
  住所1          varchar(100),
  住所2          varchar(100),
  住所カナ1      varchar(200),
  住所カナ2      varchar(200),
  団体コード     varchar(6),
  適用開始日     varchar(8) DEFAULT '19000101',
  適用終了日     varchar(8) DEFAULT '99991231',
  削除フラグ     varchar(1) DEFAULT '0'
);

------------------------------------------------------------------------------------------------------------
-- 009 memo
------------------------------------------------------------------------------------------------------------

-- メモ（メインメニューのメモ、NSMENU.Forms.Main.Header.Memo）。MemoSeq は利用者ごとの連番、MemoDate は yyyymmdd
-- （繰り返しの起点）。FrequencyType は MemoFrequencyType（0 なし、1 毎日、2 毎週、3 毎月、4 毎年）、
-- RepeatRuleOptionType は MemoRepeatRuleOptionType（0 なし、1 日、2 月、3 曜日、4 第n週）。NSCNV_MEMO が旧システムから移す。
CREATE TABLE Memos (
  CustomerId           varchar(20),
  MemoSeq              integer,
  UserId               varchar(100),
  MemoDate             varchar(8),
  MemoText             varchar(1000),
  FrequencyType        integer DEFAULT 0,
  RepeatRuleOptionType integer DEFAULT 0,
  CreatedBy            varchar(100),
  CreatedAt            timestamp DEFAULT getdate(),
  PRIMARY KEY (CustomerId, MemoSeq)
);

------------------------------------------------------------------------------------------------------------
-- 012 payroll: 給与データ・計算の読むマスタ・料率と税額の表（列は 012 のモデルと SQL から）。上で作られた表には
-- 012 が読み書きする列を足す。「適用開始日」などの日付は SQL が yyyyMMdd の文字列で比べる
------------------------------------------------------------------------------------------------------------
CREATE TABLE 個人給与設定マスタ (
  CustomerId varchar(200),
  事業所SEQ integer,
  個人SEQ integer,
  適用開始日 varchar(200),
  適用終了日 varchar(200),
  給与区分 varchar(200),
  基本給 integer,
  給与計算対象有無 varchar(200),
  時間外対象有無 varchar(200),
  不就労対象有無 varchar(200),
  精皆勤対象有無 varchar(200),
  職位対象有無 varchar(200),
  資格対象有無 varchar(200),
  住宅手当対象有無 varchar(200),
  宿日直手当対象有無 varchar(200),
  食事手当対象有無 varchar(200),
  家族手当対象有無 varchar(200),
  家族手当人数 integer,
  家族手当配偶者有無 varchar(200),
  家族手当子供 integer,
  家族手当その他 integer,
  削除フラグ varchar(200),
  削除日時 timestamp,
  削除者ID varchar(200),
  作成日時 timestamp,
  作成者ID varchar(200),
  更新日時 timestamp,
  更新者ID varchar(200),
  PRIMARY KEY (CustomerId, 事業所SEQ, 個人SEQ)
);
ALTER TABLE 個人マスタ ADD COLUMN
  処理コード integer;
ALTER TABLE 個人マスタ ADD COLUMN
  所定労働SEQ integer;
ALTER TABLE 個人マスタ ADD COLUMN
  所定区分 varchar(200);
ALTER TABLE 個人マスタ ADD COLUMN
  日所定労働時間数 integer;
ALTER TABLE 個人マスタ ADD COLUMN
  月所定労働日数 numeric(18,6);
ALTER TABLE 個人マスタ ADD COLUMN
  月所定労働時間数 integer;
ALTER TABLE 個人マスタ ADD COLUMN
  部門内連番 integer;
CREATE TABLE 個人通勤手当テーブル (
  CustomerId varchar(200),
  事業所SEQ integer,
  個人SEQ integer,
  通勤手当SEQ integer,
  適用開始日 varchar(200),
  適用終了日 varchar(200),
  通勤手当区分 varchar(200),
  通勤手当支給額 integer,
  通勤手当支給月数 integer,
  通勤手当支給開始月 integer,
  通勤手当月額 integer,
  通勤手当課税区分 varchar(200),
  通勤手当非課税限度額 integer,
  削除フラグ varchar(200),
  削除日時 timestamp,
  削除者ID varchar(200),
  作成日時 timestamp,
  作成者ID varchar(200),
  更新日時 timestamp,
  更新者ID varchar(200),
  PRIMARY KEY (CustomerId, 事業所SEQ, 個人SEQ, 通勤手当SEQ)
);
CREATE TABLE 給与データ計算根拠 (
  配偶者控除区分 varchar(200),
  CustomerId varchar(200),
  事業所SEQ integer,
  支給月度 varchar(200),
  個人SEQ integer,
  体系グループSEQ integer,
  生年月日 timestamp,
  年齢 integer,
  入社日 timestamp,
  退職日 timestamp,
  退職者フラグ varchar(200),
  雇用形態 varchar(200),
  給与区分 varchar(200),
  基本給 integer,
  処理コード integer,
  役職コード varchar(200),
  役職名称 varchar(200),
  資格コード varchar(200),
  資格名称 varchar(200),
  住居コード varchar(200),
  住居名称 varchar(200),
  部門コード varchar(200),
  部門名称 varchar(200),
  部門内連番 integer,
  日割り計算方法 varchar(200),
  日割り計算日数 numeric(18,6),
  健保控除有無 varchar(200),
  厚年控除有無 varchar(200),
  雇用控除有無 varchar(200),
  介護控除有無 varchar(200),
  労働時間自動計算有無 varchar(200),
  個人労働時間自動計算有無 varchar(200),
  通勤手当減額区分 varchar(200),
  所定区分 varchar(200),
  日所定労働時間数 integer,
  月所定労働日数 numeric(18,6),
  月所定労働時間数 integer,
  年平均所定労働日数 numeric(18,6),
  年平均所定労働時間 integer,
  当月所定労働日数 integer,
  当月所定労働時間 integer,
  当月暦日数 integer,
  一日所定労働時間 integer,
  健保加入区分 varchar(200),
  健保保険料区分 varchar(200),
  健保指定金額_従業員 integer,
  健保指定金額_事業主 integer,
  健保標準報酬月額 integer,
  健保等級 integer,
  介護保険料区分 varchar(200),
  介護指定金額_従業員 integer,
  介護指定金額_事業主 integer,
  短時間労働者区分 varchar(200),
  二以上勤務区分 varchar(200),
  二以上勤務選択事業所区分 varchar(200),
  二以上勤務指定金額_健保 integer,
  二以上勤務指定金額_介護 integer,
  二以上勤務指定金額_厚年 integer,
  二以上勤務報酬月額_自社賃金 integer,
  二以上勤務報酬月額_自社現物 integer,
  二以上勤務報酬月額_他社 integer,
  厚年加入区分 varchar(200),
  厚年保険料区分 varchar(200),
  厚年指定金額_従業員 integer,
  厚年指定金額_事業主 integer,
  厚年標準報酬月額 integer,
  厚年等級 integer,
  基金保険料区分 varchar(200),
  基金指定金額_従業員 integer,
  基金指定金額_事業主 integer,
  七十歳以上被用者区分 varchar(200),
  七十歳以上相当額 integer,
  雇保被保険者区分 varchar(200),
  事業場コード integer,
  雇保区分 varchar(200),
  雇保保険料区分 varchar(200),
  雇保保険料指定額 integer,
  雇保料率_従業員 numeric(18,6),
  雇保料率_事業主 numeric(18,6),
  労災保険労働者区分 varchar(200),
  労災業種 varchar(200),
  労災保険料率 numeric(18,6),
  住民税端数月控除額 integer,
  住民税通常月控除額 integer,
  住民税月割額 integer,
  所得税区分 varchar(200),
  所得税定額 integer,
  所得税定率 numeric(18,6),
  所得税定率端数処理区分 varchar(200),
  所得税定率計算方法 varchar(200),
  税法上扶養人数 integer,
  給与計算対象有無 varchar(200),
  時間外対象有無 varchar(200),
  不就労対象有無 varchar(200),
  精皆勤対象有無 varchar(200),
  職位対象有無 varchar(200),
  資格対象有無 varchar(200),
  住宅手当対象有無 varchar(200),
  宿日直手当対象有無 varchar(200),
  食事手当対象有無 varchar(200),
  家族手当対象有無 varchar(200),
  家族手当人数 integer,
  家族手当配偶者有無 varchar(200),
  家族手当子供 integer,
  家族手当その他 integer,
  社保2ヶ月対象有無 varchar(200),
  社保2ヶ月控除有無 varchar(200),
  作成日時 timestamp,
  作成者ID varchar(200),
  更新日時 timestamp,
  更新者ID varchar(200),
  PRIMARY KEY (CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ)
);
CREATE TABLE 給与データ備考 (
  CustomerId varchar(200),
  事業所SEQ integer,
  支給月度 varchar(200),
  個人SEQ integer,
  体系グループSEQ integer,
  給与明細備考区分 varchar(200),
  給与明細備考コード varchar(200),
  給与明細備考 varchar(200),
  給与明細備考次月使用区分 varchar(200),
  作成日時 timestamp,
  作成者ID varchar(200),
  更新日時 timestamp,
  更新者ID varchar(200),
  PRIMARY KEY (CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ)
);
CREATE TABLE 給与データ項目計算式 (
  支給月度 varchar(200),
  給与設定SEQ integer,
  CustomerId varchar(200),
  事業所SEQ integer,
  体系グループSEQ integer,
  項目SEQ integer,
  計算式SEQ integer,
  条件式有無 varchar(200),
  条件式 varchar(200),
  計算式 varchar(200),
  旧システム式番号 integer,
  削除フラグ varchar(200),
  削除日時 timestamp,
  削除者ID varchar(200),
  作成日時 timestamp,
  作成者ID varchar(200),
  更新日時 timestamp,
  更新者ID varchar(200),
  PRIMARY KEY (CustomerId, 事業所SEQ, 支給月度, 体系グループSEQ, 給与設定SEQ, 項目SEQ, 計算式SEQ)
);
CREATE TABLE 給与データ項目計算式詳細 (
  支給月度 varchar(200),
  給与設定SEQ integer,
  CustomerId varchar(200),
  事業所SEQ integer,
  体系グループSEQ integer,
  項目SEQ integer,
  計算式SEQ integer,
  式区分 varchar(200),
  計算式詳細SEQ integer,
  行番号 integer,
  式選択タイプ varchar(200),
  式項目SEQ integer,
  式基礎項目分類 varchar(200),
  式基礎項目タイプ varchar(200),
  式数値 numeric(18,6),
  式まるめ区分 varchar(200),
  削除フラグ varchar(200),
  削除日時 timestamp,
  削除者ID varchar(200),
  作成日時 timestamp,
  作成者ID varchar(200),
  更新日時 timestamp,
  更新者ID varchar(200),
  PRIMARY KEY (CustomerId, 事業所SEQ, 支給月度, 体系グループSEQ, 給与設定SEQ, 項目SEQ, 計算式SEQ, 計算式詳細SEQ)
);
CREATE TABLE 給与データ設定 (
  一日所定労働時間 integer,
  住民税区分 varchar(200),
  住民税月別使用有無 varchar(200),
  健保_協会支部コード varchar(200),
  健保組合SEQ integer,
  健保組合コード varchar(200),
  健保組合名称 varchar(200),
  健康保険組合SEQ integer,
  入力欄色設定 varchar(200),
  入力順区分 varchar(200),
  厚生年金基金SEQ integer,
  基金団体SEQ integer,
  基金団体コード varchar(200),
  年平均所定労働日数 numeric(18,6),
  年平均所定労働時間 integer,
  当月所定労働日数 integer,
  当月所定労働時間 integer,
  当月暦日数 integer,
  所得税率SEQ integer,
  扶養人数区分 varchar(200),
  扶養人数適用年度 varchar(200),
  支払月度 varchar(200),
  支払額 varchar(200),
  時間入力形式 varchar(200),
  有給休暇日数 varchar(200),
  有給休暇時間数 varchar(200),
  有給休暇累計日数 varchar(200),
  有給休暇累計時間 varchar(200),
  雇保料切上額 integer,
  雇保計算区分 varchar(200),
  雇用保険料率SEQ integer,
  非課税限度額SEQ integer,
  CustomerId varchar(200),
  事業所SEQ integer,
  支給月度 varchar(200),
  体系グループSEQ integer,
  給与設定SEQ integer,
  支払日 timestamp,
  開始日 timestamp,
  締切日 timestamp,
  社保控除月区分 varchar(200),
  社保適用月 timestamp,
  雇用料率適用開始日 varchar(200),
  源泉徴収税額適用開始日 varchar(200),
  扶養人数適用開始日 varchar(200),
  非課税限度額適用開始日 varchar(200),
  欠勤遅早単価計算方法 varchar(200),
  労働時間自動計算有無 varchar(200),
  労働時間自動計算1 varchar(200),
  労働時間自動計算2 varchar(200),
  労働時間自動計算3 varchar(200),
  労働時間自動計算4 varchar(200),
  残業休出等単価ゼロ有無 varchar(200),
  欠勤遅刻等単価ゼロ有無 varchar(200),
  時間計算精度変更有無 varchar(200),
  単価計算精度変更有無 varchar(200),
  源泉所得税非計算有無 varchar(200),
  保険者区分 varchar(200),
  保険者名称 varchar(200),
  パターン名称 varchar(200),
  事業所健保適用区分 varchar(200),
  健保入力区分 varchar(200),
  健保端数処理法令区分 varchar(200),
  健保端数処理区分 varchar(200),
  健保料切上額 integer,
  健保基本料率_従業員 numeric(18,6),
  健保基本料率_事業主 numeric(18,6),
  健保特定料率_従業員 numeric(18,6),
  健保特定料率_事業主 numeric(18,6),
  健保調整率_従業員 numeric(18,6),
  健保調整率_事業主 numeric(18,6),
  健保料率_従業員 numeric(18,6),
  健保料率_事業主 numeric(18,6),
  健組調整保険料調整方法 varchar(200),
  介護保険料調整方法 varchar(200),
  介護料率_従業員 numeric(18,6),
  介護料率_事業主 numeric(18,6),
  事業所厚年適用区分 varchar(200),
  厚生年金設定区分 varchar(200),
  厚年端数処理法令区分 varchar(200),
  厚年端数処理区分 varchar(200),
  厚年料切上額 integer,
  厚年料率_従業員 numeric(18,6),
  厚年料率_事業主 numeric(18,6),
  子育拠出金_従業員 numeric(18,6),
  子育拠出金_事業主 numeric(18,6),
  基金団体名称 varchar(200),
  基金厚年料率設定区分 varchar(200),
  基金免除料率_従業員 numeric(18,6),
  基金免除料率_事業主 numeric(18,6),
  基金男料率_従業員 numeric(18,6),
  基金男料率_事業主 numeric(18,6),
  基金女料率_従業員 numeric(18,6),
  基金女料率_事業主 numeric(18,6),
  基金男掛金_従業員 numeric(18,6),
  基金男掛金_事業主 numeric(18,6),
  基金女掛金_従業員 numeric(18,6),
  基金女掛金_事業主 numeric(18,6),
  基金65歳以上設定区分 varchar(200),
  基金65以上掛金_従業員 numeric(18,6),
  基金65以上掛金_事業主 numeric(18,6),
  労保端数処理区分 varchar(200),
  所得税計算区分 varchar(200),
  完了フラグ varchar(200),
  完了日時 timestamp,
  完了者ID varchar(200),
  作成日時 timestamp,
  作成者ID varchar(200),
  更新日時 timestamp,
  更新者ID varchar(200),
  PRIMARY KEY (CustomerId, 事業所SEQ, 支給月度, 体系グループSEQ, 給与設定SEQ)
);
CREATE TABLE 給与データ通勤手当 (
  CustomerId varchar(200),
  事業所SEQ integer,
  支給月度 varchar(200),
  個人SEQ integer,
  体系グループSEQ integer,
  通勤手当SEQ integer,
  通勤手当区分 varchar(200),
  通勤手当支給額 integer,
  通勤手当支給月数 integer,
  通勤手当支給開始月 integer,
  通勤手当月額 integer,
  通勤手当課税区分 varchar(200),
  通勤手当非課税限度額 integer,
  作成日時 timestamp,
  作成者ID varchar(200),
  更新日時 timestamp,
  更新者ID varchar(200),
  PRIMARY KEY (CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ, 通勤手当SEQ)
);
ALTER TABLE 社会保険料率テーブル ADD COLUMN
  社保料率_個人 numeric(18,6);
ALTER TABLE 社会保険料率テーブル ADD COLUMN
  社保料率_事業主 numeric(18,6);
CREATE TABLE 源泉徴収税額表テーブル (
  適用開始日 varchar(200),
  等級 integer,
  金額下限 integer,
  金額上限 integer,
  甲差引額 integer,
  甲加算率 numeric(18,6),
  甲税額0 integer,
  甲税額1 integer,
  甲税額2 integer,
  甲税額3 integer,
  甲税額4 integer,
  甲税額5 integer,
  甲税額6 integer,
  甲税額7 integer,
  乙差引額 integer,
  乙加算率 numeric(18,6),
  乙税額 integer,
  適用終了日 varchar(200),
  削除フラグ varchar(200),
  削除日時 timestamp,
  削除者ID varchar(200),
  作成日時 timestamp,
  作成者ID varchar(200),
  更新日時 timestamp,
  更新者ID varchar(200),
  PRIMARY KEY (適用開始日, 等級)
);
CREATE TABLE 所得税計算テーブル (
  適用開始日 varchar(200),
  表区分 varchar(200),
  連番 integer,
  金額下限 integer,
  金額上限 integer,
  配偶者控除 integer,
  扶養控除 integer,
  控除比率 numeric(18,6),
  控除増額 integer,
  基礎控除額 integer,
  税額比率 numeric(18,6),
  税額減額 integer,
  適用終了日 varchar(200),
  削除フラグ varchar(200),
  削除日時 timestamp,
  削除者ID varchar(200),
  作成日時 timestamp,
  作成者ID varchar(200),
  更新日時 timestamp,
  更新者ID varchar(200),
  PRIMARY KEY (適用開始日, 表区分, 連番)
);
ALTER TABLE 基金団体料率マスタ ADD COLUMN
  適用終了日 varchar(200);
ALTER TABLE 基金団体料率マスタ ADD COLUMN
  賞与設定区分 varchar(200);
ALTER TABLE 基金団体料率マスタ ADD COLUMN
  六五歳以上設定区分 varchar(200);
ALTER TABLE 基金団体料率マスタ ADD COLUMN
  厚年基金_料率 numeric(18,6);
ALTER TABLE 基金団体料率マスタ ADD COLUMN
  厚年基金_個人男_料率 numeric(18,6);
ALTER TABLE 基金団体料率マスタ ADD COLUMN
  厚年基金_個人女_料率 numeric(18,6);
ALTER TABLE 基金団体料率マスタ ADD COLUMN
  厚年基金_免除_料率 numeric(18,6);
ALTER TABLE 基金団体料率マスタ ADD COLUMN
  厚年基金_個人男_掛金率 numeric(18,6);
ALTER TABLE 基金団体料率マスタ ADD COLUMN
  厚年基金_個人女_掛金率 numeric(18,6);
ALTER TABLE 基金団体料率マスタ ADD COLUMN
  厚年基金_高齢者_掛金率_個人 numeric(18,6);
ALTER TABLE 基金団体料率マスタ ADD COLUMN
  厚年基金_高齢者_掛金率_事業主 numeric(18,6);
CREATE TABLE 個人入退社履歴 (
  個人SEQ integer,
  入社年月日 varchar(200),
  退職年月日 varchar(200),
  入社区分 varchar(200),
  雇用形態 varchar(200),
  退職区分 varchar(200),
  退職者フラグ varchar(200),
  CustomerId varchar(200),
  事業所SEQ integer,
  削除フラグ varchar(200)
);
CREATE TABLE 個人健保情報 (
  個人SEQ integer,
  健保加入区分 varchar(200),
  CustomerId varchar(200),
  事業所SEQ integer,
  適用開始日 varchar(200),
  適用終了日 varchar(200),
  削除フラグ varchar(200)
);
CREATE TABLE 個人厚年情報 (
  個人SEQ integer,
  厚年加入区分 varchar(200),
  CustomerId varchar(200),
  事業所SEQ integer,
  適用開始日 varchar(200),
  適用終了日 varchar(200),
  削除フラグ varchar(200)
);
CREATE TABLE 個人厚年70歳以上情報 (
  個人SEQ integer,
  七十歳以上被用者区分 varchar(200),
  CustomerId varchar(200),
  事業所SEQ integer,
  削除フラグ varchar(200)
);
CREATE TABLE 個人社保共通情報 (
  個人SEQ integer,
  社保料率パターンSEQ integer,
  短時間労働者区分 varchar(200),
  二以上勤務区分 varchar(200),
  二以上勤務選択事業所区分 varchar(200),
  二以上勤務指定金額_健保 numeric(18,6),
  二以上勤務指定金額_介護 numeric(18,6),
  二以上勤務指定金額_厚年 numeric(18,6),
  二以上勤務報酬月額_自社賃金 numeric(18,6),
  二以上勤務報酬月額_自社現物 numeric(18,6),
  二以上勤務報酬月額_他社 numeric(18,6),
  健保保険料区分 varchar(200),
  健保指定金額_従業員 numeric(18,6),
  健保指定金額_事業主 numeric(18,6),
  介護保険料区分 varchar(200),
  介護保険指定金額_従業員 numeric(18,6),
  介護保険指定金額_事業主 numeric(18,6),
  厚年保険料区分 varchar(200),
  厚年指定金額_従業員 numeric(18,6),
  厚年指定金額_事業主 numeric(18,6),
  基金保険料区分 varchar(200),
  基金指定金額_従業員 numeric(18,6),
  基金指定金額_事業主 numeric(18,6),
  CustomerId varchar(200),
  事業所SEQ integer,
  適用開始日 varchar(200),
  適用終了日 varchar(200),
  削除フラグ varchar(200)
);
CREATE TABLE 個人社保保険料情報 (
  個人SEQ integer,
  標準報酬月額 numeric(18,6),
  等級 integer,
  CustomerId varchar(200),
  事業所SEQ integer,
  適用開始日 varchar(200),
  適用終了日 varchar(200),
  社保区分 varchar(200),
  削除フラグ varchar(200)
);
CREATE TABLE 個人雇保情報 (
  個人SEQ integer,
  雇保被保険者区分 varchar(200),
  雇保区分 varchar(200),
  事業所労保SEQ integer,
  CustomerId varchar(200),
  事業所SEQ integer,
  適用開始日 varchar(200),
  適用終了日 varchar(200),
  削除フラグ varchar(200)
);
CREATE TABLE 個人雇保保険料情報 (
  個人SEQ integer,
  雇保保険料区分 varchar(200),
  雇保保険料指定額 numeric(18,6),
  CustomerId varchar(200),
  事業所SEQ integer,
  適用開始日 varchar(200),
  適用終了日 varchar(200),
  削除フラグ varchar(200)
);
CREATE TABLE 個人労保情報 (
  個人SEQ integer,
  事業所労保SEQ integer,
  労災保険労働者区分 varchar(200),
  労災業種 varchar(200),
  CustomerId varchar(200),
  事業所SEQ integer,
  適用開始日 varchar(200),
  適用終了日 varchar(200),
  削除フラグ varchar(200)
);
CREATE TABLE 雇用保険料率テーブル (
  適用開始日 varchar(200),
  雇保料率全体 numeric(18,6),
  雇保料率事業主 numeric(18,6),
  雇保料率個人 numeric(18,6),
  適用終了日 varchar(200),
  雇保事業区分 varchar(200),
  削除フラグ varchar(200)
);
CREATE TABLE 個人住民税情報 (
  個人SEQ integer,
  CustomerId varchar(200),
  事業所SEQ integer,
  年度 integer,
  削除フラグ varchar(200)
);
CREATE TABLE 個人住民税詳細 (
  月割額 numeric(18,6),
  CustomerId varchar(200),
  事業所SEQ integer,
  個人SEQ integer,
  年度 integer,
  対象年月 integer,
  削除フラグ varchar(200)
);
CREATE TABLE 個人所得税申告情報 (
  個人SEQ integer,
  所得税区分 varchar(200),
  所得税定額 numeric(18,6),
  所得税定率 numeric(18,6),
  所得税定率端数処理区分 varchar(200),
  所得税定率計算方法 numeric(18,6),
  配偶者控除区分 varchar(200),
  CustomerId varchar(200),
  事業所SEQ integer,
  適用開始日 varchar(200),
  適用終了日 varchar(200),
  削除フラグ varchar(200)
);
CREATE TABLE 所得税控除人数データ (
  個人SEQ integer,
  税法上扶養人数 integer,
  CustomerId varchar(200),
  事業所SEQ integer,
  適用開始日 varchar(200),
  適用終了日 varchar(200),
  削除フラグ varchar(200)
);

------------------------------------------------------------------------------------------------------------
-- 011 MIDATRO
------------------------------------------------------------------------------------------------------------

-- ユーザーの一覧（Entra ID のテナントのユーザーの代わり）。管理ツールが一覧に出し、HTTP の代役
-- （stubs/HttpStandIn）がメールのワンタイムパスワードの宛先を引き、ユーザー削除で消す。
CREATE TABLE DirectoryUsers (
  UserId       varchar(100) PRIMARY KEY,
  CustomerId   varchar(20),
  UserName     varchar(100),
  Mail         varchar(255)
);

-- 007 transfer: the tables the data transfer (014 VeldeNia on 007 TalteNix.Transfer) deletes, loads and fills;
-- columns from the transfer's models (the exported file's header) and its INSERT … SELECT statements.
-- transfer_table(t, columns): creates t when missing and adds the columns it lacks.
CREATE OR REPLACE FUNCTION transfer_table(t text, cols text) RETURNS void LANGUAGE plpgsql AS $$
DECLARE c text; BEGIN
  EXECUTE format('CREATE TABLE IF NOT EXISTS %s ()', t);
  FOREACH c IN ARRAY string_to_array(cols, ', ') LOOP EXECUTE format('ALTER TABLE %s ADD COLUMN IF NOT EXISTS %s', t, c); END LOOP;
END $$;
ALTER TABLE Customers ADD COLUMN IF NOT EXISTS データ移行状況 varchar(1) DEFAULT '0', ADD COLUMN IF NOT EXISTS データ移行開始日時 timestamp,
  ADD COLUMN IF NOT EXISTS データ移行完了日時 timestamp, ADD COLUMN IF NOT EXISTS データ移行者ID varchar(50), ADD COLUMN IF NOT EXISTS データ移行エラー内容 varchar(4000);
SELECT count(transfer_table(t, c)) AS transfer_tables FROM (VALUES
  ('都道府県マスタ', '都道府県コード varchar, 都道府県名 varchar, 都道府県カナ名 varchar, 適用開始日 varchar, 適用終了日 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('保険者マスタ', 'CustomerId varchar, 保険者SEQ integer, 保険者コード varchar, 保険者名称 varchar, 保険者区分 varchar, 保険者番号 varchar, 都道府県コード varchar, 郵便番号 varchar, 住所1 varchar, 住所2 varchar, 住所3 varchar, 電話番号 varchar, FAX番号 varchar, 社保料率パターンSEQ integer, 健組介護保険料調整方法 varchar, 健組調整保険料調整方法 varchar, メモ varchar, 削除フラグ varchar, 削除者ID varchar, 削除日時 timestamp, 作成者ID varchar, 作成日時 timestamp, 更新者ID varchar, 更新日時 timestamp, RepCustomerId varchar'),
  ('社保料率パターン', 'CustomerId varchar, 社保料率パターンSEQ integer, 負担区分 varchar, 適用開始日 varchar, 適用終了日 varchar, 保険者区分 varchar, パターン名称 varchar, 都道府県コード varchar, 健保入力区分 varchar, 健保_給与_基本 numeric(18,6), 健保_給与_特定 numeric(18,6), 健保_給与_調整 numeric(18,6), 健保_給与_合計 numeric(18,6), 健保_賞与 numeric(18,6), 健保_介護_給与 numeric(18,6), 健保_介護_賞与 numeric(18,6), 厚年_給与_一般 numeric(18,6), 厚年_賞与_一般 numeric(18,6), 子ども子育て拠出金 numeric(18,6), 基金_給与 numeric(18,6), 基金_賞与 numeric(18,6), 厚生年金設定区分 varchar, 作成者ID varchar, 作成日時 timestamp, 更新者ID varchar, 更新日時 timestamp, RepCustomerId varchar'),
  ('給与項目セット', '項目セットID varchar, 項目セット連番 integer, 項目セット名称 varchar, 項目分類 varchar, 項目選択可否 varchar, 項目固定有無 varchar, デフォルト有無 varchar, 複数設定可否 varchar, 複数連番文字 varchar, 賃金管理データ移送先 varchar, 備考 varchar, 並び順 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, 有効フラグ varchar'),
  ('給与項目セット詳細', '項目セットID varchar, 項目分類 varchar, 項目タイプ varchar, 項目セット分類 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, 有効フラグ varchar'),
  ('給与項目基礎', '項目分類 varchar, 項目タイプ varchar, 項目基礎名称 varchar, 項目名称1 varchar, 項目名称2 varchar, 項目名称3 varchar, 項目名称4 varchar, 項目セットID varchar, 属性変更可否 varchar, 標準入力区分 varchar, 入力単位 varchar, 整数部桁数 integer, 小数部桁数 integer, まるめ方法 varchar, 割増率 integer, 加算区分 varchar, 時間外基礎 varchar, 不就労基礎 varchar, 割増基礎区分 varchar, 社保算定基礎 varchar, 労保算定基礎 varchar, 課税区分 varchar, 固定的賃金区分 varchar, 日割り計算有無 varchar, 有休加算区分 varchar, 有休加算対象区分 varchar, 欠勤控除単価区分 varchar, 介護保険料加算区分 varchar, まるめ時期 varchar, 通勤手当減額区分 varchar, 基礎単価使用区分 varchar, 手当消費税区分 varchar, 小数非課税区分 varchar, 日付項目区分 varchar, 印字有無 varchar, 旧システム項目分類 varchar, 旧システム項目タイプ varchar, 並び順 integer, 自動計算種類 varchar, 自動計算再帰除外フラグ varchar, 計算順 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, 複数連番文字 varchar, 項目セット分類 varchar, 項目セット連番 integer, 項目固定有無 varchar, 有効フラグ varchar'),
  ('社労士マスタ', 'CustomerId varchar, 社労士SEQ integer, 社労士マスタコード varchar, 社労士事務所名 varchar, 社労士事務所カナ名 varchar, 都道府県コード varchar, 郵便番号 varchar, 住所 varchar, 住所カナ varchar, 電話番号 varchar, FAX番号 varchar, メールアドレス varchar, 社労士職名 varchar, 社労士氏名 varchar, 社労士氏名カナ varchar, 社労士コード varchar, 社労士登録番号 varchar, 社労士会所属 varchar, 社労士会支部 varchar, 事務所代表フラグ varchar, 電子申請区分 varchar, 削除フラグ varchar, 削除者ID varchar, 削除日時 timestamp, 作成者ID varchar, 作成日時 timestamp, 更新者ID varchar, 更新日時 timestamp'),
  ('健保組合マスタ', 'CustomerId varchar, FAX番号 varchar, メモ varchar, 住所1 varchar, 住所2 varchar, 住所3 varchar, 作成日時 timestamp, 作成者ID varchar, 保険者区分 varchar, 保険者番号 varchar, 健保組合SEQ integer, 健保組合コード varchar, 健保組合名称 varchar, 健組介護保険料調整方法 varchar, 健組固有項目01 varchar, 健組固有項目02 varchar, 健組固有項目03 varchar, 健組固有項目04 varchar, 健組固有項目05 varchar, 健組固有項目06 varchar, 健組固有項目07 varchar, 健組固有項目08 varchar, 健組固有項目09 varchar, 健組固有項目10 varchar, 健組調整保険料調整方法 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 更新日時 timestamp, 更新者ID varchar, 郵便番号 varchar, 都道府県コード varchar, 電話番号 varchar'),
  ('健保組合料率マスタ', 'CustomerId varchar, 作成日時 timestamp, 作成者ID varchar, 健保組合SEQ integer, 健保組合_介護料率 numeric(18,6), 健保組合_介護料率_事業主 numeric(18,6), 健保組合_介護料率_個人 numeric(18,6), 健保組合_健保料率 numeric(18,6), 健保組合_健保料率_事業主 numeric(18,6), 健保組合_健保料率_個人 numeric(18,6), 健保組合_合計料率 numeric(18,6), 健保組合_合計料率_事業主 numeric(18,6), 健保組合_合計料率_個人 numeric(18,6), 健保組合_小計料率 numeric(18,6), 健保組合_小計料率_事業主 numeric(18,6), 健保組合_小計料率_個人 numeric(18,6), 健保組合_特定料率_個人 numeric(18,6), 健保組合_調整料率 numeric(18,6), 健保組合_調整料率_事業主 numeric(18,6), 健保組合_調整料率_個人 numeric(18,6), 健保組合_賞与介護料率 numeric(18,6), 健保組合_賞与介護料率_事業主 numeric(18,6), 健保組合_賞与介護料率_個人 numeric(18,6), 健保組合_賞与料率 numeric(18,6), 健保組合_賞与料率_事業主 numeric(18,6), 健保組合_賞与料率_個人 numeric(18,6), 健保組合料率SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 更新日時 timestamp, 更新者ID varchar, 適用開始日 timestamp'),
  ('基金団体マスタ', 'CustomerId varchar, 基金団体SEQ integer, 基金団体コード varchar, 基金団体名称 varchar, 基金番号 varchar, 都道府県コード varchar, 郵便番号 varchar, 住所1 varchar, 住所2 varchar, 住所3 varchar, 電話番号 varchar, FAX番号 varchar, 厚年料率設定区分 varchar, 六五歳以上設定区分 varchar, 賞与設定区分 varchar, 基金料率パターンSEQ integer, 共済区分 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('基金団体料率マスタ', 'CustomerId varchar, 基金団体SEQ integer, 基金団体料率SEQ integer, 適用開始日 varchar, 厚年保険料率 numeric(18,6), 厚年基金_料率 numeric(18,6), 厚年基金_掛金率 numeric(18,6), 厚年基金_個人男_料率 numeric(18,6), 厚年基金_個人男_掛金率 numeric(18,6), 厚年基金_個人女_料率 numeric(18,6), 厚年基金_個人女_掛金率 numeric(18,6), 厚年基金_高齢者_掛金率_事業主 numeric(18,6), 厚年基金_高齢者_掛金率_個人 numeric(18,6), 厚年基金_賞与_料率_事業主 numeric(18,6), 厚年基金_賞与_料率_個人 numeric(18,6), 厚年基金_賞与_掛金率_事業主 numeric(18,6), 厚年基金_賞与_掛金率_個人 numeric(18,6), 厚年基金_賞与_高齢者_事業主 numeric(18,6), 厚年基金_賞与_高齢者_個人 numeric(18,6), 六五歳以上設定区分 varchar, 賞与設定区分 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, 厚年基金_個人女_合計 numeric(18,6), 厚年基金_個人男_合計 numeric(18,6), 厚年基金_免除_料率 numeric(18,6), 厚年基金_合計 numeric(18,6)'),
  ('事務組合マスタ', 'CustomerId varchar, FAX番号 varchar, 予備欄01 varchar, 予備欄02 varchar, 予備欄03 varchar, 事務組合SEQ integer, 事務組合コード varchar, 事務組合名称 varchar, 代表者氏名 varchar, 代表者職名 varchar, 住所1 varchar, 住所2 varchar, 住所3 varchar, 作成日時 timestamp, 作成者ID varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 口座振替並び順 integer, 口座振替選択行番号 integer, 担当者氏名 varchar, 振替第１期 varchar, 振替第２期 varchar, 振替第３期 varchar, 振込第１期 varchar, 振込第２期 varchar, 振込第３期 varchar, 更新日時 timestamp, 更新者ID varchar, 法人番号 varchar, 法人番号登録有無 varchar, 登録番号 varchar, 郵便番号 varchar, 都道府県コード varchar, 電話番号 varchar'),
  ('事務組合労働保険情報', 'CustomerId varchar, 事務組合SEQ integer, 事務組合労働保険末尾区分 varchar, 事務組合労働保険設定区分 varchar, 作成日時 timestamp, 作成者ID varchar, 保険料延納回数 integer, 保険料支払口座 varchar, 労保最終枝番号 integer, 労保番号1 varchar, 労保番号2 varchar, 労保番号3 varchar, 労保番号4 varchar, 更新日時 timestamp, 更新者ID varchar, 申告済保険料 bigint'),
  ('事務組合銀行口座情報', 'CustomerId varchar, 事務組合SEQ integer, 事務組合口座SEQ integer, 事務組合口座コード varchar, 作成日時 timestamp, 作成者ID varchar, 全銀支店コード varchar, 全銀銀行コード varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 口座名義 varchar, 口座振替情報 varchar, 口座番号 varchar, 支店名称 varchar, 更新日時 timestamp, 更新者ID varchar, 銀行名称 varchar, 預金種別 varchar'),
  ('事業所マスタ', 'CustomerId varchar, FAX番号 varchar, Zeroシステム連携区分 varchar, Zero事業所SEQ integer, Zero同期区分 varchar, メモ varchar, 事業形態区分 varchar, 事業所SEQ integer, 事業所カナ名 varchar, 事業所カナ略称 varchar, 事業所コード varchar, 事業所名称 varchar, 事業所略称 varchar, 事業開始年月日 varchar, 代表者FAX番号 varchar, 代表者カナ名 varchar, 代表者メールアドレス varchar, 代表者住所1 varchar, 代表者住所1カナ varchar, 代表者住所2 varchar, 代表者住所2カナ varchar, 代表者住所3 varchar, 代表者住所3カナ varchar, 代表者携帯電話番号 varchar, 代表者氏名 varchar, 代表者生年月日 timestamp, 代表者職名 varchar, 代表者郵便番号 varchar, 代表者都道府県コード varchar, 代表者電話番号 varchar, 住所1 varchar, 住所2 varchar, 住所3 varchar, 住所カナ1 varchar, 住所カナ2 varchar, 住所カナ3 varchar, 作成日時 timestamp, 作成者ID varchar, 処理コード varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 地区コード varchar, 更新日時 timestamp, 更新者ID varchar, 決算月 varchar, 法人番号 varchar, 産業分類コード varchar, 郵便番号 varchar, 都道府県コード varchar, 電話番号 varchar'),
  ('取引銀行マスタ', 'CustomerId varchar, 事業所SEQ integer, 取引銀行SEQ integer, 取引銀行コード varchar, 全銀コード varchar, 全銀支店コード varchar, 預金種別 varchar, 口座番号 varchar, 口座名義 varchar, 口座名義カナ varchar, FB会社コード varchar, FBレコード区切 varchar, FB最終レコード varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('事業所基本設定マスタ', 'CustomerId varchar, 事業所SEQ integer, 給与計算有無 varchar, 給与体系使用区分 varchar, 賃金入力方法区分 varchar, 部門使用有無 varchar, 給与現金支払初期値設定区分 varchar, 社保_控除月区分 varchar, 社保_健保_端数処理法令区分 varchar, 社保_健保_端数処理区分 varchar, 社保_健保_切上額 integer, 社保_健保_介護保険料調整方法 varchar, 社保_健組_調整保険料調整方法 varchar, 社保_厚年_端数処理法令区分 varchar, 社保_厚年_端数処理区分 varchar, 社保_厚年_切上額 integer, 所得税_年末調整有無 varchar, 所得税_計算区分 varchar, 所得税_税務署コード varchar, 所得税_徴収義務者番号 varchar, 労保_端数処理区分 varchar, 雇保_計算区分 varchar, 有給_有給管理区分 varchar, 有給_繰越区分 varchar, 有給_管理簿作成区分 varchar, 有給_基準日区分 varchar, 有給_付与月_区分 varchar, 有給_付与月_開始月_事業所単位 varchar, 有給_付与月_初年度 varchar, 有給_付与日数_区分 varchar, 有給_付与日数_初年度 numeric(18,6), 有給_付与日数_次年度増加日数 numeric(18,6), 有給_付与日数_次次年度増加日数 numeric(18,6), 有給_付与日数_上限 numeric(18,6), 有給_付与日数_入社時 numeric(18,6), 日付入力形式 varchar, 住民税指定番号 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('事業所労保設定マスタ', 'CustomerId varchar, 主となる労災業種 varchar, 主となる雇用保険事業種類 varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('事業所社保情報', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 保険者SEQ integer, 健保_保険者区分 varchar, 健保_協会支部コード varchar, 健保_最終番号 integer, 健保_社会保険事業所整理記号_CSV用_カナ varchar, 健保_社会保険事業所整理記号_CSV用_数字 varchar, 健保_社会保険事業所整理記号_カナ varchar, 健保_社会保険事業所整理記号_協会けんぽ_前 varchar, 健保_社会保険事業所整理記号_協会けんぽ_後 varchar, 健保_社会保険事業所整理記号_漢字 varchar, 健保_社会保険事業所番号 varchar, 健保_自動採番 varchar, 健保_適用年月日 varchar, 健保組合SEQ integer, 健組_社会保険事業所整理記号_前 varchar, 健組_社会保険事業所整理記号_後 varchar, 健組_社会保険事業所番号 varchar, 健組_編入年月日 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 厚年_適用区分 varchar, 厚年_適用年月日 varchar, 基金_事業所整理記号_前 varchar, 基金_事業所整理記号_後 varchar, 基金_事業所番号 varchar, 基金_加入年月日 varchar, 基金_団体SEQ integer, 更新日時 timestamp, 更新者ID varchar, 業態分類コード varchar, 特定適用事業所区分 varchar, 管轄年金事務所コード varchar'),
  ('事業所地方公共団体マスタ', 'CustomerId varchar, 事業所SEQ integer, 団体コード varchar, 徴収義務者番号 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('事業場マスタ', 'CustomerId varchar, 事業所SEQ integer, 事業場SEQ integer, 事業場コード varchar, 事業場名称 varchar, 事業場カナ名 varchar, 郵便番号 varchar, 都道府県コード varchar, 住所1 varchar, 住所2 varchar, 住所3 varchar, 住所カナ1 varchar, 住所カナ2 varchar, 住所カナ3 varchar, 電話番号 varchar, FAX番号 varchar, 代表者氏名 varchar, 代表者カナ氏名 varchar, 代表者職名 varchar, Zero事業場SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('事業所労保マスタ', 'CustomerId varchar, 事務組合SEQ integer, 事務組合銀行SEQ integer, 事業分類コード varchar, 事業場SEQ integer, 事業所SEQ integer, 事業所労保SEQ integer, 事業所労保コード varchar, 事業概要 varchar, 事業種類コード varchar, 事業種類細目コード varchar, 作成日時 timestamp, 作成者ID varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 労保保険料支払区分 varchar, 労保担当者氏名 varchar, 労保末尾番号 varchar, 労保枝番号 varchar, 労保番号1 varchar, 労保番号2 varchar, 労保番号3 varchar, 労保番号4 varchar, 労保関係成立区分 varchar, 労保関係成立年月日 timestamp, 労保関係消滅年月日 timestamp, 労保関係消滅理由 varchar, 労保関係計算区分 varchar, 労保関係適用区分 varchar, 労働保険名称 varchar, 取引銀行SEQ integer, 安定所コード varchar, 更新日時 timestamp, 更新者ID varchar, 監督署コード varchar, 雇保事業所番号1 varchar, 雇保事業所番号2 varchar, 雇保事業所番号3 varchar, 雇保区分 varchar'),
  ('事業所所定労働マスタ', 'CustomerId varchar, 一日所定時間 integer, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 年間休日数 integer, 所定休日曜日 varchar, 所定労働SEQ integer, 所定労働コード varchar, 所定労働名称 varchar, 所定労働起算日付 varchar, 所定労働起算月度 varchar, 更新日時 timestamp, 更新者ID varchar, 法定休日曜日 varchar'),
  ('所定労働テーブル', 'CustomerId varchar, 事業所SEQ integer, 所定労働SEQ integer, 所定労働年度 varchar, 年平均所定労働日数 numeric(18,6), 年平均所定労働時間 integer, 年平均自動計算有無 varchar, 年平均端数処理区分 varchar, 年平均小数桁数 integer, 所定労働最終設定区分 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('所定労働月別テーブル', 'CustomerId varchar, 事業所SEQ integer, 所定労働SEQ integer, 所定労働年度 varchar, 所定労働年月 varchar, 暦日数 integer, 月所定労働日数 integer, 月所定労働時間 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('役職マスタ', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 役職SEQ integer, 役職コード varchar, 役職名称 varchar, 役職手当 integer, 更新日時 timestamp, 更新者ID varchar'),
  ('資格マスタ', 'CustomerId varchar, 事業所SEQ integer, 資格SEQ integer, 資格コード varchar, 資格名称 varchar, 資格手当 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('住居マスタ', 'CustomerId varchar, 事業所SEQ integer, 住居SEQ integer, 住居コード varchar, 住居名称 varchar, 住居手当 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('部門マスタ', 'CustomerId varchar, 事業所SEQ integer, 部門SEQ integer, 部門コード varchar, 部門名称 varchar, 親部門SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('体系グループ', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 体系グループコード varchar, 体系グループ名称 varchar, 締日 varchar, 支払日 varchar, 支払月区分 varchar, 支払休日区分 varchar, 月度表示 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('個人マスタ', 'CustomerId varchar, Zero個人SEQ integer, Zero同期区分 varchar, カナ名 varchar, カナ姓 varchar, ミドルカナ名 varchar, ミドル名 varchar, メールアドレス varchar, 事業場SEQ integer, 事業所SEQ integer, 住居SEQ integer, 住所1 varchar, 住所2 varchar, 住所3 varchar, 住所カナ1 varchar, 住所カナ2 varchar, 住所カナ3 varchar, 住民票住所1 varchar, 住民票住所2 varchar, 住民票住所3 varchar, 住民票住所カナ1 varchar, 住民票住所カナ2 varchar, 住民票住所カナ3 varchar, 住民票郵便番号 varchar, 住民票都道府県コード varchar, 住民税個人番号 varchar, 住民税受給者番号 varchar, 住民税指定番号 varchar, 住民税納付先コード varchar, 住民税納付先適用月度 varchar, 体系グループSEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 個人コード varchar, 備考 varchar, 処理コード varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 勤怠システム個人キー varchar, 厚生年金最初取得日 varchar, 名 varchar, 外国籍者有無 varchar, 姓 varchar, 市町村コード varchar, 役職SEQ integer, 性別 varchar, 所定労働SEQ integer, 所定区分 varchar, 日所定労働時間数 integer, 旧カナ名 varchar, 旧カナ姓 varchar, 旧名 varchar, 旧姓 varchar, 更新日時 timestamp, 更新者ID varchar, 月所定労働日数 numeric(18,6), 月所定労働時間数 integer, 現住所別有無 varchar, 生年月日 timestamp, 被扶養者有無 varchar, 資格SEQ integer, 部門SEQ integer, 部門内連番 integer, 郵便番号 varchar, 都道府県コード varchar, 配偶者有無 varchar, 電話番号 varchar, ＦＤ名 varchar, ＦＤ姓 varchar'),
  ('個人給与設定マスタ', 'CustomerId varchar(20)'),
  ('個人入退社履歴', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 入社区分 varchar, 入社年月日 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 更新日時 timestamp, 更新者ID varchar, 退職区分 varchar, 退職年月日 varchar, 退職者フラグ varchar, 雇用形態 varchar'),
  ('個人労保情報', 'CustomerId varchar, 事業場SEQ integer, 事業所SEQ integer, 事業所労保SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 労災保険労働者区分 varchar, 労災業種 varchar, 更新日時 timestamp, 更新者ID varchar, 適用終了日 varchar, 適用開始日 varchar'),
  ('個人雇保情報', 'CustomerId varchar, 事業所SEQ integer, 事業所労保SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 取得被保険者種類 varchar, 更新日時 timestamp, 更新者ID varchar, 管轄区分 varchar, 被保険者番号1 varchar, 被保険者番号2 varchar, 被保険者番号3 varchar, 適用終了日 varchar, 適用開始日 varchar, 雇保区分 varchar, 雇保取得時_契約更新有無 varchar, 雇保取得時_就職経路 varchar, 雇保取得時_所定労働分 integer, 雇保取得時_所定労働時 integer, 雇保取得時_支払態様 varchar, 雇保取得時_職種コード varchar, 雇保取得時_賃金月額 integer, 雇保取得時_雇用期間定め varchar, 雇保取得時_雇用期間終了 varchar, 雇保取得時_雇用期間開始 varchar, 雇保喪失時_事情 varchar, 雇保喪失時_原因 varchar, 雇保喪失時_所定労働分 integer, 雇保喪失時_所定労働時 integer, 雇保職種 varchar, 雇保被保険者区分 varchar, 雇保資格取得区分 varchar, 雇保資格取得原因 varchar, 雇保雇用形態 varchar'),
  ('個人雇保保険料情報', 'CustomerId varchar(20)'),
  ('個人社保共通情報', 'CustomerId varchar, 事業所SEQ integer, 個人SEQ integer, 適用開始日 varchar, 適用終了日 varchar, 短時間労働者区分 varchar, 社保料率パターンSEQ integer, 二以上勤務区分 varchar, 二以上勤務選択事業所区分 varchar, 二以上勤務指定金額_健保 integer, 二以上勤務指定金額_介護 integer, 二以上勤務指定金額_厚年 integer, 二以上勤務報酬月額_自社賃金 integer, 二以上勤務報酬月額_自社現物 integer, 二以上勤務報酬月額_他社 integer, 二以上勤務メモ varchar, 健保保険料区分 varchar, 健保指定金額_従業員 integer, 健保指定金額_事業主 integer, 介護保険料区分 varchar, 介護保険指定金額_従業員 integer, 介護保険指定金額_事業主 integer, 厚年保険料区分 varchar, 厚年指定金額_従業員 integer, 厚年指定金額_事業主 integer, 基金保険料区分 varchar, 基金指定金額_従業員 integer, 基金指定金額_事業主 integer, 社保資格取得時_賃金 integer, 社保資格取得時_現物 integer, 社保資格取得時_賞与 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('個人健保情報', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 健保加入区分 varchar, 健保番号 varchar, 健保資格喪失原因 varchar, 健組健保番号 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 更新日時 timestamp, 更新者ID varchar, 適用終了日 varchar, 適用開始日 varchar'),
  ('個人厚年情報', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 厚年加入区分 varchar, 厚年基金番号 varchar, 厚年基金記号 varchar, 厚年資格取得区分 varchar, 厚年資格喪失原因 varchar, 基礎年金番号1 varchar, 基礎年金番号2 varchar, 更新日時 timestamp, 更新者ID varchar, 適用終了日 varchar, 適用開始日 varchar'),
  ('個人厚年70歳以上情報', 'CustomerId varchar, 七十歳以上被用者区分 varchar, 七十歳到達時_4回以上賞与 integer, 七十歳到達時_現物 integer, 七十歳到達時_賃金 integer, 不該当年月日 varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 更新日時 timestamp, 更新者ID varchar, 該当年月日 varchar'),
  ('個人社保保険料情報', 'CustomerId varchar(20)'),
  ('個人家族情報', 'CustomerId varchar, Zero同期区分 varchar, Zero家族SEQ integer, カナ名 varchar, カナ姓 varchar, 事業所SEQ integer, 住所1 varchar, 住所2 varchar, 住所3 varchar, 住所カナ1 varchar, 住所カナ2 varchar, 住所カナ3 varchar, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 備考 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 名 varchar, 外国籍者有無 varchar, 姓 varchar, 家族SEQ integer, 家族コード varchar, 家族区分 varchar, 家族手当区分 varchar, 居住区分 varchar, 性別 varchar, 所得区分 varchar, 旧システム連番 integer, 更新日時 timestamp, 更新者ID varchar, 生年月日 timestamp, 続柄コード varchar, 続柄名称 varchar, 続柄名称_源泉徴収票用 varchar, 郵便番号 varchar, 都道府県コード varchar, 配偶者区分 varchar, 電話番号 varchar'),
  ('個人家族社保情報', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 厚年資格喪失年月日 varchar, 収入額 varchar, 国内協力者住所1 varchar, 国内協力者住所2 varchar, 国内協力者住所3 varchar, 国内協力者区分 varchar, 国内協力者氏名 varchar, 国内協力者続柄 varchar, 国内協力者郵便番号 varchar, 国内協力者電話番号 varchar, 国内協力者電話番号区分 varchar, 基礎年金番号1 varchar, 基礎年金番号2 varchar, 家族SEQ integer, 更新日時 timestamp, 更新者ID varchar, 海外特例区分 varchar, 海外特例該当日 varchar, 海外特例該当理由 varchar, 海外特例該当理由_その他 varchar, 海外特例非該当日 varchar, 海外特例非該当理由 varchar, 海外特例非該当理由_その他 varchar, 海外特例非該当転入日 varchar, 被扶養者該当事由 varchar, 被扶養者該当事由_その他 varchar, 被扶養者該当有無 varchar, 被扶養者非該当事由 varchar, 被扶養者非該当事由_その他 varchar, 適用終了日 varchar, 適用開始日 varchar'),
  ('在留資格情報', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 国籍地域コード varchar, 在留カード番号 varchar, 在留期間 varchar, 在留資格コード varchar, 在留資格不明印字文字 varchar, 更新日時 timestamp, 更新者ID varchar, 派遣請負就労区分 varchar, 資格外活動許可有無 varchar'),
  ('ローマ字氏名情報', 'CustomerId varchar, 事業所SEQ integer, 個人SEQ integer, 扶養者SEQ integer, ローマ字氏名 varchar, ローマ字カナ氏名 varchar, 漢字氏名姓 varchar, 漢字氏名名 varchar, 漢字氏名カナ姓 varchar, 漢字氏名カナ名 varchar, 通称名姓 varchar, 通称名名 varchar, 通称名カナ姓 varchar, 通称名カナ名 varchar, 理由1 varchar, 理由2 varchar, 理由3 varchar, 理由4 varchar, 理由その他 varchar, 住民票有無 varchar, 関連届書使用氏名_ローマ字 varchar, 関連届書使用氏名_漢字 varchar, 関連届書使用氏名_通称 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('個人所得税申告情報', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 勤労学生区分 varchar, 寡婦区分 varchar, 所得税区分 varchar, 所得税定率 numeric(18,6), 所得税定率端数処理区分 varchar, 所得税定率計算方法 varchar, 所得税定額 integer, 更新日時 timestamp, 更新者ID varchar, 適用終了日 varchar, 適用開始日 varchar, 配偶者控除区分 varchar, 配偶者障害者区分 varchar, 障害者区分 varchar'),
  ('扶養家族所得税申告情報', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 同一生計区分 varchar, 同居区分 varchar, 家族SEQ integer, 年少扶養区分 varchar, 控除対象区分 varchar, 更新日時 timestamp, 更新者ID varchar, 特定扶養区分 varchar, 老人扶養区分 varchar, 適用終了日 varchar, 適用開始日 varchar, 障害者区分 varchar'),
  ('所得税控除人数データ', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 同居特別障害者 varchar, 同居老親 varchar, 年少扶養 integer, 扶養親族 varchar, 更新日時 timestamp, 更新者ID varchar, 特別障害者 varchar, 特定 varchar, 税法上扶養人数 integer, 老人 varchar, 適用終了日 varchar, 適用開始日 varchar, 障害者 varchar'),
  ('個人住民税情報', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 個人番号 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 受給者番号 varchar, 年度 varchar, 指定番号 varchar, 提出先市区町村コード varchar, 更新日時 timestamp, 更新者ID varchar, 特別徴収額 integer'),
  ('個人住民税詳細', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 対象年月 varchar, 年度 varchar, 更新日時 timestamp, 更新者ID varchar, 月割額 integer'),
  ('個人通勤手当テーブル', 'CustomerId varchar(20)'),
  ('個人自由項目', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 個人自由項目内容 varchar, 個人自由項目区分 varchar, 個人自由項目番号 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('個人再雇用履歴', 'CustomerId varchar, 事業所SEQ integer, 個人SEQ integer, 再雇用年月日 varchar, 入社年月日 varchar, 退職年月日 varchar, 健保加入区分 varchar, 健保資格取得年月日 varchar, 健保資格喪失年月日 varchar, 厚年加入区分 varchar, 厚年資格取得年月日 varchar, 厚年資格喪失年月日 varchar, 社保資格取得時_賃金 integer, 社保資格取得時_現物 integer, 社保資格取得時_賞与 integer, 健保標準報酬月額 integer, 厚年標準報酬月額 integer, 社保改訂理由 varchar, 社保適用年月日 varchar, 給与区分 varchar, 基本給 integer, 所定労働SEQ integer, 所定区分 varchar, 日所定労働時間数 integer, 月所定労働日数 numeric(18,6), 月所定労働時間数 integer, 変更前再雇用年月日 varchar, 変更前入社年月日 varchar, 変更前退職年月日 varchar, 変更前健保加入区分 varchar, 変更前健保資格取得年月日 varchar, 変更前健保資格喪失年月日 varchar, 変更前厚年加入区分 varchar, 変更前厚年資格取得年月日 varchar, 変更前厚年資格喪失年月日 varchar, 変更前社保資格取得時_賃金 integer, 変更前社保資格取得時_現物 integer, 変更前社保資格取得時_賞与 integer, 変更前健保標準報酬月額 integer, 変更前厚年標準報酬月額 integer, 変更前社保改訂理由 varchar, 変更前社保適用年月日 varchar, 変更前給与区分 varchar, 変更前基本給 integer, 変更前所定労働SEQ integer, 変更前所定区分 varchar, 変更前日所定労働時間数 integer, 変更前月所定労働日数 numeric(18,6), 変更前月所定労働時間数 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('個人有給管理', 'CustomerId varchar, 事業所SEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 入社時有給付与日数 varchar, 初年度有給日数 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 更新日時 timestamp, 更新者ID varchar, 有給付与月 varchar, 有給付与経過月数 varchar, 有給付与設定区分 varchar, 有給前年繰越日数 varchar, 有給取得日数 varchar, 有給最高付与日数 varchar, 有給本年付与日数 varchar, 有給管理SEQ integer, 次年度有給増加日数 varchar, 次次年度有給増加日数 varchar'),
  ('家族手当マスタ', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 家族手当配偶者 integer, 家族手当第1子 integer, 家族手当第2子以降 integer, 家族手当その他 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('不就労マスタ', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 給与区分 varchar, 欠勤免除 integer, 欠勤上限 integer, 遅早免除 integer, 遅早上限 integer, 遅早変換 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, UNEMP_BASIC_INFO varchar, UNEMP_CASH_TOTAL_INFO varchar, UNEMP_HIGAITODOKE_INFO varchar, UNEMP_HIGAI_INFO varchar, UNEMP_KIHON_INFO varchar, UNEMP_NINTEI_INFO varchar'),
  ('精皆勤マスタ', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 精皆勤SEQ integer, 出勤使用フラグ varchar, 有給フラグ varchar, 特休フラグ varchar, 欠勤日数フラグ varchar, 遅早時間フラグ varchar, 遅早回数フラグ varchar, 出勤日数 integer, 欠勤日数 integer, 遅早時間 integer, 遅早回数 integer, 掛率 numeric(18,6), 旧システム連番 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('給与支払方法', 'CustomerId varchar, 事業所SEQ integer, 個人SEQ integer, 給与支払番号 integer, 給与支払区分 varchar, 給与支払方法 varchar, 固定額 integer, 端数額 integer, 全銀銀行コード varchar, 全銀支店コード varchar, 預金種別 varchar, 口座番号 varchar, 口座名義 varchar, 口座名義カナ varchar, 振込登録番号 varchar, 取引銀行SEQ integer, 支払月度 varchar, 支払額 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('給与明細備考', 'CustomerId varchar, 給与明細備考SEQ integer, 給与明細備考コード varchar, 給与明細備考 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('給与明細備考個人', 'CustomerId varchar, 事業所SEQ integer, 個人SEQ integer, 給与明細備考区分 varchar, 給与明細備考SEQ integer, 給与明細備考個人 varchar, 給与明細備考次月使用区分 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('給与項目', 'CustomerId varchar, まるめ方法 varchar, まるめ時期 varchar, 不就労基礎 varchar, 並び順 integer, 事業所SEQ integer, 介護保険料加算区分 varchar, 体系グループSEQ integer, 作成日時 timestamp, 作成者ID varchar, 入力区分 varchar, 入力単位 varchar, 入力順 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 割増基礎区分 varchar, 割増率 integer, 加算区分 varchar, 労保算定基礎 varchar, 印字有無 varchar, 固定的賃金区分 varchar, 基礎単価使用区分 varchar, 小数部桁数 integer, 小数非課税区分 varchar, 属性変更可否 varchar, 手当消費税区分 varchar, 整数部桁数 integer, 日割り計算有無 varchar, 旧システムデータ1 integer, 旧システムデータ2 integer, 旧システムデータ3 varchar, 旧システムデータ4 varchar, 旧システム計算式数 integer, 旧システム項目タイプ varchar, 旧システム項目分類 varchar, 旧システム項目番号 integer, 時間外基礎 varchar, 更新日時 timestamp, 更新者ID varchar, 有休加算区分 varchar, 有休加算対象区分 varchar, 有効フラグ varchar, 標準入力区分 varchar, 欠勤控除単価区分 varchar, 社保算定基礎 varchar, 課税区分 varchar, 通勤手当減額区分 varchar, 項目SEQ integer, 項目セットID varchar, 項目セット連番 integer, 項目タイプ varchar, 項目分類 varchar, 項目名称 varchar, 項目名称1 varchar, 項目名称2 varchar, 項目名称3 varchar, 項目名称4 varchar'),
  ('給与項目体系', 'CustomerId varchar, 事業所SEQ integer, 項目セットID varchar, 項目セット連番 integer, 体系グループSEQ integer, 有効フラグ varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('給与項目計算式', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 項目SEQ integer, 計算式SEQ integer, 条件式有無 varchar, 条件式 varchar, 計算式 varchar, 旧システム式番号 integer, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, 有効フラグ varchar'),
  ('給与項目計算式詳細', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 項目SEQ integer, 計算式SEQ integer, 式区分 varchar, 計算式詳細SEQ integer, 行番号 integer, 式選択タイプ varchar, 式項目SEQ integer, 式基礎項目分類 varchar, 式基礎項目タイプ varchar, 式数値 numeric(18,6), 式まるめ区分 varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, 有効フラグ varchar'),
  ('給与体系固定', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 項目SEQ integer, 給与体系固定値 numeric(18,6), 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, テキスト値 varchar, データ区分 varchar, 値1 integer, 値2 integer, 値3 integer, 値4 integer, 値5 integer, 数値値 varchar, 日付値 timestamp, 項目名称 varchar'),
  ('給与個人固定', 'CustomerId varchar, 事業所SEQ integer, 個人SEQ integer, 体系グループSEQ integer, 項目SEQ integer, 給与個人固定値 numeric(18,6), 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('給与印刷設定同期', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, リストID varchar, リスト位置 varchar, 項目分類 varchar, 項目番号 integer, 項目名称印字 varchar, 項目表題印字 varchar, 項目内容印字 varchar, 項目内容印字方法 varchar, 台帳項目名 varchar, 台帳計算式 varchar, 台帳計算式２ varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar'),
  ('給与データ設定', 'CustomerId varchar, パターン名称 varchar, 事業所SEQ integer, 事業所健保適用区分 varchar, 事業所厚年適用区分 varchar, 介護保険料調整方法 varchar, 介護料率_事業主 numeric(18,6), 介護料率_従業員 numeric(18,6), 体系グループSEQ integer, 作成日時 timestamp, 作成者ID varchar, 保険者区分 varchar, 保険者名称 varchar, 健保入力区分 varchar, 健保基本料率_事業主 numeric(18,6), 健保基本料率_従業員 numeric(18,6), 健保料切上額 integer, 健保料率_事業主 numeric(18,6), 健保料率_従業員 numeric(18,6), 健保特定料率_事業主 numeric(18,6), 健保特定料率_従業員 numeric(18,6), 健保端数処理区分 varchar, 健保端数処理法令区分 varchar, 健保調整率_事業主 numeric(18,6), 健保調整率_従業員 numeric(18,6), 健組調整保険料調整方法 varchar, 労保端数処理区分 varchar, 労働時間自動計算1 varchar, 労働時間自動計算2 varchar, 労働時間自動計算3 varchar, 労働時間自動計算4 varchar, 労働時間自動計算有無 varchar, 単価計算精度変更有無 varchar, 厚年料切上額 integer, 厚年料率_事業主 numeric(18,6), 厚年料率_従業員 numeric(18,6), 厚年端数処理区分 varchar, 厚年端数処理法令区分 varchar, 厚生年金設定区分 varchar, 基金65以上掛金_事業主 numeric(18,6), 基金65以上掛金_従業員 numeric(18,6), 基金65歳以上設定区分 varchar, 基金免除料率_事業主 numeric(18,6), 基金免除料率_従業員 numeric(18,6), 基金厚年料率設定区分 varchar, 基金団体名称 varchar, 基金女掛金_事業主 numeric(18,6), 基金女掛金_従業員 numeric(18,6), 基金女料率_事業主 numeric(18,6), 基金女料率_従業員 numeric(18,6), 基金男掛金_事業主 numeric(18,6), 基金男掛金_従業員 numeric(18,6), 基金男料率_事業主 numeric(18,6), 基金男料率_従業員 numeric(18,6), 子育拠出金_事業主 numeric(18,6), 子育拠出金_従業員 numeric(18,6), 完了フラグ varchar, 完了日時 timestamp, 完了者ID varchar, 所得税計算区分 varchar, 扶養人数適用開始日 varchar, 支払日 varchar, 支給月度 varchar, 時間計算精度変更有無 varchar, 更新日時 timestamp, 更新者ID varchar, 欠勤遅刻等単価ゼロ有無 varchar, 欠勤遅早単価計算方法 varchar, 残業休出等単価ゼロ有無 varchar, 源泉徴収税額適用開始日 varchar, 源泉所得税非計算有無 varchar, 社保控除月区分 varchar, 社保適用月 timestamp, 給与設定SEQ integer, 締切日 timestamp, 開始日 timestamp, 雇用料率適用開始日 varchar, 非課税限度額適用開始日 varchar'),
  ('給与データ項目', 'CustomerId varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, 事業所SEQ integer, 支給月度 varchar, 体系グループSEQ integer, 給与設定SEQ integer, 項目SEQ integer, 項目分類 varchar, 項目タイプ varchar, 項目名称 varchar, 項目名称1 varchar, 項目名称2 varchar, 項目名称3 varchar, 項目名称4 varchar, 項目セットID varchar, 項目セット連番 varchar, 属性変更可否 varchar, 入力区分 varchar, 標準入力区分 varchar, 入力単位 varchar, 整数部桁数 varchar, 小数部桁数 varchar, まるめ方法 varchar, 割増率 varchar, 加算区分 varchar, 時間外基礎 varchar, 不就労基礎 varchar, 割増基礎区分 varchar, 社保算定基礎 varchar, 労保算定基礎 varchar, 課税区分 varchar, 固定的賃金区分 varchar, 日割り計算有無 varchar, 有休加算区分 varchar, 有休加算対象区分 varchar, 欠勤控除単価区分 varchar, 介護保険料加算区分 varchar, まるめ時期 varchar, 通勤手当減額区分 varchar, 基礎単価使用区分 varchar, 手当消費税区分 varchar, 小数非課税区分 varchar, 印字有無 varchar, 並び順 varchar'),
  ('給与データ項目計算式', 'CustomerId varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, 事業所SEQ integer, 支給月度 varchar, 体系グループSEQ integer, 給与設定SEQ integer, 項目SEQ integer, 計算式SEQ integer, 条件式有無 varchar, 条件式 varchar, 計算式 varchar'),
  ('給与データ項目計算式詳細', 'CustomerId varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, 事業所SEQ integer, 支給月度 varchar, 体系グループSEQ integer, 給与設定SEQ integer, 項目SEQ integer, 計算式SEQ integer, 式区分 varchar, 計算式詳細SEQ integer, 行番号 varchar, 式選択タイプ varchar, 式項目SEQ integer, 式基礎項目分類 varchar, 式基礎項目タイプ varchar, 式数値 varchar, 式まるめ区分 varchar'),
  ('給与データ', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 個人コード varchar, 削除フラグ varchar, 削除日時 timestamp, 削除者ID varchar, 労保算定除外 bigint, 労保算定額合計 bigint, 名 varchar, 固定的賃金合計 bigint, 固定的賃金変動区分 varchar, 固定的賃金変動差異 numeric(18,6), 姓 varchar, 差引支給額 bigint, 控除額合計 bigint, 支払日 varchar, 支給月度 varchar, 支給額合計 bigint, 更新日時 timestamp, 更新者ID varchar, 有給休暇日数 numeric(18,6), 有給休暇時間数 integer, 社会保険料合計 bigint, 社保控除後計 bigint, 社保算定除外 bigint, 社保算定額合計 bigint, 給与支払方法1 varchar, 給与支払方法2 varchar, 給与支払方法3 varchar, 給与支払方法4 varchar, 給与支払方法5 varchar, 給与支払額1 bigint, 給与支払額2 bigint, 給与支払額3 bigint, 給与支払額4 bigint, 給与支払額5 bigint, 給与計算方法 varchar, 給与計算状況 varchar, 給与設定SEQ integer, 締切日 timestamp, 課税額合計 bigint, 賃金データ作成フラグ varchar, 賃金データ作成日時 timestamp, 賃金データ作成者ID varchar, 開始日 timestamp, 非課税額合計 bigint'),
  ('給与データ月度', 'CustomerId varchar, 作成日時 timestamp, 作成者ID varchar, 更新日時 timestamp, 更新者ID varchar, 事業所SEQ integer, 支給月度 varchar, 体系グループSEQ integer, 完了フラグ varchar, 完了日時 timestamp, 完了者ID varchar'),
  ('給与データ計算根拠', 'CustomerId varchar, 一日所定労働時間 integer, 七十歳以上相当額 integer, 七十歳以上被用者区分 varchar, 不就労対象有無 varchar, 事業場コード varchar, 事業所SEQ integer, 二以上勤務区分 varchar, 二以上勤務報酬月額_他社 integer, 二以上勤務報酬月額_自社現物 integer, 二以上勤務報酬月額_自社賃金 integer, 二以上勤務指定金額_介護 integer, 二以上勤務指定金額_健保 integer, 二以上勤務指定金額_厚年 integer, 二以上勤務選択事業所区分 varchar, 介護保険料区分 varchar, 介護指定金額_事業主 integer, 介護指定金額_従業員 integer, 介護控除有無 varchar, 住宅手当対象有無 varchar, 住居コード varchar, 住居名称 varchar, 住民税月割額 integer, 住民税端数月控除額 integer, 住民税通常月控除額 integer, 体系グループSEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 個人労働時間自動計算有無 varchar, 健保保険料区分 varchar, 健保加入区分 varchar, 健保指定金額_事業主 integer, 健保指定金額_従業員 integer, 健保控除有無 varchar, 健保標準報酬月額 integer, 健保等級 integer, 入社日 timestamp, 処理コード varchar, 労働時間自動計算有無 varchar, 労災保険労働者区分 varchar, 労災保険料率 numeric(18,6), 労災業種 varchar, 厚年保険料区分 varchar, 厚年加入区分 varchar, 厚年指定金額_事業主 integer, 厚年指定金額_従業員 integer, 厚年控除有無 varchar, 厚年標準報酬月額 integer, 厚年等級 integer, 基本給 integer, 基金保険料区分 varchar, 基金指定金額_事業主 integer, 基金指定金額_従業員 integer, 家族手当その他 integer, 家族手当人数 integer, 家族手当子供 integer, 家族手当対象有無 varchar, 家族手当配偶者有無 varchar, 宿日直手当対象有無 varchar, 年平均所定労働日数 numeric(18,6), 年平均所定労働時間 integer, 年齢 integer, 当月所定労働日数 integer, 当月所定労働時間 integer, 当月暦日数 integer, 役職コード varchar, 役職名称 varchar, 所定区分 varchar, 所得税区分 varchar, 所得税定率 numeric(18,6), 所得税定率端数処理区分 varchar, 所得税定率計算方法 varchar, 所得税定額 integer, 支給月度 varchar, 日割り計算方法 varchar, 日割り計算日数 numeric(18,6), 日所定労働時間数 integer, 時間外対象有無 varchar, 更新日時 timestamp, 更新者ID varchar, 月所定労働日数 numeric(18,6), 月所定労働時間数 integer, 生年月日 timestamp, 短時間労働者区分 varchar, 社保2ヶ月対象有無 varchar, 社保2ヶ月控除有無 varchar, 税法上扶養人数 integer, 精皆勤対象有無 varchar, 給与区分 varchar, 給与計算対象有無 varchar, 職位対象有無 varchar, 資格コード varchar, 資格名称 varchar, 資格対象有無 varchar, 退職日 timestamp, 退職者フラグ varchar, 通勤手当減額区分 varchar, 部門コード varchar, 部門内連番 integer, 部門名称 varchar, 配偶者控除区分 varchar, 雇保保険料区分 varchar, 雇保保険料指定額 integer, 雇保区分 varchar, 雇保料率_事業主 numeric(18,6), 雇保料率_従業員 numeric(18,6), 雇保被保険者区分 varchar, 雇用形態 varchar, 雇用控除有無 varchar, 食事手当対象有無 varchar'),
  ('給与データ勤怠値', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 支給月度 varchar, 更新日時 timestamp, 更新者ID varchar, 項目SEQ integer, 項目値 numeric(18,6), 項目手入力有無 varchar'),
  ('給与データ単価値', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 固定的賃金変動区分 varchar, 固定的賃金変動差異 numeric(18,6), 支給月度 varchar, 更新日時 timestamp, 更新者ID varchar, 項目SEQ integer, 項目値 numeric(18,6), 項目手入力有無 varchar'),
  ('給与データ支給値', 'CustomerId varchar, 事業所SEQ integer, 他項目加算前項目値 numeric(18,6), 他項目加算区分 varchar, 体系グループSEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 固定的賃金変動区分 varchar, 固定的賃金変動差異 numeric(18,6), 支給月度 varchar, 日割り計算有無 varchar, 更新日時 timestamp, 更新者ID varchar, 項目SEQ integer, 項目値 numeric(18,6), 項目手入力有無 varchar'),
  ('給与データ控除値', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 支給月度 varchar, 日割り計算有無 varchar, 更新日時 timestamp, 更新者ID varchar, 項目SEQ integer, 項目値 numeric(18,6), 項目手入力有無 varchar'),
  ('給与データ備考', 'CustomerId varchar, 事業所SEQ integer, 体系グループSEQ integer, 作成日時 timestamp, 作成者ID varchar, 個人SEQ integer, 支給月度 varchar, 更新日時 timestamp, 更新者ID varchar, 給与明細備考 varchar, 給与明細備考コード varchar, 給与明細備考区分 varchar, 給与明細備考次月使用区分 varchar'),
  ('給与データ通勤手当', 'CustomerId varchar(20)'),
  ('保険者マスタ_固定', '保険者SEQ integer, 保険者コード varchar, 保険者名称 varchar, 保険者区分 varchar, 保険者番号 varchar, 都道府県コード varchar, 郵便番号 varchar, 住所1 varchar, 住所2 varchar, 住所3 varchar, 電話番号 varchar, FAX番号 varchar, 社保料率パターンSEQ integer, 健組介護保険料調整方法 varchar, 健組調整保険料調整方法 varchar, メモ varchar, 削除フラグ varchar, 削除者ID varchar, 削除日時 timestamp, 作成者ID varchar, 作成日時 timestamp, 更新者ID varchar, 更新日時 timestamp'),
  ('社保料率パターン固定', '社保料率パターンSEQ integer, 負担区分 varchar, 適用開始日 varchar, 適用終了日 varchar, 保険者区分 varchar, パターン名称 varchar, 都道府県コード varchar, 健保入力区分 varchar, 健保_給与_基本 numeric(18,6), 健保_給与_特定 numeric(18,6), 健保_給与_調整 numeric(18,6), 健保_給与_合計 numeric(18,6), 健保_賞与 numeric(18,6), 健保_介護_給与 numeric(18,6), 健保_介護_賞与 numeric(18,6), 厚年_給与_一般 numeric(18,6), 厚年_賞与_一般 numeric(18,6), 子ども子育て拠出金 numeric(18,6), 基金_給与 numeric(18,6), 基金_賞与 numeric(18,6), 厚生年金設定区分 varchar, 作成者ID varchar, 作成日時 timestamp, 更新者ID varchar, 更新日時 timestamp')
) AS v(t, c);
-- 005/013 ledger
-- 旧台帳同期（PrileZo）: 体系グループの Z項目扱い、給与印刷設定同期、旧システムの支払ヘッダ・支払データ
ALTER TABLE 体系グループ ADD COLUMN IF NOT EXISTS Z項目扱い varchar(200);
ALTER TABLE 給与項目基礎 ADD PRIMARY KEY (項目分類, 項目タイプ);
ALTER TABLE 給与印刷設定同期 ADD PRIMARY KEY (CustomerId, 事業所SEQ, 体系グループSEQ, リストID, リスト位置);
CREATE TABLE T0480_SH_PAYHDR (
  CustomerId varchar(200),
  事業所SEQ integer,
  支払日 timestamp,
  支給月度 varchar(6),
  SHPAYNO varchar(2),
  PAYMONTH varchar(2),
  PRIMARY KEY (CustomerId, 事業所SEQ, 支払日, 支給月度)
);
CREATE TABLE T0481_SH_PAYCRT (
  SHPAYNO varchar(2),
  支給月度 varchar(6),
  個人SEQ integer,
  支給額合計 numeric(18,0),
  PRIMARY KEY (SHPAYNO, 支給月度, 個人SEQ)
);

------------------------------------------------------------------------------------------------------------
-- 008 welmera: 基金団体・料率の列（NSC003 の基底Model と KikinOrgService から）、社会保険料率テーブルの料率列
------------------------------------------------------------------------------------------------------------
ALTER TABLE 基金団体マスタ ADD COLUMN IF NOT EXISTS 共済区分 varchar;
-- 適用開始日は日付で比べる（GetKikinOrgRateList の「適用開始日 <= @適用開始日」）
ALTER TABLE 基金団体料率マスタ ALTER COLUMN 適用開始日 TYPE timestamp USING NULLIF(適用開始日, '')::timestamp,
  ADD COLUMN IF NOT EXISTS 六五歳以上設定区分 varchar,
  ADD COLUMN IF NOT EXISTS 賞与設定区分 varchar,
  ADD COLUMN IF NOT EXISTS 厚年保険料率 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_免除_料率 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_料率 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_掛金率 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_合計 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_個人男_料率 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_個人男_掛金率 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_個人男_合計 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_個人女_料率 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_個人女_掛金率 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_個人女_合計 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_高齢者_掛金率_事業主 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_高齢者_掛金率_個人 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_賞与_料率_事業主 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_賞与_掛金率_事業主 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_賞与_高齢者_事業主 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_賞与_料率_個人 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_賞与_掛金率_個人 numeric,
  ADD COLUMN IF NOT EXISTS 厚年基金_賞与_高齢者_個人 numeric;
-- 社保料率（％、NSC003 の厚年保険料率）。012 の個人・事業主（‰）の列も、無ければここで作る
ALTER TABLE 社会保険料率テーブル ADD COLUMN IF NOT EXISTS 社保料率 numeric,
  ADD COLUMN IF NOT EXISTS 社保料率_個人 numeric(18,6),
  ADD COLUMN IF NOT EXISTS 社保料率_事業主 numeric(18,6);

------------------------------------------------------------------------------------------------------------
-- 004/010 office: 事業所マスタ画面（一覧・登録・コード変更・コピー・取込・労保）と検索画面が読むテーブル
------------------------------------------------------------------------------------------------------------

-- 利用形態ごとの上限（MaxCountJGY＝事業所の上限件数、NULL は上限なし）。Customers.UsageTypeId で結ぶ
CREATE TABLE UsageTypeMaster (
  UsageTypeId  varchar(20) PRIMARY KEY,
  UsageTypeName varchar(100),
  MaxCountJGY  integer
);

-- 事業所権限：ユーザーが一覧で見てよい事業所。そのユーザーに行が無ければ制限なし
CREATE TABLE 事業所権限 (
  CustomerId varchar(20),
  UserId     varchar(100),
  事業所SEQ  integer,
  PRIMARY KEY (CustomerId, UserId, 事業所SEQ)
);

-- 事業所コードの変更・削除の履歴（履歴タイプ 1:更新 2:削除）
CREATE TABLE JgyCodeRepHist (
  履歴ID             serial PRIMARY KEY,
  履歴タイプ         varchar(1),
  履歴日時           timestamp,
  CustomerId         varchar(20),
  事業所SEQ          integer,
  変更前事業所コード varchar(10),
  変更後事業所コード varchar(10),
  完了フラグ         varchar(1),
  完了日時           timestamp
);

-- 官署マスタ（検索画面と一覧の名称引き）
CREATE TABLE 税務署マスタ (
  税務署コード varchar(5) PRIMARY KEY, 税務署名称 varchar(50), 都道府県コード varchar(2),
  適用開始日 varchar(8) DEFAULT '19000101', 適用終了日 varchar(8) DEFAULT '99991231', 削除フラグ varchar(1) DEFAULT '0'
);
CREATE TABLE 年金事務所マスタ (
  年金事務所コード varchar(5) PRIMARY KEY, 年金事務所名称 varchar(50), 都道府県コード varchar(2),
  適用開始日 varchar(8) DEFAULT '19000101', 適用終了日 varchar(8) DEFAULT '99991231', 削除フラグ varchar(1) DEFAULT '0'
);
CREATE TABLE 労働基準監督署マスタ (
  監督署コード varchar(5) PRIMARY KEY, 監督署名称 varchar(50), 都道府県コード varchar(2),
  適用開始日 varchar(8) DEFAULT '19000101', 適用終了日 varchar(8) DEFAULT '99991231', 削除フラグ varchar(1) DEFAULT '0'
);
CREATE TABLE 公共職業安定所マスタ (
  安定所コード varchar(5) PRIMARY KEY, 安定所名称 varchar(50), 都道府県コード varchar(2),
  適用開始日 varchar(8) DEFAULT '19000101', 適用終了日 varchar(8) DEFAULT '99991231', 削除フラグ varchar(1) DEFAULT '0'
);
CREATE TABLE 労災事業種類マスタ (
  事業種類コード varchar(5) PRIMARY KEY, 事業種類名称 varchar(100), 削除フラグ varchar(1) DEFAULT '0'
);

-- 事業所コピーが写す個人のテーブルのうち、ほかに定義の無いもの（列は個人の鍵と記録列だけ）
CREATE TABLE 個人名称パターン (
  CustomerId varchar(20), 事業所SEQ integer, 個人SEQ integer, 削除フラグ varchar(1) DEFAULT '0',
  削除日時 timestamp, 削除者ID varchar(100), 作成日時 timestamp, 作成者ID varchar(100), 更新日時 timestamp, 更新者ID varchar(100)
);
CREATE TABLE 個人通勤経路テーブル (
  CustomerId varchar(20), 事業所SEQ integer, 個人SEQ integer, 削除フラグ varchar(1) DEFAULT '0',
  削除日時 timestamp, 削除者ID varchar(100), 作成日時 timestamp, 作成者ID varchar(100), 更新日時 timestamp, 更新者ID varchar(100)
);

-- 事業所コピーが写す給与印刷設定（列は BELMEMEX.Model.KyPrintSetBaseModel）と、個人給与設定マスタの配偶者控除区分
CREATE TABLE 給与印刷設定 (
  CustomerId varchar(20), 事業所SEQ integer, 体系グループSEQ integer, リストID varchar(10), 項目SEQ integer,
  項目分類 varchar(2), 印字区分 varchar(1), 印字位置 varchar(10), 印字項目名称区分 varchar(1), 印字項目名称 varchar(100),
  印字ゼロ表題有無 varchar(1), 印字ゼロ値有無 varchar(1), 印字項目値編集方法 varchar(1), 印字合算項目SEQ integer, 印刷順 integer,
  作成日時 timestamp, 作成者ID varchar(100), 更新日時 timestamp, 更新者ID varchar(100)
);
ALTER TABLE 個人給与設定マスタ ADD COLUMN IF NOT EXISTS 配偶者控除区分 varchar(1);
