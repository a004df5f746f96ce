namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup
{
    using System;
    using System.Xml.Serialization;

    /// <summary>Einstellungen für die Daten-Standards</summary>
    [Serializable]
    [XmlRoot("BestandsmanagerStdData")]
    public class BestandsmanagerStdDataXml
    {
        /// <summary>Minimal nötige Version der Zip-Files als Vergleich mit Versionstabelle _Database (z.B: ''DB1_WPB_2009.4.4.12.DST'')</summary>
        public string StandardDatenMinVersion { get; set; }

        /// <summary>Zur Weiterverarbeitung bei import vorgemerkt - neues Vollstaendig-archiv</summary>
        public string VollstaendigArchivName { get; set; }

        /// <summary>Version fuer bereit fuer mdb Generierung vorgemerkt - neues Vollstaendig-archiv</summary>
        public string VollstaendigArchivVersion { get; set; }

        /// <summary>Zur Weiterverarbeitung bei import vorgemerkt - neues Teil-archiv</summary>
        public string TeilArchivName { get; set; }

        /// <summary>Version fuer bereit fuer mdb Generierung vorgemerkt - neues Teil-archiv</summary>
        public string TeilArchivVersion { get; set; }

        /// <summary>Minimal nötige Version des vorhandenen VollstaendigArchiv, sonst Abbruch bei Teil-Archiv Erstellung</summary>
        public string PreviousVollstaendigMinVersion { get; set; }

        /// <summary>Initialisiert eine neue Instanz der BestandsmanagerStdDataXml-Klasse</summary>
        public BestandsmanagerStdDataXml()
        {
        }

        /// <summary>Setup Daten aus der Konfigurations-DB wurden gezogen</summary>
        [XmlIgnore]
        internal bool IsInitialized { get; set; }
    }
}
