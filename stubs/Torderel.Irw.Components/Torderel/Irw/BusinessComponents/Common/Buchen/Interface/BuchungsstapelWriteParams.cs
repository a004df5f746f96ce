// Stands in for the class BuchungsstapelWriteParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BuchungsstapelWriteParams
    {
        public dynamic KzWhatToDo { get; set; }
        public dynamic Vkz { get; set; }
        public static dynamic WhatToDo { get; set; }
    }
}
