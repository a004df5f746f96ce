// Stand-in for the database of the client's master data: the stand-in client kept in memory (and in a file).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>
    /// The master data of the stand-in client, one table per data-object list (AllgemeineMdtDaten,
    /// Bereich, MdtDatenImBereich, VerwaltI, ...). It is read from SddClient.xml in the Context's data
    /// path, for a path without one from the file beside this assembly (FileOf); writes go back into the tables and into that file.
    /// </summary>
    public static class MdtDatenStore
    {
        public const string FileName = "SddClient.xml";

        private static DataSet data;
        private static string file;
        private static long transactionNumber = 1;
        private static readonly string Beside = Path.Combine(Path.GetDirectoryName(typeof(MdtDatenStore).Assembly.Location), FileName);

        /// <summary>The client's tables (loaded on first use).</summary>
        public static DataSet Data
        {
            get
            {
                if (data == null)
                {
                    Load(Beside);
                }
                return data;
            }
        }

        /// <summary>The file of the data path's client: its own SddClient.xml where it has one, else the one beside this assembly (no data path: none).</summary>
        public static string FileOf(DatabaseInfo databaseInfo)
        {
            string own = databaseInfo == null || string.IsNullOrEmpty(databaseInfo.Datapath) ? null : Path.Combine(databaseInfo.Datapath, FileName);
            return own == null || System.IO.File.Exists(own) ? own : Beside;
        }

        /// <summary>The file the data was read from and is written back to (null: memory only).</summary>
        public static string File
        {
            get { return file; }
        }

        public static long TransactionNumber
        {
            get { return transactionNumber; }
        }

        /// <summary>Reads the client from the file; a missing file gives an empty client.</summary>
        public static void Load(string path)
        {
            var set = Parse(path);
            if (path != null && System.IO.File.Exists(path))
            {
                // Tables no list class describes (IvZins, Bearbeitungsstand, Anlagen, ...) are kept as the file has them.
                var inferred = new DataSet();
                inferred.ReadXml(path, XmlReadMode.InferSchema);
                foreach (DataTable table in inferred.Tables)
                {
                    if (!set.Tables.Contains(table.TableName))
                    {
                        set.Tables.Add(table.Copy());
                    }
                }
                set.AcceptChanges();
                file = path;
            }
            else
            {
                file = null;
            }
            data = set;
        }

        /// <summary>Reads the client from the file when it is there and is not the file read.</summary>
        public static void LoadIfNew(string path)
        {
            if (path != null && System.IO.File.Exists(path) && path != file)
            {
                Load(path);
            }
        }

        /// <summary>Raised when the editor has saved the client year's data (the SDD editor's object saved).</summary>
        public static event Action<Context> Saved;

        public static void NotifySaved(Context context)
        {
            var handler = Saved;
            if (handler != null)
            {
                handler(context);
            }
        }

        /// <summary>The client year last opened (the object the SDD editor has open).</summary>
        public static Context CurrentContext { get; private set; }

        /// <summary>
        /// Uses the client of the Context's data path (FileOf: its own file, for a path without one the file beside this
        /// assembly, never another data path's; no data path: the client kept). A client that file does not hold (its years
        /// name another consultant/client), whatever its client id, is missing there: an empty client, kept in memory only.
        /// </summary>
        public static void Open(Context context)
        {
            if (context != null)
            {
                CurrentContext = context;
            }
            string path = context == null ? null : FileOf(context.DatabaseInfo);
            LoadIfNew(path);
            if (path != null && (path != file || !Holds(context.Consult, context.Client)))
            {
                Load(null);
            }
        }

        /// <summary>Whether the client's years (VerwaltI) are those of consultant/client.</summary>
        public static bool Holds(int consult, int client)
        {
            return Holds(Data, consult, client);
        }

        /// <summary>Whether the years (VerwaltI) of the client's tables are those of consultant/client.</summary>
        public static bool Holds(DataSet set, int consult, int client)
        {
            return set.Tables["VerwaltI"].Rows.Cast<DataRow>().Any(r => consult.Equals(r["BerNr"]) && client.Equals(r["MandNr"]));
        }

        /// <summary>
        /// The client's tables in the file: the client kept where it was read from that file (no file named: the client kept),
        /// else those the file holds, read without changing the client kept (a file that is not there: an empty client).
        /// </summary>
        public static DataSet Of(string path)
        {
            return path == null || path == file ? Data : Parse(path);
        }

        /// <summary>The tables the list classes describe, with the rows the file holds (a file that is not there: none).</summary>
        private static DataSet Parse(string path)
        {
            var set = CreateSchema();
            if (path != null && System.IO.File.Exists(path))
            {
                set.ReadXml(path, XmlReadMode.IgnoreSchema);
            }
            return set;
        }

        /// <summary>A copy of the table of the list (empty when the client has none).</summary>
        public static DataTable Read(string tableName)
        {
            return Read(Data, tableName);
        }

        /// <summary>A copy of the table of the list in the client's tables (empty when they have none).</summary>
        public static DataTable Read(DataSet set, string tableName)
        {
            DataTable table = set.Tables[tableName];
            return table == null ? new DataTable(tableName) : table.Copy();
        }

        /// <summary>A copy of the table of the list with its rows of the Context's year alone (InYear; no Context: all).</summary>
        public static DataTable ReadYear(string tableName, Context context)
        {
            DataTable table = Read(tableName);
            foreach (DataRow row in table.Rows.Cast<DataRow>().Where(r => !InYear(r, context)).ToList())
            {
                table.Rows.Remove(row);
            }
            return table;
        }

        /// <summary>Stores the rows of the table as the client's table and saves the file.</summary>
        public static void Write(DataTable table)
        {
            DataTable copy = table.Copy();
            copy.AcceptChanges();
            DataTable own = Data.Tables[table.TableName];
            if (own == null)
            {
                Data.Tables.Add(copy);
            }
            else
            {
                own.Clear();
                foreach (DataRow row in copy.Rows)
                {
                    own.ImportRow(row);
                }
                own.AcceptChanges();
            }
            transactionNumber++;
            if (file != null)
            {
                Data.WriteXml(file);
            }
        }

        /// <summary>
        /// Stores the rows of the table as the client's rows of the Context's year (those InYear finds
        /// in the stored table); the rows of other years stay.
        /// </summary>
        public static void WriteYear(DataTable table, Context context)
        {
            DataTable own = Data.Tables[table.TableName];
            if (own == null || !IsTemporal(own))
            {
                Write(table);
                return;
            }
            DataTable merged = own.Clone();
            foreach (DataRow row in own.Rows)
            {
                if (!InYear(row, context))
                {
                    merged.ImportRow(row);
                }
            }
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    merged.ImportRow(row);
                }
            }
            Write(merged);
        }

        /// <summary>Whether the table's rows are valid from DatumVon to DatumBis (yyyyMMdd).</summary>
        public static bool IsTemporal(DataTable table)
        {
            return table.Columns.Contains("DatumVon") && table.Columns.Contains("DatumBis");
        }

        /// <summary>
        /// Whether the row is valid in the Context's fiscal year: from its begin to its end (the
        /// Context's WjEnd, else that of the client's year in VerwaltI, else the begin itself).
        /// </summary>
        public static bool InYear(DataRow row, Context context)
        {
            if (context == null || !IsTemporal(row.Table) || row["DatumVon"] == DBNull.Value || row["DatumBis"] == DBNull.Value)
            {
                return true;
            }
            int end = context.WjEnd;
            DataTable years = Data.Tables["VerwaltI"];
            if (end == 0 && years != null)
            {
                DataRow year = years.Rows.Cast<DataRow>().FirstOrDefault(r => r["WjBeg"] != DBNull.Value && Convert.ToInt32(r["WjBeg"]) == context.WjBegin);
                end = year == null || year["WjEnd"] == DBNull.Value ? 0 : Convert.ToInt32(year["WjEnd"]);
            }
            end = Math.Max(end, context.WjBegin);
            return Convert.ToInt32(row["DatumVon"]) <= end && Convert.ToInt32(row["DatumBis"]) >= context.WjBegin;
        }

        /// <summary>The list class over a table of the client that implements the list interface T.</summary>
        public static Type FindListType(Type listInterface)
        {
            return ListTypes().FirstOrDefault(t => listInterface.IsAssignableFrom(t));
        }

        /// <summary>The list class whose table has this name, or null.</summary>
        public static Type FindListClass(string tableName)
        {
            return ListTypes().FirstOrDefault(t => ((DataObjectList)Activator.CreateInstance(t)).Name == tableName);
        }

        private static IEnumerable<Type> ListTypes()
        {
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => typeof(DataObjectList).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(new[] { typeof(DataTable) }) != null && t.GetConstructor(Type.EmptyTypes) != null);
        }

        private static DataSet CreateSchema()
        {
            var set = new DataSet("SddClient");
            foreach (Type type in ListTypes())
            {
                DataTable table = ((DataObjectList)Activator.CreateInstance(type)).DataContainer;
                if (!set.Tables.Contains(table.TableName))
                {
                    set.Tables.Add(table.Clone());
                }
            }
            // Dates are kept as the file has them, without the local offset.
            foreach (DataColumn column in set.Tables.Cast<DataTable>().SelectMany(t => t.Columns.Cast<DataColumn>()).Where(c => c.DataType == typeof(DateTime)))
            {
                column.DateTimeMode = DataSetDateTime.Unspecified;
            }
            return set;
        }
    }
}
