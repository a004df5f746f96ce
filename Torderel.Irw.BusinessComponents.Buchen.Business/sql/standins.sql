-- Tables that only the stand-ins of outside services read for the Buchen/Fibu jobs of part 012 (the product keeps
-- them in components outside the repository): the reference-table assignments of a client year (RefSysRefTab:
-- account ranges of a reference number, read by the Referenztabellen service stand-in). Columns as the data
-- objects' properties; a row is current while DelVersion is 2147483647.

CREATE TABLE torderel.u_irw_RefSysRefTab (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  RefNr int NOT NULL,
  KontoVon int NOT NULL,
  KontoBis int NOT NULL
);

-- The account transfers (Kontenueberleitung) of a client year: its transfer groups of a kind (KutArt 0: G/L accounts) and
-- each group's pairs of an account of the previous year's chart (SourceValueInt) and the account it becomes
-- (TargetValueInt), read by the transfer service stand-in.
CREATE TABLE torderel.u_irw_UeberleitungsVerwaltung (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  UeberleitungID int NOT NULL,
  KutArt smallint NOT NULL DEFAULT 0
);

CREATE TABLE torderel.u_irw_Ueberleitung (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  UeberleitungID int NOT NULL,
  SourceValueInt int NOT NULL,
  TargetValueInt int NOT NULL
);

-- The bank connections and communication entries (Medium: the enum's value, e.g. 0 e-mail) of the business partners'
-- addressees (AdressatId of u_irw_Geschaeftspartner), read by the business-partner service stand-in for the booking
-- proposals' COM connector (its debtor/creditor and e-mail iterators).
CREATE TABLE torderel.u_irw_BankVerbindung (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  AdressatId int NOT NULL,
  LfdNr int NOT NULL DEFAULT 1,
  BankBezeichnung varchar(40),
  BLZ varchar(20),
  Bankkontonr varchar(40),
  LaenderKZ varchar(2)
);

CREATE TABLE torderel.u_irw_Kommunikation (
  MdtId int NOT NULL,
  WJ int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  AdressatId int NOT NULL,
  LfdNr int NOT NULL DEFAULT 1,
  Medium smallint NOT NULL DEFAULT 0,
  Nummer varchar(100)
);
