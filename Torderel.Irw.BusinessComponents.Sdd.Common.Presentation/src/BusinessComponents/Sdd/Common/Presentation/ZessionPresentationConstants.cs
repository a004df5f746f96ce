/*
 * Holds public caption keys for the Zession settings: a type caption, a default text caption and
 * three field captions. The keys leave out the class name and sit directly under the Presentation
 * prefix, each one starting with CaptionZession.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    public static class ZessionPresentationConstants
    {
        public const string CaptionZessionType = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZessionType";
        public const string CaptionZessionDefaultText = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZessionDefaultText";
        public const string CaptionZessionDefaultTextField = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZessionDefaultTextField";
        /// <summary>
        /// The numbered text fields run only from 1 to 2.
        /// </summary>
        public const string CaptionZessionText1Field = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZessionText1Field";
        public const string CaptionZessionText2Field = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZessionText2Field";
    }
}
