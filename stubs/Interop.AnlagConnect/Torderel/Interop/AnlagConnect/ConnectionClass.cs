// Stand-in for the AnlagConnect engine's coclass ConnectionClass (COM, not rebuilt): the engine's connection. It
// holds what it is given (database file, connection string, client and year of SetOb, settings) and reports
// success; ConnectToDb numbers the connection and opens the database of the connection string for the other
// coclasses (Engine), DBClose ends it.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Torderel.Interop.AnlagConnect
{
    public class ConnectionClass
    {
        private static int lastConnectionId;
        private readonly Dictionary<short, short> settings = new Dictionary<short, short>();
        private string database;
        private string connectionString;

        public int ConnectionId { get; set; }

        public int ErrorCode { get; set; }

        public int ParentWindowHandle { get; set; }

        public string UserName { get; set; }

        public void InitDB(string database, string connectionString)
        {
            this.database = database;
            this.connectionString = connectionString;
            ErrorCode = 0;
        }

        /// <summary>Opens the database given to InitDB; error code 1 when InitDB named none.</summary>
        public void ConnectToDb()
        {
            if (string.IsNullOrEmpty(database))
            {
                ErrorCode = 1;
                return;
            }
            ConnectionId = Interlocked.Increment(ref lastConnectionId);
            Engine.ConnectionString = connectionString;
            if (UserName == null)
            {
                UserName = Environment.UserName;
            }
            ErrorCode = 0;
        }

        public void SetOb(object mdtId, object wjId, object rechnungslegungszweck, object consult, object client, int mdtIdKanzlei, int mdtIdSkr, int nummerKmdPlatzhalter, string land)
        {
            ErrorCode = ConnectionId == 0 ? 1 : 0;
            if (ErrorCode == 0)
            {
                Engine.MdtId = Convert.ToInt32(mdtId);
                Engine.WjId = Convert.ToInt32(wjId);
            }
        }

        public void DBClose()
        {
            ConnectionId = 0;
            database = null;
            Engine.ConnectionString = null;
            ErrorCode = 0;
        }

        public void MdtFreigeben()
        {
            ErrorCode = 0;
        }

        public short GetSetting(short key)
        {
            short value;
            return settings.TryGetValue(key, out value) ? value : (short)0;
        }

        public void SetSetting(short key, short value)
        {
            settings[key] = value;
        }

        public void SetBackgroundColorBereich(short bereich, short r, short g, short b)
        {
        }

        public void ActivateModalDialog()
        {
        }
    }
}
