namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteKan in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlKontoTexteKan : Torderel.Irw.Kernel.IBaseObject
	{
		/// <summary>
		/// Gets or sets the 'BeraterNr' value.
		/// </summary>
		int BeraterNr
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'Jahr' value.
		/// </summary>
		short Jahr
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
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlKontoTexteKan Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlKontoTexteKan Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlKontoTexteKan obj);
	}
}
