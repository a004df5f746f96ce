// Stand-in for the product's IMdtDatenImBereich data-object contract (Stammdaten; used by Sdd, Buchen, Bestandsmanager) (one row of table MdtDatenImBereich).
// The values live in a DataRow; see MdtDatenImBereich.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMdtDatenImBereich : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        short BereichsID { get; set; }

        int DatumVon { get; set; }

        int DatumBis { get; set; }

        short? MonatAbschluss { get; set; }

        char Abschlussart { get; set; }

        string SSFP { get; set; }

        string ZuordnungstabJahresabschl { get; set; }

        /// <summary>1: the year-end page offers every version of the assignment tables.</summary>
        short? ZuordnungstabelleVersAnz { get; set; }

        string BeschreibenderTextBilanz { get; set; }

        IMdtDatenImBereich Copy();

        void CopyFrom(IDataObject source);
    }
}
