namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	
	
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKost2 in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlKost2 : Torderel.Irw.Kernel.IBaseObject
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
		/// Gets or sets the 'WgId' value.
		/// </summary>
		int WgId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'DatumVon' value.
		/// </summary>
		DateTime DatumVon
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'DatumBis' value.
		/// </summary>
		DateTime DatumBis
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
		/// Gets or sets the 'Anteil' value.
		/// </summary>
		Nullable<decimal> Anteil
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'Prozentsatz' value.
		/// </summary>
		Nullable<decimal> Prozentsatz
		{
			get;
			set;
		}

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlKost2 Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlKost2 Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlKost2 obj);
	}
}
