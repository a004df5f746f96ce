/*
 * Central error channel: exceptions are recorded as critical, optionally flagged uncritical, or
 * with an explicit severity; CheckCriticalError queries the state, with a silent variant.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// interface to be implemented by gui controllers that support a central error handling mechanism
	/// </summary>
	public interface ISupportBuchenError
	{
		void SetCriticalError(Exception e);

		void SetCriticalError(Exception e, bool uncritical);

		void SetBuchenError(Exception e, ErrorSeverity severity);
		
		bool CheckCriticalError();

		bool CheckCriticalError(bool silent);
	}
}
