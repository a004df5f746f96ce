/*
 * Loads the check configuration (an XML file written by XmlSerializer for QueryStatusConfiguration,
 * root element ArrayOfQueryStatusConfigurationItem) and creates the configured check objects: the
 * class ImplClassName from the assembly file ModuleName, which is looked up beside the program
 * unless it is given with a full path. Failures are not thrown; they are kept in LastError.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Torderel.Irw.InventoryCheck.Interfaces;

namespace Torderel.Irw.InventoryCheck.ConfigSpt
{
    public class QueryConfigHelper
    {
        private string configFile;
        private QueryStatusConfiguration queryStatusConfiguration = new QueryStatusConfiguration();
        private string lastError;

        public QueryConfigHelper(string configFile)
        {
            this.configFile = configFile;
        }

        /// <summary>
        /// Empty until LoadConfig has read the file, and also when reading failed.
        /// </summary>
        public QueryStatusConfiguration QueryStatusConfiguration
        {
            get { return queryStatusConfiguration; }
        }

        public string LastError
        {
            get { return lastError; }
        }

        /// <summary>
        /// Reads the configuration file; on failure the configuration is empty and LastError tells why.
        /// </summary>
        public void LoadConfig()
        {
            lastError = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(QueryStatusConfiguration));
                using (FileStream stream = File.OpenRead(configFile))
                {
                    queryStatusConfiguration = (QueryStatusConfiguration)serializer.Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                queryStatusConfiguration = new QueryStatusConfiguration();
                lastError = string.Format("Konfiguration {0} kann nicht gelesen werden: {1}", configFile,
                    ex.InnerException != null ? ex.InnerException.Message : ex.Message);
            }
        }

        /// <summary>
        /// Creates the check object of a configuration item, or returns null and sets LastError.
        /// </summary>
        public IQueryStatus LoadQueryStatusObj(QueryStatusConfigurationItem item)
        {
            lastError = null;
            try
            {
                string module = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, item.ModuleName);
                Type type = Assembly.LoadFrom(module).GetType(item.ImplClassName, true);
                IQueryStatus queryStatus = Activator.CreateInstance(type) as IQueryStatus;
                if (queryStatus == null)
                    lastError = string.Format("{0} ist keine Prüfung (IQueryStatus)", item.ImplClassName);
                return queryStatus;
            }
            catch (Exception ex)
            {
                lastError = string.Format("Prüfung {0} aus {1} kann nicht geladen werden: {2}", item.ImplClassName, item.ModuleName, ex.Message);
                return null;
            }
        }
    }
}
