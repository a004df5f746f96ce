/*
 * Per-field UI contract: an extender publishes its field names and can show, focus, enable or hide
 * each field by that name; Show also receives the workspace to display in.
 */
using Torderel.Framework.PresentationModel.Workspaces;
using System.Collections.ObjectModel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public interface IExtender
	{
		ReadOnlyCollection<string> Fields { get; }

		void Show(string field, IWorkspace ws);

		void SetFocus(string field);

		bool CanFocus(string field);

		void EnableField(string field, bool enable);

		void SetFieldVisibility(string field, bool visibility);
	}
}
