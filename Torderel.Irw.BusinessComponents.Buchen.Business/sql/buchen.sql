-- Booking tables and procedures of schema TORDEREL that the Buchen/Fibu parts (006, 012) read, write and call,
-- in PostgreSQL DDL for the SQL Server stand-in (stubs/SqlServer), loaded after the InventoryCheck schema
-- (Torderel.Irw.InventoryCheck.Business/sql), which creates the schema and the first columns of u_irw_Belegsatz,
-- u_irw_KontoBewegung and u_irw_Buchungsstapel: here they get the columns of their booking data objects. A data
-- object X (XSmart, IX) is the table torderel.u_irw_X, its properties the columns. The booking tree: a batch
-- (Stapel, Buchungsstapel) holds vouchers (Beleg), a voucher split records (Splittsatzzaehler) of booking records
-- (Belegsatz, Folgebuchungszaehler) whose account movements (Kontobewegung, by Kontorolle and Kontobewegungstyp)
-- carry extensions (KontobewegErweiterung, Erweiterungszaehler); entry level (Erfassungsebene) 1 voucher, 2 split
-- record, 3 booking line, 4 account extension. Versions: a row is current from InsVersion up to DelVersion - 1
-- (2147483647: not deleted). WJ is the business year's first day as a yyyymmdd number, as Context.WjBegin.
-- A procedure is a function that returns its body (PostgreSQL SQL with @parameters), as the stand-in's CREATE
-- PROCEDURE makes them; a procedure's answer is the single value of its result (return_value).

CREATE TABLE torderel.u_irw_Beleg (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  Belegart varchar(255),
  Belegdatum timestamp,
  Beleggruppenzaehler smallint,
  Belegkategorie smallint,
  Belegkreis tinyint,
  Belegpruefstatus tinyint,
  EBKennzeichen smallint,
  Herkunftskennzeichen varchar(255),
  LastModifiedVersion int,
  Primanotazaehler int,
  Umrechnungskurs numeric(19,4),
  WaehrungPreis varchar(255)
);

ALTER TABLE torderel.u_irw_Belegsatz
  ADD COLUMN Stapelidentifikator int,
  ADD COLUMN Belegidentifikator int,
  ADD COLUMN Splittsatzzaehler smallint,
  ADD COLUMN Folgebuchungszaehler smallint,
  ADD COLUMN Belegnummer varchar(255),
  ADD COLUMN Belegnummer2 varchar(255),
  ADD COLUMN BruttoNettoKennz char(1),
  ADD COLUMN BuSchluessel smallint,
  ADD COLUMN BuSchluesselGeneriert smallint,
  ADD COLUMN EuInformationsart smallint,
  ADD COLUMN EuLand varchar(255),
  ADD COLUMN EuSteuersatz numeric(19,4),
  ADD COLUMN EuUstidZiffernteil varchar(255),
  ADD COLUMN Folgebuchungstyp tinyint,
  ADD COLUMN GegenkontoKennzSteuersatz smallint,
  ADD COLUMN GegenkontoSteuersatz numeric(19,4),
  ADD COLUMN GegenkontoUmsatzNetto numeric(19,4),
  ADD COLUMN GegenkontoUmsatzSteuer numeric(19,4),
  ADD COLUMN Gegenkontonummer int,
  ADD COLUMN KennzAufhebungAutomatik smallint,
  ADD COLUMN KennzAufzuteilendeVorsteuer smallint,
  ADD COLUMN KennzGeneralumkehr smallint,
  ADD COLUMN Klassifikator tinyint,
  ADD COLUMN KontoKennzSteuersatz smallint,
  ADD COLUMN KontoSteuersatz numeric(19,4),
  ADD COLUMN KontoUmsatzNetto numeric(19,4),
  ADD COLUMN KontoUmsatzSteuer numeric(19,4),
  ADD COLUMN Kontonummer int,
  ADD COLUMN LieferUndLeistungsdatum timestamp,
  ADD COLUMN LuLFunktionsergaenzung smallint,
  ADD COLUMN LuLSachverhalt smallint,
  ADD COLUMN LufBuchungsart smallint,
  ADD COLUMN Skonto numeric(19,4),
  ADD COLUMN Skontotyp tinyint,
  ADD COLUMN SollHabenKennz char(1),
  ADD COLUMN Splittsatztyp tinyint,
  ADD COLUMN Text varchar(255),
  ADD COLUMN Umsatz numeric(19,4),
  ADD COLUMN UmsatzInBasiswaehrung numeric(19,4),
  ADD COLUMN UmsatzNetto numeric(19,4),
  ADD COLUMN UschlFunktErgZeitunabh smallint,
  ADD COLUMN UschlFunktionsergaenzung smallint,
  ADD COLUMN UschlHauptfunktionsnummer smallint,
  ADD COLUMN UschlHauptfunktionstyp smallint,
  ADD COLUMN VersteuerungsartAbw char(1),
  ADD COLUMN VersteuerungsartMpd char(1),
  ADD COLUMN Waehrung varchar(255);

