// Stand-in for the product's company form (Unternehmensform).

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public class UnternehmensForm
    {
        public string UnternehmensFormId { get; set; }

        public string UnternehmensFormKurz { get; set; }

        public string UnternehmensFormLang { get; set; }

        public short? UnternehmensTyp { get; set; }
    }
}
