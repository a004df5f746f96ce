using Torderel.Framework;
using Torderel.Framework.MVC;
using Torderel.Framework.MVC.Metadata;
using Torderel.Framework.Data.DataContracts;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Interface - public
    /// <summary>
    /// Interface for service component AnlTexte.
    /// </summary>
    [Identifier(11023201), ServiceProvider(7), ServiceComponent( 1 )]
    public partial interface IAnlTexteService
    {
        /// <summary>
        /// Get AnlTexteListe
        /// </summary>
        [Identifier(110232001)] [return: DataContractParam(Name="Value")]
        ServiceResultValueBase<IAnlTexteList> GetAnlTexteListe( Context context, [DataContractParam(Name="Param1", IsNotNullable=true)]AnlTexteParams param );

        /// <summary>
        /// Holt einen Text zu Kennung und Nummer
        /// </summary>
        /// <param name="kennung">Kennung des Textes</param>
        /// <param name="nummer">Nummer des Textes</param>
        /// <param name="kurzText">Kurztext statt Langtext</param>
        [Identifier(110232002)] [return: DataContractParam(Name="Value")]
        ServiceResultValueBase<string> GetTextFromNummer( Context context, [DataContractParam(Name="Param1")]string kennung, [DataContractParam(Name="Param2")]int nummer, [DataContractParam(Name="Param3")]bool kurzText );

        /// <summary>
        /// Gibt eine Liste zurueck mit erlaubten AfaArten.
        /// </summary>
        [Identifier(110232004)] [return: DataContractParam(Name="Value")]
        ServiceResultValueBase<IAnlTexteList> GetValidAfaTypes( Context context );

        /// <summary>
        /// Gibt eine Liste mit den "erlaubten" Restwertwerten zurück.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <returns>Liste mit den erlaubten Restwertwerten.</returns>
        [Identifier(110232005)] [return: DataContractParam(Name="Value")]
        ServiceResultValueBase<object[]> GetValidRestwertValues( Context context );
    }
    #endregion
}
