-- Tables, views and procedures of schema TORDEREL that the Bestandsmanager's administration (part 005:
-- BestandsmanagerService, BestandsdiensteWinService) reads, writes and calls, in PostgreSQL DDL for the SQL
-- Server stand-in (stubs/SqlServer), loaded after bestandsmanager.sql. A procedure is a function that returns
-- its body (PostgreSQL SQL with @parameters); a last result of one column return_value is its return value.

-- The stock protocol as the manager lists it (alias BestandsprotokollBM): the protocol rows of
-- bestandsmanager.sql with the end of the client-year (u_irw_AllgemeineMdtDaten) and their time.
CREATE VIEW torderel.u_irw_BestandsprotokollBM AS
SELECT p.Id, p.Aktion, p.AktionInfo, p.BerNr, p.MandNr, p.WjBeg,
       (SELECT max(a.DatumBis) FROM torderel.u_dzs_MdtIdTab m JOIN torderel.u_irw_AllgemeineMdtDaten a ON a.MdtId = m.MdtId
         WHERE m.BerNr = p.BerNr AND m.MdtNr = p.MandNr AND m.RecyclerNr = 0 AND a.DatumVon = p.WjBeg) AS WjEnd,
       CAST(NULL AS varchar(30)) AS WjVonBis, p.ZmsdNr, p.Typ, p.Name, p.Nr, p.Username, p.VersionInfo,
       p.EntryTimestamp
  FROM torderel.u_irw_Bestandsprotokoll p;

