namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlKontenvorbelegungenList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontenvorbelegungen>
	{
		/// <summary>
		/// Creates a new instance of the 'Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen' object.
		/// </summary>
		/// <returns>The new instance of the 'Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen' object.</returns>
		IAnlKontenvorbelegungen NewAnlKontenvorbelegungen();

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlKontenvorbelegungenList Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlKontenvorbelegungenList Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlKontenvorbelegungenList obj);
	}
}
