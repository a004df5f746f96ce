/*
 * Forwards inventory service calls to connect.Bestandsdienste. These cover the GDPdU export and
 * its check, building an area list, client locks, reading deleted foreign keys, and creating,
 * changing, deleting and carrying over areas. Every method wraps its call in a try block that only
 * rethrows, so errors and results reach the caller as the connector gives them. No state is kept
 * here. Each area action has a separate Plausi or Check method, and nothing in this class runs the
 * check before the action, so the caller decides the order.
 */
using System;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Anlag.Common.EntryPointWrapper;
using Torderel.Irw.SystemComponents.Common.Interface;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    class CBestandsdienste : CBase, IBestandsdienste
    {
        #region Properties

        /// <summary>
        /// Read-only view of the connector's ErrorCode; nothing here sets or resets it.
        /// </summary>
        public short ErrorCode
        {
            get
            {
                return connect.Bestandsdienste.ErrorCode;
            }
        }

        #endregion

        #region Methodes

        public void ShowExportGDPdUDlg()
        {
            try
            {
                connect.Bestandsdienste.ShowExportGDPdUDlg();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// strPath and strProtokollDatei are ref, so the caller's strings go in and the connector's
        /// values come back in the same variables. bSilentmode and sBereich go by value.
        /// </summary>
        public void DoExportGDPdU(ref string strPath, bool bSilentmode,
            short sBereich, ref string strProtokollDatei)
        {
            try
            {
                connect.Bestandsdienste.DoExportGDPdU(ref strPath, bSilentmode, sBereich, ref strProtokollDatei);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool PlausiExportGDPdU(short bereich)
        {
            try
            {
                return connect.Bestandsdienste.PlausiExportGDPdU(bereich);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This class keeps no list. InitBereiche and AddBereiche both go to the same connector
        /// object, and nothing here enforces calling InitBereiche before AddBereiche.
        /// </summary>
        public void InitBereiche()
        {
            try
            {
                connect.Bestandsdienste.InitBereiche();
            }
            catch (Exception) 
            {
                throw;
            }
        }

        public void AddBereiche(short BereichsNr, short AnlBereich)
        {
            try
            {
                connect.Bestandsdienste.AddBereiche(BereichsNr, AnlBereich);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The long MdtId is narrowed to int for the connector. Under the default unchecked cast, a
        /// value above Int32.MaxValue wraps to a negative number. The same narrowing applies to
        /// every MdtId below.
        /// </summary>
        public void SperreAufheben(long MdtId)
        {
            try
            {
                connect.Bestandsdienste.SperreAufheben((int)MdtId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void MdtExclSperren(long MdtId)
        {
            try
            {
                connect.Bestandsdienste.MdtExclSperren((int)MdtId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This overload calls a different connector method, MdtExclusiveSperren, which also takes
        /// showMessage. Its catch has no type filter but, like the others, only rethrows.
        /// </summary>
        public void MdtExclSperren(long MdtId, bool showMessage)
        {
            try
            {
                connect.Bestandsdienste.MdtExclusiveSperren((int)MdtId, showMessage);
            }
            catch
            {
                throw;
            }
        }

        public void MdtExclSperreAufheben(long MdtId)
        {
            try
            {
                connect.Bestandsdienste.MdtExclSperreAufheben((int)MdtId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// StapelId and BelegId go through Int32 locals that start at 0, so the caller's incoming
        /// values for those two are not passed on. The five short values go to the connector by
        /// reference directly. The locals are widened back to long only after the call returns, so
        /// if the call throws, the caller's StapelId and BelegId stay as they were.
        /// </summary>
        public bool GetFirstDeletedFremdKey(ref long StapelId, ref long BelegId, ref short Splittsatzzaehler,
            ref short Folgebuchungszaehler, ref short Kontorolle, ref short Kontobewegungstyp, 
            ref short Erweiterungszaehler)
        {
            try
            {
                Int32 iStapelId = 0;
                Int32 iBelegId = 0;
                bool retVal = connect.Bestandsdienste.GetFirstDeletedFremdKey(ref iStapelId, ref iBelegId, ref Splittsatzzaehler, ref Folgebuchungszaehler,
                ref Kontorolle, ref Kontobewegungstyp, ref Erweiterungszaehler);
                StapelId = iStapelId;
                BelegId = iBelegId;
                return retVal;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies values the same way as GetFirstDeletedFremdKey. The bool from the connector is
        /// returned unchanged, so a caller's loop condition comes straight from the connector.
        /// </summary>
        public bool GetNextDeletedFremdKey(ref long StapelId, ref long BelegId, ref short Splittsatzzaehler,
            ref short Folgebuchungszaehler, ref short Kontorolle, ref short Kontobewegungstyp,
            ref short Erweiterungszaehler)
        {
            try
            {
                Int32 iStapelId = 0;
                Int32 iBelegId = 0;
                bool retVal = connect.Bestandsdienste.GetNextDeletedFremdKey(ref iStapelId, ref iBelegId, ref Splittsatzzaehler, ref Folgebuchungszaehler,
                ref Kontorolle, ref Kontobewegungstyp, ref Erweiterungszaehler);
                StapelId = iStapelId;
                BelegId = iBelegId;

                return retVal;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool BereichLoeschenPlausi(short bereich)
        {
            try
            {
                return connect.Bestandsdienste.BereichLoeschenPlausi(bereich);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The two-argument overloads of BereichLoeschenPlausi and BereichLoeschen call the
        /// connector's AbWj variants, and the one-argument ones call the plain methods. The
        /// overload chosen therefore decides which connector method runs.
        /// </summary>
        public bool BereichLoeschenPlausi(short bereich, short abWj)
        {
            try
            {
                return connect.Bestandsdienste.BereichLoeschenPlausiAbWj(bereich, abWj);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool BereichLoeschen(short bereich)
        {
            try
            {
                return connect.Bestandsdienste.BereichLoeschen(bereich);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool BereichLoeschen(short bereich, short abWj)
        {
            try
            {
                return connect.Bestandsdienste.BereichLoeschenAbWj(bereich, abWj);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool BereichAendernPlausi(short bereich, short bereichNeu)
        {
            try
            {
                return connect.Bestandsdienste.BereichAendernPlausi(bereich, bereichNeu);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool BereichAendern(short bereich, short bereichNeu, string Bereichsname)
        {
            try
            {
                return connect.Bestandsdienste.BereichAendern(bereich, bereichNeu, Bereichsname);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public bool BereichAnlegenPlausi(short bereich, short bereichNeu, short abWj)
        {
            try
            {
                return connect.Bestandsdienste.BereichAnlegenPlausi(bereich, bereichNeu, abWj);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool BereichAnlegen(short bereich, short bereichNeu, short abWj, string bereichsname)
        {
            try
            {
                return connect.Bestandsdienste.BereichAnlegen(bereich, bereichNeu, abWj, bereichsname);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps to the connector's CheckBereichJUE. BereichJUE below is a separate call, and this
        /// class does not run this check before it.
        /// </summary>
        public bool BereichJUEPlausi(short bereich, short bisWjId)
        {
            try
            {
                return connect.Bestandsdienste.CheckBereichJUE(bereich, bisWjId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool BereichJUE(short bereich, short bisWjId)
        {
            try
            {
                return connect.Bestandsdienste.BereichJUE(bereich, bisWjId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public string GetErrortextBereich()
        {
            try
            {
                return connect.Bestandsdienste.GetErrortextBereich();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
