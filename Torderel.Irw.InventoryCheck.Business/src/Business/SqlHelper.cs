/*
 * Runs a query against a data path's database and returns the rows as a DataSet. Each method gets
 * a fresh connection from the shared Connection object, so Connection.GetInstance must have been
 * called first; otherwise InventoryCheckException is thrown. A SqlException is not thrown but
 * stored in LastError, and the method returns null; other exceptions pass through. GetResultList
 * turns the returned rows into inventory items.
 */
namespace Torderel.Irw.InventoryCheck.Business
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    
    using Torderel.Irw.InventoryCheck.Interfaces;

    public class SqlHelper
    {
        #region Variables
        /// <summary>
        /// Reset at the start of each call, so it only reports the latest one.
        /// </summary>
        private Exception lastError;
        #endregion Variables

        #region Properties

        public Exception LastError
        {
            get { return lastError; }
        }
        #endregion Properties

        #region Results

        /// <summary>
        /// Uses the caller's command but overwrites its timeout and connection.
        /// </summary>
        public DataSet GetResult(SqlCommand sqlCmd, string dbPath )
        {
            try
            {
                lastError = null;
                Connection connection = Connection.Instance;
                if (connection == null)
                    throw new InventoryCheckException("Connection not initialized");
                SqlConnection myConnection = connection.GetSqlConnection(dbPath);

                sqlCmd.CommandTimeout = 0;
                // The connection is handed over closed. SqlDataAdapter.Fill opens it for the query
                // and closes it again afterwards.
                sqlCmd.Connection = myConnection;

       
                SqlDataAdapter adapter = new SqlDataAdapter(sqlCmd);
                DataSet result = new DataSet();

                adapter.Fill(result);
                return result;
            }
            catch (SqlException ex)
            {
                this.lastError = ex;
                return null;
            }
        }



        public DataSet GetResult(string sqlCmdStringOrSp, CommandType cmdTyp, string dbPath)
        {
            try
            {
                lastError = null;
                Connection connection = Connection.Instance;
                if (connection == null)
                    throw new InventoryCheckException("Connection not initialized");
                SqlConnection myConnection = connection.GetSqlConnection(dbPath);

                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.CommandTimeout = 0;
                sqlCmd.Connection = myConnection;
                sqlCmd.CommandType = cmdTyp;
                sqlCmd.CommandText = sqlCmdStringOrSp;
        
                SqlDataAdapter adapter = new SqlDataAdapter(sqlCmd);
                DataSet result = new DataSet();

                adapter.Fill(result);
                return result;
            }
            catch (SqlException ex)
            {
                this.lastError = ex;
                return null;
            }
        }


        /// <summary>
        /// Takes the same steps as the string overload of GetResult.
        /// </summary>
        public DataSet GetResultSp(string sqlCmdStringOrSp, CommandType cmdTyp, string dbPath)
        {
            try
            {
                lastError = null;
                Connection connection = Connection.Instance;
                if (connection == null)
                    throw new InventoryCheckException("Connection not initialized");
                SqlConnection myConnection = connection.GetSqlConnection(dbPath);

                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.CommandTimeout = 0;
                sqlCmd.Connection = myConnection;
                sqlCmd.CommandType = cmdTyp;
                sqlCmd.CommandText = sqlCmdStringOrSp;

                SqlDataAdapter adapter = new SqlDataAdapter(sqlCmd);
                DataSet result = new DataSet();

                adapter.Fill(result);
                return result;
            }
            catch (SqlException ex)
            {
                this.lastError = ex;
                return null;
            }
        }

        /// <summary>
        /// Expects MdtId, Year and Status as int columns, and optionally Info as a string column.
        /// </summary>
        public System.Collections.Generic.List<IInventoryItem> GetResultList(string sqlCmdStringOrSp, CommandType cmdTyp, string dbPath)
        {
            lastError = null;
            System.Collections.Generic.List<IInventoryItem> listResult = new System.Collections.Generic.List<IInventoryItem>();

            // A null or empty result yields an empty list. LastError tells the two apart, because
            // only the SqlException case sets it.
            DataSet result = GetResult(sqlCmdStringOrSp, cmdTyp, dbPath);
            if ((result != null) && (result.Tables.Count > 0))
            {
                DataTable table = result.Tables[0];
                if (table != null)
                {

                    foreach (DataRow row in table.Rows)
                    {
                        try
                        {
                            int mdtId = (int)row["MdtId"];
                            int year = (int)row["Year"];
                            InventoryItem item = new InventoryItem(dbPath, mdtId, year);
                            item.Status = (int)row["Status"];
                            try
                            {
                                // A missing Info column or a DBNull value falls back to "-".
                                item.Info = (string)row["Info"];
                            }
                            catch
                            {
                                item.Info = "-";
                            }
                            listResult.Add(item);
                        }
                        catch (SystemException ex)
                        {
                            // A bad row stops the loop. Earlier rows are kept, and the exception
                            // is stored in LastError.
                            lastError = ex;
                            break;
                        }
                    }
                }
            }
            return listResult;
        }
        #endregion Results
   }
}
