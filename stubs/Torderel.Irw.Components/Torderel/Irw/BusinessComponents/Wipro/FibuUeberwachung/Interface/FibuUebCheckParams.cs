// Stand-in for the parameters of the Fibu monitoring check data.

namespace Torderel.Irw.BusinessComponents.Wipro.FibuUeberwachung.Interface
{
    public class FibuUebCheckParams
    {
        public int FiscalYearMonth { get; set; }

        public int EvaluationType { get; set; }
    }
}