CREATE TABLE torderel.u_irw_Stapel (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Bereichsnummer smallint,
  Buchungstyp smallint,
  Diktatkuerzel varchar(255),
  Herkunftskennzeichen varchar(255),
  PeriodeBis timestamp,
  PeriodeVon timestamp,
  Stapelbezeichnung varchar(255),
  Stapelinhaltsart smallint,
  Stapelnummer varchar(255),
  WjMonat smallint,
  WjMonatsende timestamp
);

ALTER TABLE torderel.u_irw_Buchungsstapel
  ADD COLUMN Buchungsstapelpruefstatus tinyint,
  ADD COLUMN LetzterBelegkreis tinyint,
  ADD COLUMN LfdNummer smallint,
  ADD COLUMN Unterkategorie smallint;

ALTER TABLE torderel.u_irw_Kontobewegung
  ADD COLUMN Stapelidentifikator int,
  ADD COLUMN Belegidentifikator int,
  ADD COLUMN Splittsatzzaehler smallint,
  ADD COLUMN Folgebuchungszaehler smallint,
  ADD COLUMN Kontorolle tinyint,
  ADD COLUMN Kontobewegungstyp tinyint,
  ADD COLUMN AufbauTextZusatz tinyint,
  ADD COLUMN Belegdatum timestamp,
  ADD COLUMN Belegkategorie smallint,
  ADD COLUMN Bereichsnummer smallint,
  ADD COLUMN Buchungstyp smallint,
  ADD COLUMN EBKennzeichen smallint,
  ADD COLUMN EuSteuertatbestand tinyint,
  ADD COLUMN Gegenkontonummer int,
  ADD COLUMN KennzEuFelder smallint,
  ADD COLUMN KennzEuKonto smallint,
  ADD COLUMN KennzGegenkontoAutomatik smallint,
  ADD COLUMN KennzReduzSteuersatz smallint,
  ADD COLUMN KennzSteuersatz smallint,
  ADD COLUMN KennzUschlKonto smallint,
  ADD COLUMN KontoAnspFunktion tinyint,
  ADD COLUMN KontoFunktErgZeitunabh smallint,
  ADD COLUMN KontoFunktionsergaenzung smallint,
  ADD COLUMN KontoHauptfunktionsnummer smallint,
  ADD COLUMN KontoHauptfunktionstyp smallint,  -- smallint: the movement-data reads take it as Int16
  ADD COLUMN KontoSteuerrechnungstyp tinyint,
  ADD COLUMN LufBuchungsart smallint,
  ADD COLUMN ReduzSteuersatz numeric(19,4),
  ADD COLUMN SollHabenKennz char(1),
  ADD COLUMN Steuersatz numeric(19,4),
  ADD COLUMN Teilumsatz numeric(19,4),
  ADD COLUMN TextZusatz varchar(255),
  ADD COLUMN WjMonat smallint,
  ADD COLUMN WjMonatsende timestamp;

CREATE TABLE torderel.u_irw_KontobewegErweiterung (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  Splittsatzzaehler smallint,
  Folgebuchungszaehler smallint,
  Kontorolle tinyint,
  Kontobewegungstyp tinyint,
  Erweiterungszaehler smallint,
  Erweiterungstext varchar(255),
  Erweiterungsumsatz numeric(19,4)
);

