/*
 * Bank iteration exposed to COM: Init, MoveFirst and MoveNext each return a bool, and Count, BLZ
 * and the account number are read-only properties.
 */
using System;
using System.Runtime.InteropServices;

namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("E6210E84-D44F-43a3-A5ED-A66CFF3991DF")]
	public interface IBankenIterator
	{
		bool Init();

		bool MoveFirst();

		bool MoveNext();

		int Count
		{
			get;
		}

		int BLZ
		{
			get;
		}

		string Bankkontonummer
		{
			get;
		}
	}
}
