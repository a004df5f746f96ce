/*
 * Declares the late-bound COM interface Pruefung calls: it first sets the national rule data path
 * and fiscal year, then checks each account function.
 */
using System;
using System.Runtime.InteropServices;

namespace Torderel.Interop.BBComIF
{
	[ComImport, Guid("CBD0F616-D0EE-4BF6-ACF6-0A89E92F733D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4160)]
	public interface IFunkPlanCheck
	{
		[DispId(1)]
		int SetNatRechtDatapath([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int wj);

		[DispId(2)]
		int CheckFunktionsPlan([In] int skrNr, [In] int bestArt, [In] int strTyp, [In] int hfTyp, [In] int hfNr, [In] int fktErg, [In] int skiKz, out int errCode);
	}
}
