/*
 * Cost-centre info line holding two editable cost-centre strings, one per cost field.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Interface
{
	/// <summary>
	/// KostenstellenInfozeilenWorkitem
	/// </summary>
	public interface IBuchenKostInfozeileWorkitem
	{
		string Kostenstelle1
		{
			get;
			set;
		}

		string Kostenstelle2
		{
            get;
			set;
		}
	}
}
