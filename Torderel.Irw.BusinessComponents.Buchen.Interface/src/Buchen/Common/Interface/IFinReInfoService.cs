/*
 * Declares lookups for financial accounting. IInhaltDFinanzrechnung holds the contents of one
 * attribute as four ITrippel entries and a text. GetZiDfinanzrechnungInhalt builds it from an
 * IZusatzattributOhneTyp, and CreateZi returns an IZusatzattributOhneTyp from it. The GetFinReZIs
 * overloads differ by parameter type and result: a TransferStapel, a DataTable or a list of
 * attributes. Most calls take a Context, but GetFinReKontoFromZi works from the attribute content
 * string alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	public interface IInhaltDFinanzrechnung
	{
		IZusatzattributOhneTyp CreateZi();

		ITrippel Finanzrechnungskonto { get; set; }
		ITrippel Sachkonto { get; set; }
		ITrippel BezugsmonatLohn { get; set; }
		ITrippel LohnverteilungSofort { get; set; }
		string Text { get; set; }
	}
	
	/// <summary>
	/// Contract interface fuer den FinReInfoService.
	/// </summary>
	public interface IFinReInfoService
	{
		ServiceResultValueBase<KontoTyp> GetFinReKontoTyp(Context context, FinReInfoParams param);
		ServiceResultValueErrorContainerBase<TransferStapel> GetFinReZIs(Context context, FinReInfoTsParams param);
		ServiceResultValueErrorContainerBase<DataTable> GetFinReZIs(Context context, List<ParameterFinReZiErmittlung> listParameter);
		ServiceResultValueErrorContainerBase<FinreZahlungsCheck> GetZahlungsCheck(Context context, ParameterFinReZahlungsCheck param);
		ServiceResultValueBase<bool> ExistFinanzrechnungstabellen(Context context);
		/// <summary>
		/// This is a property rather than a method, so the name comes without a Context or any
		/// argument.
		/// </summary>
		ServiceResultValueBase<string> GetFinReZiName { get; }
		ServiceResultValueBase<int> GetFinReKontoFromZi(string zusatzattributinhalt);
		ServiceResultValueBase<int> GetStatistischesEinzahlungskonto(Context context);
		ServiceResultValueBase<int> GetStatistischesAuszahlungskonto(Context context);
		ServiceResultValueBase<IInhaltDFinanzrechnung> GetZiDfinanzrechnungInhalt
			(Context context, IZusatzattributOhneTyp zusatzattributOhneTyp);
		ServiceResultValueErrorContainerBase<List<IZusatzattributOhneTyp>> GetFinReZIs(Context context, FinReInfoPZi param);
		ServiceResultValueErrorContainerBase<FinreErgebnis> GetFinReZIzurRechnung(Context context, FinReInfoPZi param);
		/// <summary>
		/// Takes only a Context and a belegdatum, so the answer is given per document date.
		/// </summary>
		ServiceResultValueBase<bool> NutzungFinanzrechnung(Context context, DateTime belegdatum);
		ServiceResultValueBase<string> GetBuchenFensterart(Context context, ParameterFinReZahlungsCheck param);
		ServiceResultValueBase<IZusatzattributOhneTyp> CreateGeneralumkehrZi(Context context, IZusatzattributOhneTyp zusatzattributOhneTyp);
	}
}
