// Stand-in for the framework's event-broker thread choice.
namespace Torderel.Framework.EventModel
{
    public enum ThreadOption
    {
        /// <summary>On the publisher's thread.</summary>
        Publisher,
        /// <summary>On the UI thread (the host calls it at once, on the publisher's thread).</summary>
        UserInterface,
        /// <summary>On a pool thread.</summary>
        Background
    }
}
