// Stands in for the class BuchungsstapelWriteParams of the product outside the repository; only what the Buchen/Fibu parts use:
// what a write of batch headers does (WhatToDo) and the processing code it is written under.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BuchungsstapelWriteParams
    {
        public enum WhatToDo
        {
            Save,
            NeueNummerVergeben,
            ProtokollAenderungWirksam
        }

        public WhatToDo KzWhatToDo { get; set; }
        public short Vkz { get; set; }
    }
}