CREATE TABLE torderel.u_irw_StandardErweiterung (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  Splittsatzzaehler smallint,
  Folgebuchungszaehler smallint,
  Kontorolle tinyint,
  Kontobewegungstyp tinyint,
  Erweiterungszaehler smallint,
  AnzBelegverweisDigital smallint,
  AnzBelegverweisElektr smallint,
  AnzZusatzAttrOhneTyp smallint,
  Erfassungsebene smallint,
  Gewicht numeric(19,4),
  Gewichtseinheit smallint,
  Kost1Dispoart smallint,
  Kost1Disponummer int,
  Kost1Kostebene smallint,
  Kost1Kostenstelle varchar(20),
  Kost2Dispoart smallint,
  Kost2Disponummer int,
  Kost2Kostebene smallint,
  Kost2Kostenstelle varchar(20),
  Kost3Dispoart smallint,
  Kost3Disponummer int,
  Kost3Kostebene smallint,
  Kost3Kostenstelle varchar(20),
  KostDatum timestamp,
  MBIdentifikator int,
  Menge1Einheit varchar(10),
  Menge1Wert numeric(19,4),
  Menge2Einheit varchar(10),
  Menge2Wert numeric(19,4),
  Stueck int
);

CREATE TABLE torderel.u_irw_ZusatzattributOhneTyp (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  Splittsatzzaehler smallint,
  Folgebuchungszaehler smallint,
  Kontorolle tinyint,
  Kontobewegungstyp tinyint,
  Erweiterungszaehler smallint,
  Erfassungsebene smallint,
  Zusatzattributinhalt varchar(255),
  Zusatzattributname varchar(255),
  Zusatzattributzaehler smallint
);

CREATE TABLE torderel.u_irw_BelegVerweis (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  Splittsatzzaehler smallint,
  Folgebuchungszaehler smallint,
  AufteilungAnzahlPositionen smallint,
  AufteilungGesamtbetrag numeric(19,4),
  AufteilungPositionsNr smallint,
  Beleglink varchar(255),
  BelegverweisIdentifikator int,
  Quellsystem varchar(255),
  Verweisart smallint
);

CREATE TABLE torderel.u_irw_ZabilErweiterung (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  Splittsatzzaehler smallint,
  Dienstleistung smallint,
  ImportExportKz varchar(255),
  Land varchar(255),
  Wert numeric(19,4)
);

-- The codes a Zabil entry names: the service kinds (ADL codes) and the countries of a client year.
CREATE TABLE torderel.u_irw_WtkAdlCodes (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Code smallint NOT NULL,
  Dienstleistungsart varchar(255)
);

CREATE TABLE torderel.u_irw_WtkLaenderCodes (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Code varchar(3) NOT NULL,
  Land varchar(255)
);

CREATE TABLE torderel.u_irw_OposEingabe (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  Splittsatzzaehler smallint,
  Folgebuchungszaehler smallint,
  Kontorolle tinyint,
  Kontobewegungstyp tinyint,
  Erweiterungszaehler smallint,
  DivAdressNr varchar(30),
  DivAdressNrEing smallint,
  Erfassungsebene smallint,
  Faelligkeit timestamp,
  FaelligkeitEing smallint,
  Forderungsart varchar(30),
  ForderungsartEing smallint,
  GpBankNrRW smallint,
  GpBankNrRWEing smallint,
  MdtBankNrRW smallint,
  MdtBankNrRWEing smallint,
  OpNummer varchar(30),
  OpNummerEing smallint,
  OpValutadatum timestamp,
  Postensperre smallint,
  Sachverhalt smallint,
  SachverhaltEing smallint,
  Skonto1Eing smallint,
  Skonto2Eing smallint,
  SkontobasisBetrag numeric(19,4),
  SkontobasisBetragEing smallint,
  Skontobetrag1 numeric(19,4),
  Skontobetrag2 numeric(19,4),
  Skontofrist1 smallint,
  Skontofrist2 smallint,
  Skontosatz1 numeric(19,4),
  Skontosatz2 numeric(19,4),
  TempSperre smallint,
  VeranlagungsJahr smallint,
  ZahlBedNr smallint,
  ZahlBedNrEing smallint,
  Zahlweise smallint,
  ZahlweiseEing smallint,
  Zinssperre smallint,
  ZugFaelligkeit timestamp,
  ZugFaelligkeitEing smallint
);

