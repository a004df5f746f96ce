-- Master data of schema TORDEREL that the cash-discount check (SkontopruefungService) reads through the OPOS master-data
-- and business-partner services, in PostgreSQL DDL for the SQL Server stand-in (stubs/SqlServer); loaded after
-- buchen.sql. Names and columns after the data objects (IZahlungsbedingung, IGeschaeftspartner); WJ is the business
-- year's first day as a yyyymmdd number.

-- The client's payment terms (ZahlBedNr 10..999): ZahlBedTyp 1 by days after the invoice (Skonto1Tage, Skonto2Tage,
-- FaelligTage), 2 by the invoice's day of the month: up to three brackets F1..F3 (the invoice day up to RechDatumFn)
-- with a day and a month offset (0 this month, 1 next, 2 the month after) per discount and for the net due date.
CREATE TABLE torderel.u_irw_Zahlungsbedingung (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  ZahlBedNr smallint NOT NULL,
  ZahlBedTyp smallint NOT NULL DEFAULT 1,
  Bezeichnung varchar(40),
  Skonto1Proz numeric(5,2) NOT NULL DEFAULT 0,
  Skonto1Tage smallint NOT NULL DEFAULT 0,
  Skonto2Proz numeric(5,2) NOT NULL DEFAULT 0,
  Skonto2Tage smallint NOT NULL DEFAULT 0,
  FaelligTage smallint NOT NULL DEFAULT 0,
  RechDatumF1 smallint,
  RechDatumF2 smallint,
  RechDatumF3 smallint,
  Skonto1TagF1 smallint,
  Skonto1TagF2 smallint,
  Skonto1TagF3 smallint,
  Skonto1MonatF1 smallint NOT NULL DEFAULT 0,
  Skonto1MonatF2 smallint NOT NULL DEFAULT 0,
  Skonto1MonatF3 smallint NOT NULL DEFAULT 0,
  Skonto2TagF1 smallint,
  Skonto2TagF2 smallint,
  Skonto2TagF3 smallint,
  Skonto2MonatF1 smallint NOT NULL DEFAULT 0,
  Skonto2MonatF2 smallint NOT NULL DEFAULT 0,
  Skonto2MonatF3 smallint NOT NULL DEFAULT 0,
  FaelligTagF1 smallint,
  FaelligTagF2 smallint,
  FaelligTagF3 smallint,
  FaelligMonatF1 smallint NOT NULL DEFAULT 0,
  FaelligMonatF2 smallint NOT NULL DEFAULT 0,
  FaelligMonatF3 smallint NOT NULL DEFAULT 0
);

-- The business partners of the personal accounts (GeschaeftspartnerTyp D debtor, K creditor): the partner's payment-terms
-- number (ZahlbedNrDeb; 1..5 an old-style payment method, 10..999 payment terms), its own discount and due days, and the
-- discount/days of the old-style payment methods 1..5 that it sets apart from the client's OPOS data.
CREATE TABLE torderel.u_irw_Geschaeftspartner (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Kontonummer int NOT NULL,
  GeschaeftspartnerTyp char(1) NOT NULL,
  KontoBezeichnungKurz varchar(40),
  Kundennummer varchar(20),
  DiverseKonto smallint NOT NULL DEFAULT 0,
  AdressatId int NOT NULL DEFAULT 0,
  ZahlbedNrDeb smallint NOT NULL DEFAULT 0,
  SkontoProzDeb numeric(5,2) NOT NULL DEFAULT 0,
  FaelligTageDeb smallint NOT NULL DEFAULT 0,
  Zahlart1Skonto numeric(5,2) NOT NULL DEFAULT 0,
  Zahlart1Tage smallint NOT NULL DEFAULT 0,
  Zahlart2Skonto numeric(5,2) NOT NULL DEFAULT 0,
  Zahlart2Tage smallint NOT NULL DEFAULT 0,
  Zahlart3TageBrutto smallint NOT NULL DEFAULT 0,
  Zahlart4Skonto numeric(5,2) NOT NULL DEFAULT 0,
  Zahlart4Tage smallint NOT NULL DEFAULT 0,
  Zahlart5Skonto numeric(5,2) NOT NULL DEFAULT 0,
  Zahlart5Tage smallint NOT NULL DEFAULT 0
);
