/*
 * Exposes read-only state for Fibu extender work items: a BuchenValueTypeConverter, the
 * IsStapelErfassen flag and LastFocusedField.
 */
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	public interface IFibuExtenderWorkItemBase
  {
		BuchenValueTypeConverter ValueTypeConverter { get; }
		bool IsStapelErfassen { get; }
    string LastFocusedField { get; }
  }
}
