-- Tables and procedures of schema TORDEREL behind the Buchen/Fibu reads of part 012 that are no booking tables:
-- bank statement lines (Kontoumsatz), the learn file of booking proposals (Lerndatei), in PostgreSQL DDL for the
-- SQL Server stand-in (stubs/SqlServer), loaded after buchen.sql. A data object X (IX) is the table (or view)
-- torderel.u_irw_X, its properties the columns. Versions as in buchen.sql: a row is current while DelVersion is
-- 2147483647. A procedure is a function that returns its body (PostgreSQL SQL with @parameters).

-- A client's bank accounts (BankID) with their balance now and the order of their statement lines: each digit of
-- Sortierschluessel a criterion (1/2 sign of the amount up/down, 3 amount, 4 absolute amount, 5 value date,
-- 6 journal number, 7 posting key).
CREATE TABLE torderel.u_irw_BubiBank (
  MdtId int NOT NULL,
  BankID int NOT NULL,
  Bezeichnung varchar(40),
  AktuellerBestand numeric(19,4),
  Sortierschluessel varchar(10) NOT NULL DEFAULT ''
);

-- The statement lines of a bank (LfdNr in the bank); Umsatz signed (credit > 0), VorzeichenUmsatz its sign.
-- The columns in the order of the data object's properties (the sum of the balances reads Umsatz by position).
CREATE TABLE torderel.u_irw_BubiKontoauszug (
  MdtId int NOT NULL,
  BankID int NOT NULL,
  LfdNr int NOT NULL,
  BuchungsDatum timestamp,
  ValutaDatum timestamp,
  AuszugsNr varchar(10),
  BlattNr varchar(10),
  PrimanotenNr varchar(10),
  GvCode varchar(3),
  Buchungsschluessel varchar(10),
  VorzeichenUmsatz smallint,
  Umsatz numeric(19,4),
  AbsolutUmsatz numeric(19,4),
  Verwendungszweck varchar(378)
);

-- Deletes a bank's statement lines booked from DatumVon to DatumBis (yyyymmdd; 0: open).
CREATE FUNCTION torderel.p_p_irw_fibu_loeschen_bankkontenumsatz() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
DELETE FROM torderel.u_irw_BubiKontoauszug
WHERE BankID = @BankId
  AND (@DatumVon = 0 OR BuchungsDatum >= to_date(@DatumVon::text, 'YYYYMMDD'))
  AND (@DatumBis = 0 OR BuchungsDatum < to_date(@DatumBis::text, 'YYYYMMDD') + 1)
$b$::text $p$;

-- The learn file: booking templates learned from bank lines (by bank account and transaction code), cash entries
-- and incoming (RE) or outgoing (RA) invoices; a bank or cash template split over several lines (Aufgeteilt 1)
-- has one position (PosNr) per line.
CREATE TABLE torderel.u_irw_BubiLernBank (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  LfdNr int NOT NULL,
  FibuKontoBank int,
  GvCode varchar(3),
  Verwendungszweck varchar(378),
  Aufgeteilt smallint NOT NULL DEFAULT 0
);

CREATE TABLE torderel.u_irw_BubiLernBankPos (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  LfdNrLerndateiBank int NOT NULL,
  PosNr smallint NOT NULL DEFAULT 1,
  Gegenkonto int,
  BU_Schluessel smallint,
  Steuersatz numeric(5,2),
  Kost1 varchar(8),
  Kost2 varchar(8),
  Belegfeld1 varchar(12),
  Buchungstext varchar(60),
  Betrag numeric(19,4)
);

CREATE TABLE torderel.u_irw_BubiLernKasse (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  LfdNr int NOT NULL,
  FibuKontoKasse int,
  Aufgeteilt smallint NOT NULL DEFAULT 0
);

CREATE TABLE torderel.u_irw_BubiLernKassePos (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  LfdNrLerndateiKasse int NOT NULL,
  PosNr smallint NOT NULL DEFAULT 1,
  Gegenkonto int,
  BU_Schluessel smallint,
  Steuersatz numeric(5,2),
  Kost1 varchar(8),
  Kost2 varchar(8),
  Belegfeld1 varchar(12),
  Buchungstext varchar(60),
  Betrag numeric(19,4)
);

