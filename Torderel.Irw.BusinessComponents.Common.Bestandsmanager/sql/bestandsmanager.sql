-- Tables and procedures of schema TORDEREL that the Bestandsmanager (part 005) reads, writes and calls, in
-- PostgreSQL DDL for the SQL Server stand-in (stubs/SqlServer), loaded after the InventoryCheck schema
-- (Torderel.Irw.InventoryCheck.Business/sql), which creates the schema and the client tables (u_dzs_MdtIdTab,
-- v_irw_VerwaltI, u_irw_AllgemeineMdtDaten, u_irw_MdtDatenNumZus). A procedure is a function that returns
-- its body (PostgreSQL SQL with @parameters), as the stand-in's CREATE PROCEDURE makes them; the stand-in
-- runs the body with the call's parameters. Versions: DelVersion 2147483647 marks a current row.

-- Marks of the client's data centre exchange (BdfvInfo: the key of the data centre's copy), read by
-- DatabaseAccess.ExistOB.
ALTER TABLE torderel.u_irw_MdtDatenNumZus ADD COLUMN IF NOT EXISTS BdfvInfo varchar(60) NOT NULL DEFAULT '';
-- The stock's id (ObId, a copy's new id), when the central client register first filled it, and its key-data match mode.
ALTER TABLE torderel.u_irw_MdtDatenNumZus ADD COLUMN IF NOT EXISTS ObId uuid, ADD COLUMN IF NOT EXISTS ErstbestueckungSdd timestamp,
  ADD COLUMN IF NOT EXISTS AbgleichKernstammdaten smallint;
-- The client's id at the central master data (SddId), its last backup (LetzteSicherung: in hundredths of a second, which
-- the stand-in hands on as a datetime unchanged, so a row read with it is found again when written) and its follow-up
-- status (NacharbeitenstatusBM), which DatabaseAccess.WriteMdtDaten reads and writes.
ALTER TABLE torderel.u_irw_MdtDatenNumZus ADD COLUMN IF NOT EXISTS SddId uuid, ADD COLUMN IF NOT EXISTS LetzteSicherung timestamp(2),
  ADD COLUMN IF NOT EXISTS NacharbeitenstatusBM int;
-- The data centre's administration of a client-year, which the context service reads (ReadVerwaltRzIList): where the data
-- centre holds its data (DatenhaltungImRZ: 1 Pro, 2 Krw, 3 Anlag), its Fibu, asset and cost years, the application and
-- data versions, the assets' last change, and for the archive the EO mark, the last archiving and the company's name.
ALTER TABLE torderel.v_irw_VerwaltI ADD COLUMN IF NOT EXISTS DatenhaltungImRZ smallint, ADD COLUMN IF NOT EXISTS FibuWJ int,
  ADD COLUMN IF NOT EXISTS AnlagWJ int, ADD COLUMN IF NOT EXISTS KostWJ int, ADD COLUMN IF NOT EXISTS VersionInfo varchar(60),
  ADD COLUMN IF NOT EXISTS DataVersion int, ADD COLUMN IF NOT EXISTS AnlagLetzteAenderung timestamp, ADD COLUMN IF NOT EXISTS IstEOMandant smallint,
  ADD COLUMN IF NOT EXISTS LetzteArchivierung timestamp, ADD COLUMN IF NOT EXISTS Unternehmensbezeichnung varchar(60);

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
  EntryTimestamp timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Typ, Name and Nr may be left out (a client's own entry): a parameter not passed stays @name and reads the
-- NULL of the row "omitted" (@ is then PostgreSQL's abs of that column).
CREATE FUNCTION torderel.p_p_irw_writebestandsprotokoll() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
INSERT INTO torderel.u_irw_Bestandsprotokoll (Aktion, AktionInfo, BerNr, MandNr, WjBeg, ZmsdNr, Typ, Name, Nr, LfdNr, Username, VersionInfo)
SELECT @Aktion, @AktionInfo::varchar, @bnr, @mnr, coalesce(@WJ, 0), @ZmsdNr, coalesce(@Typ, 0), (@Name)::varchar, (@Nr)::bigint, @LfdNr, @Username::varchar, @VersionInfo::varchar
  FROM (SELECT CAST(NULL AS int) AS Typ, CAST(NULL AS numeric) AS Name, CAST(NULL AS bigint) AS Nr) AS omitted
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
-- table through it when the selection names the alias). Names compare without case (tds_ci, compat.sql).
CREATE VIEW torderel.v_irw_Metadata_TableInfo AS
SELECT c.relname::varchar COLLATE tds_ci AS TABLENAME, substring(c.relname from '^[uv]_[a-z]+_(.*)$')::varchar COLLATE tds_ci AS ALIASNAME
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

-- Copies the stock of client bnr/mnr (MdtIdAlt) to the client id MdtIdNeu (a copy in the recycle bin,
-- RecyclerNr 1, or a restore point): its administration rows, master data and object rows.
CREATE FUNCTION torderel.p_p_irw_bestandsdienste_copybm() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
INSERT INTO torderel.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr, RecyclerNr)
SELECT @MdtIdNeu::int, @bnr::int, @mnr::int, 1 WHERE @MdtIdNeu::int <> @MdtIdAlt::int
   AND NOT EXISTS (SELECT 1 FROM torderel.u_dzs_MdtIdTab WHERE MdtId = @MdtIdNeu::int);
