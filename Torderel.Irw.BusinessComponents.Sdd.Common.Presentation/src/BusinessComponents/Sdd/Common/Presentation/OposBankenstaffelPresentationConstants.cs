/*
 * Holds the public caption keys of the Bankenstaffel fields: the KontoVon and KontoBis bounds, the
 * bank number and the bank name. Each key is the OposBankenstaffelCaption prefix followed by the
 * field name.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    public static class OposBankenstaffelPresentationConstants
    {
        public const string KontoVon = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelCaptionKontoVon";
        public const string KontoBis = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelCaptionKontoBis";
        public const string BankNr = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelCaptionBankNr";
        public const string Bankbezeichnung = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelCaptionBankbezeichnung";
    }
}
