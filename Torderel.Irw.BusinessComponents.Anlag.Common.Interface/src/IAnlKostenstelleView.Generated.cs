namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKostenstelleView in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlKostenstelleView : Torderel.Irw.Kernel.IBaseObject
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
		/// Gets or sets the 'WjBeginn' value.
		/// </summary>
		int WjBeginn
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'WjEnde' value.
		/// </summary>
		int WjEnde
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
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlKostenstelleView Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlKostenstelleView Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlKostenstelleView obj);
	}
}
