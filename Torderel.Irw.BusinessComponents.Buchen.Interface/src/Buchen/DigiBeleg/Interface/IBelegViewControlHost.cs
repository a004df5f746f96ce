using System;

namespace Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.Interface
{
	/// <summary>
	/// Work item to host 
	/// THIS WORKITEM IS ONLY TO BE USED TILL HIGHBUCHEN CAN BE USED WITH THE STANDARDUI.IRWP5 FRAMEWORK(SBUKA-92)
	/// DO NOT CALL THIS OUTSIDE OF THE LINKBELEG WORK ITEM.
	/// </summary>
	public interface IBelegViewControlHost
	{
		/// <summary>
		/// OCX vom IrLink 
		/// </summary>
		Object BelegviewCtrl
		{get;}
	}
}
