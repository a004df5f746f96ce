/*
 * Est instant-capture controller: reports activity and installation, checks a document key, checks
 * deletions against additional-info strings and shows an init dialog.
 */
using System.Collections.ObjectModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface
{
	public interface ISoforterfassungEstWorkItem
	{
		bool IsActive { get; }
		void Check(BelegKey belegKey);
		void CheckDelete(ReadOnlyCollection<string> zusatzinfoList);

		bool IsEstInstalled();
		void ShowEstSoforterfInitDlg();
	}
}