CREATE TABLE torderel.u_irw_WiederkehrendeBuchung (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  AusfNaechstesDatum timestamp,
  AusfOrdnungszahlTagImMonat smallint,
  AusfOrdnungszahlWochentag smallint,
  AusfVorherigesDatum timestamp,
  AusfWochentag smallint,
  AusfZeitabstand smallint,
  AusfZeitintervallart varchar(255),
  Belegnummerntyp smallint,
  SerieBeginndatum timestamp,
  SerieEndedatum timestamp,
  SerieEndetyp smallint
);

-- The open-item movements of the booking lines (the invoice they belong to or clear, account types, tax rates, currency).
CREATE TABLE torderel.u_irw_OposBewegungExtVer (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  Belegdatum timestamp,
  BuchungsjahrBeginn int,
  Gegenkontonummer int,
  OpBewegungID int,
  SollHabenKennz char(1),
  Splittsatzzaehler smallint,
  Folgebuchungszaehler smallint,
  Kontorolle tinyint,
  Kontobewegungstyp tinyint,
  Erweiterungszaehler smallint,
  Belegkategorie smallint,
  Kontonummer int,
  Kontotyp smallint,
  KontoSteuersatz numeric(19,4) NOT NULL DEFAULT 0,
  Gegenkontotyp smallint,
  GegenkontoSteuersatz numeric(19,4) NOT NULL DEFAULT 0,
  GegKtoFsde int NOT NULL DEFAULT 0,
  Teilumsatz numeric(19,4),
  Umsatz numeric(19,4),
  Waehrung varchar(3),
  Umrechnungskurs numeric(19,6),
  WaehrungPreis varchar(3),
  RechBlockNummer varchar(30),
  Belegnummer2 varchar(30) NOT NULL DEFAULT '',
  ZuordFaelligkeit timestamp,
  Ausgleichsart smallint NOT NULL DEFAULT 0,
  Ausgleichsnummer int NOT NULL DEFAULT 0
);

-- The posted booking lines with their voucher's date, journal number and EB mark and their batch's number (Buchungssatz: the
-- duplicate-booking search of the Fibu check).
CREATE VIEW torderel.u_irw_Buchungssatz AS
SELECT s.MdtId, s.WJ, s.InsVersion, s.DelVersion, s.Stapelidentifikator, s.Belegidentifikator, s.Splittsatzzaehler,
       s.Kontonummer, s.Gegenkontonummer, s.SollHabenKennz, s.Umsatz, s.Belegnummer, b.Belegdatum, b.EBKennzeichen,
       b.Primanotazaehler, h.Stapelnummer
FROM torderel.u_irw_Belegsatz s
JOIN torderel.u_irw_Beleg b ON b.MdtId = s.MdtId AND b.WJ = s.WJ AND b.Stapelidentifikator = s.Stapelidentifikator
  AND b.Belegidentifikator = s.Belegidentifikator AND b.DelVersion = s.DelVersion
LEFT JOIN torderel.u_irw_Buchungsstapel h ON h.MdtId = s.MdtId AND h.WJ = s.WJ AND h.StapelIdentifikator = s.Stapelidentifikator
  AND h.DelVersion = 2147483647;

-- The open-item function and the foreign currency of an account (read into the session cache of the booking services).
CREATE TABLE torderel.u_irw_KontoOPOSFunktion (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  KontoNr int NOT NULL,
  OPOSFunktion smallint NOT NULL DEFAULT 0,
  Waehrung varchar(3)
);

-- The functions of a client's account ranges (account function AnspFkt: 40000 asset accounts, 10000 money accounts).
CREATE TABLE torderel.u_irw_KrwTmpKtoFkt (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  KtoVon int NOT NULL,
  KtoBis int NOT NULL,
  AnspFkt int,
  FE smallint,
  HFNr int,
  HFTyp smallint,
  SkiKtoFkt char(1),
  F2Kto1 int,
  F2Kto2 int
);