DELETE FROM torderel.v_irw_VerwaltI WHERE MdtId = @MdtIdNeu::int AND @MdtIdNeu::int <> @MdtIdAlt::int;
INSERT INTO torderel.v_irw_VerwaltI SELECT (jsonb_populate_record(NULL::torderel.v_irw_VerwaltI, to_jsonb(t) || jsonb_build_object('mdtid', @MdtIdNeu::int, 'recyclernr', 1))).*
  FROM torderel.v_irw_VerwaltI t WHERE MdtId = @MdtIdAlt::int AND @MdtIdNeu::int <> @MdtIdAlt::int;
DELETE FROM torderel.u_irw_AllgemeineMdtDaten WHERE MdtId = @MdtIdNeu::int AND @MdtIdNeu::int <> @MdtIdAlt::int;
INSERT INTO torderel.u_irw_AllgemeineMdtDaten SELECT (jsonb_populate_record(NULL::torderel.u_irw_AllgemeineMdtDaten, to_jsonb(t) || jsonb_build_object('mdtid', @MdtIdNeu::int))).*
  FROM torderel.u_irw_AllgemeineMdtDaten t WHERE MdtId = @MdtIdAlt::int AND @MdtIdNeu::int <> @MdtIdAlt::int;
DELETE FROM torderel.u_irw_MdtDatenNumZus WHERE MdtId = @MdtIdNeu::int AND @MdtIdNeu::int <> @MdtIdAlt::int;
INSERT INTO torderel.u_irw_MdtDatenNumZus SELECT (jsonb_populate_record(NULL::torderel.u_irw_MdtDatenNumZus, to_jsonb(t) || jsonb_build_object('mdtid', @MdtIdNeu::int))).*
  FROM torderel.u_irw_MdtDatenNumZus t WHERE MdtId = @MdtIdAlt::int AND @MdtIdNeu::int <> @MdtIdAlt::int;
DELETE FROM torderel.u_irw_VerwaltSKI WHERE MdtId = @MdtIdNeu::int AND @MdtIdNeu::int <> @MdtIdAlt::int;
INSERT INTO torderel.u_irw_VerwaltSKI SELECT (jsonb_populate_record(NULL::torderel.u_irw_VerwaltSKI, to_jsonb(t) || jsonb_build_object('mdtid', @MdtIdNeu::int))).*
  FROM torderel.u_irw_VerwaltSKI t WHERE MdtId = @MdtIdAlt::int AND @MdtIdNeu::int <> @MdtIdAlt::int
$b$::text $p$;

-- Deletes a client-year (WJ) of client id MdtId; with deleteStammdaten 1 also the master data of that year.
CREATE FUNCTION torderel.p_p_irw_bestandsdienste_deletebmj() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
DELETE FROM torderel.u_irw_VerwaltSKI WHERE MdtId = @MdtId::int AND WJ = @WJ::int;
DELETE FROM torderel.u_irw_AllgemeineMdtDaten WHERE MdtId = @MdtId::int AND DatumVon = @WJ::int AND coalesce(@deleteStammdaten::int, 0) = 1;
DELETE FROM torderel.v_irw_VerwaltI WHERE MdtId = @MdtId::int AND WJ = @WJ::int
$b$::text $p$;

