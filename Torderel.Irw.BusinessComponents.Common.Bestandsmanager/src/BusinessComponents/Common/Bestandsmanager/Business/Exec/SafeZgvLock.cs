/*
 * Owns a native lock token created for a ZGV handle and a key, and keeps that handle so the token
 * can be unlocked through it. NativeMethods skips the unlock once the handle is closed or invalid,
 * so each token holds a reference on its handle until the token is released.
 */
using System.Security;
using System.Security.Permissions;

using Microsoft.Win32.SafeHandles;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
	internal sealed class SafeZgvLock : SafeHandleZeroOrMinusOneIsInvalid
	{
		#region Types

		public enum LockKey
		{
			TrafoIndExcl = 901,
		}

		#endregion

		#region Construction

		public static SafeZgvLock Create(SafeZgvHandle hZgv, LockKey key, int berNr, int mdtNr, int wjBeg, int skr, int lfdNr)
		{
			SafeZgvLock lockToken = NativeMethods.CreateZgvToken(hZgv, key, berNr, mdtNr, wjBeg, skr, lfdNr);

			lockToken.zgvHandle = hZgv;
			if (!lockToken.IsInvalid)
			{
				hZgv.DangerousAddRef(ref lockToken.zgvHandleAddRef);
			}

			return lockToken;
		}

		private SafeZgvLock()
			: base(true)
		{
		}

		#endregion

		#region Protected Methods

		protected override bool ReleaseHandle()
		{
			bool released = NativeMethods.ReleaseZgvToken(this.zgvHandle, this.handle);
			if (this.zgvHandleAddRef)
			{
				this.zgvHandleAddRef = false;
				this.zgvHandle.DangerousRelease();
			}
			return released;
		}

		#endregion

		#region Private Fields

		private SafeZgvHandle zgvHandle;

		private bool zgvHandleAddRef;

		#endregion
	}
}
