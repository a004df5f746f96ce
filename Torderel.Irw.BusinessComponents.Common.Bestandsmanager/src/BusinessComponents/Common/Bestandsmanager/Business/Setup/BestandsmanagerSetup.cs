/*
 * Wraps the Bestandsmanager setup for the configuration model, which per the
 * ConfigurationSerializable attribute stores it as a BestandsmanagerSetupXml. Both constructors
 * make sure SetupXml is never null.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup
{
    using Torderel.Framework.ConfigurationModel;

    /// <summary>Zugriffsobjekt für BestandsmanagerSetup</summary>
    [ConfigurationSerializable(typeof(BestandsmanagerSetupXml))]
    public sealed class BestandsmanagerSetup
    {
        /// <summary>BestandsmanagerSetupXml</summary>
        public BestandsmanagerSetupXml SetupXml { get; set; }

        /// <summary>Initialisiert eine neue Instanz der BestandsmanagerSetup-Klasse</summary>
        public BestandsmanagerSetup()
        {
            this.SetupXml = new BestandsmanagerSetupXml();
        }

        /// <summary>Initialisiert eine neue Instanz der BestandsmanagerSetup-Klasse</summary>
        /// <param name="data">BestandsmanagerSetupXml Objekt</param>
        public BestandsmanagerSetup(object data)
        {
            // Any argument that is not a BestandsmanagerSetupXml, including null, is ignored, and
            // the check below falls back to a default-constructed setup, so a wrong-typed value
            // raises no exception here.
            if (data != null && data is BestandsmanagerSetupXml)
            {
                this.SetupXml = data as BestandsmanagerSetupXml;
            }

            if (this.SetupXml == null)
            {
                this.SetupXml = new BestandsmanagerSetupXml();
            }
        }
    }
}