-- Editing locks of a client (WjBeg 0) or client-year (alias Bearbeitungssperren): who locked it, where and why.
CREATE TABLE torderel.u_irw_Bearbeitungssperren (
  Id serial PRIMARY KEY,
  BerNr int NOT NULL,
  MandNr int NOT NULL,
  WjBeg int NOT NULL DEFAULT 0,
  AktionInfo varchar(260) NOT NULL DEFAULT '',
  WsName varchar(60),
  Username varchar(60),
  EntryTimestamp timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Aktion 190 locks the client(-year) bnr/mnr/wj for AktionInfo (once), 195 lifts that lock; both are
-- written to the stock protocol.
CREATE FUNCTION torderel.p_p_irw_bestandsdienste_write_bearbeitungsstand_sperre() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
DELETE FROM torderel.u_irw_Bearbeitungssperren
 WHERE BerNr = @bnr::int AND MandNr = @mnr::int AND WjBeg = coalesce(@wj::int, 0) AND AktionInfo = coalesce(@AktionInfo::varchar, '');
INSERT INTO torderel.u_irw_Bearbeitungssperren (BerNr, MandNr, WjBeg, AktionInfo, WsName, Username)
SELECT @bnr::int, @mnr::int, coalesce(@wj::int, 0), coalesce(@AktionInfo::varchar, ''), @wsname::varchar, @username::varchar
 WHERE @Aktion::int = 190;
INSERT INTO torderel.u_irw_Bestandsprotokoll (Aktion, AktionInfo, BerNr, MandNr, WjBeg, Username)
VALUES (@Aktion::int, @AktionInfo::varchar, @bnr::int, @mnr::int, coalesce(@wj::int, 0), @username::varchar)
$b$::text $p$;

-- The asset module's client users and locks (KzExclusiv 'E' exclusive, 'M' shared), per session (ConnectionId).
CREATE TABLE torderel.u_anl_MdtUser (
  MdtId int NOT NULL,
  WgId int NOT NULL DEFAULT 0,
  AufrufDatum timestamp,
  KzExclusiv varchar(1),
  UserName varchar(60),
  ConnectionId smallint,
  Workstation varchar(60)
);

-- The asset module's log of deleted clients.
CREATE TABLE torderel.u_anl_InfoLoeschDb (
  BeraterNr int,
  MandNr int,
  LoeschDat timestamp,
  LoeschKz varchar(1),
  WjAnf timestamp,
  WjEnd timestamp,
  Bereich smallint,
  ZmsdNr int,
  MdtNameKurz varchar(255),
  UserName varchar(60),
  BereichNeu smallint
);

-- The asset client's number at the central master data (ZmsdNr), logged when a client is deleted.
ALTER TABLE torderel.u_anl_MdtNumZus ADD COLUMN IF NOT EXISTS ZmsdNr int;

-- The client's number at the central master data (ZmsdNr) among its numbers, listed with the clients of a data path.
ALTER TABLE torderel.u_irw_MdtDatenNumZus ADD COLUMN IF NOT EXISTS ZmsdNr int;

-- Deletes (KzArt 1) the asset client MdtId: its numbers, years and users; returns 0.
CREATE FUNCTION torderel.p_anl_mdtdelete() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
DELETE FROM torderel.u_anl_MdtUser WHERE MdtId = @MdtId::int AND @KzArt::int = 1 AND KzExclusiv <> 'E';
DELETE FROM torderel.u_anl_MdtWj WHERE MdtId = @MdtId::int AND @KzArt::int = 1;
DELETE FROM torderel.u_anl_MdtNumZus WHERE MdtId = @MdtId::int AND @KzArt::int = 1;
SELECT 0 AS return_value
$b$::text $p$;

-- Deletes the asset year WjId of client MdtId.
CREATE FUNCTION torderel.p_anl_mdtdeletewj() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
DELETE FROM torderel.u_anl_MdtWj WHERE MdtId = @MdtId::int AND WjId = @WjId::int
$b$::text $p$;

-- The log of the account-function mixer per client id (ReorgKanzlei clears the firm's, client number 0).
CREATE TABLE torderel.u_irw_TmpMischerLog (
  MdtId int NOT NULL,
  WJ int NOT NULL DEFAULT 0,
  Zeitpunkt timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Info varchar(260)
);

-- Reorganises the master-data periods of adviser bnr's clients: a period (DatumVon..DatumBis, yyyyMMdd)
-- that overlaps the client's next period ends the day before that one begins; returns 0.
CREATE FUNCTION torderel.p_p_irw_reorg_bpd_datumvonbisueberschneidung() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
UPDATE torderel.u_irw_AllgemeineMdtDaten a
   SET DatumBis = to_char(to_date(n.NextVon::text, 'YYYYMMDD') - 1, 'YYYYMMDD')::int
  FROM (SELECT d.MdtId, d.DatumVon, d.InsVersion,
               lead(d.DatumVon) OVER (PARTITION BY d.MdtId ORDER BY d.DatumVon) AS NextVon
          FROM torderel.u_irw_AllgemeineMdtDaten d JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = d.MdtId
         WHERE m.BerNr = @bnr::int AND d.DelVersion = 2147483647) n
 WHERE a.MdtId = n.MdtId AND a.DatumVon = n.DatumVon AND a.InsVersion = n.InsVersion
   AND n.NextVon IS NOT NULL AND a.DatumBis >= n.NextVon;
SELECT 0 AS return_value
$b$::text $p$;

-- Orders handed to the database's background processing (e.g. a statistics update), oldest first.
CREATE TABLE torderel.u_irw_AsyncOrder (
  Id serial PRIMARY KEY,
  MessageType varchar(260) NOT NULL,
  Zeitpunkt timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Queues an order of MessageType; returns 0.
CREATE FUNCTION torderel.p_irw_async_sendorder() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
INSERT INTO torderel.u_irw_AsyncOrder (MessageType) VALUES (@MessageType::varchar);
SELECT 0 AS return_value
$b$::text $p$;

-- The data centre's activation marks of a client (Aktion 320 deactivated, 321 activated; AktionInfo "RZI":
-- set by the data centre itself), versioned: the current row has DelVersion 2147483647.
CREATE TABLE torderel.u_irw_RzInaktivProtokoll (
  MdtId int NOT NULL,
  WJ int NOT NULL DEFAULT 0,
  InsVersion int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Aktion int NOT NULL,
  AktionInfo varchar(60) NOT NULL DEFAULT '',
  Zeitpunkt timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (MdtId, WJ, InsVersion)
);

-- Marks client MdtId (or bnr/mnr) as deactivated (320) or activated (321) in the data centre: the current
-- mark is closed, the new one written and the change entered in the stock protocol.
CREATE FUNCTION torderel.p_p_irw_bestandsdienste_write_rzinaktivprotokoll() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
UPDATE torderel.u_irw_RzInaktivProtokoll r
   SET DelVersion = (SELECT max(InsVersion) + 1 FROM torderel.u_irw_RzInaktivProtokoll WHERE MdtId = r.MdtId AND WJ = 0)
  FROM torderel.u_dzs_MdtIdTab m
 WHERE r.MdtId = m.MdtId AND r.WJ = 0 AND r.DelVersion = 2147483647 AND m.RecyclerNr = 0
   AND (m.MdtId = @MdtId::int OR (m.BerNr = @bnr::int AND m.MdtNr = @mnr::int));
INSERT INTO torderel.u_irw_RzInaktivProtokoll (MdtId, WJ, InsVersion, Aktion)
SELECT m.MdtId, 0, coalesce((SELECT max(InsVersion) + 1 FROM torderel.u_irw_RzInaktivProtokoll r WHERE r.MdtId = m.MdtId AND r.WJ = 0), 1), @Aktion::int
  FROM torderel.u_dzs_MdtIdTab m
 WHERE m.RecyclerNr = 0 AND (m.MdtId = @MdtId::int OR (m.BerNr = @bnr::int AND m.MdtNr = @mnr::int));
INSERT INTO torderel.u_irw_Bestandsprotokoll (Aktion, BerNr, MandNr)
SELECT @Aktion::int, m.BerNr, m.MdtNr FROM torderel.u_dzs_MdtIdTab m
 WHERE m.RecyclerNr = 0 AND (m.MdtId = @MdtId::int OR (m.BerNr = @bnr::int AND m.MdtNr = @mnr::int))
$b$::text $p$;

-- Stamps of the data a client got from the data centre: per delivery (ClientName, the BdfvInfo key of the
-- delivery) the Ordnungsbegriffe fetched (TimestampValue, their keys).
CREATE TABLE torderel.u_irw_TimestampVerwalt (
  MdtId int NOT NULL,
  WJ int NOT NULL DEFAULT 0,
  ClientName varchar(60) NOT NULL DEFAULT '',
  TimestampValue varchar(260) NOT NULL,
  Zeitpunkt timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Attaches (Attach 1) the stamp TimestampValue of client MdtId/WJ to delivery ClientName, once, or removes it (0).
CREATE FUNCTION torderel.p_p_irw_bestandsdienste_import_timestampverwalt() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
DELETE FROM torderel.u_irw_TimestampVerwalt
 WHERE MdtId = @MdtId::int AND WJ = coalesce(@WJ::int, 0) AND ClientName = coalesce(@ClientName::varchar, '') AND TimestampValue = @TimestampValue::varchar;
INSERT INTO torderel.u_irw_TimestampVerwalt (MdtId, WJ, ClientName, TimestampValue)
SELECT @MdtId::int, coalesce(@WJ::int, 0), coalesce(@ClientName::varchar, ''), @TimestampValue::varchar WHERE @Attach::int = 1
$b$::text $p$;

-- The version table of the data path: the standard data archives imported into it (Version e.g.
-- DB1_WPB_2024.1.0.0.DST), newest last.
CREATE TABLE torderel.u_irw_Database (
  Id serial PRIMARY KEY,
  Name varchar(60) NOT NULL DEFAULT '',
  Version varchar(60) NOT NULL,
  Zeitpunkt timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Whether the data path's standard data are older than Aktualisierung (1: an update is due, 0: not).
CREATE FUNCTION torderel.p_p_irw_bestandsdienste_checkstddaten() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
SELECT CASE WHEN EXISTS (SELECT 1 FROM torderel.u_irw_Database WHERE Version >= @Aktualisierung::varchar) THEN 0 ELSE 1 END AS return_value
$b$::text $p$;

-- The check log (alias Pruefprotokoll): one row per client-year and check run (PrueflaufNummer), Fehler 1 for a
-- mistake found, with its message (Statusmeldung).
CREATE TABLE torderel.u_irw_Pruefprotokoll (
  Id serial PRIMARY KEY,
  PrueflaufNummer int NOT NULL,
  MdtId int NOT NULL,
  BerNr int NOT NULL,
  MandNr int NOT NULL,
  WJ int NOT NULL,
  Fehler smallint NOT NULL DEFAULT 0,
  Statusmeldung varchar(255),
  Zeitpunkt timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Starts a check run of client-year BerNr/MdtNr/WJ: the next run number (PruefNr) with one log row, a mistake
-- where the client has no such year.
CREATE FUNCTION torderel.p_p_irw_dzsview_pruefungstarten() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
INSERT INTO torderel.u_irw_Pruefprotokoll (PrueflaufNummer, MdtId, BerNr, MandNr, WJ, Fehler, Statusmeldung)
SELECT coalesce((SELECT max(PrueflaufNummer) FROM torderel.u_irw_Pruefprotokoll), 0) + 1, m.MdtId, m.BerNr, m.MdtNr, @WJ::int,
       CASE WHEN v.MdtId IS NULL THEN 1 ELSE 0 END, CASE WHEN v.MdtId IS NULL THEN 'Wirtschaftsjahr fehlt' ELSE 'Geprüft' END
  FROM torderel.u_dzs_MdtIdTab m LEFT JOIN torderel.v_irw_VerwaltI v ON v.MdtId = m.MdtId AND v.WJ = @WJ::int
 WHERE m.BerNr = @BerNr::int AND m.MdtNr = @MdtNr::int AND m.RecyclerNr = 0;
SELECT max(PrueflaufNummer) AS PruefNr FROM torderel.u_irw_Pruefprotokoll
$b$::text $p$;

-- The check log of a client (MdtId, or bnr/mnr), year and run, at most maxAngezeigteFehlerProPruefung mistakes per
-- run, only the mistakes with showErrorsOnly 1.
CREATE FUNCTION torderel.f_irw_pruefprotokoll(p_mdtid int, p_bnr int, p_mnr int, p_wj int, p_prueflaufnummer int,
  p_maxangezeigtefehlerpropruefung int, p_showerrorsonly int)
RETURNS TABLE (MdtId int, PrueflaufNummer int, BerNr int, MandNr int, WJ int, Fehler smallint, Statusmeldung varchar)
LANGUAGE sql AS $f$
SELECT t.MdtId, t.PrueflaufNummer, t.BerNr, t.MandNr, t.WJ, t.Fehler, t.Statusmeldung
  FROM (SELECT p.*, row_number() OVER (PARTITION BY p.PrueflaufNummer, p.Fehler ORDER BY p.Id) AS Nr FROM torderel.u_irw_Pruefprotokoll p
         WHERE (p_mdtid IS NULL OR p.MdtId = p_mdtid) AND (p_bnr IS NULL OR p.BerNr = p_bnr) AND (p_mnr IS NULL OR p.MandNr = p_mnr)
           AND (p_wj IS NULL OR p.WJ = p_wj) AND (p_prueflaufnummer IS NULL OR p.PrueflaufNummer = p_prueflaufnummer)
           AND (p_showerrorsonly = 0 OR p.Fehler = 1)) t
 WHERE t.Fehler = 0 OR t.Nr <= p_maxangezeigtefehlerpropruefung
$f$;

-- The migrated cost-accounting module (Kost, BM16 DelMigratedWin of Typ 380): its client ids (u_dzs_BMIdTab, the
-- firm's own row BerNr 0 / MdtNr 0), the firms of a client's cost system (u_kor_7003: firm Fld01420, consultant
-- Fld01422, client Fld01423, system Fld01434) and the users of the firms (u_kor_7006: user Fld05400, kind Fld05401,
-- firm Fld05402; an active row, DelVersion 0x7FFFFFFF, holds the firm). Every table with a BMId column keeps the
-- module's rows by client id and system (WBId).
CREATE TABLE torderel.u_dzs_BMIdTab (
  BMId int PRIMARY KEY,
  BerNr int NOT NULL,
  MdtNr int NOT NULL,
  RecyclerNr int NOT NULL DEFAULT 0
);
CREATE TABLE torderel.u_kor_7003 (
  BMId int NOT NULL,
  WBId int NOT NULL,
  InsVersion int NOT NULL DEFAULT 1,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Fld01420 int,
  Fld01422 int,
  Fld01423 int,
  Fld01434 int,
  Fld05625 varchar(1)   -- 'X': the system was migrated (CheckTrafoStatusKor)
);
CREATE TABLE torderel.u_kor_7006 (
  BMId int NOT NULL,
  WBId int NOT NULL,
  InsVersion int,
  DelVersion int,
  Fld90001 int,
  Fld05400 varchar(64),
  Fld05401 varchar(8),
  Fld05402 int,
  Fld05403 varchar(64), Fld05404 varchar(64), Fld05405 varchar(64), Fld05406 varchar(64), Fld05407 varchar(64), Fld05408 varchar(64), Fld05409 varchar(64), Fld05410 varchar(64), Fld05411 varchar(64), Fld05412 varchar(64), Fld05413 varchar(64), Fld05414 varchar(64), Fld05415 varchar(64), Fld05416 varchar(64), Fld05417 varchar(64), Fld05418 varchar(64), Fld05419 varchar(64), Fld05420 varchar(64), Fld05421 varchar(64), Fld05422 varchar(64), Fld05423 varchar(64), Fld05424 varchar(64), Fld05425 varchar(64), Fld05426 varchar(64), Fld05427 varchar(64), Fld05428 varchar(64), Fld05429 varchar(64), Fld05430 varchar(64), Fld05431 varchar(64), Fld05432 varchar(64), Fld05433 varchar(64)
);
-- The legacy accounting program's client administration (KaReWe, BM16 DelMigratedWin of Typ 340): a client's years
-- by client id (BMId) under the firm's id.
CREATE TABLE torderel.u_krw_2600 (
  BMId int NOT NULL,
  WBId int NOT NULL,
  Ber_nr int,
  Mand_nr int,
  Jahr int
);
-- Its field values per client id and year (WBId yyyyMMdd); field 554 the year's conversion status, migrated when
-- (Wert & 0x140) = 0x040 (CheckTrafoStatusKrw).
CREATE TABLE torderel.u_krw_3010 (
  BMId int NOT NULL,
  WBId int NOT NULL,
  InsVersion int NOT NULL DEFAULT 1,
  DelVersion int NOT NULL DEFAULT 2147483647,
  FeldId int NOT NULL,
  Wert int
);
