// Stand-in for the framework's real-time tracing: tags of an operation code.
using System;

namespace Torderel.Framework.Diagnostics.RealTimeTracing
{
    [Flags]
    public enum OPCodeTags
    {
        None = 0
    }
}
