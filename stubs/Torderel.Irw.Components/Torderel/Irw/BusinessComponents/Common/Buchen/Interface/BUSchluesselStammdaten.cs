// Stands in for the class BUSchluesselStammdaten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BUSchluesselStammdaten
    {
        public dynamic BUSchlMitBOhneU { get; set; }
        public dynamic BUSchlOhneBMitU { get; set; }
        public dynamic BUSchlOhneBOhneU { get; set; }
        public dynamic BUSchluesselBis { get; set; }
        public dynamic BUSchluesselVon { get; set; }
        public dynamic KwUstSchluessel { get; set; }
        public dynamic KzAufhAutom { get; set; }
        public dynamic KzAufzutVst { get; set; }
        public dynamic KzBschlFaktor2 { get; set; }
        public dynamic KzBschlSkonto { get; set; }
        public dynamic KzGenUmkehr { get; set; }
        public dynamic KzUschlFaktor2 { get; set; }
        public dynamic KzUschlSkonto { get; set; }
    }
}
