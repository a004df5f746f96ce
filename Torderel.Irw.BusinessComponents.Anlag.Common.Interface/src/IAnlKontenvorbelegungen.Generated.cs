namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	
	
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlKontenvorbelegungen : Torderel.Irw.Kernel.IBaseObject
	{
		/// <summary>
		/// Gets or sets the 'MandantenId' value.
		/// </summary>
		int MdtId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'Bereich' value.
		/// </summary>
		short Bereich
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'WirtschaftsjahrId' value.
		/// </summary>
		short WjId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'KontoNr' value.
		/// </summary>
		int KontoNr
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'AfaArt' value.
		/// </summary>
		Nullable<short> AfaArt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'AfaArtAlt' value.
		/// </summary>
		Nullable<short> AfaArtAlt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'AfaAusweis' value.
		/// </summary>
		Nullable<char> AfaAusweis
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'AfaBeginnAlt' value.
		/// </summary>
		string AfaBegNa
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'AfaBeginnNeu' value.
		/// </summary>
		string AfaBegNeu
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'AfaProz' value.
		/// </summary>
		Nullable<decimal> AfaProz
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'AhkDatum' value.
		/// </summary>
		Nullable<DateTime> AhkDatum
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'BestellDatum' value.
		/// </summary>
		Nullable<DateTime> BestellDatum
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'BuchungSoPo' value.
		/// </summary>
		Nullable<char> BuchungSoPo
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'ErlAfaArt' value.
		/// </summary>
		string ErlAfaArt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'FilialNr' value.
		/// </summary>
		Nullable<int> FilialNr
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GesND' value.
		/// </summary>
		Nullable<int> GesND
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'HerArt' value.
		/// </summary>
		string HerArt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'IndividuellTabellenNr' value.
		/// </summary>
		string IndTabNr
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'KstNr' value.
		/// </summary>
		string KstNr
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'KtrNr' value.
		/// </summary>
		string KtrNr
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'LebLaufAkt' value.
		/// </summary>
		Nullable<char> LebLaufAkt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'RestBegZeit' value.
		/// </summary>
		Nullable<short> RestBegZeit
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'Restwert' value.
		/// </summary>
		Nullable<char> Restw
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'SofortAfaBerueck' value.
		/// </summary>
		Nullable<char> SAfaBerueck
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'SofortAfaGesProz' value.
		/// </summary>
		Nullable<decimal> SAfaGesProz
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'StdSofortAfa' value.
		/// </summary>
		Nullable<short> StdSAfa
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'UebDegLin' value.
		/// </summary>
		Nullable<char> UebDegLin
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'VersArt' value.
		/// </summary>
		Nullable<short> VersArt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'WertPap' value.
		/// </summary>
		string WertPap
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'RundungsOption' value.
		/// </summary>
		Nullable<char> RundungsOption
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'F_GesND' value.
		/// </summary>
		Nullable<char> F_GesND
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'F_AfaProz' value.
		/// </summary>
		Nullable<char> F_AfaProz
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'AnhalteProz' value.
		/// </summary>
		Nullable<decimal> AnhalteProz
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'KalkZins' value.
		/// </summary>
		Nullable<decimal> KalkZins
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'LieferantenNr' value.
		/// </summary>
		Nullable<int> LieferantenNr
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'BuchSoAbschrBetrag' value.
		/// </summary>
		Nullable<char> BuchSoAbschrBetrag
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'USTObjekt' value.
		/// </summary>
		short UStObjekt
		{
			get;
			set;
		}

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlKontenvorbelegungen Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlKontenvorbelegungen Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlKontenvorbelegungen obj);
	}
}
