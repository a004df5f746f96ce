namespace Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.Interface
{
	/// <summary>
	/// Extender for Beleg view control, to be used in the LinkBelegDokument workitem.
	/// </summary>
	public interface IBelegViewControlExtender
	{
		/// <summary>
		/// MouseActivation of the belegview control.
		/// THIS IS A TEMPORARY SOLUTION - USE IT ONLY TILL HIGHBUCHEN CAN BE USED WITH THE STANDARDUI.IRWP5 FRAMEWORK (SBUKA-92).
		/// DO NOT CALL THIS OUTSIDE OF THE LINKBELEG WORK ITEM.
		/// </summary>
		bool MouseActivation { get; set; }
	}
}
