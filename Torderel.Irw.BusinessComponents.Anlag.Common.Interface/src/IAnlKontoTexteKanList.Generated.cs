namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteKanList.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlKontoTexteKanList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteKan>
	{
		/// <summary>
		/// Creates a new instance of the 'Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteKan' object.
		/// </summary>
		/// <returns>The new instance of the 'Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteKan' object.</returns>
		IAnlKontoTexteKan NewAnlKontoTexteKan();

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlKontoTexteKanList Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlKontoTexteKanList Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlKontoTexteKanList obj);
	}
}
