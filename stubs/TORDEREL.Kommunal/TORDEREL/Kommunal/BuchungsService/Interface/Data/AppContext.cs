// Stands in for the class AppContext of the municipal add-on: a session of the add-on for one client year.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class AppContext
    {
        public AppContextStatus Status { get; set; }

        public int Berater { get; set; }

        public int Mandant { get; set; }

        public DateTime WjBeginn { get; set; }

        public string Datenpfad { get; set; }

        /// <summary>Set while the session is open (between OpenAppContext and ReleaseAppContext).</summary>
        public bool Offen { get; set; }
    }
}
