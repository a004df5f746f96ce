/*
 * Hands out closed SQL connections for a data path through one shared, process-wide object. The
 * first GetInstance call creates that object and stores the short name and user, and every later
 * call returns the same object and ignores its arguments. GetSqlConnection wraps the path in a
 * DatabaseInfo, starts a dynamic service provider on first use, and asks that provider's
 * ISqlDataAccessService for the connection. Dispose stops the provider. SqlHelper reaches the
 * object through Instance, so GetInstance must have run before any SqlHelper call.
 */
namespace Torderel.Irw.InventoryCheck.Business
{
    using System;
    using System.Data.SqlClient;
    using System.IO;
    using System.Reflection;
    using Torderel.Framework.WorkItemModel;
    using Torderel.Irw.InventoryCheck.Interfaces;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Common.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Torderel.Irw.SystemComponents.ServiceProvider;

    public class Connection : IDisposable
    {
        /// <summary>
        /// Set once, by the first GetInstance call.
        /// </summary>
        private string dbShortName;
        private string dbUser;

        /// <summary>
        /// My instance
        /// </summary>
        private static Connection instance = null;

        /// <summary>
        /// dynamic service container
        /// </summary>
        private IDynamicServiceProvider dynServiceProvider;
        
        /// <summary>
        /// Makes Dispose(bool) stop each provider at most once. GetSqlConnection does not check it.
        /// </summary>
        private bool disposed = false;

        private Connection()
        {
        }

        #region Properties

        /// <summary>
        /// Null until GetInstance has been called. SqlHelper throws InventoryCheckException when it
        /// finds null here.
        /// </summary>
        internal static Connection Instance
        {
            get { return instance; }
        }

        /* ***************************************************************************************
         * ClassName/Functionname: GetInstance
         * Task:                   create new Instance for Connection
         * Parameters:             String         shortName : database shortname
         *                         String         user      : user for the database (e.g. IMMO10000)
         * ****************************************************************************************/
        internal static Connection GetInstance(string dbShortName, string dbUser)
        {
            // Only the first call stores its arguments. For example, GetInstance("A","u1")
            // followed by GetInstance("B","u2") returns the object holding "A" and "u1" both
            // times.
            if (instance == null)
            {
                instance = new Connection();

                instance.dbShortName = dbShortName;

                instance.dbUser = dbUser;
            }
            return instance;
        }

        /// <summary>
        /// Disposes the shared object but leaves it in the static field, so Instance and
        /// GetInstance keep returning it. Because Dispose sets the provider to null, the next
        /// GetSqlConnection builds and starts a new provider.
        /// </summary>
        internal static void DisposeInstance()
        {
            if (instance != null)
            {
                instance.Dispose();
            }
        }

        #endregion Properties

        #region Connections

        /* ***************************************************************************************
         * ClassName/Functionname: GetSqlConnection
         * Task:                   get a SqlDB-Connection that hasn't been opened previously
         * Parameters:             String         dbPath    : path of the database
         * Return:                 SqlDb-Connection (closed)
         * ****************************************************************************************/
        internal SqlConnection GetSqlConnection(string dbPath)
        {
            try
            {
                // The second argument is a fixed identifier passed to DatabaseInfo together with
                // the path.
                DatabaseInfo dbInfo = new DatabaseInfo(dbPath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}");

                ISqlDataAccessService sqlDataAccessService = GetSqlDataAccessService(dbInfo);
      
                // If the provider offers no ISqlDataAccessService, the method falls through and
                // returns null instead of throwing.
                if (sqlDataAccessService != null)
                {
                    return sqlDataAccessService.GetSqlConnection(dbInfo);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including provider start-up errors, reaches callers as
                // InventoryCheckException with the original as the inner exception.
                // DatapathContent later unwinds those inner messages into its error list.
                throw new InventoryCheckException("GetConnection failed", ex);
            }
            return null;
        }

        /* ***************************************************************************************
        * ClassName/Functionname: RegisterSpecificImplementation
        * Task:                   call specific IrwSpecificImplementationManager()
        * ****************************************************************************************/
        public void RegisterSpecificImplementation(WorkItem wi)
        {
            // Passed to the provider as its registration callback. It resolves the manager from
            // the work item's services and has it register its instances.
            IIrwSpecificImplementationManager manager = wi.Services.Get<IIrwSpecificImplementationManager>();
            manager.RegisterInstances();
        }

        /* ***************************************************************************************
        * ClassName/Functionname: GetSqlDataAccessService
        * Task:                   create and/or use DynamicServiceProvider
        * ****************************************************************************************/
        private ISqlDataAccessService GetSqlDataAccessService(DatabaseInfo dbInfo)
        {
            // The provider is built once per Connection, so its DatabaseInfo comes from the first
            // path requested. Later calls still pass their own dbInfo to the service's
            // GetSqlConnection.
            if (dynServiceProvider == null)
            {
                // The configuration file is looked up in the folder of the currently executing
                // assembly.
                dynServiceProvider = DynamicServiceProvider.CreateInstance(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                    "Torderel.Irw.ComponentConfigForDSP.config", 
                    "Torderel.Irw.ForDynamicServiceProvider", RegisterSpecificImplementation);
                disposed = false;

                dynServiceProvider.DatabaseInfo = dbInfo;

                // DatabaseInfo is assigned before Start, so the provider starts with it already
                // set.
                dynServiceProvider.Start();
            }
            return dynServiceProvider.Get<ISqlDataAccessService>();
        }

        #endregion Connections

        #region IDisposable methods

        /// <summary>
        /// Dispose objects
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer and you should not reference (access)
        /// other managed objects, as they already have been garbage collected.
        /// Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose managed resources.
                    if (dynServiceProvider != null)
                    {
                        // Setting the field to null lets GetSqlDataAccessService build a fresh
                        // provider if the object is used again.
                        dynServiceProvider.Stop();
                        dynServiceProvider = null;
                    }
                }

                // Indicate that the instance has been disposed.
                disposed = true;

            }
        }

        #endregion IDisposable Members
    }

}
