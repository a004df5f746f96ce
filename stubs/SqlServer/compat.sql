-- SQL Server built-ins that the translated T-SQL of the project needs on PostgreSQL (stubs/SqlServer).
-- start.sh installs this file into template1, so every database created afterwards has them.

DROP DOMAIN IF EXISTS tinyint CASCADE;
DROP FUNCTION IF EXISTS tds_isnull(anyelement, anycompatible);
DROP FUNCTION IF EXISTS object_id(text);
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

-- + on strings concatenates.
CREATE FUNCTION tds_concat(a text, b text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT a || b $$;
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tds_concat);
