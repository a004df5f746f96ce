-- Schema TORDEREL of a data path's database: the tables, the view and the table-valued function that
-- the InventoryCheck jobs read (010 DatapathContent, the checks of 002, 003 and 008), with the columns
-- they read, in PostgreSQL DDL for the SQL Server stand-in (stubs/SqlServer). Its column types are the
-- SQL Server types whose values the code unboxes: int, smallint (short), tinyint (byte, a domain of
-- the stand-in), bigint (long), varchar (string), timestamp (DateTime).
-- Versions: a row is current from InsVersion up to DelVersion - 1; DelVersion 0x7FFFFFFF (2147483647)
-- marks a row that is not deleted. WJ, DatumVon and DatumBis are dates as yyyymmdd numbers.

CREATE SCHEMA torderel;

-- Role that DatapathContent grants EXECUTE on its procedure spGetInv to.
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'intern') THEN CREATE ROLE intern NOLOGIN; END IF;
END $$;

-- Clients: the consultant (BerNr) and client number (MdtNr) of a MdtId; MdtNr 0 is the consultant's
-- own (office-wide) entry.
CREATE TABLE torderel.u_dzs_MdtIdTab (
  MdtId int NOT NULL PRIMARY KEY,
  BerNr int NOT NULL,
  MdtNr int NOT NULL,
  RecyclerNr int NOT NULL DEFAULT 0
);

