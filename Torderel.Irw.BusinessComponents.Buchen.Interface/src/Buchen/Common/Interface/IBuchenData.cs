/*
 * The booking data of one voucher as a booking container holds it under a key. Data is the voucher
 * as a TransferStapel (FibuBuchenData) or null where the data lives elsewhere (AhkBuchenData.DOS);
 * Dispose releases what the instance holds.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	public interface IBuchenData : IDisposable
	{
		TransferStapel Data { get; }
	}
}
