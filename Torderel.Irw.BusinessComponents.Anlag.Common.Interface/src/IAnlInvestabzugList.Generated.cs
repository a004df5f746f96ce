namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInvestabzugList.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlInvestabzugList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInvestabzug>
	{
		/// <summary>
		/// Creates a new instance of the 'Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInvestabzug' object.
		/// </summary>
		/// <returns>The new instance of the 'Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInvestabzug' object.</returns>
		IAnlInvestabzug NewAnlInvestabzug();

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlInvestabzugList Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlInvestabzugList Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlInvestabzugList obj);
	}
}
