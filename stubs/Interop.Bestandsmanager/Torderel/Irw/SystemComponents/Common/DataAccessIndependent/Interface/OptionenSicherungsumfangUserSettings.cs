// Stand-in for Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenSicherungsumfangUserSettings (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface
{
    public class OptionenSicherungsumfangUserSettings
    {
        public dynamic BAlleKanzleidaten { get; set; }
        public dynamic BZugehoerigeStandarddaten { get; set; }
    }
}
