using System;
using System.Runtime.InteropServices;

namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
	/// <summary>
	/// Debitorenart (ob Debitor oder Kreditor)
	/// </summary>
	[Guid("C8344FA7-EA32-4a5a-820E-68E223790E2A")]
	[ComVisible(true)]
	public enum GPTyp
	{
		/// <summary>
		/// Debitor
		/// </summary>
		Deb = 0,
		/// <summary>
		/// Kreditor
		/// </summary>
		Kred = 1,
		Debitoren = 2,
		Kreditoren = 3
	}
}
