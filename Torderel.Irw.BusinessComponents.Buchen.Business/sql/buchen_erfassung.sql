-- Tables and procedures of schema TORDEREL that the booking entry screen's services (012 B/Buchen/Erfassung,
-- B/Buchen/Vorschlag, BuchungstextService) read and call, in the style of buchen.sql: a data object X is the table
-- torderel.u_irw_X, its properties the columns; a row is current up to DelVersion 2147483647.

-- Journal groups of a batch (Beleggruppe): counter, reconciliation value and its debit/credit mark.
CREATE TABLE torderel.u_irw_Beleggruppe (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Beleggruppenzaehler smallint,
  Abstimmwert numeric(19,4),
  SollHabenKennz char(1)
);

-- The client's booking texts (BUCHTEXT) by running number.
CREATE TABLE torderel.u_irw_BUCHTEXT (
  MdtId int NOT NULL,
  LfdNr int,
  Text varchar(255)
);

-- Proposed bookings of a proposal batch (Buchungsvorschlag).
CREATE TABLE torderel.u_irw_Buchungsvorschlag (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Stapelidentifikator int,
  Belegidentifikator int,
  Kontonummer int,
  Gegenkontonummer int,
  Umsatz numeric(19,4),
  SollHabenKennz char(1),
  Text varchar(255)
);

-- Electronic vouchers behind a voucher reference (BelegVerweis.BelegverweisIdentifikator = Belegverweisidentifikator).
CREATE TABLE torderel.u_irw_ElektrKontoauszug (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Belegverweisidentifikator int,
  Anfangsbestand numeric(19,4),
  BaBuId int,
  Bankbuchungstext varchar(255),
  Buchungsdatum timestamp,
  Endbestand numeric(19,4),
  GeschaeftspartnerBlz varchar(255),
  GeschaeftspartnerKtoNr varchar(255),
  Geschaeftspartnername varchar(255),
  Geschaeftsvorgangscode varchar(255),
  Kundenreferenz varchar(255),
  Primanotennummer varchar(255),
  Umsatz numeric(19,4),
  Valutadatum int,
  Verwendungszweck varchar(1000),
  WaehrungAnfangsbestand varchar(255),
  WaehrungEndbestand varchar(255),
  WaehrungUmsatz varchar(255)
);

CREATE TABLE torderel.u_irw_ElektrKassenbeleg (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Belegverweisidentifikator int,
  Anfangsbestand numeric(19,4),
  Belegdatum timestamp,
  Belegfeld2 varchar(255),
  Buchungstext varchar(255),
  Endbestand numeric(19,4),
  Endbestandsdatum timestamp,
  Rechnungsnummer varchar(255),
  Skonto numeric(19,4),
  Steuersatz numeric(19,4),
  Umsatz numeric(19,4),
  Waehrung varchar(255)
);

CREATE TABLE torderel.u_irw_ElektrZahlsatz (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Belegverweisidentifikator int,
  Buchungsdatum timestamp,
  GeschaeftspartnerBlz varchar(255),
  GeschaeftspartnerKtoNr varchar(255),
  Geschaeftspartnername varchar(255),
  Geschaeftsvorgangscode varchar(255),
  Umsatz numeric(19,4),
  Valutadatum int,
  Verwendungszweck varchar(1000),
  Waehrung varchar(255)
);

CREATE TABLE torderel.u_irw_ElektrRechnungsbeleg (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Belegverweisidentifikator int,
  AnzahlRechnungspositionen smallint,
  Belegart varchar(255),
  GesamtbetragBrutto numeric(19,4),
  GesamtbetragNetto numeric(19,4),
  Kundennummer varchar(255),
  Name varchar(255),
  Rechnungsdatum timestamp,
  Rechnungsnummer varchar(255),
  Waehrung varchar(255)
);

CREATE TABLE torderel.u_irw_ElektrRechnungsposition (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Belegverweisidentifikator int,
  ZaehlerRechnungsposition smallint,
  Artikelbezeichnung varchar(255),
  Menge numeric(19,4),
  PositionsbetragBrutto numeric(19,4),
  PositionsbetragNetto numeric(19,4),
  Steuersatz numeric(19,4)
);

CREATE TABLE torderel.u_irw_ElektrSteuerposition (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Belegverweisidentifikator int,
  ZaehlerSteuerposition smallint,
  PositionsbetragNetto numeric(19,4),
  Steuersatz numeric(19,4)
);