CREATE TABLE torderel.u_irw_BubiLernRechnung (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  LfdNr int NOT NULL,
  MappeReRa char(2) NOT NULL,
  Personenkonto int,
  Sachkonto int,
  BU_Schluessel smallint,
  Steuersatz numeric(5,2),
  VerarbeitungSteuersatz smallint NOT NULL DEFAULT 0,
  Kost1 varchar(8),
  Kost2 varchar(8),
  Buchungstext varchar(60)
);

-- A bank or cash template with its current positions, one row per position (LfdNr repeated), in order.
CREATE VIEW torderel.u_irw_BubiLernBankWithPos AS
SELECT b.MdtId, b.WJ, b.InsVersion, b.DelVersion, b.LfdNr, b.FibuKontoBank, b.GvCode, b.Verwendungszweck, b.Aufgeteilt,
       p.PosNr, p.Gegenkonto, p.BU_Schluessel, p.Steuersatz, p.Kost1, p.Kost2, p.Belegfeld1, p.Buchungstext, p.Betrag
FROM torderel.u_irw_BubiLernBank b
LEFT JOIN torderel.u_irw_BubiLernBankPos p ON p.MdtId = b.MdtId AND p.WJ = b.WJ AND p.LfdNrLerndateiBank = b.LfdNr
  AND p.DelVersion = 2147483647
ORDER BY b.LfdNr, p.PosNr;

CREATE VIEW torderel.u_irw_BubiLernKasseWithPos AS
SELECT k.MdtId, k.WJ, k.InsVersion, k.DelVersion, k.LfdNr, k.FibuKontoKasse, k.Aufgeteilt,
       p.PosNr, p.Gegenkonto, p.BU_Schluessel, p.Steuersatz, p.Kost1, p.Kost2, p.Belegfeld1, p.Buchungstext, p.Betrag
FROM torderel.u_irw_BubiLernKasse k
LEFT JOIN torderel.u_irw_BubiLernKassePos p ON p.MdtId = k.MdtId AND p.WJ = k.WJ AND p.LfdNrLerndateiKasse = k.LfdNr
  AND p.DelVersion = 2147483647
ORDER BY k.LfdNr, p.PosNr;

-- Removing a template (and its positions) from the learn file: its rows end at the transaction @transNo.
CREATE FUNCTION torderel.p_p_irw_bubilernbank_delete() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
UPDATE torderel.u_irw_BubiLernBankPos SET DelVersion = @transNo
WHERE MdtId = @mdtId AND WJ = @wj AND LfdNrLerndateiBank = @lfdNr AND DelVersion = 2147483647;
UPDATE torderel.u_irw_BubiLernBank SET DelVersion = @transNo
WHERE MdtId = @mdtId AND WJ = @wj AND LfdNr = @lfdNr AND DelVersion = 2147483647
$b$::text $p$;

CREATE FUNCTION torderel.p_p_irw_bubilernkasse_delete() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
UPDATE torderel.u_irw_BubiLernKassePos SET DelVersion = @transNo
WHERE MdtId = @mdtId AND WJ = @wj AND LfdNrLerndateiKasse = @lfdNr AND DelVersion = 2147483647;
UPDATE torderel.u_irw_BubiLernKasse SET DelVersion = @transNo
WHERE MdtId = @mdtId AND WJ = @wj AND LfdNr = @lfdNr AND DelVersion = 2147483647
$b$::text $p$;

CREATE FUNCTION torderel.p_p_irw_bubilernrechnung_delete() RETURNS text LANGUAGE sql AS $p$ SELECT $b$
UPDATE torderel.u_irw_BubiLernRechnung SET DelVersion = @transNo
WHERE MdtId = @mdtId AND WJ = @wj AND LfdNr = @lfdNr AND DelVersion = 2147483647
$b$::text $p$;

-- The labels of a client's accounts in the fiscal year (the account information of the Konten component).
CREATE TABLE torderel.u_irw_KontoInformation (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Kontonummer int NOT NULL,
  Beschriftung varchar(40)
);
