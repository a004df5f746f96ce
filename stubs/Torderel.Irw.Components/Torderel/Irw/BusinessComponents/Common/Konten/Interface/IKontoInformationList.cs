// Stands in for the interface IKontoInformationList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public interface IKontoInformationList : IList<IKontoInformation>
    {
    }
}
