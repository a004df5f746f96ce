/*
 * A plain holder for an info text and a SelectNextList flag. Neither property checks or changes
 * its value.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public class RechnungAusstiegData
	{
		private string infoText;

		public string InfoText
		{
			get { return infoText; }
			set { infoText = value; }
		}

		private bool selectNextList;

		public bool SelectNextList
		{
			get { return selectNextList; }
			set { selectNextList = value; }
		}
	}
}
