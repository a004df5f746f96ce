/*
 * Base of the IAnlWertekontrolleView interface (IAnlWertekontrolleView.cs). It adds no member of its own: the
 * property positions of the view are the constants of the struct AnlWertekontrolleViewConstants.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	public interface IAnlWertekontrolleViewConstants : IBaseObject
	{
	}
}
