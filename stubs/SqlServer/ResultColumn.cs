// A column of a result set: its name as SQL Server gives it and the TDS type it is sent with.
namespace SqlServerStandIn
{
    public class ResultColumn
    {
        public string Name { get; set; }

        /// <summary>The TDS type: TdsType.IntN (with Length 1, 2, 4 or 8), BitN, FltN, DecimalN, DateTimeN, NVarChar, BigVarBinary, Guid.</summary>
        public byte Type { get; set; }

        /// <summary>Bytes of IntN/FltN; for NVarChar and BigVarBinary the longest value in bytes, -1 for (max).</summary>
        public int Length { get; set; }

        public byte Scale { get; set; }

        /// <summary>The table column (table oid, attribute number) a smallint column was read from, if any.</summary>
        public (uint, short)? Source { get; set; }
    }
}