-- Administration data of a client-year (a view of the product's administration, kept as a table here).
CREATE TABLE torderel.v_irw_VerwaltI (
  MdtId int NOT NULL,
  BerNr int NOT NULL,
  MandNr int NOT NULL,
  WJ int NOT NULL,
  Name varchar(60),
  RecyclerNr int NOT NULL DEFAULT 0,
  GesperrtBisWj int,
  Inaktiv smallint,
  Transferkennzeichen smallint,
  JABearbForm smallint,
  PRIMARY KEY (MdtId, WJ)
);

-- General client data, one row per version of a period DatumVon..DatumBis.
CREATE TABLE torderel.u_irw_AllgemeineMdtDaten (
  MdtId int NOT NULL,
  DatumVon int NOT NULL,
  DatumBis int NOT NULL,
  InsVersion int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  WjAnf int,
  WjEnd int,
  Skr varchar(10),
  NutzungSKRFolgejahr smallint,
  LaengeSachKtoNr smallint,
  NutzungKtoFktIndiv smallint,
  NutzungKtoFktKanz smallint,
  NutzungAnspFktIndv smallint,
  NutzungAnspFktKanz smallint,
  NutzungAnspFktStand smallint,
  BranchenloesungsId int,
  UStBesteuerungsArt varchar(1),
  AufhebBelegdatumspruef smallint,
  NationalesRecht varchar(2),
  Basiswaehrung varchar(3),
  NutzungNaturalbuchfuehrung smallint,
  NutzungFinanzrechnung smallint,
  PRIMARY KEY (MdtId, DatumVon, InsVersion)
);

-- Further numeric client data: the default accounting purpose (RLZ).
CREATE TABLE torderel.u_irw_MdtDatenNumZus (
  MdtId int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  RLZDefault smallint,
  PRIMARY KEY (MdtId, InsVersion)
);

-- Open-item (OPOS) settings of a client, per period and version.
CREATE TABLE torderel.u_irw_OposMandantendaten (
  MdtId int NOT NULL,
  DatumVon int NOT NULL,
  DatumBis int NOT NULL,
  InsVersion int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  OposNutzen smallint,
  OpKontengruppe1 int, OpKontengruppe2 int, OpKontengruppe3 int, OpKontengruppe4 int, OpKontengruppe5 int,
  OpKontengruppe6 int, OpKontengruppe7 int, OpKontengruppe8 int, OpKontengruppe9 int,
  AusgleichRnrFaelligkeit smallint,
  ForderungsartUnterstuetzenDeb smallint,
  FaelligkeitGutschriftDeb smallint,
  FaelligkeitGutschriftKred smallint,
  ZahlbedNrDeb smallint,
  FaelligTageDeb smallint,
  ZahlkondNrKred smallint,
  Zahlart1Tage smallint, Zahlart2Tage smallint, Zahlart4Tage smallint, Zahlart5Tage smallint,
  Zahlart1Skonto int, Zahlart2Skonto int, Zahlart4Skonto int, Zahlart5Skonto int,
  Zahlart3TageBrutto smallint,
  PRIMARY KEY (MdtId, DatumVon, InsVersion)
);

-- Account functions of a range KtoVon..KtoBis: individual ('I', the client's MdtId) or office-wide
-- ('K', the MdtId of the consultant's MdtNr 0 entry).
CREATE TABLE torderel.u_krw_2203 (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  SkiKtoFkt varchar(1) NOT NULL,
  KtoVon int NOT NULL,
  KtoBis int NOT NULL,
  InsVersion int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  HFTyp tinyint,
  HFNr int,
  FE int,
  StRechTyp tinyint,
  F2Proz bigint,
  F2ProzNks tinyint,
  F2Kto1 int,
  F2Kto2 int
);

-- Tax keys (USchl) with the same function columns.
CREATE TABLE torderel.u_krw_2003 (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  USchl int NOT NULL,
  InsVersion int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  HFTyp tinyint,
  HFNr int,
  FE int,
  StRechTyp tinyint,
  F2Proz bigint,
  F2ProzNks tinyint,
  F2Kto1 int,
  F2Kto2 int
);

-- Highest processing mark (Verarbeitungskennzeichen) per year and range, valid for versions
-- InsVersion..DelVersion - 1.
CREATE TABLE torderel.u_irw_HoechstesVkz (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  Bereichsnummer int NOT NULL DEFAULT 0,
  Verarbeitungskennzeichen smallint,
  InsVersion int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647
);

-- Account movements and vouchers (only the columns the checks count).
CREATE TABLE torderel.u_irw_KontoBewegung (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  KontoNummer int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647
);

CREATE TABLE torderel.u_irw_Belegsatz (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  Umsatzsteuerschluesselnummer int,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647
);

-- Transactions: the time at which version TransNo was written.
CREATE TABLE torderel.u_dzs_TransLog (
  MdtId int NOT NULL,
  TransNo int NOT NULL,
  WJ int NOT NULL,
  EntryTime timestamp,
  PRIMARY KEY (MdtId, TransNo, WJ)
);

-- Booking batches, read through ft_irw_BuchungsstapelView.
CREATE TABLE torderel.u_irw_Buchungsstapel (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  StapelIdentifikator int NOT NULL,
  Stapelnummer varchar(10),
  Stapelbezeichnung varchar(60),
  Stapelkategorie int,
  Bearbeitungsstatus int,
  Festschreibenummer smallint,
  Festschreibedatum timestamp,
  FestschreibeVkz smallint
);

-- The batches of a client-year as they were at version pVersion.
CREATE FUNCTION torderel.ft_irw_BuchungsstapelView(pMdtId int, pWJ int, pVersion int)
RETURNS TABLE (Stapelnummer varchar(10), Stapelbezeichnung varchar(60), StapelIdentifikator int,
               Festschreibenummer smallint, Festschreibedatum timestamp, FestschreibeVkz smallint,
               Stapelkategorie int, Bearbeitungsstatus int)
LANGUAGE sql STABLE AS $$
  SELECT s.Stapelnummer, s.Stapelbezeichnung, s.StapelIdentifikator, s.Festschreibenummer,
         s.Festschreibedatum, s.FestschreibeVkz, s.Stapelkategorie, s.Bearbeitungsstatus
  FROM torderel.u_irw_Buchungsstapel s
  WHERE s.MdtId = pMdtId AND s.WJ = pWJ AND pVersion >= s.InsVersion AND pVersion < s.DelVersion
$$;
