/*
 * Creates the connector business objects and hands out instance ids for them. CreateBusinessObject
 * works out the SKR and Kanzlei client ids from the given context and keeps them in fields. It
 * passes them, with the injected services, to each new ConnectFactoryBusinessObject. Once any
 * object has been created, the shell-workspace Closed event releases the client and closes the
 * database through a fresh object. That fresh object is made with a null context, so it reuses the
 * last stored client ids.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    using Torderel.Framework.Collections;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.StatementManager;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.EventModel;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.PresentationModel.Workspaces;
    using Torderel.Framework.ServiceModel;
    using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
    using Torderel.Irw.BusinessComponents.Anlag.Inventare.Interface;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;
    

    /// <summary>
    /// Manager for connecting to Connect.
    /// </summary>
    [Service(typeof(IConnectFactoryManager), AddOnDemand = true)]
    public sealed class ConnectFactoryManager : ServiceBase, IConnectFactoryManager
    {
        /// <summary>
        /// Set to true by every CreateBusinessObject call and never reset in this class; it lets
        /// OnIrwClosed close the database only after a connector object was made.
        /// </summary>
        private bool doCloseAnlagDatenbank = false;

        /// <summary>
        /// Last id handed out; guarded by lockInstanzIdObject.
        /// </summary>
        private int instanzId = 0;

        /// <summary>
        /// -1 means no Kanzlei client; the value stays from the last call when the context is null
        /// or names WINANLAG.MDF.
        /// </summary>
        private int mdtIdKanzlei = -1;

        /// <summary>
        /// -1 means no SKR client; like mdtIdKanzlei, it carries over between CreateBusinessObject
        /// calls.
        /// </summary>
        private int mdtIdSkr = -1;

        private readonly IDataAccessService dataAccessService;

        private readonly IKontenUeberleitungInformationService kontenUebInfoService;

        private readonly IInventarDatenService inventarDatenService;

        private readonly IContextService contextService;

        private readonly IBusinessContextService businessContextService;

        private object lockInstanzIdObject = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectFactoryManager" /> class.
        /// </summary>
        /// <param name="dataAccessService">Sql Access service using a database connection and a using connection crystal database.</param>
        /// <param name="kontenUebInfoService">The kontenUebInfoService.</param>
        /// <param name="inventarDatenService">The inventarDatenService.</param>
        /// <param name="contextService">The contextService.</param>
        /// <param name="businessContextService">The businessContextService.</param>
        [InjectionConstructor]
        public ConnectFactoryManager(
            [ServiceDependency] IDataAccessService dataAccessService,
            [ServiceDependency] IKontenUeberleitungInformationService kontenUebInfoService,
            [ServiceDependency] IInventarDatenService inventarDatenService,
            [ServiceDependency] IContextService contextService,
            [ServiceDependency] IBusinessContextService businessContextService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(kontenUebInfoService, "kontenUebInfofService");
            Guard.ArgumentNotNull(inventarDatenService, "inventarDatenService");
            Guard.ArgumentNotNull(contextService, "contextService");
            Guard.ArgumentNotNull(businessContextService, "contextService");

            this.dataAccessService = dataAccessService;
            this.kontenUebInfoService = kontenUebInfoService;
            this.inventarDatenService = inventarDatenService;
            this.contextService = contextService;
            this.businessContextService = businessContextService;
        }

        /// <summary>
        /// Closing IRW Anlag database if an IRW AnlagConnnectFactory object was created.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Workspace event arguments.</param>
        [EventSubscription("topic://Torderel.Framework.PresentationModel.Workspaces/ShellWorkspace/Closed", ThreadOption.UserInterface)]
        public void OnIrwClosed(object sender, WorkspaceEventArgs e)
        {
            // Events from other senders, or any event before an object was created, are ignored.
            if (this.doCloseAnlagDatenbank && sender != null)
            {
                IShellWorkspace shellWorkspace = sender as IShellWorkspace;
                // Only the main shell workspace, keyed "Torderel.Irw.ShellWorkspace", triggers the
                // close, not other workspaces.
                if (shellWorkspace != null && shellWorkspace.Key == "Torderel.Irw.ShellWorkspace")
                {
                    // The null context skips the client-id lookup, so this object uses the stored
                    // ids; the using block disposes it after closing.
                    using (var factory = this.CreateBusinessObject(null))
                    {
                        if (factory != null)
                        {
                            // The client is released first and the database closed after, using
                            // the same object.
                            factory.MdtFreigeben();
                            factory.DBClose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether, the database connection is asynchronous or not.
        /// </summary>
        public bool ConnectDbAsync
        {
            // Forwards to a static member of ConnectFactoryBusinessObject, so the setting is
            // shared by all its instances.
            get { return ConnectFactoryBusinessObject.ConnectDbAsync; }
            set { ConnectFactoryBusinessObject.ConnectDbAsync = value; }
        }

        /// <summary>
        /// Gets the unique instance ID.
        /// </summary>
        /// <returns>Unique Id.</returns>
        public int NextInstanzId()
        {
            int instanzIdResult;
            // The lock makes increment and read one step, so concurrent callers get distinct ids:
            // 1, 2, 3 and so on.
            lock (this.lockInstanzIdObject)
            {
                this.instanzId++;
                instanzIdResult = this.instanzId;
            }

            return instanzIdResult;
        }

        /// <summary>
        /// Factory method for IRW Anlag AnlagConnectFactory object creation.
        /// </summary>
        /// <param name="context">Irw context.</param>
        /// <returns>IRW Anlag AnlagConnectFactory object.</returns>
        public IConnectFactoryBusinessObject CreateBusinessObject(Context context)
        {
            // we want to close the database, if the SA_FI_STAMM_SKR_ANLAG_CONNECT_FACTORY object was created
            this.doCloseAnlagDatenbank = true;
            // With a null context, or the WINANLAG.MDF database, both ids keep their previous
            // values; on the first call they stay -1.
            if (context != null && context.DatabaseInfo.DatabaseName != "WINANLAG.MDF")
            {
                Context contextSkr = this.contextService.CreateContextSkr(context);
                // For example, an SKR context with MdtId 17 stores 17, while a null SKR context
                // stores -1.
                this.mdtIdSkr = contextSkr == null ? -1 : contextSkr.MdtId;

                // The Kanzlei id is looked up only when the business context asks for Kanzlei
                // account labels; otherwise it is reset to -1.
                IBusinessContext businessContext = this.businessContextService.GetBusinessContextFromContext(context);
                if (businessContext.UseKanzleiKontenBeschriftung)
                {
                    Context contextKanzlei = this.contextService.CreateContextKanzlei(context);
                    this.mdtIdKanzlei = contextKanzlei == null ? -1 : contextKanzlei.MdtId;
                }
                else
                {
                    this.mdtIdKanzlei = -1;
                }
            }
            
            return new ConnectFactoryBusinessObject(this.dataAccessService, this.kontenUebInfoService, this.inventarDatenService, context, this.mdtIdSkr, this.mdtIdKanzlei);
        }
    }
}
