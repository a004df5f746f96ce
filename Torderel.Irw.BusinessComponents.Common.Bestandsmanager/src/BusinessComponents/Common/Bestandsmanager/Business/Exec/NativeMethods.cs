/*
 * Declares the native entry points for creating and releasing handles and lock tokens, with ANSI
 * strings and last-error capture. It adapts the void release functions to the boolean result that
 * SafeHandle.ReleaseHandle expects.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

using Microsoft.Win32.SafeHandles;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
	// Wrappers around DVREWEDZSZGV030A.dll

	internal static class NativeMethods
	{
		#region Public Methods

		[DllImport(zgvDllName, CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="ZGV_IRW_Create_HZGV")]
		internal extern static SafeZgvHandle CreateZgvHandle(string datenPfad);

		[DllImport(zgvDllName, CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="ZGV_IRW_Release_HZGV")]
		extern static void NativeReleaseZgvHandle(IntPtr hZgv);

		/// <summary>
		/// The marshaller wraps the returned token in a SafeZgvLock; SafeZgvLock.Create then
		/// attaches the handle that the later unlock needs.
		/// </summary>
		[DllImport(zgvDllName, CharSet = CharSet.Ansi, SetLastError = true, EntryPoint = "ZGV_IRW_Lock")]
		internal extern static SafeZgvLock CreateZgvToken(SafeZgvHandle hZgv, SafeZgvLock.LockKey key,
		                                                  int berNr, int mdtNr, int wjBeg, int skr, int lfdNr);

		[DllImport(zgvDllName, CharSet = CharSet.Ansi, SetLastError = true, EntryPoint = "ZGV_IRW_UnLock")]
		extern static void NativeReleaseZgvToken(SafeZgvHandle hZgv, IntPtr hZgvTok);

		/// <summary>
		/// Always reports success, since the native release returns nothing.
		/// </summary>
		internal static bool ReleaseZgvHandle(IntPtr hZgv)
		{
			NativeReleaseZgvHandle(hZgv);
			return true;
		}

		/// <summary>
		/// Unlocks only while the owning handle is usable; otherwise returns false without calling
		/// the native function.
		/// </summary>
		internal static bool ReleaseZgvToken(SafeZgvHandle hZgv, IntPtr hZgvTok)
		{
			if (!hZgv.IsInvalid && !hZgv.IsClosed)
			{
				// only release the token if the hZgv handle is valid and not closed
				NativeReleaseZgvToken(hZgv, hZgvTok);
				return true;
			}
			return false;
		}

		#endregion

		#region Private Fields

		private const string zgvDllName = "DVREWEDZSZGV030A.dll";

		#endregion
	}
}
