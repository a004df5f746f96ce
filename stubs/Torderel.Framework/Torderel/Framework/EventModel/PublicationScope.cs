// Stand-in for the framework's event-broker scope of a publication.
namespace Torderel.Framework.EventModel
{
    public enum PublicationScope
    {
        /// <summary>Every subscriber of the application.</summary>
        Global,
        /// <summary>Subscribers in the publisher's work item only.</summary>
        WorkItem,
        /// <summary>Subscribers in the publisher's work item and its descendants.</summary>
        Descendants,
        /// <summary>Every subscriber of the application.</summary>
        Application
    }
}
