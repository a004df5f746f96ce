namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKostenstelle in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlKostenstelle : Torderel.Irw.Kernel.IBaseObject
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
		/// Gets or sets the 'KstNr' value.
		/// </summary>
		string KstNr
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'KstBezK' value.
		/// </summary>
		string KstBezK
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'KstBezL' value.
		/// </summary>
		string KstBezL
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'Bezug' value.
		/// </summary>
		string Bezug
		{
			get;
			set;
		}

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlKostenstelle Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlKostenstelle Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlKostenstelle obj);
	}
}
