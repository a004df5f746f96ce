/*
 * Holds older error contracts. IError still compiles, with a warning. IErrorContainer is marked
 * obsolete with error set to true, so any use of it fails to compile.
 */
using System;
using System.Collections.Generic;
using Torderel.Framework.Validation;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contract interface for an IError
	/// </summary>
	[Obsolete("Use Torderel.Framework.Validation.IValidationResult instead.")]
	public interface IError
	{
		/// <summary>
		/// Category, MessageId and Field are all settable, so an error can be filled in after it is
		/// created.
		/// </summary>
		ErrorCategory Category
		{
			get;
			set;
		}

		string MessageId
		{
			get;
			set;
		}

		string Field
		{
			get;
			set;
		}


		/// <summary>
		/// Fuegt dem IError Parameter hinzu.
		/// WICHTIG: Muss analog zu Error.GetParameter() entspechend implementiert sein.
		/// </summary>
		void SetParameter(params string[] parameter);

		/// <summary>
		/// Liefert die von IError indizierte Parameter-Liste zurück.
		/// WICHTIG: Muss analog zu Error.SetParameter() entspechend implementiert sein.
		/// </summary>
		string[] GetParameter();
	}

	/// <summary>
	/// Contract interface for an ErrorContainer
	/// </summary>
	[Obsolete("Use Torderel.Framework.Validation.IValidationResultCollection instead.", true)]
	public interface IErrorContainer
	{
		IList<IError> Errors
		{
			get;
		}

		/// <summary>
		/// CreateError returns a new IError, and Add takes another container of the same obsolete
		/// type.
		/// </summary>
		IError CreateError();

		void Add(IErrorContainer ec);
	}
}
