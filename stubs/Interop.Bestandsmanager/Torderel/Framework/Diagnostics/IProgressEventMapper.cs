// Stand-in for Torderel.Framework.Diagnostics.IProgressEventMapper (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Diagnostics
{
    public interface IProgressEventMapper : System.IDisposable
    {
        void Advance();
        /// <summary>Advances the progress by one step (handed to the copy of a stream).</summary>
        System.Action OneStep { get; }
    }
}
