-- Tables and procedures of schema TORDEREL that the Bestandsmanager (part 005) reads, writes and calls, in
-- PostgreSQL DDL for the SQL Server stand-in (stubs/SqlServer), loaded after the InventoryCheck schema
-- (010_TorderelIrwInventoryCheck/sql), which creates the schema and the client tables (u_dzs_MdtIdTab,
-- v_irw_VerwaltI, u_irw_AllgemeineMdtDaten, u_irw_MdtDatenNumZus). A procedure is a function that returns
-- its body (PostgreSQL SQL with @parameters), as the stand-in's CREATE PROCEDURE makes them; the stand-in
-- runs the body with the call's parameters. Versions: DelVersion 2147483647 marks a current row.

-- Marks of the client's data centre exchange (BdfvInfo: the key of the data centre's copy), read by
-- DatabaseAccess.ExistOB.
ALTER TABLE torderel.u_irw_MdtDatenNumZus ADD COLUMN IF NOT EXISTS BdfvInfo varchar(60) NOT NULL DEFAULT '';

-- Status rows of the stocks of a client (Aktion: 101 imported, 160 transferred away, 165/166 transferred
-- back, 167 a stock carried by a transfer; AktionInfo: the other data path of a transfer; StatusInfo:
-- the transfer mark 0/10/20), one per stock and action.
CREATE TABLE torderel.u_irw_Bestandsstatus (
  LfdNr serial PRIMARY KEY,
  Bnr int NOT NULL,
  Mnr int NOT NULL,
  WJ int NOT NULL DEFAULT 0,
  Typ int NOT NULL DEFAULT 0,
  Name varchar(60) NOT NULL DEFAULT '',
  Nr bigint NOT NULL DEFAULT 0,
  Aktion int NOT NULL,
  AktionInfo varchar(260) NOT NULL DEFAULT '',
  StatusInfo int NOT NULL DEFAULT 0,
  Zeitpunkt timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Username varchar(60)
);

-- Writes the status row of a stock and action (writeMode -1: only removes it).
CREATE FUNCTION torderel.p_p_irw_bestandsdienste_write_bestandsstatus() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
DELETE FROM torderel.u_irw_Bestandsstatus
 WHERE Bnr = @bnr AND Mnr = @mnr AND WJ = coalesce(@WJ, 0) AND Typ = coalesce(@Typ, 0)
   AND Name = coalesce(@Name::varchar, '') AND Nr = coalesce(@Nr::bigint, 0) AND Aktion = @Aktion;
INSERT INTO torderel.u_irw_Bestandsstatus (Bnr, Mnr, WJ, Typ, Name, Nr, Aktion, AktionInfo, StatusInfo)
SELECT @bnr, @mnr, coalesce(@WJ, 0), coalesce(@Typ, 0), coalesce(@Name::varchar, ''), coalesce(@Nr::bigint, 0),
       @Aktion, coalesce(@AktionInfo::varchar, ''), coalesce(@StatusInfo, 0)
 WHERE @writeMode <> -1
$b$::text $p$;