-- The highest voucher id, voucher group (of its vouchers and groups) and Primanota counter of a batch (0 for a batch without vouchers).
CREATE FUNCTION torderel.p_p_irw_fibu_getmaxbelegident() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
SELECT coalesce(max(Belegidentifikator), 0) AS return_value FROM torderel.u_irw_Beleg
WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelIdent
$b$::text $p$;

CREATE FUNCTION torderel.p_p_irw_fibu_getmaxbeleggruppe() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
SELECT coalesce(max(z), 0) AS return_value FROM (
  SELECT Beleggruppenzaehler AS z FROM torderel.u_irw_Beleg WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelIdent
  UNION ALL
  SELECT Beleggruppenzaehler FROM torderel.u_irw_Beleggruppe WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelIdent) g
$b$::text $p$;

CREATE FUNCTION torderel.p_p_irw_fibu_getmaxprimanotazaehler() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
SELECT coalesce(max(Primanotazaehler), 0) AS return_value FROM torderel.u_irw_Beleg
WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelIdent
$b$::text $p$;

-- The same for the vouchers of a fixed-asset (AHK) and a natural-bookkeeping (Nabu) batch, which are vouchers of their batch too.
CREATE FUNCTION torderel.p_p_irw_fibu_getmaxahkbelegident() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
SELECT coalesce(max(Belegidentifikator), 0) AS return_value FROM torderel.u_irw_Beleg
WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelIdent
$b$::text $p$;

CREATE FUNCTION torderel.p_p_irw_fibu_getmaxnabubelegident() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
SELECT coalesce(max(Belegidentifikator), 0) AS return_value FROM torderel.u_irw_Beleg
WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelIdent
$b$::text $p$;

CREATE FUNCTION torderel.p_p_irw_fibu_getmaxahkprimanotazaehler() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
SELECT coalesce(max(Primanotazaehler), 0) AS return_value FROM torderel.u_irw_Beleg
WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelIdent
$b$::text $p$;

-- Moves the current vouchers of a batch of the context's client and year, and their account movements, from one voucher category to another
-- (post-processing of provisional batches: 20 held back -> 10 standard).
CREATE FUNCTION torderel.p_p_irw_fibu_stapel_belegkategorieaendern() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
UPDATE torderel.u_irw_Beleg SET Belegkategorie = @BelegKategorieNeu
WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelId AND Belegkategorie = @BelegKategorieAlt AND DelVersion = 2147483647;
UPDATE torderel.u_irw_KontoBewegung SET Belegkategorie = @BelegKategorieNeu
WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelId AND Belegkategorie = @BelegKategorieAlt AND DelVersion = 2147483647
$b$::text $p$;

-- The same for a held-back fixed-asset (AHK) batch and a natural-bookkeeping (Nabu) batch.
CREATE FUNCTION torderel.p_p_irw_fibu_stapel_ahkbelegkategorieaendern() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
UPDATE torderel.u_irw_Beleg SET Belegkategorie = @BelegKategorieNeu
WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelId AND Belegkategorie = @BelegKategorieAlt AND DelVersion = 2147483647;
UPDATE torderel.u_irw_KontoBewegung SET Belegkategorie = @BelegKategorieNeu
WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelId AND Belegkategorie = @BelegKategorieAlt AND DelVersion = 2147483647
$b$::text $p$;

CREATE FUNCTION torderel.p_p_irw_fibu_stapel_nabubelegkategorieaendern() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
UPDATE torderel.u_irw_Beleg SET Belegkategorie = @BelegKategorieNeu
WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelId AND Belegkategorie = @BelegKategorieAlt AND DelVersion = 2147483647;
UPDATE torderel.u_irw_KontoBewegung SET Belegkategorie = @BelegKategorieNeu
WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelId AND Belegkategorie = @BelegKategorieAlt AND DelVersion = 2147483647
$b$::text $p$;

