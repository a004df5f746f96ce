/*
 * Describes a dialog type by four window flags and a read-only list of its key strings.
 */
using System.Collections.ObjectModel;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Kennung fuer den Dialogtyp
	/// </summary>
	public interface IDialogType
	{
		bool IsLuLSachverhaltWindow { get; }
		bool IsSachverhaltWindow { get; }
		bool IsEuWindow { get; }
		bool IsWkzWindow { get; }

		ReadOnlyCollection<string> DialogTypeKeys { get; }
	}
}
