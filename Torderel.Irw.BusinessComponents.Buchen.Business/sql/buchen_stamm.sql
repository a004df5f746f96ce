-- Booking master data of schema TORDEREL that part 012's master-data services (BuchungsstammdatenService) read,
-- in PostgreSQL DDL for the SQL Server stand-in (stubs/SqlServer); loaded after buchen.sql. Names and columns
-- after the services' statements and data objects; WJ is the business year's first day as a yyyymmdd number.

-- The collective accounts of a function type (FSDT) for a range of its FSDE values (data object TMP_SAMMELZ).
CREATE TABLE torderel.u_irw_TMP_SAMMELZ (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  FSDT smallint NOT NULL,
  FSDEvon smallint NOT NULL,
  FSDEbis smallint NOT NULL,
  SKtoNr int NOT NULL
);

-- The VAT keys of a client's year: their function (HFTyp/HFNr/FE), factor-2 percentage (F2Proz with F2ProzNKS
-- decimal places) and accounts, the key's kind.
CREATE TABLE torderel.u_krw_2004 (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  USchl smallint NOT NULL,
  HFTyp tinyint NOT NULL DEFAULT 0,
  HFNr int NOT NULL DEFAULT 0,
  FE int NOT NULL DEFAULT 0,
  F2Proz bigint NOT NULL DEFAULT 0,
  F2ProzNKS tinyint NOT NULL DEFAULT 0,
  F2Kto1 int NOT NULL DEFAULT 0,
  F2Kto2 int NOT NULL DEFAULT 0,
  SKIKennz varchar(1) NOT NULL DEFAULT '',
  EGFArt tinyint NOT NULL DEFAULT 0,
  USchlArt varchar(1) NOT NULL DEFAULT ''
);

-- The posting keys (ranges IBUVon..IBUBis): flags (IBfBSchl 1 general reversal, 2 input tax to split, 4 automatic
-- off; IBfFoBu 1/2 factor 2 of posting/VAT key), the VAT key and the keys without/with tax.
CREATE TABLE torderel.u_krw_2040 (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  IBUVon smallint NOT NULL,
  IBUBis smallint NOT NULL,
  IBfBSchl tinyint NOT NULL DEFAULT 0,
  IKwUSchl smallint NOT NULL DEFAULT 0,
  IBfFoBu tinyint NOT NULL DEFAULT 0,
  IBUoBoU smallint NOT NULL DEFAULT 0,
  IBUmBoU smallint NOT NULL DEFAULT 0,
  IBUoBmU smallint NOT NULL DEFAULT 0
);

-- The FSDE master data (ranges IFsdeVon..IFsdeBis valid IGueltigVon..IGueltigBis, yyyymmdd): type, flags (IBfFsde 1
-- base-amount type, 2 EU country, 4 time-dependent, 0x10 second tax rate), the time-independent FSDE value, the tax
-- rate in hundredths and the multipliers (integer with their decimal places INks*).
CREATE TABLE torderel.u_krw_2044 (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  IFsdeVon int NOT NULL,
  IFsdeBis int NOT NULL,
  IGueltigVon int NOT NULL DEFAULT 19000101,
  IGueltigBis int NOT NULL DEFAULT 99991231,
  IFsdeTyp tinyint NOT NULL DEFAULT 0,
  IBfFsde tinyint NOT NULL DEFAULT 0,
  IBemGrRKz tinyint NOT NULL DEFAULT 0,
  IMultBem int NOT NULL DEFAULT 10,
  IStSatzArt tinyint NOT NULL DEFAULT 0,
  IFsdeZUnabh int NOT NULL DEFAULT 0,
  IEULand varchar(2) NOT NULL DEFAULT '',
  ISteuersatz bigint NOT NULL DEFAULT 0,
  IMultBrutto bigint NOT NULL DEFAULT 1,
  INksMultBrut tinyint NOT NULL DEFAULT 0,
  IMultNetto bigint NOT NULL DEFAULT 1,
  INksMultNet tinyint NOT NULL DEFAULT 0,
  IMultAltteile bigint NOT NULL DEFAULT 0,
  INksMultAltt tinyint NOT NULL DEFAULT 0,
  ISubventSatz bigint NOT NULL DEFAULT 0,
  IMultSubvent bigint NOT NULL DEFAULT 0,
  INksMultSubv tinyint NOT NULL DEFAULT 0
);

-- The financial-statement (FinRe, D_Finanzrechnung) type of a client's account ranges (KontoTyp: the number of
-- part 006's KontoTyp, e.g. 1 cash/bank, 16 cancelled, 24 statistical receipts account).
CREATE TABLE torderel.u_irw_FiReKontotyp (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  KontoVon int NOT NULL,
  KontoBis int NOT NULL,
  KontoTyp varchar(2) NOT NULL
);

-- The FinRe accounts an account is mirrored to: for its typical balance side (SaldoartTypisch S/H) and the other.
CREATE TABLE torderel.u_irw_FiReZuordnungKonto (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Konto int NOT NULL,
  Spiegelkonto int NOT NULL DEFAULT 0,
  SpiegelkontoUntyp int NOT NULL DEFAULT 0,
  SaldoartTypisch char(1) NOT NULL DEFAULT 'S'
);

-- The programme data of a consultant's firm (the firm context: client 0 of the consultant) in a year: its base
-- chart of accounts, G/L account length and whether its chart is three-level (read by the table mixer).
CREATE TABLE torderel.u_irw_BeraterProgrammDaten (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  DelVersion int NOT NULL DEFAULT 2147483647,
  BasisSKR varchar(2) NOT NULL,
  LaengeSachKtoNr smallint,
  PCBereinigt smallint NOT NULL DEFAULT 0
);
