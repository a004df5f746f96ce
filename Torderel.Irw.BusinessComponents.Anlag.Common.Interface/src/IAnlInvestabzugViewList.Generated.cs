namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInvestabzugViewList.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlInvestabzugViewList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInvestabzugView>
	{
		/// <summary>
		/// Creates a new instance of the 'Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInvestabzugView' object.
		/// </summary>
		/// <returns>The new instance of the 'Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInvestabzugView' object.</returns>
		IAnlInvestabzugView NewAnlInvestabzugView();

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlInvestabzugViewList Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlInvestabzugViewList Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlInvestabzugViewList obj);
	}
}