-- Switches the stocks of client bnr/mnr: its shadow stock (RecyclerNr 2, as an import or a move leaves it)
-- becomes the live one (0), and the live one goes into the recycle bin (1) with UseRecycler, replacing what the
-- bin held, or is deleted without it. deleteSchatten asks for no stock to be left in the shadow: after the
-- switch none is.
CREATE FUNCTION torderel.p_p_irw_bestandsdienste_switchbm() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
DELETE FROM torderel.u_irw_VerwaltSKI WHERE MdtId IN (SELECT MdtId FROM torderel.u_dzs_MdtIdTab
 WHERE BerNr = @bnr::int AND MdtNr = @mnr::int AND RecyclerNr = CASE WHEN @UseRecycler::int = 1 THEN 1 ELSE 0 END);
DELETE FROM torderel.u_irw_MdtDatenNumZus WHERE MdtId IN (SELECT MdtId FROM torderel.u_dzs_MdtIdTab
 WHERE BerNr = @bnr::int AND MdtNr = @mnr::int AND RecyclerNr = CASE WHEN @UseRecycler::int = 1 THEN 1 ELSE 0 END);
DELETE FROM torderel.u_irw_AllgemeineMdtDaten WHERE MdtId IN (SELECT MdtId FROM torderel.u_dzs_MdtIdTab
 WHERE BerNr = @bnr::int AND MdtNr = @mnr::int AND RecyclerNr = CASE WHEN @UseRecycler::int = 1 THEN 1 ELSE 0 END);
DELETE FROM torderel.u_irw_OposMandantendaten WHERE MdtId IN (SELECT MdtId FROM torderel.u_dzs_MdtIdTab
 WHERE BerNr = @bnr::int AND MdtNr = @mnr::int AND RecyclerNr = CASE WHEN @UseRecycler::int = 1 THEN 1 ELSE 0 END);
DELETE FROM torderel.v_irw_VerwaltI WHERE MdtId IN (SELECT MdtId FROM torderel.u_dzs_MdtIdTab
 WHERE BerNr = @bnr::int AND MdtNr = @mnr::int AND RecyclerNr = CASE WHEN @UseRecycler::int = 1 THEN 1 ELSE 0 END);
DELETE FROM torderel.u_dzs_MdtIdTab
 WHERE BerNr = @bnr::int AND MdtNr = @mnr::int AND RecyclerNr = CASE WHEN @UseRecycler::int = 1 THEN 1 ELSE 0 END;
UPDATE torderel.u_dzs_MdtIdTab SET RecyclerNr = 1 WHERE BerNr = @bnr::int AND MdtNr = @mnr::int AND RecyclerNr = 0;
UPDATE torderel.u_dzs_MdtIdTab SET RecyclerNr = 0 WHERE BerNr = @bnr::int AND MdtNr = @mnr::int AND RecyclerNr = 2;
UPDATE torderel.v_irw_VerwaltI v SET RecyclerNr = m.RecyclerNr FROM torderel.u_dzs_MdtIdTab m
 WHERE m.MdtId = v.MdtId AND m.BerNr = @bnr::int AND m.MdtNr = @mnr::int
$b$::text $p$;

-- Deletes the whole stock of client id MdtId.
CREATE FUNCTION torderel.p_p_irw_bestandsdienste_deletebm() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
DELETE FROM torderel.u_irw_VerwaltSKI WHERE MdtId = @MdtId::int;
DELETE FROM torderel.u_irw_MdtDatenNumZus WHERE MdtId = @MdtId::int;
DELETE FROM torderel.u_irw_AllgemeineMdtDaten WHERE MdtId = @MdtId::int;
DELETE FROM torderel.u_irw_OposMandantendaten WHERE MdtId = @MdtId::int;
DELETE FROM torderel.v_irw_VerwaltI WHERE MdtId = @MdtId::int;
DELETE FROM torderel.u_dzs_MdtIdTab WHERE MdtId = @MdtId::int
$b$::text $p$;

