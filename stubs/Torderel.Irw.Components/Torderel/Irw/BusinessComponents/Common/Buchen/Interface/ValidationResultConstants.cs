// Stands in for the booking components' ValidationResultConstants: the keys under which a booking validation result
// carries its extra values (AdditionalValues); each key is the constant's full name, as the callers also spell it out.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class ValidationResultConstants
    {
        public const string AtLuLAVFunktion = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.AtLuLAVFunktion";
        public const string AtLuLSonstStSatz = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.AtLuLSonstStSatz";
        public const string Belegidentifikator = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator";
        public const string DeFktPauschalierer = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.DeFktPauschalierer";
        public const string DeFktRegelversteuerer = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.DeFktRegelversteuerer";
        public const string DeLuLAMSchluessel = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.DeLuLAMSchluessel";
        public const string DeLuLAVFunktion = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.DeLuLAVFunktion";
        public const string DeLuLSonstStSatz = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.DeLuLSonstStSatz";
        public const string DeLuLVollerStSatz = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.DeLuLVollerStSatz";
        public const string EuLand = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.EuLand";
        public const string EuStSatz = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.EuStSatz";
        public const string EuUstid = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.EuUstid";
        public const string FieldConstants = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.FieldConstants";
        public const string InvisibleFlag = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.InvisibleFlag";
        public const string KzVorhanden = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.KzVorhanden";
        public const string MessageText = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.MessageText";
        public const string Severity = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity";
        public const string Stapelidentifikator = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator";
        public const string TorderelKommunal = "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.TorderelKommunal";
    }
}
