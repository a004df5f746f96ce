-- SQL Server built-ins that the translated T-SQL of the project needs on PostgreSQL (stubs/SqlServer).
-- start.sh installs this file into template1, so every database created afterwards has them.

DROP VIEW IF EXISTS tds_information_schema_columns;
DROP VIEW IF EXISTS tds_information_schema_tables;
DROP COLLATION IF EXISTS tds_ci;
DROP DOMAIN IF EXISTS tinyint CASCADE;
DROP FUNCTION IF EXISTS tds_isnull(anyelement, anycompatible);
DROP FUNCTION IF EXISTS object_id(text);
DROP FUNCTION IF EXISTS getdate();
DROP OPERATOR IF EXISTS + (text, text);
DROP FUNCTION IF EXISTS tds_concat(text, text);

-- tinyint: the endpoint answers columns of this domain as TDS tinyint (System.Byte).
CREATE DOMAIN tinyint AS smallint CHECK (VALUE BETWEEN 0 AND 255);

-- ISNULL(a, b): the value of b in the type of a (coalesce would widen smallint to int).
CREATE FUNCTION tds_isnull(a anyelement, b anycompatible) RETURNS anyelement
  LANGUAGE plpgsql IMMUTABLE AS $$ BEGIN IF a IS NULL THEN RETURN b; END IF; RETURN a; END $$;

-- OBJECT_ID('schema.name'): the id of a table, view, function or procedure, NULL if there is none.
CREATE FUNCTION object_id(name text) RETURNS int
  LANGUAGE sql STABLE AS $$ SELECT coalesce(to_regclass(name)::oid, to_regproc(name)::oid)::int $$;

-- GETDATE(): the server's local date and time.
CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS $$ SELECT localtimestamp $$;

-- + on strings concatenates.
CREATE FUNCTION tds_concat(a text, b text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT a || b $$;
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tds_concat);

-- INFORMATION_SCHEMA.COLUMNS as SQL Server answers it (the translator reads this view for it): SQL Server's
-- type names, its column types (NUMERIC_PRECISION tinyint, DATETIME_PRECISION smallint) and precisions, and
-- the names compared without case (collation tds_ci), as SQL Server's default collation compares them.
CREATE COLLATION tds_ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);
CREATE VIEW tds_information_schema_columns AS
SELECT c.table_catalog::varchar AS table_catalog,
       c.table_schema::varchar COLLATE tds_ci AS table_schema,
       c.table_name::varchar COLLATE tds_ci AS table_name,
       c.column_name::varchar COLLATE tds_ci AS column_name,
       c.ordinal_position::int AS ordinal_position,
       c.column_default::varchar AS column_default,
       c.is_nullable::varchar AS is_nullable,
       t.data_type::varchar AS data_type,
       CASE WHEN t.data_type IN ('varchar', 'char') THEN coalesce(c.character_maximum_length::int, -1)
            WHEN t.data_type = 'text' THEN 2147483647 END AS character_maximum_length,
       (CASE t.data_type WHEN 'tinyint' THEN 3 WHEN 'smallint' THEN 5 WHEN 'int' THEN 10 WHEN 'bigint' THEN 19
            WHEN 'decimal' THEN c.numeric_precision::int WHEN 'float' THEN 53 WHEN 'real' THEN 24 END)::tinyint AS numeric_precision,
       CASE WHEN t.data_type IN ('tinyint', 'smallint', 'int', 'bigint') THEN 0
            WHEN t.data_type = 'decimal' THEN c.numeric_scale::int END AS numeric_scale,
       (CASE t.data_type WHEN 'datetime' THEN 3 WHEN 'date' THEN 0 END)::smallint AS datetime_precision
  FROM information_schema.columns c
 CROSS JOIN LATERAL (SELECT CASE WHEN c.domain_name = 'tinyint' THEN 'tinyint'
            ELSE CASE c.data_type WHEN 'character varying' THEN 'varchar' WHEN 'character' THEN 'char'
                 WHEN 'integer' THEN 'int' WHEN 'numeric' THEN 'decimal' WHEN 'timestamp without time zone' THEN 'datetime'
                 WHEN 'boolean' THEN 'bit' WHEN 'double precision' THEN 'float' WHEN 'bytea' THEN 'varbinary'
                 WHEN 'uuid' THEN 'uniqueidentifier' ELSE c.data_type END END AS data_type) t;

-- INFORMATION_SCHEMA.TABLES as SQL Server answers it: the names compared without case.
CREATE VIEW tds_information_schema_tables AS
SELECT table_catalog::varchar AS table_catalog, table_schema::varchar COLLATE tds_ci AS table_schema,
       table_name::varchar COLLATE tds_ci AS table_name, table_type::varchar AS table_type
  FROM information_schema.tables;
