/*
 * Serves one node of the category tree that the COM data-management server walks. Each node holds
 * its display fields, its child categories and its attached file entries. Children are built
 * lazily by FillKategorie on the first GetFirstSubKategorie or GetSubKategorieIN call. A Typ 2 or
 * 4 node gets one Typ 7 child per data path, and a Typ 7 node reads its database and adds Typ 1
 * group nodes, each holding one Typ 3 node per record. All nodes of a tree share the
 * DDMInfoServerInfo and DDMInfoServerAuftrag handed down through CreateSubKategorie, and children
 * and files are walked with First/Next cursors kept in fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using TORDEREL.Interop.DMTInfoServerII;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM
{
    #region DDMInfoServerKategorie

    [ComVisible(true), GuidAttribute("4B1C5B81-813D-4815-83E2-FC8B323FE5E3")]
    public class DDMInfoServerKategorie : IDMTCOMKategorie
    {
        # region new methods

        /// <summary>
        /// Every node starts with empty text fields, "PARENT" as its sub-category header and the
        /// status defaults below. The caller sets Name, InternalName, Info and FreeText afterwards,
        /// as the private CreateSubKategorie overload does.
        /// </summary>
        public DDMInfoServerKategorie(DDMInfoServerInfo infoServer, DDMInfoServerAuftrag auftrag,
            DDMInfoServerKategorie parentKat, int typ)
        {
            this.infoServer = infoServer;
            this.auftrag = auftrag;
            this.Typ = typ;
            
            this.Name = string.Empty;
            this.InternalName = string.Empty;
            this.Info = string.Empty;
            this.FreeText = string.Empty;
            this.SubKategorieInfoHeader = "PARENT";

            this.SelectStatus = 2;
            this.DisplayStatus = 2;
            this.DestinationIndex = -1;
            // Each node builds its own BackupHelper over the shared data access, passing "¦" as
            // the second argument. FillKategorie uses it for group headers and record texts.
            backupHelper = new BackupHelper(infoServer.DataAccess, "¦");
        }


        /// <summary>
        /// Runs at most once per node, because isFilled is set before any child is created.
        /// CreateSubKategorie(int) also sets it, so a node that already got children from outside
        /// is never filled from the database. Typs other than 2, 4 and 7 get no children.
        /// </summary>
        internal void FillKategorie()
        {
            if (!isFilled)
            {
                isFilled = true;

                // Each Typ 7 child gets the path description as Name and the data path as
                // InternalName and Info; the Typ 7 branch then opens its database by that
                // InternalName.
                if ((Typ == 2) || (Typ == 4))  //Datenbasen/Datenbestände
                {
                    this.Info = "Rechnungswesen-Daten pro";
                    SubKategorieInfoHeader = "Datenbestand";

                    foreach(IEnvironmentDatapathInfo environment in infoServer.PathList)
                        CreateSubKategorie(7, environment.DatapathDescription, environment.Datapath, null, environment.Datapath, null);
                }
                else if (Typ == 7)  //Datenbank
                {
                    SubKategorieInfoHeader = "Datenart";
                    // This assignment is replaced on the next read, because the DestinationList
                    // getter rebuilds its value from all data paths.
                    DestinationList = InternalName;
                    DatabaseInfo di = new DatabaseInfo(InternalName, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}");
                    this.FreeText = infoServer.DataAccess.GetDbVersion(di);

                    // Shared by all three loops and passed by ref to GetInfoContent; whatever it
                    // holds after each call becomes that child's Name.
                    string info = string.Empty;

                    // Bit test: the standard and office groups are read only when FachTyp has
                    // neither the 4 nor the 8 bit set. For example, FachTyp 3 reads them while
                    // FachTyp 5 skips them. The client group below is read in every case.
                    if ((auftrag.FachTyp & 12) == 0) //Vorgangsliste oder Übergabeprotokoll -> keine OB-Datenarten
                    {
                        //Standard
                        IVerwaltSKIViewList resultList = infoServer.DataAccess.ReadVerwaltSKIList(di,
                                                new ContextServiceSKIReadParams() { Standard = true });
                        // A group node is only created when the list has at least one entry, so a
                        // null or empty result adds nothing.
                        if (resultList != null && resultList.Count > 0)
                        {
                            DDMInfoServerKategorie kategorie = CreateSubKategorie(1, "Standard", "Standard", null, "Standard", null) as DDMInfoServerKategorie;
                            kategorie.SubKategorieInfoHeader = backupHelper.GetInfoHeader(Ordnungsbegriff.OrdnungsbegriffTyp.Standard);
                        
                            foreach (IVerwaltSKIView view in resultList)
                            {
                                // Each view is mapped into its own fresh collection, and the one
                                // resulting Ordnungsbegriff is taken from index 0. The database
                                // path is copied onto it before GetInfoContent is called.
                                OrdnungsbegriffCollection obColl = new OrdnungsbegriffCollection();
                                obColl.AddMappedObject(di, view);

                                Ordnungsbegriff ob = obColl[0];
                                ob.Datapath = di.Datapath;

                                string freeText = backupHelper.GetInfoContent(di, ob, ref info, null);
                                // Argument order matters: Name gets the ref-filled info text,
                                // InternalName gets the OB key that Check turns back into an
                                // Ordnungsbegriff, FreeText gets the verified additional business
                                // info, and Info gets the string returned by GetInfoContent.
                                kategorie.CreateSubKategorie(3, info, ob.GetOBKey(), ob.GetVerifiedAdditionalBusinessInfo(), freeText, ob);
                            }
                        }

                        //Kanzlei 
                        IVerwaltSKIViewList resultListKanzlei = infoServer.DataAccess.ReadVerwaltSKIList(di,
                                                new ContextServiceSKIReadParams() { Kanzlei = true });
                        if (resultListKanzlei != null && resultListKanzlei.Count > 0)
                        {
                            DDMInfoServerKategorie kategorie = CreateSubKategorie(1, "Kanzlei", "Kanzlei", null, "Kanzlei", null) as DDMInfoServerKategorie;
                            kategorie.SubKategorieInfoHeader = backupHelper.GetInfoHeader(Ordnungsbegriff.OrdnungsbegriffTyp.Kanzlei);
                        
                            foreach (IVerwaltSKIView view in resultListKanzlei)
                            {
                                OrdnungsbegriffCollection obColl = new OrdnungsbegriffCollection();
                                obColl.AddMappedObject(di, view);

                                Ordnungsbegriff ob = obColl[0];
                                ob.Datapath = di.Datapath;

                                string freeText = backupHelper.GetInfoContent(di, ob, ref info, null);
                                kategorie.CreateSubKategorie(3, info, ob.GetOBKey(), ob.GetVerifiedAdditionalBusinessInfo(), freeText, ob);
                            }
                        }
                    }

                    //Mandant
                    IVerwaltBMList resultBMList = infoServer.DataAccess.ReadBmList(di, new ContextServiceBmjReadParams());
                    if (resultBMList != null && resultBMList.Count > 0)
                    {
                        DDMInfoServerKategorie kategorie = CreateSubKategorie(1, "Mandant", "Mandant", null, "Mandant", null) as DDMInfoServerKategorie;
                        kategorie.SubKategorieInfoHeader = backupHelper.GetInfoHeader(Ordnungsbegriff.OrdnungsbegriffTyp.Bm);
                        
                        foreach (IVerwaltBM bm in resultBMList)
                        {
                            OrdnungsbegriffCollection obColl = new OrdnungsbegriffCollection();
                            obColl.AddMappedObject(di, bm);
                            Ordnungsbegriff ob = obColl[0];

                            ob.Datapath = di.Datapath;
                            // ZmsdNr is copied from the record only when it has a value; otherwise
                            // the Ordnungsbegriff keeps what AddMappedObject gave it.
                            if (bm.ZmsdNr.HasValue) ob.ZmsdNr = bm.ZmsdNr.Value;
                            
                            string freeText = backupHelper.GetInfoContent(di, ob, ref info, null);
                            kategorie.CreateSubKategorie(3, info, ob.GetOBKey(), ob.GetVerifiedAdditionalBusinessInfo(), freeText, ob);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the child through CreateSubKategorie(int), so it is added to subKatList and this
        /// node is marked filled, then sets its fields. A null freeText becomes empty; the other
        /// strings are stored as passed.
        /// </summary>
        private DDMInfoServerKategorie CreateSubKategorie(int typ, string name, string iname, string freeText, string info, Ordnungsbegriff ob)
        {
            DDMInfoServerKategorie kategorie = CreateSubKategorie(typ) as DDMInfoServerKategorie;
            kategorie.Name = name;
            kategorie.InternalName = iname;
            kategorie.FreeText = (freeText == null) ? string.Empty : freeText;
            kategorie.Info = info;
            kategorie.OB = ob;

            return kategorie;
        }


        # region private members
        private DDMInfoServerInfo infoServer;
        private DDMInfoServerAuftrag auftrag;

        /// <summary>
        /// Children and files are kept in insertion order. The cursors start at -1 and are set to 0
        /// by the GetFirst methods.
        /// </summary>
        private List<DDMInfoServerKategorie> subKatList = new List<DDMInfoServerKategorie>();
        private List<DDMInfoServerDatei> subDatList = new List<DDMInfoServerDatei>();

        private int iSubKatList = -1;
        private int iSubDatList = -1;

        private bool isFilled = false;

        private Ordnungsbegriff ob;

        private string destinationList;

        private BackupHelper backupHelper;

        #endregion

        # region internal properties
        /// <summary>
        /// Record identity of a Typ 3 node, set by FillKategorie or rebuilt by Check; group and
        /// database nodes leave it null.
        /// </summary>
        internal Ordnungsbegriff OB
        {
            get { return ob; }
            set { ob = value; }
        }
        #endregion

        #endregion

        #region Implementation IDMTCOMKategorie

        public int DestinationIndex { get; set; }

        /// <summary>
        /// Derived on every read by concatenating infoServer.GetDestination for each data path,
        /// with no separator. The read overwrites the backing field, so a value given to the setter
        /// is not what a later read returns.
        /// </summary>
        public string DestinationList
        {
            get 
            {
                destinationList = string.Empty;
                foreach (IEnvironmentDatapathInfo environment in infoServer.PathList)
                {
                    destinationList += infoServer.GetDestination(environment);                
                }
                return destinationList; 
            }
            set { destinationList = value; }
        }

        public int DisplayStatus { get; set; }

        public string FreeText { get; set; }

        public string Info { get; set; }

        public string InternalName { get; set; }

        public string Name { get; set; }

        public int SelectStatus { get; set; }

        public string SubKategorieInfoHeader { get; set; }

        public int Typ { get; set; }

        /// <summary>
        /// For Typ 3 nodes, rebuilds OB from InternalName, which FillKategorie set to
        /// ob.GetOBKey(). Other types are returned unchanged.
        /// </summary>
        public object Check()
        {
            if (Typ == 3)
                OB = new Ordnungsbegriff(InternalName);
            
            return this;
        }

        /// <summary>
        /// Used by the COM server and by FillKategorie alike. Adding any child marks this node
        /// filled, which keeps FillKategorie from loading database content into it later.
        /// </summary>
        public object CreateSubKategorie(int typ)
        {
            DDMInfoServerKategorie kategorie = new DDMInfoServerKategorie(infoServer, auftrag, this, typ);
            subKatList.Add(kategorie);
            isFilled = true;

            return kategorie;
        }

        /// <summary>
        /// Fills on first use and resets the cursor. GetNextSubKategorie depends on this call to
        /// start at index 0, and null comes back when there are no children.
        /// </summary>
        public object GetFirstSubKategorie()
        {
            FillKategorie();
            iSubKatList = 0;

            return this.GetNextSubKategorie();
        }

        /// <summary>
        /// Advances the shared cursor and returns null once every child has been handed out;
        /// another GetFirstSubKategorie call restarts the walk.
        /// </summary>
        public object GetNextSubKategorie()
        {
            if (iSubKatList < subKatList.Count)
                return subKatList[iSubKatList++];

            return null;
        }

        /// <summary>
        /// Matches InternalName case-insensitively against the filled children; the first match
        /// wins. A null or empty name, or no match, returns null.
        /// </summary>
        public object GetSubKategorieIN(string internalName)
        {
            FillKategorie();
            
            foreach (DDMInfoServerKategorie kategorie in this.subKatList)
                if (!string.IsNullOrEmpty(internalName) && !string.IsNullOrEmpty(kategorie.InternalName) && 
                    internalName.Equals(kategorie.InternalName, StringComparison.InvariantCultureIgnoreCase))
                    return kategorie;

            return null;
        }

        /// <summary>
        /// Files are only added here, never by FillKategorie, and each one gets the server's
        /// temporary directory.
        /// </summary>
        public object CreateSubDatei()
        {
            DDMInfoServerDatei datei = new DDMInfoServerDatei();
            datei.TmpDir = infoServer.TmpDir;
            this.subDatList.Add(datei);

            return datei;
        }  

        /// <summary>
        /// Unlike GetFirstSubKategorie, this does not fill the node; it only walks files added
        /// through CreateSubDatei.
        /// </summary>
        public object GetFirstSubDatei()
        {
            this.iSubDatList = 0;
            return this.GetNextSubDatei();
        }

        public object GetNextSubDatei()
        {
            if (iSubDatList < this.subDatList.Count)
                return subDatList[this.iSubDatList++];

            return null;
        }

        /// <summary>
        /// Locks and rights are not provided per category: both accessors always throw
        /// NotSupportedException.
        /// </summary>
        public object GetLock(int Index)
        {
            throw new NotSupportedException();
        }

        public object GetRight(int Index)
        {
            throw new NotSupportedException();
        }

        public object GetStatus()
        {
            return new DDMInfoServerStatus();
        }
        #endregion
    }
    #endregion
}