-- Settles, after a batch's vouchers became standard vouchers, the open items its vouchers clear by invoice number: the
-- batch's open-item movements (OposBewegungExtVer) take the voucher date of the batch's vouchers; answers how many.
CREATE FUNCTION torderel.p_p_irw_opos_rechnungsnummernausgleichs_belege() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
UPDATE torderel.u_irw_OposBewegungExtVer o SET Belegdatum = b.Belegdatum FROM torderel.u_irw_Beleg b
WHERE o.Stapelidentifikator = @Stapelidentifikator AND b.MdtId = o.MdtId AND b.WJ = o.WJ AND b.Stapelidentifikator = o.Stapelidentifikator
  AND b.Belegidentifikator = o.Belegidentifikator AND b.DelVersion = 2147483647 AND o.DelVersion = 2147483647;
SELECT count(*) AS return_value FROM torderel.u_irw_OposBewegungExtVer WHERE Stapelidentifikator = @Stapelidentifikator AND DelVersion = 2147483647
$b$::text $p$;

-- The open items of the posted account movements (OposBewegung: the open-item machine's records on an account extension,
-- by booking year and open-item movement id; RechBlockNummer the open-item number, ZuordFaelligkeit a yyyymmdd number).
CREATE TABLE torderel.u_irw_OposBewegung (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  Splittsatzzaehler smallint,
  Folgebuchungszaehler smallint,
  Kontorolle tinyint,
  Kontobewegungstyp tinyint,
  Erweiterungszaehler smallint,
  BuchungsjahrBeginn int,
  OpBewegungID int,
  Kontonummer int,
  Kontotyp smallint,
  Gegenkontotyp smallint,
  GegKtoFsde int,
  RechBlockNummer varchar(30),
  Postenzession smallint,
  ZVKennzeichen smallint,
  Mahnstufe smallint,
  Vollstreckungsdatum timestamp,
  ZuordFaelligkeit int,
  ZuordFaelligkeitArt smallint,
  Ausgleichsnummer numeric(19,4),
  Ausgleichsart smallint,
  MBuchungsjahrBeginn int,
  MOpBewegungID int,
  MZuordnungsart smallint
);

-- The open items' settlement list, which the open-item machine writes after a booking (WriteVerdichtungen): every current
-- open item not yet in the extended list (OposBewegungExtVer) enters it with its account movement's side, amount, contra
-- account and voucher category, its voucher's date and its line's amount, currency and second voucher number; answers how
-- many entered.
CREATE FUNCTION torderel.p_p_irw_opos_rechnungsnummernausgleichslist() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
INSERT INTO torderel.u_irw_OposBewegungExtVer (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler,
  Kontorolle, Kontobewegungstyp, Erweiterungszaehler, BuchungsjahrBeginn, OpBewegungID, Kontonummer, Kontotyp, Gegenkontotyp, GegKtoFsde,
  RechBlockNummer, Ausgleichsart, Ausgleichsnummer, Gegenkontonummer, SollHabenKennz, Teilumsatz, Belegkategorie, Belegdatum, Umsatz, Waehrung,
  Belegnummer2)
SELECT o.MdtId, o.WJ, o.Stapelidentifikator, o.Belegidentifikator, o.Splittsatzzaehler, o.Folgebuchungszaehler, o.Kontorolle, o.Kontobewegungstyp,
  o.Erweiterungszaehler, o.BuchungsjahrBeginn, o.OpBewegungID, o.Kontonummer, o.Kontotyp, o.Gegenkontotyp, coalesce(o.GegKtoFsde, 0),
  o.RechBlockNummer, coalesce(o.Ausgleichsart, 0), coalesce(o.Ausgleichsnummer, 0), k.Gegenkontonummer, k.SollHabenKennz, k.Teilumsatz,
  k.Belegkategorie, b.Belegdatum, s.Umsatz, s.Waehrung, coalesce(s.Belegnummer2, '')
FROM torderel.u_irw_OposBewegung o
JOIN torderel.u_irw_Kontobewegung k ON k.MdtId = o.MdtId AND k.WJ = o.WJ AND k.Stapelidentifikator = o.Stapelidentifikator
  AND k.Belegidentifikator = o.Belegidentifikator AND k.Splittsatzzaehler = o.Splittsatzzaehler AND k.Folgebuchungszaehler = o.Folgebuchungszaehler
  AND k.Kontorolle = o.Kontorolle AND k.Kontobewegungstyp = o.Kontobewegungstyp AND k.DelVersion = 2147483647
