/*
 * Owns the native handle opened for a data path; releasing it calls the native release function.
 * Lock tokens created with it need the handle still open when they are released.
 */
using System.Security;
using System.Security.Permissions;

using Microsoft.Win32.SafeHandles;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
	internal sealed class SafeZgvHandle : SafeHandleZeroOrMinusOneIsInvalid
	{
		#region Construction

		public static SafeZgvHandle Create(string datenPfad)
		{
			return NativeMethods.CreateZgvHandle(datenPfad);
		}

		private SafeZgvHandle()
			: base(true)
		{
		}

		#endregion

		#region Protected Methods

		protected override bool ReleaseHandle()
		{
			return NativeMethods.ReleaseZgvHandle(this.handle);
		}

		#endregion
	}
}
