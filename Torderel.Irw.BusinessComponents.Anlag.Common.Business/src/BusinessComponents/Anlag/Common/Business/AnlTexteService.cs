/*
 * Reads fixed-asset text entries from the AnlTexte table and narrows them to the depreciation
 * types and residual-value options allowed for a caller's context. AnlTexteService is the public
 * entry point. Each call checks the context, builds a fresh AnlTexteBusiness from the service's
 * two injected services, and wraps the result in a ServiceResultValueBase. AnlTexteBusiness builds
 * a select statement on AnlTexte through the statement service, adds conditions on Kennung and
 * Nummer, and hands the statement to the data-access service to read. The residual-value options
 * are not read from storage; they are chosen from fixed pairs by national law, accounting purpose
 * and base currency.
 */
using System;
using System.Collections.Generic;

using Torderel.Framework;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.SystemComponents.Data.Interface;

using Torderel.Irw.Kernel;

using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
	/// <summary>
	/// Fachklasse zum Laden und Schreiben von AnlTexte
	/// </summary>
	internal sealed class AnlTexteBusiness
	{
		#region Datenelemente

		/// <summary>
		/// DataAccessService
		/// </summary>
		private IDataAccessService dataAccess;

		/// <summary>
		/// StatementService
		/// </summary>
		private IExtendedSqlStatementService selService;

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Konstruktor
		/// </summary>
		public AnlTexteBusiness(
			IDataAccessService dataAccess,
			IExtendedSqlStatementService selService)
		{
			// DataAccessServie setzen
			this.dataAccess = dataAccess;
			// Both services are only kept by reference. Every query method uses selService to
			// build its statement and dataAccess to run it, so neither may be null when a method
			// is called.
			this.selService = selService;
		}

		#endregion

		#region Methoden zum GetAnlTexteListe

		/// <summary>
		/// Liest Liste aller AnlTexte
		/// </summary>
		/// <param name="context">Context</param>
		/// <returns>Liste von AnlTexte</returns>
		/// <remarks>
		/// Liest die Liste unsortiert
		/// </remarks>
		public IAnlTexteList GetAnlTexteListe(Context context)
		{
			// With no filter, the statement selects every row of AnlTexte, in no set order.
			IExtendedSelectStatement selStatement;

			selStatement = this.selService.CreateCompleteExtendedSelectStatement("AnlTexte");

			return this.dataAccess.Read<IAnlTexteList>(context.DatabaseInfo, selStatement);
		}


		/// <summary>
		/// Methode zum Lesen der AnlTexteListe
		/// </summary>
		public IAnlTexteList GetAnlTexteListe(Context context, AnlTexteParams param)
		{
			IExtendedSelectStatement selStatement;

			selStatement = this.selService.CreateCompleteExtendedSelectStatement("AnlTexte");

			// A null or empty Kennung adds no condition, so the call reads the same full list as
			// the overload without parameters. A null param throws here.
			if (!string.IsNullOrEmpty(param.Kennung))
				selStatement.Where.And.Compare("AnlTexte", "Kennung", param.Kennung);

			return this.dataAccess.Read<IAnlTexteList>(context.DatabaseInfo, selStatement);

		}

		#endregion

		#region Methoden GetTextFromNummer

		/// <summary>
		/// GetTextFromNummer
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="kennung">Die Kennung des zu ladenden Texts</param>
		/// <param name="nummer">Die Nummer des zu ladenden Texts</param>
		/// <param name="kurzText">Kurz-/Langtext</param>
		/// <returns></returns>
		public string GetTextFromNummer(Context context, string kennung, int nummer, bool kurzText)
		{
			string returnValue = string.Empty;

			IExtendedSelectStatement selStatement;

			selStatement = this.selService.CreateCompleteExtendedSelectStatement("AnlTexte");
			// The conditions are joined with AND, so only a row with exactly this Kennung and this
			// Nummer matches.
			selStatement.Where.And.Compare("AnlTexte", "Kennung", kennung);
			selStatement.Where.And.Compare("AnlTexte", "Nummer", nummer);

			IAnlTexteList anlTexte = this.dataAccess.Read<IAnlTexteList>(context.DatabaseInfo, selStatement);

			// A text is returned only for exactly one match. No row, a null result, or several
			// rows with the same Kennung and Nummer all give an empty string, so a caller cannot
			// tell a missing entry from an empty text.
			if (anlTexte != null && anlTexte.Count == 1)
			{
				// kurzText true picks TextKurz; false picks TextLang.
				if (kurzText)
					returnValue = anlTexte[0].TextKurz;
				else
					returnValue = anlTexte[0].TextLang;
			}
			else
				returnValue = string.Empty;

			return returnValue;
		}

		#endregion

		/// <summary>
		/// Dient zum Holen der gültigen AfA-Arten (20.05.2008/TFS 2298, Standalone: 08:05.2008/TFS 2622)
		/// </summary>
		/// <param name="context">Context</param>
		public IAnlTexteList GetValidAfaTypes(Context context)
		{
			// Only the exact code "AT" counts here. Any other value, including null, takes the
			// general branch below.
			bool isAfaAT = (context.NationalesRecht == "AT");

			// Auf welche Tabelle/Kennung wird sich bezogen?
			string kennung = "AfaArtHand";  // Wird zum Ermitteln der gültigen AfA-Arten verwendet.

			// The purpose picks the Kennung. Any purpose other than Steuerrecht or Kalkulatorisch
			// keeps "AfaArtHand".
			if (context.Rechnungslegungszweck == Rechnungslegungszweck.Steuerrecht)
				kennung = "AfaArtSteu";			// Für die Bestimmung der max. AfA, in $ 7 EStG Steuerrecht geregelt
			else if (context.Rechnungslegungszweck == Rechnungslegungszweck.Kalkulatorisch)
				kennung = "AfaArtKalk";

			// Statement
			IExtendedSelectStatement selStatement;
			selStatement = this.selService.CreateCompleteExtendedSelectStatement("AnlTexte");

			selStatement.Where.And.Compare("AnlTexte", "Kennung", kennung);
			// Nummer 0 is excluded in every branch.
			selStatement.Where.And.Compare("AnlTexte", "Nummer", 0, CompareType.Ungleich);

			// Prüfen, ob nationales Recht etc. zutrifft
			if (isAfaAT == true)
			{
				// 34 und 35 wird einfach weggelassen!
				IList<object> list = new List<object>(new object[] { 
							30, 
							1, 
							4, 
							5, 
							6, 
							8, 
							31,
							80,
							81,
							83,
							84,
							90 });
				
				// Under AT, the Nummer must also be in this fixed set, combined by AND with the
				// Kennung and non-zero conditions.
				IField fl = this.selService.CreateExtendedField("AnlTexte", "Nummer");
				IInCondition inCon = this.selService.CreateInCondition(fl, list);
				selStatement.Where.And.Add(inCon);

				// Outside the Kalkulatorisch purpose, 5 and 90 are removed from the set again. For
				// example, Steuerrecht under AT can return only Nummer 30, 1, 4, 6, 8, 31, 80, 81,
				// 83 and 84 of AfaArtSteu.
				if (kennung != "AfaArtKalk")
				{
					selStatement.Where.And.Compare("AnlTexte", "Nummer", 5, CompareType.Ungleich);
					selStatement.Where.And.Compare("AnlTexte", "Nummer", 90, CompareType.Ungleich);
				}
			}
			else
			{
				// Any other law allows every Nummer of the Kennung except 0, 30 and 31. Nummer 90
				// is kept only for AfaArtKalk.
				selStatement.Where.And.Compare("AnlTexte", "Nummer", 30, CompareType.Ungleich);
				selStatement.Where.And.Compare("AnlTexte", "Nummer", 31, CompareType.Ungleich);

				if (kennung != "AfaArtKalk")
				{
					selStatement.Where.And.Compare("AnlTexte", "Nummer", 90, CompareType.Ungleich);
				}
			}

			// The result holds only rows that exist in storage; a number in the AT set with no
			// stored row does not appear.
			return this.dataAccess.Read<IAnlTexteList>(context.DatabaseInfo, selStatement);
		}

		/// <summary>
		/// Gibt die gültigen Restwert-Werte zurück (TFS 12953/13189, 06.08.2009)
		/// </summary>
		/// <param name="context">Context</param>
		/// <returns></returns>
		public object[] GetValidRestwertValues(Context context)
		{
			// The first branch is taken only when NationalesRecht is exactly "DE"; every other
			// value goes to the final else.
			bool isRestwertAT = (context.NationalesRecht == "DE");
			bool isRechnungslegungszweckKalk = (context.Rechnungslegungszweck == Rechnungslegungszweck.Kalkulatorisch);
			// Only the exact code "EUR" adds the extra options. In each branch, the non-EUR list
			// is a subset of the EUR list.
			bool isWaehrungEUR = (context.Basiswaehrung == "EUR");  // Ist der Mandant EUR-fähig?

			// Entries are added in pairs: a char key followed by its display string. The order of
			// adding is the order the caller receives.
			IList<object> list = new List<object>();

			// #1:	Die gültigen Parameter-Werte für den Restwert for Arbeitsfiles bestimmen (13189)
			if (isRestwertAT)
			{
				// Kalkulatorische AfA
				if (isRechnungslegungszweckKalk)
				{
					// Example: "DE" with Kalkulatorisch and "EUR" gives eight entries: '1' "1,00",
					// '2' "0,00", '4' "0,50", '3' "unter 0,00".
					if (isWaehrungEUR)
					{
						list.Add('1');
						list.Add("1,00");

						list.Add('2');
						list.Add("0,00");

						list.Add('4');
						list.Add("0,50");

						list.Add('3');
						list.Add("unter 0,00");
					}
					else
					{
						list.Add('1');
						list.Add("1,00");

						list.Add('2');
						list.Add("0,00");

						list.Add('3');
						list.Add("unter 0,00");
					}
				}
				else // Rest für steuerliche AfA
				{
					// Without the Kalkulatorisch purpose, the "DE" lists drop key '3', so "unter
					// 0,00" is offered there only for that purpose.
					if (isWaehrungEUR)
					{
						list.Add('1');
						list.Add("1,00");

						list.Add('2');
						list.Add("0,00");

						list.Add('4');
						list.Add("0,50");
					}
					else
					{
						list.Add('1');
						list.Add("1,00");

						list.Add('2');
						list.Add("0,00");
					}
				}
			}
			else	// Alle anderen Länder
			{
				// Other laws offer keys '5' and '6' instead of '4' under EUR. For Kalkulatorisch
				// they put key '3' first.
				if (isRechnungslegungszweckKalk)
				{
					if (isWaehrungEUR)
					{
						list.Add('3');
						list.Add("unter 0,00");

						list.Add('1');
						list.Add("1,00");

						list.Add('5');
						list.Add("0,01");

						list.Add('6');
						list.Add("0,07");

						list.Add('2');
						list.Add("0,00");
					}
					else
					{
						list.Add('3');
						list.Add("unter 0,00");

						list.Add('1');
						list.Add("1,00");

						list.Add('2');
						list.Add("0,00");
					}
				}
				else
				{
					// Example: a non-"DE" law, a purpose other than Kalkulatorisch and a currency
					// other than "EUR" give just four entries: '1' "1,00", '2' "0,00".
					if (isWaehrungEUR)
					{
						list.Add('1');
						list.Add("1,00");

						list.Add('5');
						list.Add("0,01");

						list.Add('6');
						list.Add("0,07");

						list.Add('2');
						list.Add("0,00");
					}
					else
					{
						list.Add('1');
						list.Add("1,00");

						list.Add('2');
						list.Add("0,00");
					}
				}
			}

			// Konvertieren nach Object[] (abwechselnd Key, Value)
			object[] valuesReturn = new object[list.Count];

			// The array has the list's length, which is always even, so even indexes hold keys and
			// odd indexes hold the matching display strings.
			for (int i = 0; i < list.Count; i++)
				valuesReturn[i] = list[i];

			return valuesReturn;
		}
	}


	/// <summary>
	/// AnlTexte Service
	/// </summary>
	[Service(typeof(IAnlTexteService), AddOnDemand = true)]
	public class AnlTexteService : ServiceBase, IAnlTexteService
	{
		#region Property-Methoden

		/// <summary>
		/// DataAccessServie Eigenschaft
		/// </summary>
		private IDataAccessService dataAccessService;
		/// <summary>
		/// DataAccessService setzen / zurückgeben
		/// </summary>
		/// <seealso cref="IDataAccessService"/>
		[ServiceDependency(Type = typeof(IDataAccessService))]
		public IDataAccessService DataAccessService
		{
			get { return dataAccessService; }
			set { dataAccessService = value; }
		}

		/// <summary>
		/// StatementService-Eigenschaft
		/// </summary>
		private IExtendedSqlStatementService statementService;
		/// <summary>
		/// SelectStatementService setzen / zurückgeben
		/// </summary>
		[ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
		public IExtendedSqlStatementService StatementService
		{
			get { return this.statementService; }
			set { this.statementService = value; }
		}
		#endregion

		#region Methoden zum GetAnlTexteListe

		/// <summary>
		/// Liest Liste von GetAnlTexteListe für die angegebene Kennung
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="param">Werteliste der Anlagen</param>
		/// <returns>Liste von GetAnlTexteListe</returns>
		public ServiceResultValueBase<IAnlTexteList> GetAnlTexteListe(Context context, AnlTexteParams param)
		{
			try
			{
				// A null context must not reach the business object, which reads DatabaseInfo and
				// other members from it directly.
				Guard.ArgumentNotNull(context, "context");

				AnlTexteBusiness business = CreateAnlTexteBusinessObject();

				// The param object is passed on unchecked. A null param throws in the business
				// object and ends in the catch below.
				return new ServiceResultValueBase<IAnlTexteList>(business.GetAnlTexteListe(context, param));
			}
			catch (Exception ex)
			{
				// The exception is traced and swallowed. The caller only sees a null result, not a
				// ServiceResultValueBase carrying an error.
				ServerTrace(TraceCategories.Default, ex);
			}

			return null;
		}

		#endregion

		#region GetTextFromNummer
		/// <summary>
		/// GetTextFromNummer
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="kennung">Die Kennung des zu ladenden Texts</param>
		/// <param name="nummer">Die Nummer des zu ladenden Texts</param>
		/// <param name="kurzText">Kurz-/Langtext</param>
		/// <returns></returns>
		public ServiceResultValueBase<string> GetTextFromNummer(Context context, string kennung, int nummer, bool kurzText)
		{
			try
			{
				Guard.ArgumentNotNull(context, "context");

				AnlTexteBusiness business = CreateAnlTexteBusinessObject();

				// An empty string inside the result means no single matching text was found; a
				// null result means the call failed.
				return new ServiceResultValueBase<string>(business.GetTextFromNummer(context, kennung, nummer, kurzText));
			}
			catch (Exception ex)
			{
				ServerTrace(TraceCategories.Default, ex);
			}

			return null;
		}
		#endregion

		/// <summary>
		/// Dient zum Holen der gültigen AfA-Arten (20.05.2008/TFS 2298, Standalone: 08:05.2008/TFS 2622)
		/// </summary>
		/// <param name="context">Context</param>
		public ServiceResultValueBase<IAnlTexteList> GetValidAfaTypes(Context context)
		{
			try
			{
				Guard.ArgumentNotNull(context, "context");

				AnlTexteBusiness business = CreateAnlTexteBusinessObject();

				// The list comes back already filtered by national law and accounting purpose from
				// the context.
				return new ServiceResultValueBase<IAnlTexteList>(business.GetValidAfaTypes(context));
			}
			catch (Exception ex)
			{
				ServerTrace(TraceCategories.Default, ex);
			}

			return null;
		}


		/// <summary>
		/// Dient zum Holen der gültigen Restwert-Werte (06.08.2009/TFS 12953/13189)
		/// </summary>
		/// <param name="context">Context</param>
		public ServiceResultValueBase<object[]> GetValidRestwertValues(Context context)
		{
			try
			{
				Guard.ArgumentNotNull(context, "context");

				AnlTexteBusiness business = CreateAnlTexteBusinessObject();

				// The array alternates char keys and display strings, as built by the business
				// method.
				return new ServiceResultValueBase<object[]>(business.GetValidRestwertValues(context));
			}
			catch (Exception ex)
			{
				ServerTrace(TraceCategories.Default, ex);
			}

			return null;
		}

		/// <summary>
		/// Erzeugt ein Fachklassenobjekt für AnlTexte
		/// </summary>
		private AnlTexteBusiness CreateAnlTexteBusinessObject()
		{
			// A new business object is created per call and holds only the two injected services,
			// so no state carries over between calls. Both properties must be set before any
			// service method is used.
			return new AnlTexteBusiness(this.dataAccessService, this.statementService);
		}
	}
}
