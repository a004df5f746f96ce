// Stand-in for the product's IZessionstexteList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IZessionstexteList : IList<IZessionstexte>
    {
        IZessionstexte NewZessionstexte();

        IZessionstexteList Copy();

        /// <summary>A new text entry added to the list.</summary>
        IZessionstexte AddNew();
    }
}