-- The administered objects of a client (MdtId, or bnr/mnr), as the table function the export's stock listing reads.
CREATE FUNCTION torderel.f_irw_verwaltski(p_mdtid int, p_bnr int, p_mnr int, p_wj int, p_typ int, p_name varchar)
RETURNS TABLE (MdtId int, RecyclerNr int, BerNr int, MandNr int, WJ int, Typ int, Nr bigint, Name varchar, Berechnungsvorschriftid int)
LANGUAGE sql AS $f$
SELECT s.MdtId, m.RecyclerNr, m.BerNr, m.MdtNr, s.WJ, s.Typ, s.Nr, s.Name, 0
  FROM torderel.u_irw_VerwaltSKI s JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = s.MdtId
 WHERE s.DelVersion = 2147483647 AND (m.MdtId = p_mdtid OR (m.BerNr = p_bnr AND m.MdtNr = p_mnr))
   AND (p_wj IS NULL OR s.WJ = p_wj) AND (p_typ IS NULL OR s.Typ = p_typ) AND (p_name IS NULL OR s.Name = p_name)
$f$;

-- The years of a client (MdtId, or bnr/mnr): FibuWJ 1 for every year, AnlagWJ 1 where the client has asset data.
CREATE FUNCTION torderel.f_irw_verwalti(p_mdtid int, p_bnr int, p_mnr int, p_wj int)
RETURNS TABLE (MdtId int, RecyclerNr int, BerNr int, MandNr int, WJ int, WjId int, FibuWJ int, AnlagWJ int)
LANGUAGE sql AS $f$
SELECT v.MdtId, m.RecyclerNr, m.BerNr, m.MdtNr, v.WJ, v.WJ, 1,
       CASE WHEN EXISTS (SELECT 1 FROM torderel.u_anl_MdtNumZus a WHERE a.MdtId = v.MdtId) THEN 1 ELSE 0 END
  FROM torderel.v_irw_VerwaltI v JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = v.MdtId
 WHERE (m.MdtId = p_mdtid OR (m.BerNr = p_bnr AND m.MdtNr = p_mnr)) AND (p_wj IS NULL OR v.WJ = p_wj)
$f$;

-- Cost-accounting systems of a client (Kost): the system number and its data folders.
CREATE TABLE torderel.u_irw_VerwaltMdtKost (
  MdtId int NOT NULL,
  KostSystemNr int NOT NULL,
  FMDir varchar(64),
  FNDir varchar(64),
  PRIMARY KEY (MdtId, KostSystemNr)
);

-- Cost-accounting systems of a client-year (Kost): the system number and its data folders.
CREATE TABLE torderel.u_irw_VerwaltMdtKostWJ (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  KostSystemNr int NOT NULL,
  FMDir varchar(64),
  FNDir varchar(64),
  PRIMARY KEY (MdtId, WJ, KostSystemNr)
);

CREATE FUNCTION torderel.f_irw_VerwaltMdtKostWJ(p_mdtid int, p_bnr int, p_mnr int, p_wj int)
RETURNS TABLE (MdtId int, RecyclerNr int, BerNr int, MandNr int, WJ int, KostSystemNr int, FMDir varchar, FNDir varchar)
LANGUAGE sql AS $f$
SELECT k.MdtId, m.RecyclerNr, m.BerNr, m.MdtNr, k.WJ, k.KostSystemNr, k.FMDir, k.FNDir
  FROM torderel.u_irw_VerwaltMdtKostWJ k JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = k.MdtId
 WHERE (m.MdtId = p_mdtid OR (m.BerNr = p_bnr AND m.MdtNr = p_mnr)) AND (p_wj IS NULL OR k.WJ = p_wj)
$f$;

-- Consolidated clients of the cost-accounting module (KRW table 2410): the client-years a consolidation includes.
CREATE TABLE torderel.u_krw_2410 (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  PRIMARY KEY (MdtId, WJ)
);