-- Restores a deleted voucher (its rows deleted with @DelVersion become current again) and moves the journal
-- counter of voucher @BelegIdPrima of the batch by @PrimaDelta.
CREATE FUNCTION torderel.p_p_irw_fibu_restoredeletedbelege_main() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
UPDATE torderel.u_irw_Beleg SET DelVersion = 2147483647 WHERE Stapelidentifikator = @StapelId AND Belegidentifikator = @BelegId AND DelVersion = @DelVersion;
UPDATE torderel.u_irw_Belegsatz SET DelVersion = 2147483647 WHERE Stapelidentifikator = @StapelId AND Belegidentifikator = @BelegId AND DelVersion = @DelVersion;
UPDATE torderel.u_irw_StandardErweiterung SET DelVersion = 2147483647 WHERE Stapelidentifikator = @StapelId AND Belegidentifikator = @BelegId AND DelVersion = @DelVersion;
UPDATE torderel.u_irw_ZusatzattributOhneTyp SET DelVersion = 2147483647 WHERE Stapelidentifikator = @StapelId AND Belegidentifikator = @BelegId AND DelVersion = @DelVersion;
UPDATE torderel.u_irw_KontoBewegung SET DelVersion = 2147483647 WHERE Stapelidentifikator = @StapelId AND Belegidentifikator = @BelegId AND DelVersion = @DelVersion;
UPDATE torderel.u_irw_OposEingabe SET DelVersion = 2147483647 WHERE Stapelidentifikator = @StapelId AND Belegidentifikator = @BelegId AND DelVersion = @DelVersion;
UPDATE torderel.u_irw_BelegVerweis SET DelVersion = 2147483647 WHERE Stapelidentifikator = @StapelId AND Belegidentifikator = @BelegId AND DelVersion = @DelVersion;
UPDATE torderel.u_irw_Beleg SET Primanotazaehler = Primanotazaehler + @PrimaDelta
WHERE Stapelidentifikator = @StapelId AND Belegidentifikator = @BelegIdPrima AND DelVersion = 2147483647
$b$::text $p$;

-- Copies the voucher references (archive links, electronic vouchers) of one booking line to another.
CREATE FUNCTION torderel.p_p_irw_fibu_beleginfokopieren() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
INSERT INTO torderel.u_irw_BelegVerweis (MdtId, WJ, InsVersion, DelVersion, Stapelidentifikator, Belegidentifikator,
  Splittsatzzaehler, Folgebuchungszaehler, AufteilungAnzahlPositionen, AufteilungGesamtbetrag, AufteilungPositionsNr,
  Beleglink, BelegverweisIdentifikator, Quellsystem, Verweisart)
SELECT MdtId, WJ, InsVersion, DelVersion, @StapelidentifikatorNeu, @BelegidentifikatorNeu, @SplittsatzzaehlerNeu,
  @FolgebuchungszaehlerNeu, AufteilungAnzahlPositionen, AufteilungGesamtbetrag, AufteilungPositionsNr, Beleglink,
  BelegverweisIdentifikator, Quellsystem, Verweisart
FROM torderel.u_irw_BelegVerweis
WHERE Stapelidentifikator = @Stapelidentifikator AND Belegidentifikator = @Belegidentifikator
  AND Splittsatzzaehler = @Splittsatzzaehler AND Folgebuchungszaehler = @Folgebuchungszaehler AND DelVersion = 2147483647
$b$::text $p$;

-- The journal (Primanota) as the entry screen lists and searches it: one row per booking line of a voucher, the
-- searchable fields as text (the search compares their endings).
CREATE VIEW torderel.u_irw_Primanota AS
SELECT b.MdtId, b.WJ, b.DelVersion, b.Stapelidentifikator, b.Belegidentifikator, b.Belegpruefstatus,
  b.Primanotazaehler AS Nr, b.Belegdatum AS Datum, s.Umsatz::varchar AS Umsatz, s.SollHabenKennz AS UmsatzSH,
  s.Kontonummer::varchar AS Kontonr, s.Gegenkontonummer::varchar AS Gegenkonto, s.BuSchluessel::varchar AS BU,
  s.Belegnummer AS Belegfeld1, s.Belegnummer2 AS Belegfeld2, s.Text AS Buchungstext, s.Skonto::varchar AS Skonto,
  s.Waehrung AS WKZ
FROM torderel.u_irw_Beleg b
JOIN torderel.u_irw_Belegsatz s ON s.MdtId = b.MdtId AND s.WJ = b.WJ AND s.Stapelidentifikator = b.Stapelidentifikator
  AND s.Belegidentifikator = b.Belegidentifikator AND s.DelVersion = b.DelVersion;
