namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKostentraegerTempIRW in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlKostentraegerTempIRW : Torderel.Irw.Kernel.IBaseObject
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
		/// Gets or sets the 'KtrNr' value.
		/// </summary>
		string KtrNr
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'KtrBezK' value.
		/// </summary>
		string KtrBezK
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'KtrBezL' value.
		/// </summary>
		string KtrBezL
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
		/// Gets or sets the 'ConnectionId' value.
		/// </summary>
		int ConnectionId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InstanzId' value.
		/// </summary>
		int InstanzId
		{
			get;
			set;
		}

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlKostentraegerTempIRW Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlKostentraegerTempIRW Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlKostentraegerTempIRW obj);
	}
}
