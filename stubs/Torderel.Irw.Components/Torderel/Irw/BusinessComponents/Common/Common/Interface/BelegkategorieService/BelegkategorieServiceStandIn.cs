// Stands in for the product service behind IBelegkategorieService (outside the repository): the voucher categories an
// evaluation reads. Every evaluation reads the booked standard categories (StandardBelege, StandardBelegeNatural,
// StandardAnlagenBelege, PrimacontaBuchung); the current state (Aktuell) also the vouchers processed apart and not
// yet taken over (GetrBearbBelege, GetrBearbBelegeNatural, WemKlaerung).
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService
{
    [Service(typeof(IBelegkategorieService), AddOnDemand = true)]
    public class BelegkategorieServiceStandIn : IBelegkategorieService
    {
        /// <summary>(context, BelegkategorieParams): a ServiceResultValueBase of the BelegKategorieCollection.</summary>
        public dynamic GetBelegkategorien(dynamic a1, dynamic a2)
        {
            BelegkategorieParams param = a2;
            var kategorien = new BelegKategorieCollection
            {
                (int)Belegkategorie.StandardBelege, (int)Belegkategorie.StandardBelegeNatural,
                (int)Belegkategorie.StandardAnlagenBelege, (int)Belegkategorie.PrimacontaBuchung
            };
            if (param != null && Equals(param.BuchungsergebnisTyp, BuchungsergebnisTyp.Aktuell))
            {
                kategorien.Add((int)Belegkategorie.GetrBearbBelege);
                kategorien.Add((int)Belegkategorie.GetrBearbBelegeNatural);
                kategorien.Add((int)Belegkategorie.WemKlaerung);
            }
            return new ServiceResultValueBase<BelegKategorieCollection>(kategorien);
        }
    }
}
