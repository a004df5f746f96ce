// Stand-in for the framework's list browser view: a searchable grid with an add-new link.
using System;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Framework.Windows.Controls
{
    public interface IListBrowserSmartPart : ISmartPart
    {
        /// <summary>Raised when the user confirms a row (double click or Enter).</summary>
        event EventHandler<DataEventArgs<ListBrowserResult>> NewListBrowserResult;

        /// <summary>Raised when the user clicks the add-new link.</summary>
        event EventHandler AddNew;

        /// <summary>The grid that shows the rows (an ExtendedGrid).</summary>
        object PlatformGrid { get; }

        object DataSource { get; set; }

        string FormattedSearchPrompt { get; set; }

        string AddNewLinkCaption { get; set; }

        /// <summary>The columns (property names) the search text is looked up in.</summary>
        void SetSearchColumnKeys(string[] keys);
    }
}
