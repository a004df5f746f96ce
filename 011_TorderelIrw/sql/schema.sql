-- Tables of schema TORDEREL that the Anlag (fixed-asset) jobs read, in PostgreSQL DDL for the SQL Server
-- stand-in (stubs/SqlServer), loaded after the InventoryCheck schema (010_TorderelIrwInventoryCheck/sql), which
-- creates the schema. A data object's alias AnlX is the table torderel.u_anl_X. Column types are the SQL Server
-- types whose values the data objects unbox: int, varchar (string).

-- Text catalogue of the asset module (data object AnlTexte): the entries of a list (Kennung) by number, with a
-- value and a long and a short text.
CREATE TABLE torderel.u_anl_Texte (
  Kennung varchar(20) NOT NULL,
  Nummer int NOT NULL,
  Wert int,
  TextLang varchar(255),
  TextKurz varchar(60),
  PRIMARY KEY (Kennung, Nummer)
);
