// Stands in for the framework's facts about the running program instance.
namespace Torderel.Framework.Utility
{
    public static class ApplicationInstance
    {
        /// <summary>True when the program runs inside the product's test container; the example start is none.</summary>
        public static bool IsTestContainer { get; set; }
    }
}
