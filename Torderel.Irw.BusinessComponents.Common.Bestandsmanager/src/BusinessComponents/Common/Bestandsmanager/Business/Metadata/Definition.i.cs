/*
 * Defines the shared metadata vocabulary: enums for data source kind, existence and change checks,
 * export layout, error tolerance, overwrite mode, position check status and scope, plus constant
 * sets for format codes and lock positions.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
    /// <summary>
    /// Each enum here starts with None at implicit value 0, so an unassigned field of these types
    /// defaults to None.
    /// </summary>
    public enum DataType
    {
        None,
        Database,
        File,
        StoredProcedure,
    }

    public enum ExistenceCheck
    {
        None,
        ResultSet,
        VerChanges,
        ChangeFibuStapel,
        ChangeRZKonso,
        ChangeRZInaktiv,
        ChangeRzMAD,
        ChangeGP,
        ChangeLog,
        ChangeDateTime,
        DataProvider,
        Uniquely,
    }

    internal enum ExportFormat
    {
        Csv,
        FixColumnLen
    }

    /// <summary>
    /// These codes are two-character strings rather than enum members, so they are matched as text.
    /// </summary>
    internal static class FormatConstants
    {
        public const string None = "00";
        public const string EbcdicNumTxt = "01";
        public const string EbcdicNumAsciiTxt = "02";
    }

    public enum IgnoreErrorsType
    {
        None,
        DuplicateKey,
        Format,
        FormatWithBulk
    }

    /// <summary>
    /// Plain int constants numbered 0 to 3, usable as positions without a cast.
    /// </summary>
    internal static class LockAttrTxtPosition
    {
        public const int Standard = 0;
        public const int Kanzlei = 1;
        public const int Mandant = 2;
        public const int MandantWJ = 3;
    }

    public enum OverwriteRowsType
    {
        None,
        OnlyDeletedRows,
        DuplicateKey
    }

    public enum PositionCheckStatus
    {
        None,
        Unchecked,
        Checked
    }

    public enum ScopeOB
    {
        None,
        S0,
        SJ,
        K0,
        KJ,
        M0,
        MJ
    }
}