JOIN torderel.u_irw_Beleg b ON b.MdtId = o.MdtId AND b.WJ = o.WJ AND b.Stapelidentifikator = o.Stapelidentifikator
  AND b.Belegidentifikator = o.Belegidentifikator AND b.DelVersion = 2147483647
LEFT JOIN torderel.u_irw_Belegsatz s ON s.MdtId = o.MdtId AND s.WJ = o.WJ AND s.Stapelidentifikator = o.Stapelidentifikator
  AND s.Belegidentifikator = o.Belegidentifikator AND s.Splittsatzzaehler = o.Splittsatzzaehler AND s.Folgebuchungszaehler = o.Folgebuchungszaehler
  AND s.DelVersion = 2147483647
WHERE o.DelVersion = 2147483647 AND NOT EXISTS (SELECT 1 FROM torderel.u_irw_OposBewegungExtVer e WHERE e.MdtId = o.MdtId
  AND e.BuchungsjahrBeginn = o.BuchungsjahrBeginn AND e.OpBewegungID = o.OpBewegungID AND e.DelVersion = 2147483647);
SELECT count(*) AS return_value FROM torderel.u_irw_OposBewegungExtVer WHERE DelVersion = 2147483647
$b$::text $p$;

-- The fixed-asset (AHK) value vouchers: an asset account's acquisition-cost values of a voucher of an asset batch (the
-- data object AhkWertebeleg: opening balance, additions, disposals, transfers in and out).
CREATE TABLE torderel.u_irw_AhkWertebeleg (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  Kontonummer int,
  AHKAnfangsbestand numeric(19,4),
  AHKErhZugaenge numeric(19,4),
  AHKAbgaenge numeric(19,4),
  AHKUmbuZugaenge numeric(19,4),
  AHKUmbuAbgaenge numeric(19,4)
);

-- The asset-schedule values of a client year's asset accounts: the sums of the AHK value vouchers of its standard asset
-- vouchers, by account.
CREATE TABLE torderel.u_irw_AnspWerteAnlag (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Kontonummer int NOT NULL,
  AHKAnfangsbestand numeric(19,4) NOT NULL DEFAULT 0,
  AHKErhZugaenge numeric(19,4) NOT NULL DEFAULT 0,
  AHKAbgaenge numeric(19,4) NOT NULL DEFAULT 0,
  AHKUmbuZugaenge numeric(19,4) NOT NULL DEFAULT 0,
  AHKUmbuAbgaenge numeric(19,4) NOT NULL DEFAULT 0
);

-- Integrates the values of the asset batches that became standard (post-processing of held-back AHK batches): each client
-- year's asset-schedule values are the sums, by account, of the AHK value vouchers whose voucher is a current standard asset
-- voucher (Belegkategorie StandardAnlagenBelege, 23); answers how many accounts have values.
CREATE FUNCTION torderel.p_p_irw_anspwerteanlag_integrieren() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
DELETE FROM torderel.u_irw_AnspWerteAnlag;
INSERT INTO torderel.u_irw_AnspWerteAnlag (MdtId, WJ, Kontonummer, AHKAnfangsbestand, AHKErhZugaenge, AHKAbgaenge, AHKUmbuZugaenge, AHKUmbuAbgaenge)
SELECT w.MdtId, w.WJ, w.Kontonummer, sum(coalesce(w.AHKAnfangsbestand, 0)), sum(coalesce(w.AHKErhZugaenge, 0)), sum(coalesce(w.AHKAbgaenge, 0)),
  sum(coalesce(w.AHKUmbuZugaenge, 0)), sum(coalesce(w.AHKUmbuAbgaenge, 0))
FROM torderel.u_irw_AhkWertebeleg w
JOIN torderel.u_irw_Beleg b ON b.MdtId = w.MdtId AND b.WJ = w.WJ AND b.Stapelidentifikator = w.Stapelidentifikator
  AND b.Belegidentifikator = w.Belegidentifikator AND b.DelVersion = 2147483647 AND b.Belegkategorie = 23
WHERE w.DelVersion = 2147483647
GROUP BY w.MdtId, w.WJ, w.Kontonummer;
SELECT count(*) AS return_value FROM torderel.u_irw_AnspWerteAnlag
$b$::text $p$;
