/*
 * The purpose of this file is to facilitate the managing of the
 * Constants that are to be used across the System.
 * 
 */
using System;

namespace Torderel.Irw.ApplicationComponents.Kommunal.GlobalShares
{
    /// <summary>
    /// This class contains all the Action related constants.
    /// </summary>
    internal static class ActionConstants
    {
        /// <summary>
        /// Involviert das Kontenklaerung Modul, die öffentliche Sektoren Auswertungen.
        /// </summary>
        internal const string Kontenklaerung = "Torderel.Irw.Fibu.Auswertungen.Kunden.Kontenklaerung";
        /// <summary>
        /// Involviert dieVollstreckung Modul, die öffentliche Sektoren Konten.
        /// </summary>
        internal const string Vollstreckung = "Torderel.Irw.Kommunal.Kunden.Vollstreckung";
        ///<summary>
        ///Involviert dan PersKtoAnalyse Modul, die Zuweisungstabellen.
        ///</summary>
        internal const string ZuweisungsTabelle = "Torderel.Irw.Common.Zusatzmodule.Kommunal.PersKtoAnalyse.ForderungsartenBearb";
        /// <summary>
        /// Involviert den Postenzuordnung Menu, die öffentliche Sektoren Konten.
        /// </summary>
        internal const string Postenzuordnung = "Torderel.Irw.Kommunal.Postenzuordnung";

        /// <summary>
        /// Involviert den DebKredAnalyse Menu, die PersKtoAnalyse.
        /// </summary>
        internal const string FovAnalyse = "Torderel.Irw.Common.Zusatzmodule.Kommunal.PersKtoAnalyse.DebKredAnalyse";

        /// <summary>
        /// Involviert den Kontenzuweisung Import.
        /// </summary>
        internal const string ImportKZW = "Torderel.Irw.Common.Zusatzmodule.Kommunal.Kontenzuweisung.Import";

        /// <summary>
        /// Involviert den Kontenzuweisung Export.
        /// </summary>
        internal const string ExportKZW = "Torderel.Irw.Common.Zusatzmodule.Kommunal.Kontenzuweisung.Export";

        /// <summary>
        /// Involviert the ConsulterProtokollTool.
        /// </summary>
        internal const string ConsulterProtokollTool = "Torderel.Irw.BusinessComponents.Kommunal.ConsulterProtokollTool";

        ///<summary>
        ///Involviert the ConsulterProtokollTool-Help.
        ///</summary>
        internal const string ConsulterProtToolHelp = "Torderel.Irw.ConsulterTool.Hilfe";
    }
}
