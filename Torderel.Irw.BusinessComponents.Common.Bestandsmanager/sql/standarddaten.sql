-- The standard data of a data path (BestandsdiensteService.UpdateStdData, BM11), loaded after bestandsmanager*.sql.
-- A program table set of the standard (Ordnungsbegriff Typ 200, Bestandssatz: BerNr 0, its number as MdtNr in
-- u_dzs_MdtIdTab, listed in u_irw_VerwaltSKI) keeps its rows here, one per key; the shipped standard archive
-- (Standarddaten.dvsdRW beside the program) brings them, the metadata's selection list Programmtabellen names the table.
CREATE TABLE torderel.u_irw_Programmtabelle (
  MdtId int NOT NULL,
  InsVersion int NOT NULL DEFAULT 0,
  DelVersion int NOT NULL DEFAULT 2147483647,
  Schluessel varchar(20) NOT NULL,
  Bezeichnung varchar(60),
  PRIMARY KEY (MdtId, Schluessel)
);

-- The data dictionary's tables, columns and their links, whose column ZinsStaffel_Proz of u_irw_OposMandantendaten
-- the update marks with its data element.
CREATE TABLE torderel.u_dly_Meta_DbObjects (
  Id int PRIMARY KEY,
  Name varchar(128) NOT NULL
);
CREATE TABLE torderel.u_dly_Meta_Columns (
  Id int PRIMARY KEY,
  ColumnName varchar(128) NOT NULL,
  DataelementId int
);
CREATE TABLE torderel.u_dly_Meta_ColumnsDbObjects (
  DbObjectsId int NOT NULL,
  ColumnId int NOT NULL
);
