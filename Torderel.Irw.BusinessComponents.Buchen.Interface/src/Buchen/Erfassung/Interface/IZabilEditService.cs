/*
 * Service for ZabilEdit: four reads, each taking a context and one ZabilEditParams and wrapping
 * its result in a service result, so a single parameter object drives every lookup.
 */
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Service interface for calls to the ZabilEdit
	/// </summary>
	public interface IZabilEditService
	{
		/// <summary>
		/// Read the ADL codes for a stapel, belegsatz
		/// </summary>
		/// <param name="context"></param>
		/// <param name="param"></param>
		ServiceResultValueBase<IWtkAdlCodesList> GetAdlCodes(Context context, ZabilEditParams param);

		/// <summary>
		/// Read the Laender codes bound to a country or all if no country is specified - fills the kurzbezeichnung
		/// </summary>
		/// <param name="context"></param>
		/// <param name="param"></param>
        ServiceResultValueBase<IWtkLaenderCodesList> GetLaenderCodes(Context context, ZabilEditParams param);

		/// <summary>
		/// Retrieve the Zusatzdaten for the zabiled
		/// </summary>
		/// <param name="context"></param>
		/// <param name="param"></param>
		/// <returns></returns>
		ServiceResultValueBase<IZabilErweiterungList> GetZabilErweiterung(Context context, ZabilEditParams param);

		/// <summary>
		/// Unlike the typed lists above, details come back as a plain ICollection&lt;string&gt;, so
		/// callers receive bare strings without a typed list wrapper around them.
		/// </summary>
		ServiceResultValueBase<ICollection<string>> GetZabilDetails(Context context, ZabilEditParams param);
	}
}
