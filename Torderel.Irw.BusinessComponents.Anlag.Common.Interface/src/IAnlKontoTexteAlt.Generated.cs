namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	
	
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlKontoTexteAlt : Torderel.Irw.Kernel.IBaseObject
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
		/// Gets or sets the 'KontoBez1' value.
		/// </summary>
		string KontoBez1
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'KontoBez2' value.
		/// </summary>
		string KontoBez2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'UrsprungStatus' value.
		/// </summary>
		Nullable<char> UrspStatus
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'Status' value.
		/// </summary>
		char Status
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'Automatik' value.
		/// </summary>
		char Automatik
		{
			get;
			set;
		}

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlKontoTexteAlt Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlKontoTexteAlt Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlKontoTexteAlt obj);
	}
}
