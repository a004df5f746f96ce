/*
 * Names of the actions of the data-stock services (BestandsdiensteParams.ActionName and the
 * action names of the metadata) and the questions the jobs ask about them.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public static class AuftragActionConstants
    {
        public static class ActionName
        {
            public const string Export = "Export";
            public const string Export2Path = "Export2Path";
            public const string Export2RZ = "Export2RZ";
            public const string Export4DDM = "Export4DDM";
            public const string Export2DDM = "Export2DDM";
            public const string ExportRecycler = "ExportRecycler";
            public const string Import = "Import";
            public const string ImportPC = "ImportPC";
            public const string ImportRZ = "ImportRZ";
            public const string ImportRecycler = "ImportRecycler";
            public const string ImportWin32 = "ImportWin32";
            public const string DeleteData = "DeleteData";
            public const string DeleteObj = "DeleteObj";
            public const string DeleteRecycler = "DeleteRecycler";
            public const string Copy2NewOB = "Copy2NewOB";
            public const string Transfer2Path = "Transfer2Path";
            public const string TransferBack = "TransferBack";
            public const string Copy2Recycler = "Copy2Recycler";
            public const string Move2Recycler = "Move2Recycler";
            public const string UpdateStd = "UpdateStd";
            public const string Check4Changes1 = "Check4Changes1";
            public const string Check4ChangesN = "Check4ChangesN";

            public static bool IsExport(string name)
            {
                return StartsWith(name, "Export");
            }

            public static bool IsExport2RZ(string name)
            {
                return Is(name, Export2RZ);
            }

            /// <summary>The import kinds, and the standard-data update, which imports the standard archive.</summary>
            public static bool IsImport(string name)
            {
                return StartsWith(name, "Import") || IsUpdateStdData(name);
            }

            public static bool IsDelete(string name)
            {
                return StartsWith(name, "Delete");
            }

            /// <summary>Getting data from the data centre (RZ).</summary>
            public static bool IsDatenHolen(string name)
            {
                return Is(name, ImportRZ);
            }

            /// <summary>The chained path copies, run by BestandsdiensteService itself.</summary>
            public static bool IsCopy2Path(string name)
            {
                return Is(name, Copy2NewOB) || Is(name, Transfer2Path) || Is(name, TransferBack);
            }

            public static bool IsUpdateStdData(string name)
            {
                return Is(name, UpdateStd);
            }

            /// <summary>Actions that read from the office database (the chained path copies start with an export).</summary>
            public static bool IsActionWithDbSource(string name)
            {
                return IsExport(name) || IsCopy2Path(name) || IsDelete(name) || Is(name, Copy2Recycler) || Is(name, Move2Recycler)
                    || Is(name, Check4Changes1) || Is(name, Check4ChangesN);
            }

            /// <summary>Actions that write into the office database.</summary>
            public static bool IsActionWithDbDestination(string name)
            {
                return IsImport(name) || IsDelete(name) || Is(name, Copy2Recycler) || Is(name, Move2Recycler) || IsUpdateStdData(name);
            }

            /// <summary>Actions that run without the metadata file.</summary>
            public static bool IsActionWithoutMetadata(string name)
            {
                return Is(name, ImportWin32);
            }

            /// <summary>Actions after which the client's current master-data stream need not be written.</summary>
            public static bool IsActionWithoutCurrentSddStream(string name)
            {
                return IsDelete(name) || Is(name, Check4Changes1) || Is(name, Check4ChangesN);
            }

            private static bool Is(string name, string action)
            {
                return string.Equals(name, action, StringComparison.OrdinalIgnoreCase);
            }

            private static bool StartsWith(string name, string prefix)
            {
                return name != null && name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
            }
        }
    }

    /// <summary>The ActionName questions as extension methods of the action's name.</summary>
    public static class ActionNameExtensions
    {
        public static bool IsDatenHolen(this string name)
        {
            return AuftragActionConstants.ActionName.IsDatenHolen(name);
        }
    }
}
