/*
 * Prepares and runs the native table mixer on posting tables, either for a client or for an
 * accounting firm alone. Each path fills a MixWjStamm structure with the fiscal-year start,
 * chart-of-accounts numbers and years, account number lengths and usage flags. These values come
 * from client data, industry-solution data and firm data, read through helper contexts built by
 * the context service. GetSkrKtonrLaenge looks up the account number length for each chart of
 * accounts. The structure is then passed by reference to the COM mixer, and the MixResult it
 * returns is checked afterwards. Missing master data raises a BuchenException before the mixer
 * runs, while a mixer error is only added to the supplied validation collection.
 */
using System;
using System.Globalization;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Validation;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.SystemComponents.Data.Interface;
using SystemComponentsInterfaceData = Torderel.Irw.SystemComponents.Data.Interface;

using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Business;
using SDD_IF = Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using DAD_IF = Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Stamm_IF = Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
	/// <summary>
	/// Methoden zum Mischen von Buchungstabellen.
	/// </summary>
	internal class TabellenmischerBusinessObject
	{
		private SystemComponentsInterfaceData.IDataAccessService dataAccessService;
		private SystemComponentsInterfaceData.IExtendedSqlStatementService statementService;
		private Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IContextService contextService;

		private SDD_IF.IMdtDatenService mandDatenService;
		private SDD_IF.IBeraterProgrammDatenService kanzDatenService;

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="dataAccessService">Die Data Access Schicht.</param>
		/// <param name="statementService">Für Anweisungen an die Datenbank.</param>
		/// <param name="contextService">Für den Aufbau eines Kontextes mit anderen Parametern.</param>
		/// <param name="mandDatenService">Auslesen von Mandantendaten.</param>
		/// <param name="kanzDatenService">Auslesen von Kanzleidaten.</param>
		public TabellenmischerBusinessObject(
			SystemComponentsInterfaceData.IDataAccessService dataAccessService, 
			SystemComponentsInterfaceData.IExtendedSqlStatementService statementService, 
			Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IContextService contextService,
			SDD_IF.IMdtDatenService mandDatenService, 
			SDD_IF.IBeraterProgrammDatenService kanzDatenService)
		{
			// All five dependencies are mandatory, so after construction none of the fields is
			// null.
			Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
			Guard.ArgumentNotNull(statementService, "statementService");
			Guard.ArgumentNotNull(contextService, "contextService");
			Guard.ArgumentNotNull(mandDatenService, "mandDatenService");
			Guard.ArgumentNotNull(kanzDatenService, "kanzDatenService");

			this.dataAccessService = dataAccessService;
			this.statementService = statementService;
			this.contextService = contextService;
			this.mandDatenService = mandDatenService;
			this.kanzDatenService = kanzDatenService;
		}

		/// <summary>
		/// Mischt die Buchungstabellen des angemeldeten Mandanten. <br/>
		/// Alle Jahresangaben in <code>param</code> werden zurückgesetzt, so dass die Jahre
		///   der aktuellen Anmeldung verwendet werden.
		/// </summary>
		/// <param name="context">Angemeldeter Mandant mit Wirtschaftsjahr der Buchungstabelle.</param>
		/// <param name="param"></param>
		/// <param name="errorcontainer"></param>
		internal void MischeBuchungstabellen(Context context, TabellenmischerParams param, IValidationResultCollection errorcontainer)
		{
			Guard.ArgumentNotNull(context, "context");
			Guard.ArgumentNotNull(param, "param");

			param.MandWjBeginn = 0;		// aktuelle Anmeldung verwenden
			param.MandSkrJahr = 0;		// aktuelle Anmeldung verwenden
			param.KanzJahr = 0;			// aktuelle Anmeldung verwenden
			param.KanzSkrJahr = 0;		// aktuelle Anmeldung verwenden

			// The years were zeroed on the caller's own param object, so the caller sees the reset
			// values after this call too. MischeBuchungstabellenPro then derives every year from
			// the context.
			this.MischeBuchungstabellenPro(context, param, errorcontainer);
		}

		/// <summary>
		/// Mischt die Buchungstabellen im Mandanten. <br/>
		/// Es wird method. ein Kontext erzeugt, der nur für die Initialisierung der Mischung
		///   verwendet wird. <br/>
		/// Das Wirtschaftsjahr der Mischung wird aus dem Parameterwert <code>param.MandWjBeginn</code> entnommen. <br/>
		/// Ist <code>param.KanzJahr</code> nicht initialisiert, wird das Wirtschaftsjahr des angemeldeten Mandanten genommen.
		/// </summary>
		/// <param name="context">Angemeldeter Mandant mit Wirtschaftsjahr der Buchungstabelle.</param>
		/// <param name="param"></param>
		/// <param name="errorcontainer"></param>
		internal void MischeBuchungstabellenPro(Context context, TabellenmischerParams param, IValidationResultCollection errorcontainer)
		{
			Guard.ArgumentNotNull(context, "context");
			Guard.ArgumentNotNull(param, "param");

			// Both interop structures start from their default values. Any field not assigned
			// below, such as the firm fields when no firm data exists, reaches the mixer with its
			// default.
			Torderel.Interop.KrFibuCom.MixWjStamm mixwjstamm = new Torderel.Interop.KrFibuCom.MixWjStamm();
			Torderel.Interop.KrFibuCom.MixResult mixresult = new Torderel.Interop.KrFibuCom.MixResult();
			mixwjstamm.mischeKtofkt = param.MischeKontenfunktionen ? (byte)1 : (byte)0;
			mixwjstamm.mischeUslfkt = param.MischeUSchlfunktionen ? (byte)1 : (byte)0;

			// A zero in any year parameter means the year is derived from the logged-in context.
			// WjBegin is a yyyymmdd value, so dividing it by 10000 leaves the yyyy part.
			int mandwjbeginn = param.MandWjBeginn != 0 ? param.MandWjBeginn : context.WjBegin;
			int mandskrjahr = param.MandSkrJahr != 0 ? param.MandSkrJahr : context.WjBegin / 10000;
			int kanzjahr = param.KanzJahr != 0 ? param.KanzJahr : context.WjBegin / 10000;
			int kanzskrjahr = param.KanzSkrJahr != 0 ? param.KanzSkrJahr : context.WjBegin / 10000;

			// wird nur benutzt, um allgemeine Mandantendaten zu bestimmen
			DAD_IF.ContextServiceMdtCreateParams cscmParams = new DAD_IF.ContextServiceMdtCreateParams(context.Consult, context.Client, mandwjbeginn);
			cscmParams.DisableCallFlags();
			// The mixer's fiscal-year start, mpdWjBeginn, is later read from this helper context,
			// which was built for mandwjbeginn.
			Context createContext = this.contextService.CreateContextBmj(context.DatabaseInfo, cscmParams).Value;
			SDD_IF.IMdtDatenServiceParams mdtParams = this.mandDatenService.GetServiceParams();
			mdtParams.DataGroup = SDD_IF.MdtDataGroup.Common;
			Stamm_IF.IAllgemeineMdtDatenList  allgMandantendatenList = this.mandDatenService.GetData<Stamm_IF.IAllgemeineMdtDatenList>(createContext, mdtParams).Value;
			// Only the first list entry is used. A null or empty list leaves null, which
			// CheckNotNull turns into a BuchenException, so the mixer is never called without
			// client data.
			Stamm_IF.IAllgemeineMdtDaten allgMandantendaten = (allgMandantendatenList != null && allgMandantendatenList.Count > 0) ? allgMandantendatenList[0] : null;
			CheckNotNull(allgMandantendaten, "Allgemeine Mandantendaten nicht gefunden!");

			// ist das DKS-Folgejahr zurzeit noch relevant?
			if (allgMandantendaten.NutzungSKRFolgejahr != null && (int)allgMandantendaten.NutzungSKRFolgejahr > 0)
			{
				// Only chart years that were derived from the context move to the following year;
				// explicitly passed years stay as given. For example, a derived year Y becomes
				// Y+1.
				if (param.MandSkrJahr == 0)
				{
					mandskrjahr++;
				}

				if (param.KanzSkrJahr == 0)
				{
					kanzskrjahr++;
				}
			}

			mixwjstamm.mpdWjBeginn = createContext.WjBegin;
			mixwjstamm.mpdKtoNrLen = allgMandantendaten.LaengeSachKtoNr;
			mixwjstamm.mpdKz204Ind = Convert.ToByte(allgMandantendaten.NutzungKtoFktIndiv);
			mixwjstamm.mpdKz204Kan = Convert.ToByte(allgMandantendaten.NutzungKtoFktKanz);
			mixwjstamm.mpdKz208Ind = Convert.ToByte(allgMandantendaten.NutzungAnspFktIndv);
			mixwjstamm.mpdKz208Kan = Convert.ToByte(allgMandantendaten.NutzungAnspFktKanz);
			mixwjstamm.mpdKz208Std = Convert.ToByte(allgMandantendaten.NutzungAnspFktStand);
			// short.Parse with the invariant culture throws if the stored chart number is not a
			// plain integer that fits in a short. That exception is not caught in this method.
			mixwjstamm.mpdSkrNr = short.Parse(allgMandantendaten.Skr, CultureInfo.InvariantCulture);
			mixwjstamm.mpdSkrJahr = (short)mandskrjahr;
			// The account number length is looked up for the client's chart number in the possibly
			// advanced chart year.
			mixwjstamm.mpdSkrKnrLen = this.GetSkrKtonrLaenge(createContext, mixwjstamm.mpdSkrNr, mixwjstamm.mpdSkrJahr);

			// A null or zero industry-solution id means no industry solution, and the flag byte is
			// 0. Any other id gives 1.
			mixwjstamm.branchExist = Convert.ToByte(allgMandantendaten.BranchenLoesungsId != null && allgMandantendaten.BranchenLoesungsId != 0);
			if (mixwjstamm.branchExist == 1)
			{
				mixwjstamm.branchId = (int)allgMandantendaten.BranchenLoesungsId;

				Torderel.Irw.Kernel.ServiceResultValueErrorContainerBase<Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IBranchenloesungsDatenList> bls = contextService.ReadBranchenloesungsdatenSsdList(context.DatabaseInfo, mixwjstamm.branchId, mixwjstamm.mpdSkrNr, mixwjstamm.mpdSkrJahr);
				// An error in the container, a null value or an empty list each abort with a
				// BuchenException, because CheckNotNull(null, ...) always throws. After that
				// check, only the first entry's account length is used.
				if (bls.ErrorContainer.Count > 0 || bls.Value == null || bls.Value.Count == 0)
				{
					CheckNotNull(null, "Branchenlösungsdaten fehlen!");
				}
				mixwjstamm.branchKnrLen = bls.Value[0].SachkontenLaenge;
			}

			// wird nur benutzt, um allgemeine Mandantendaten einer Kanzlei zu bestimmen
			DAD_IF.ContextServiceMdtCreateParams cscmParams2 = new DAD_IF.ContextServiceMdtCreateParams(context.Consult, 0, kanzjahr * 10000 + 101);
			cscmParams2.DisableCallFlags();
			Context kanzcontext = this.contextService.CreateContextBmj(context.DatabaseInfo, cscmParams2).Value;
			DAD_IF.IBeraterProgrammDatenList kanzdatenList = this.kanzDatenService.Get(kanzcontext).Value;
			DAD_IF.IBeraterProgrammDaten kanzdaten = (kanzdatenList != null && kanzdatenList.Count > 0) ? kanzdatenList[0] : null;
			// In this path, missing firm data is not an error. The flag stays 0 and the firm
			// fields keep their defaults; only kanJahr is still set.
			mixwjstamm.kanExistiert = Convert.ToByte(kanzdaten != null);
			mixwjstamm.kanJahr = (short)kanzjahr;
			if (mixwjstamm.kanExistiert != 0)
			{
				// A missing firm account number length falls back to 4.
				mixwjstamm.kanKtoNrLen = kanzdaten.LaengeSachKtoNr != null ? (short)kanzdaten.LaengeSachKtoNr : (short)4;
				mixwjstamm.kan3Stufig = Convert.ToByte(kanzdaten.PCBereinigt);
				mixwjstamm.kanSkrNr = short.Parse(kanzdaten.BasisSKR, CultureInfo.InvariantCulture);
				mixwjstamm.kanSkrJahr = (short)kanzskrjahr;
				// GetSkrKtonrLaenge takes only DatabaseInfo from the context it is given. The
				// chart itself is chosen by the number and year.
				mixwjstamm.kanSkrKnrLen = this.GetSkrKtonrLaenge(context, mixwjstamm.kanSkrNr, mixwjstamm.kanSkrJahr);
			}

			// method. Datenbestand mischen
			Torderel.Interop.KrFibuCom.IKrfibu mischerInterface = new Torderel.Interop.KrFibuCom.KrfibuClass();
			// The mixer writes its outcome into mixresult through the ref parameter. The
			// consultant, client and fiscal-year start come from the caller's context, each cast
			// to uint.
			mischerInterface.MischeTabellenPro(context.Datapath, 0, (uint)context.Consult, (uint)context.Client, (uint)context.WjBegin, ref mixwjstamm, ref mixresult);
			
			// A mixer error does not throw. It is recorded as validation result 00220 carrying the
			// mixer's error number and log file, so the caller must inspect errorcontainer.
			if (mixresult.errorNr != 0)
			{
				IValidationResult mixresultVr = errorcontainer.CreateNewValidationResult("00220");
				
				mixresultVr.AdditionalValues.Add("MischerConstants.MixerErrornr", mixresult.errorNr.ToString(CultureInfo.InvariantCulture));
				mixresultVr.AdditionalValues.Add("MischerConstants.MixerLogfile", mixresult.logFile);
				errorcontainer.Add(mixresultVr);
			}			
		
		}

		/// <summary>
		/// Mischt die Kanzleitabellen. <br/>
		/// Das Wirtschaftsjahr der Mischung wird aus dem Parameterwert <code>param.KanzJahr</code> entnommen. Falls 
		///   <code>param.KanzJahr</code> nicht initialisiert ist, wird das Wirtschaftsjahr des Parameters
		///   <code>kanzcontext</code> genommen.
		/// </summary>
		/// <param name="kanzcontext">Angemeldete Kanzlei mit Wirtschaftsjahr der aktuell verwendeten Buchungstabelle.</param>
		/// <param name="param">Parameter der Mischung.</param>
		/// <param name="errorcontainer">Validation results.</param>
		internal void MischeKanzleitabellen(Context kanzcontext, TabellenmischerParams param, IValidationResultCollection errorcontainer)
		{
			Guard.ArgumentNotNull(kanzcontext, "kanzcontext");
			Guard.ArgumentNotNull(param, "param");

			Torderel.Interop.KrFibuCom.MixWjStamm mixwjstamm = new Torderel.Interop.KrFibuCom.MixWjStamm();
			Torderel.Interop.KrFibuCom.MixResult mixresult = new Torderel.Interop.KrFibuCom.MixResult();
			mixwjstamm.mischeKtofkt = param.MischeKontenfunktionen ? (byte)1 : (byte)0;
			mixwjstamm.mischeUslfkt = param.MischeUSchlfunktionen ? (byte)1 : (byte)0;

			// As in the client path, zero years are derived from the year part of
			// kanzcontext.WjBegin. Here no following-year adjustment is applied.
			int kanzjahr = param.KanzJahr != 0 ? param.KanzJahr : kanzcontext.WjBegin / 10000;
			int kanzskrjahr = param.KanzSkrJahr != 0 ? param.KanzSkrJahr : kanzcontext.WjBegin / 10000;

			// wird nur benutzt, um allgemeine Kanzleidaten einer Kanzlei zu bestimmen
			DAD_IF.IBeraterProgrammDatenList kanzdatenList = this.kanzDatenService.Get(kanzcontext).Value;
			DAD_IF.IBeraterProgrammDaten kanzdaten = (kanzdatenList != null && kanzdatenList.Count > 0) ? kanzdatenList[0] : null;
			// Here missing firm data is fatal. CheckNotNull(null, ...) always throws a
			// BuchenException, so the code below can use kanzdaten without a null check.
			mixwjstamm.kanExistiert = Convert.ToByte(kanzdaten != null);
			if (mixwjstamm.kanExistiert == 0)
			{
				CheckNotNull(null, "Kanzleidaten fehlen!");
			}
			mixwjstamm.kanJahr = (short)kanzjahr;
			mixwjstamm.kanKtoNrLen = kanzdaten.LaengeSachKtoNr != null ? (short)kanzdaten.LaengeSachKtoNr : (short)4;
			mixwjstamm.kan3Stufig = Convert.ToByte(kanzdaten.PCBereinigt);
			mixwjstamm.kanSkrNr = short.Parse(kanzdaten.BasisSKR, CultureInfo.InvariantCulture);
			// A firm chart number of 0 is rejected before the account length lookup runs.
			if (mixwjstamm.kanSkrNr == 0)
			{
				CheckNotNull(null, "kein Kanzlei-SKR geschlüsselt!");
			}
			mixwjstamm.kanSkrJahr = (short)kanzskrjahr;
			mixwjstamm.kanSkrKnrLen = this.GetSkrKtonrLaenge(kanzcontext, mixwjstamm.kanSkrNr, mixwjstamm.kanSkrJahr);

			// With no client involved, the client-side fields copy the firm values. They use fixed
			// flags: the Ind flags are 0, and the Kan and Std flags are 1.
			mixwjstamm.mpdWjBeginn = kanzcontext.WjBegin;
			mixwjstamm.mpdKtoNrLen = mixwjstamm.kanKtoNrLen;
			mixwjstamm.mpdKz204Ind = 0;
			mixwjstamm.mpdKz204Kan = 1;
			mixwjstamm.mpdKz208Ind = 0;
			mixwjstamm.mpdKz208Kan = 1;
			mixwjstamm.mpdKz208Std = 1;
			mixwjstamm.mpdSkrNr = mixwjstamm.kanSkrNr;
			mixwjstamm.mpdSkrJahr = mixwjstamm.kanSkrJahr;
			mixwjstamm.mpdSkrKnrLen = mixwjstamm.kanSkrKnrLen;

			// All industry-solution fields are zeroed, so no industry solution takes part in a
			// firm-only mix.
			mixwjstamm.branchExist = 0;
			mixwjstamm.branchId = 0;
			mixwjstamm.branchKnrLen = 0;

			// method. Datenbestand mischen
			Torderel.Interop.KrFibuCom.IKrfibu mischerInterface = new Torderel.Interop.KrFibuCom.KrfibuClass();
			// The client argument is 0 here, matching the client value used when firm contexts are
			// built in this class.
			mischerInterface.MischeTabellenPro(kanzcontext.Datapath, 0, (uint)kanzcontext.Consult, 0, (uint)kanzcontext.WjBegin, ref mixwjstamm, ref mixresult);
			
			if (mixresult.errorNr != 0)
			{
				IValidationResult mixresultVr = errorcontainer.CreateNewValidationResult("00220");
				
				mixresultVr.AdditionalValues.Add("MischerConstants.MixerErrornr", mixresult.errorNr.ToString(CultureInfo.InvariantCulture));
				mixresultVr.AdditionalValues.Add("MischerConstants.MixerLogfile", mixresult.logFile);
				errorcontainer.Add(mixresultVr);
			}			
		}

		/// <summary>
		/// This serves both as a null check and, when called with a literal null, as an
		/// unconditional throw. The message is wrapped as &gt;&gt; text &lt;&lt; inside the
		/// BuchenException.
		/// </summary>
		private static void CheckNotNull(object pruefobject, string fehlertext)
		{
			if (pruefobject == null)
			{
				throw new BuchenException(">> " + fehlertext + " <<");
			}
		}

		/// <summary>
		/// Bestimmt die Kontonummernlänge im angegebenen Kontenrahmen und Kontenrahmenjahr.
		/// </summary>
		/// <param name="context">Angemeldeter Mandant.</param>
		/// <param name="skrnr">Kontenrahmen</param>
		/// <param name="skrjahr">Kontenrahmenjahr</param>
		/// <returns>Kontonummernlänge</returns>
		private short GetSkrKtonrLaenge(Context context, short skrnr, int skrjahr)
		{
			// The lookup runs in a context built for the chart number and year, and that context's
			// MdtId and WjBegin select the row. Only DatabaseInfo is taken from the caller's
			// context.
			Context cispContext = this.contextService.CreateContextSkr(context.DatabaseInfo, skrnr, skrjahr);
				
			IExtendedDataSource datasource = this.statementService.CreateExtendedDataSource("VerwaltSKI", string.Empty);
			IField fldMdtId = datasource.CreateFieldFromProperty("MdtId", string.Empty);
			IField fldWj = datasource.CreateFieldFromProperty("WJ", string.Empty);
			IField fldDelVersion = datasource.CreateFieldFromProperty("DelVersion", string.Empty);
			IField fldTyp = datasource.CreateFieldFromProperty("Typ", string.Empty);
			IField fldNr = datasource.CreateFieldFromProperty("Nr", string.Empty);
			IField fldName = datasource.CreateFieldFromProperty("Name", string.Empty);
			IField fldLaengeKtoNr = datasource.CreateFieldFromProperty("LaengeKtoNr", string.Empty);

			SystemComponentsInterfaceData.IExtendedSelectStatement statement = this.statementService.CreateExtendedSelectStatement();
			// LaengeKtoNr is the only selected field, so column 0 of the reader holds the length.
			statement.SelectFields.Add(fldLaengeKtoNr);
			statement.From = datasource;
			statement.Where.And.Add(fldMdtId.Compare(cispContext.MdtId, CompareType.Equal));
			statement.Where.And.Add(fldWj.Compare(cispContext.WjBegin, CompareType.Equal));
			// das Objekt nach seiner Erzeugung und vor seiner Löschung
			statement.Where.And.Add(fldDelVersion.Compare(int.MaxValue, CompareType.Equal)); 
			// nur Kontenrahmeninformationen sollen geholt werden
			statement.Where.And.Add(fldTyp.Compare(100, CompareType.Equal)); 
			statement.Where.And.Add(fldNr.Compare(skrnr, CompareType.Equal)); // den richtigen Kontenrahmen suchen
			statement.Where.And.Add(fldName.Compare(string.Empty, CompareType.Equal)); // die Hauptzeile

			short laengeKto = 0;
			// The using block disposes the reader. Only the first matching row is read, and
			// GetInt16 requires the column to hold a 16-bit integer. The fallback below uses the
			// same 4 as a missing firm account length.
			using (System.Data.IDataReader reader = this.dataAccessService.ExecuteReader(cispContext.DatabaseInfo, statement))
			{
				if (reader.Read())
				{
					laengeKto = reader.GetInt16(0);
				}
				else
				{
					// falls kein Eintrag gefunden wird
					laengeKto = 4;
				}
			}

			return laengeKto;
		}
	}

}
