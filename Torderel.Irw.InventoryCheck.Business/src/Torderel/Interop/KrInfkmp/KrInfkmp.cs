/*
 * Declares, for COM interop, the value set and an interface of a legacy accounting component so
 * managed code can call it. The enum supplies type codes such as the nProtTyp argument of queryOB,
 * and the interface's methods return their results through out parameters filled by the native
 * component. Both types carry TypeIdentifier, which makes the runtime treat them as equivalent to
 * types with the same identity declared elsewhere, so GUIDs, names and member layout must stay
 * exactly as they are.
 */
namespace Torderel.Interop.KrInfkmp
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The scope GUID and the full type name together form the identity used for type equivalence;
    /// changing either breaks matching with other declarations of this enum.
    /// </summary>
    [TypeIdentifier("50f147b1-4a4a-4bb6-a50d-54134cb344ae", "Torderel.Interop.KrInfkmp.INFKMP_TYP")]
    public enum INFKMP_TYP
    {
        ParamNull = 0x0,
        Anwendung_IRW = 9,
        Anwendung_Ex_KanzleiRechnungswesenPro = 10,
        Anwendung_Ex_KanzleiRechnungswesenCompactPro = 11,
        Anwendung_Ex_RechnungswesenCompactPro = 21,
        Anwendung_Ex_RechnungswesenClassicPro = 22,
        Anwendung_Ex_RechnungswesenComfortPro = 23,
        Anwendung_Ex_RechnungswesenKommunalPro = 24,
        Anwendung_Ex_RechnungswesenEinzelplatzPro = 30,
        Anwendung_Ex_RechnungswesenArchivPro = 40,
        Anwendung_Ex_RechnungswesenArchivCompactPro = 41,
        Anwendung_Ex_AnlagPro = 50,
        Anwendung_Ex_EBilanzPro = 60,
        KonfigDB_Component_PROG_BASIS = 10001,
        /// <summary>
        /// Both names alias 10001, the value of KonfigDB_Component_PROG_BASIS, so Enum.ToString on
        /// that value returns one of the three names with no guaranteed choice.
        /// </summary>
        KonfigDB_Component_PROG = KonfigDB_Component_PROG_BASIS,
        KonfigDB_Component_PROG_IRW = KonfigDB_Component_PROG_BASIS,
        KonfigDB_Component_DATA = 10002,
        KonfigDB_Component_PROG_DERIVAT = 10003,
        KonfigDB_CurrentVersion = 10041,
        KonfigDB_Category_Data = 10051,
        KonfigDB_Category_Import = 10052,
        KonfigDB_Category_Export = 10053,
        KonfigDB_Category_Druckkomponenten = 10055,
        KonfigDB_Category_DokOrg = 10057,
        KonfigDB_GET_Anwendung = 10101,
        KonfigDB_GET_ProductName = 10102,
        KonfigDB_GET_ProductInfoVersion = 10103,
        KonfigDB_GET_ComponentID = 10104,
        KonfigDB_GET_Alias = 10105,
        KonfigDB_GET_Version = 10106,
        KonfigDB_GET_CompVersion = 10107,
        KonfigDB_GET_CopyrightYear = 10108,
        KonfigDB_GET_CategoryName = 10109,
        KonfigDB_GET_AnwendungEx = 10110,
        KonfigDB_GET_ProgDir = 10201,
        KonfigDB_GET_KonfigDir = 10202,
        KonfigDB_GET_DataDir = 10203,
        KonfigDB_GET_LocalDir = 10204,
        KonfigDB_GET_UserDir = 10205,
        KonfigDB_GET_TextformatDir = 10206,
        KonfigDB_GET_DruckExportDir = 10207,
        KonfigDB_GET_LogDir = 10208,
        KonfigDB_GET_LogFile = 10209,
        KonfigDB_GET_LogStyle = 10210,
        KonfigDB_GET_HlpDir = 10211,
        KonfigDB_GET_User = 10301,
        KonfigDB_GET_Machinename = 10302,
        KonfigDB_GET_Laendercode = 10303,
        Fehlersystem_PROTOKOLLIERE = 30001,
        Fehlersystem_SAMMELN_UND_PROTOKOLLIEREN = 30002,
        Fehlersystem_ANZEIGEN_FIRST = 30003,
        Fehlersystem_ANZEIGEN_LAST = 30004,
        Fehlersystem_CLEAR = 30005,
        Fehlersystem_ABBRECHEN = 30011,
        Fehlersystem_OK = 30012,
        Fehlersystem_JA = 30013,
        Fehlersystem_NEIN = 30014,
        Fehlersystem_JA_ALLE = 30015,
        Fehlersystem_NEIN_ALLE = 30016,
        Fehlersystem_PROTOKOLLIERE_MMRB = 30021,
        Fehlersystem_PROTOKOLLIERE_FILE = 30022,
        Fehlersystem_BENUTZERABFRAGE = 30031,
        Einstellungen_LESEN_DEFAULT = 40001,
        Einstellungen_LESEN = 40002,
        Einstellungen_SCHREIBEN = 40003,
        Einstellungen_LOESCHEN = 40004,
        Einstellungen_USER = 40011,
        Einstellungen_ADMINISTRATOR = 40012,
        Einstellungen_LOCALMACHINE = 40013,
        Einstellungen_SERVER = 40014,
        Einstellungen_ORDNUNGSBEGRIFF = 40015,
        Einstellungen_ORDNUNGSBEGRIFF_USER = 40016,
        Einstellungen_Options = 40021,
        Einstellungen_Properties = 40022,
        Einstellungen_Settings = 40023,
        Einstellungen_AddInfo = 40024,
        Einstellungen_NukoInfo = 40025,
        Einstellungen_InstallInfo = 40026,
        Einstellungen_StartInfo = 40027,
        Einstellungen_OleServers = 40028,
        Einstellungen_STRING = 40031,
        Einstellungen_DWORD = 40032,
        Einstellungen_BINARY = 40033,
        KRDruck_Installed_RZPrinter = 50001,
        KRDruck_Installed_Word = 50002,
        KRDruck_Installed_Excel = 50003,
        KRDruck_Installed_DMS = 50004,
        NUKO_ZeigeFehler = 60001,
        NUKO_Protokolliere = 60002,
        /// <summary>
        /// Holds 60003, one above NUKO_Protokolliere; it is not the number of members, which is far
        /// smaller.
        /// </summary>
        INFKMP_TYP_Count = 60003
    }

    /// <summary>
    /// Legacy COM interface from module krinfkmp.dll.
    /// </summary>
    [Guid("C3844EB2-6905-4ABC-AFE6-3739E8056FE1")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeIdentifier]
    public interface IKRNuko
    {
        /// <summary>
        /// Calls are dispatched by vtable slot because the interface derives from IUnknown, so
        /// member order must not change; without PreserveSig a failing HRESULT is thrown as an
        /// exception.
        /// </summary>
        void isNukoAktiv([Out] out int pVal);

        /// <summary>
        /// Parameter widths must match the native signature exactly: uint for the three numbers and
        /// ushort for nJahr, limiting it to 0 to 65535.
        /// </summary>
        void queryOB([In] INFKMP_TYP nProtTyp, [In] int nChkMode, [In] uint nBerater, [In] uint nMandant, [In] ushort nJahr, [In] uint nZMSDNr, [Out] out int pVal);

        /// <summary>
        /// Without PreserveSig the int return is the native method's trailing retval parameter, not
        /// an HRESULT; the marshaler converts both BSTR outputs into managed strings.
        /// </summary>
        int getNukoUser([MarshalAs(UnmanagedType.BStr)] [Out] out string pUser, [MarshalAs(UnmanagedType.BStr)] [Out] out string pKuerzel, [Out] out int pAdmin);
    }
}