-- The protocol of the jobs on a data path: one row per action on a stock (Aktion 300 client exported,
-- 303 stock exported, ...), numbered by LfdNr.
CREATE TABLE torderel.u_irw_Bestandsprotokoll (
  Id serial PRIMARY KEY,
  Aktion int NOT NULL,
  AktionInfo varchar(260),
  BerNr int NOT NULL,
  MandNr int NOT NULL,
  WjBeg int NOT NULL DEFAULT 0,
  ZmsdNr int,
  Typ int NOT NULL DEFAULT 0,
  Name varchar(60),
  Nr bigint,
  LfdNr int,
  Username varchar(60),
  VersionInfo varchar(60),
  Zeitpunkt timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE FUNCTION torderel.p_p_irw_writebestandsprotokoll() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
INSERT INTO torderel.u_irw_Bestandsprotokoll (Aktion, AktionInfo, BerNr, MandNr, WjBeg, ZmsdNr, Typ, Name, Nr, LfdNr, Username, VersionInfo)
VALUES (@Aktion, @AktionInfo::varchar, @bnr, @mnr, coalesce(@WJ, 0), @ZmsdNr, coalesce(@Typ, 0), @Name::varchar, @Nr::bigint, @LfdNr, @Username::varchar, @VersionInfo::varchar)
$b$::text $p$;

-- Administered objects of a client-year beside the client itself (Typ: the kind, e.g. 340 Anlag; Nr or
-- Name: which one), with their last change and save.
CREATE TABLE torderel.u_irw_VerwaltSKI (
  MdtId int NOT NULL,
  WJ int NOT NULL DEFAULT 0,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Typ int NOT NULL,
  Nr bigint NOT NULL DEFAULT 0,
  Name varchar(60) NOT NULL DEFAULT '',
  LaengeKtoNr smallint,
  LetzteAenderung timestamp,
  LetzteSicherung timestamp,
  LetzteAktualisierung timestamp
);

-- Enters an object (client bnr/mnr, year WJ) into the administration, once.
CREATE FUNCTION torderel.p_p_irw_writeverwaltski() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
INSERT INTO torderel.u_irw_VerwaltSKI (MdtId, WJ, Typ, Nr, Name, LetzteAenderung)
SELECT m.MdtId, coalesce(@WJ, 0), @Typ, coalesce(@Nr::bigint, 0), coalesce(@Name::varchar, ''), CURRENT_TIMESTAMP
  FROM torderel.u_dzs_MdtIdTab m
 WHERE m.BerNr = @bnr AND m.MdtNr = @mnr AND m.RecyclerNr = 0
   AND NOT EXISTS (SELECT 1 FROM torderel.u_irw_VerwaltSKI s WHERE s.MdtId = m.MdtId AND s.WJ = coalesce(@WJ, 0)
                   AND s.Typ = @Typ AND s.Nr = coalesce(@Nr::bigint, 0) AND s.Name = coalesce(@Name::varchar, '')
                   AND s.DelVersion = 2147483647)
$b$::text $p$;

-- The tables of the metadata by their alias (DnstMetadataSelection reads the columns of a selection's
-- table through it when the selection names the alias).
CREATE VIEW torderel.v_irw_Metadata_TableInfo AS
SELECT c.relname::varchar AS TABLENAME, substring(c.relname from '^[uv]_[a-z]+_(.*)$')::varchar AS ALIASNAME
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
 WHERE n.nspname = 'torderel' AND c.relkind IN ('r', 'v');

-- Numeric client data of the asset module (Anlag): the client's agreements (WiSubId > 0: an agreement of
-- its own), read by CheckAnlagDataVollstaendig213 before a copy and by the Win32 import.
CREATE TABLE torderel.u_anl_MdtNumZus (
  MdtId int NOT NULL,
  BeraterNr int NOT NULL,
  MandNr int NOT NULL,
  WiSubId int NOT NULL DEFAULT 0,
  PRIMARY KEY (MdtId, WiSubId)
);

-- The administering client id of a client id (the client itself: clients here administer themselves).
CREATE FUNCTION torderel.p_p_dzs_getverwaltmdtidfrommdtid() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
SELECT MdtId FROM torderel.u_dzs_MdtIdTab WHERE MdtId = @MdtId
$b$::text $p$;

-- Whether client bnr/mnr has a stock on the data path (-1) or not (0), as the procedure's answer (the
-- value the callers read as the procedure's return value).
CREATE FUNCTION torderel.p_p_irw_bestandsdienste_checkexistencebm() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
SELECT CASE WHEN EXISTS (SELECT 1 FROM torderel.u_dzs_MdtIdTab m JOIN torderel.v_irw_VerwaltI v ON v.MdtId = m.MdtId
                         WHERE m.BerNr = @bnr AND m.MdtNr = @mnr AND m.RecyclerNr = 0) THEN -1 ELSE 0 END AS return_value
$b$::text $p$;
