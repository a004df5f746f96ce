-- Schema for the Bestandsmanager's backup description (part 005, BM8; loaded after bestandsmanager.sql): the
-- freshness of a client's data-centre objects per year, which DeltaAuftragCollection.ReadDeltaVerwaltRzAktualitaet
-- reads for the backup's additional client information (DatabaseAccess.SetAdditionalBusinessInfo).

-- Per year of client p_mdtid (p_wj NULL: every year) and destination (0: every one): the number and id of its
-- FIBU000, ANL_000 and KOST000 delta objects (u_irw_DeltaVerwaltPC). The stand-in's delta administration keeps no
-- send and fetch times, so LetztesSenden and LetztesHolen are NULL (the reader drops such entries).
CREATE FUNCTION torderel.f_irw_Bestandsdienste_GetDeltaVerwaltAktualitaet(p_mdtid int, p_wj int, p_destinationnr int)
RETURNS TABLE (MdtId int, WJ int, ObjektNrFibu0 int, ObjektIdFibu0 uuid, ObjektNrAnlag int, ObjektIdAnlag uuid,
  ObjektNrKost int, ObjektIdKost uuid, LetztesSenden timestamp, LetztesHolen timestamp) LANGUAGE sql AS $f$
SELECT d.MdtId, d.WJ,
  max(d.ObjektNr) FILTER (WHERE d.ObjektName = 'FIBU000'), (array_agg(d.ObjektId) FILTER (WHERE d.ObjektName = 'FIBU000'))[1],
  max(d.ObjektNr) FILTER (WHERE d.ObjektName = 'ANL_000'), (array_agg(d.ObjektId) FILTER (WHERE d.ObjektName = 'ANL_000'))[1],
  max(d.ObjektNr) FILTER (WHERE d.ObjektName = 'KOST000'), (array_agg(d.ObjektId) FILTER (WHERE d.ObjektName = 'KOST000'))[1],
  NULL::timestamp, NULL::timestamp
  FROM torderel.u_irw_DeltaVerwaltPC d
 WHERE d.MdtId = p_mdtid AND (p_wj IS NULL OR d.WJ = p_wj) AND (coalesce(p_destinationnr, 0) = 0 OR d.DestinationNr = p_destinationnr)
 GROUP BY d.MdtId, d.WJ
$f$;
