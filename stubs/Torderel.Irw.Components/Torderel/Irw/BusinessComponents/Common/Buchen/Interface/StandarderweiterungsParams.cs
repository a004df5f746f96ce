// Stands in for the class StandarderweiterungsParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class StandarderweiterungsParams
    {
        public int Belegidentifikator { get; set; }
        public short? Dispoart1 { get; set; }
        public short? Dispoart2 { get; set; }
        public short? Dispoart3 { get; set; }
        public int? Disponummer1 { get; set; }
        public int? Disponummer2 { get; set; }
        public int? Disponummer3 { get; set; }
        public short Erweiterungszaehler { get; set; }
        public bool ExistDispoInfo1 { get; set; }
        public bool ExistDispoInfo2 { get; set; }
        public bool ExistDispoInfo3 { get; set; }
        public short Folgebuchungszaehler { get; set; }
        public byte Kontobewegungstyp { get; set; }
        public byte Kontorolle { get; set; }
        public short Splittsatzzaehler { get; set; }
        public int Stapelidentifikator { get; set; }
    }
}
