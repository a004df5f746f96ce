namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAltList.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlKontoTexteAltList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteAlt>
	{
		/// <summary>
		/// Creates a new instance of the 'Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt' object.
		/// </summary>
		/// <returns>The new instance of the 'Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt' object.</returns>
		IAnlKontoTexteAlt NewAnlKontoTexteAlt();

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlKontoTexteAltList Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlKontoTexteAltList Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlKontoTexteAltList obj);
	}
}
