namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

	/// <summary>
	/// API for dealing with AnlKtoVorbelegungen
	/// </summary>
	[GeneratedCode("Cockpit","")]
    public interface IAnlKtoVorbelegungen  : Torderel.Irw.Kernel.IBaseObject 
	{

    #region Properties

		/// <summary>
		/// API for property <em>MdtId</em> (Mandanten-ID)
		/// </summary>
		int MdtId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WjId</em> (Wirtschaftsjahr ID)
		/// </summary>
		short WjId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KontoNr</em>
		/// </summary>
		int KontoNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Bezeichnung</em> (Bezeichnung Standardkonten)
		/// </summary>
		string Bezeichnung 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Bereich</em>
		/// </summary>
		short Bereich 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>GesND</em> (GeschäftspartnerNr - Deb,Kred,Lief,Mie,Vermieter.)
		/// </summary>
		Nullable<Int32> GesND 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AfaArt</em>
		/// </summary>
		Nullable<Int16> AfaArt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AfaProz</em> (Vorgabeproz.)
		/// </summary>
		Nullable<Decimal> AfaProz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KstNr</em>
		/// </summary>
		string KstNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KtrNr</em> (Kostenträgernummer)
		/// </summary>
		string KtrNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>FilialNr</em>
		/// </summary>
		Nullable<Int32> FilialNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>StdSAfa</em> (Std. Sonderabschreibung)
		/// </summary>
		Nullable<Int16> StdSAfa 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>SAfaBerueck</em> (Sonderabschr. berücksichtigen)
		/// </summary>
		Nullable<Char> SAfaBerueck 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BuchungSoPo</em> (Erfassg. Sonder-/Pondereff.)
		/// </summary>
		Nullable<Char> BuchungSoPo 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AfaArtAlt</em>
		/// </summary>
		Nullable<Int16> AfaArtAlt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>UebDegLin</em> (Überhang degr. -> lin.AfA)
		/// </summary>
		Nullable<Char> UebDegLin 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>LebLaufAkt</em>
		/// </summary>
		Nullable<Char> LebLaufAkt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BestellDatum</em>
		/// </summary>
		Nullable<DateTime> BestellDatum 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ErlAfaArt</em> (Erledigung AfA-Art)
		/// </summary>
		string ErlAfaArt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>HerArt</em> (Herstellungsart)
		/// </summary>
		string HerArt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WertPap</em> (Merker Wertpapiere (Euroumstellg.))
		/// </summary>
		string WertPap 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AfaAusweis</em> (AfA-Satz ausweisen?)
		/// </summary>
		Nullable<Char> AfaAusweis 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AfaBegNeu</em> (Afa-Satz Zugang)
		/// </summary>
		string AfaBegNeu 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AfaBegNa</em> (Afa-Satz Anfangsbestand)
		/// </summary>
		string AfaBegNa 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>RundungsOption</em>
		/// </summary>
		Nullable<Char> RundungsOption 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>LieferantenNr</em>
		/// </summary>
		Nullable<Int32> LieferantenNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BuchSoAbschrBetrag</em> (Abschreibungsbetrag im letzten Jahr buchen (GenO)?)
		/// </summary>
		Nullable<Char> BuchSoAbschrBetrag 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>UStObjekt</em> (Umsatzsteuerobjekt)
		/// </summary>
		Nullable<Int16> UStObjekt 
		{
			get; set;
		}

    #endregion

    #region Interface

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlKtoVorbelegungen Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlKtoVorbelegungen Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlKtoVorbelegungen obj);

    #endregion
	}
}
