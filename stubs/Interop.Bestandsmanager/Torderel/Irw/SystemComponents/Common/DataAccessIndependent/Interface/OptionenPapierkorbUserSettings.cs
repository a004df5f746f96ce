// Stand-in for Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenPapierkorbUserSettings (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface
{
    public class OptionenPapierkorbUserSettings
    {
        public dynamic AuswahlPapierkorbRadioButton { get; set; }
        public dynamic CheckPapierkorb { get; set; }
    }
}