-- The ids of the delta objects of a client-year (Typ/Nr/Name: the administered object; ObjektName: the
-- object's file name), by which the data centre and other data paths recognise them.
CREATE TABLE torderel.u_irw_DeltaVerwaltNr (
  MdtId int NOT NULL,
  WJ int NOT NULL DEFAULT 0,
  Typ int NOT NULL DEFAULT 0,
  Nr bigint NOT NULL DEFAULT 0,
  Name varchar(60) NOT NULL DEFAULT '',
  ObjektId uuid NOT NULL,
  ObjektName varchar(60) NOT NULL DEFAULT ''
);

-- The id of a delta object: the one kept for it, or a new one (Overwrite 1: always a new one).
CREATE FUNCTION torderel.p_p_irw_bestandsdienste_getobjektid() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
DELETE FROM torderel.u_irw_DeltaVerwaltNr
 WHERE MdtId = @MdtId::int AND WJ = @WJ::int AND Typ = @Typ::int AND Nr = @LocalNr::bigint
   AND Name = coalesce(@LocalName::varchar, '') AND ObjektName = coalesce(@ObjektName::varchar, '') AND @Overwrite::int = 1;
INSERT INTO torderel.u_irw_DeltaVerwaltNr (MdtId, WJ, Typ, Nr, Name, ObjektId, ObjektName)
SELECT @MdtId::int, @WJ::int, @Typ::int, @LocalNr::bigint, coalesce(@LocalName::varchar, ''), gen_random_uuid(), coalesce(@ObjektName::varchar, '')
 WHERE NOT EXISTS (SELECT 1 FROM torderel.u_irw_DeltaVerwaltNr WHERE MdtId = @MdtId::int AND WJ = @WJ::int AND Typ = @Typ::int
   AND Nr = @LocalNr::bigint AND Name = coalesce(@LocalName::varchar, '') AND ObjektName = coalesce(@ObjektName::varchar, ''));
SELECT ObjektId FROM torderel.u_irw_DeltaVerwaltNr WHERE MdtId = @MdtId::int AND WJ = @WJ::int AND Typ = @Typ::int
   AND Nr = @LocalNr::bigint AND Name = coalesce(@LocalName::varchar, '') AND ObjektName = coalesce(@ObjektName::varchar, '')
$b$::text $p$;

-- What a data path has sent of a client's delta objects, one row per object and delivery (SendeNrBm: the
-- delivery's number, SendePosition: its order, TransactionNr/Min: the range of changes it carried).
CREATE TABLE torderel.u_irw_DeltaVerwaltPC (
  MdtId int NOT NULL,
  WJ int NOT NULL DEFAULT 0,
  DbLocalNr int NOT NULL DEFAULT 0,
  DestinationNr int NOT NULL DEFAULT 0,
  ObjektId uuid,
  ObjektName varchar(60) NOT NULL DEFAULT '',
  ObjektNr int NOT NULL DEFAULT 0,
  Satzart int NOT NULL DEFAULT 0,
  SendeNrBm int NOT NULL DEFAULT 0,
  SendePosition int NOT NULL DEFAULT 0,
  TransactionNr int NOT NULL DEFAULT 0,
  TransactionNrMin int NOT NULL DEFAULT 0,
  AdditionalInfo int,
  AdditionalInfo2 varchar(260),
  CCItem varchar(260),
  CCTimestamp timestamp,
  VersionInfo varchar(60)
);

-- The rows of a client (MdtId, or bnr/mnr), a year (WJ) and a destination (0: every one).
CREATE FUNCTION torderel.f_irw_Bestandsdienste_GetLastDeltaVerwaltPC(p_mdtid int, p_bnr int, p_mnr int, p_wj int, p_destinationnr int)
RETURNS SETOF torderel.u_irw_DeltaVerwaltPC LANGUAGE sql AS $f$
SELECT d.* FROM torderel.u_irw_DeltaVerwaltPC d JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = d.MdtId
 WHERE (m.MdtId = p_mdtid OR (m.BerNr = p_bnr AND m.MdtNr = p_mnr)) AND (p_wj IS NULL OR d.WJ = p_wj)
   AND (coalesce(p_destinationnr, 0) = 0 OR d.DestinationNr = p_destinationnr)
$f$;

-- The change log of a client's data: one row per change of a year (WJ), area, cost system (KostSystemNr 0: none)
-- or asset item, versioned as the data (InsVersion/DelVersion: the transactions that logged and removed it). Read by
-- ExistChangesInPrevYearRz (changes of an earlier year newer than its last delivery), GetAnlagActuality and the asset
-- check of DeltaVerwaltung.ExistChanges.
CREATE TABLE torderel.u_irw_DeltaAendprot (
  MdtId int NOT NULL,
  WJ int NOT NULL DEFAULT 0,
  InsVersion int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Bereich smallint,
  KostSystemNr int NOT NULL DEFAULT 0,
  WgId int,
  RueckId int,
  InvestAbz smallint,
  Status smallint,
  EntryTimestamp timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- The identifier of the database (DbId) and its local number (DbLocalNr, joined from u_irw_DeltaVerwaltPC and
-- u_dzs_TransLog.DbNr); GetDatabaseId reads the first row with Active = 1.
CREATE TABLE torderel.u_irw_DatabaseId (
  DbLocalNr int NOT NULL DEFAULT 0,
  DbId uuid NOT NULL,
  Active int NOT NULL DEFAULT 1
);

-- The sequence numbers of a client (MdtId), a year (WJ) and a pool/sub-pool (e.g. IRW_Data/Transaction): the last one given.
CREATE TABLE torderel.u_dzs_SeqNum (
  MdtId int NOT NULL,
  WJ int NOT NULL DEFAULT 0,
  Pool varchar(60) NOT NULL,
  SubPool varchar(60) NOT NULL,
  LastNr int NOT NULL DEFAULT 0,
  PRIMARY KEY (MdtId, WJ, Pool, SubPool)
);

-- The last number of a pool (0: none given yet), as the procedure's answer.
CREATE FUNCTION torderel.p_p_dzs_seqnum_getlast() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
SELECT coalesce((SELECT LastNr FROM torderel.u_dzs_SeqNum WHERE MdtId = @MdtId::int AND WJ = @WJ::int
   AND Pool = @Pool::varchar AND SubPool = @SubPool::varchar), 0) AS return_value
$b$::text $p$;

-- Raises the last number of a pool to at least MinTop.
CREATE FUNCTION torderel.p_p_dzs_seqnum_stockup() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
INSERT INTO torderel.u_dzs_SeqNum (MdtId, WJ, Pool, SubPool, LastNr) VALUES (@MdtId::int, @WJ::int, @Pool::varchar, @SubPool::varchar, @MinTop::int)
ON CONFLICT (MdtId, WJ, Pool, SubPool) DO UPDATE SET LastNr = greatest(torderel.u_dzs_SeqNum.LastNr, EXCLUDED.LastNr)
$b$::text $p$;

-- Before an export: the client's transaction pool is raised to the highest transaction of its log, so
-- numbers given out before the pool existed are not given again.
CREATE FUNCTION torderel.p_dzs_updateoldsequencenumbers() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
INSERT INTO torderel.u_dzs_SeqNum (MdtId, WJ, Pool, SubPool, LastNr)
SELECT @MdtId::int, 0, 'IRW_Data', 'Transaction', coalesce(max(TransNo), 0) FROM torderel.u_dzs_TransLog WHERE MdtId = @MdtId::int
ON CONFLICT (MdtId, WJ, Pool, SubPool) DO UPDATE SET LastNr = greatest(torderel.u_dzs_SeqNum.LastNr, EXCLUDED.LastNr)
$b$::text $p$;

-- Win32 import (BM6): the client-years the KR conversion program writes into a data path (its master record) and
-- the KR master-data read of the import's follow-up (BerNr ... JaEroeffnet, by column position).
CREATE TABLE torderel.u_krw_MadMpd (
  BerNr int NOT NULL,
  MandNr int NOT NULL,
  WjBeg int NOT NULL,
  WjEnd int NOT NULL,
  NameKurz varchar(255),
  Rechtsgrundlage varchar(10),
  BasisWKZ varchar(3),
  Skr int,
  LgKtoNr int,
  AnzBereiche int,
  JaEroeffnet int,
  PRIMARY KEY (BerNr, MandNr, WjBeg)
);
CREATE FUNCTION torderel.f_KRW_ReadMadMpd()
RETURNS TABLE (BerNr int, MandNr int, WjBeg int, WjEnd int, NameKurz varchar, Rechtsgrundlage varchar, BasisWKZ varchar, Skr int, LgKtoNr int, AnzBereiche int, JaEroeffnet int)
LANGUAGE sql AS $f$
SELECT BerNr, MandNr, WjBeg, WjEnd, NameKurz, Rechtsgrundlage, BasisWKZ, Skr, LgKtoNr, AnzBereiche, JaEroeffnet FROM torderel.u_krw_MadMpd ORDER BY BerNr, MandNr, WjBeg
$f$;

-- The asset module's database version (row 1), written after a Win32 asset import.
CREATE TABLE torderel.u_anl_DbInfo (
  Nr int PRIMARY KEY,
  DBVersion varchar(20),
  DBBuildNr int,
  Status varchar(20),
  VorVersion varchar(20),
  VorBuildNr int,
  Anfang timestamp,
  Ende timestamp,
  DbRep int
);
