// An error that the stand-in itself reports, with the SQL Server error number SqlClient gets.
using System;

namespace SqlServerStandIn
{
    public class TSqlException : Exception
    {
        public TSqlException(int number, string message) : base(message)
        {
            Number = number;
        }

        public int Number { get; }
    }
}
