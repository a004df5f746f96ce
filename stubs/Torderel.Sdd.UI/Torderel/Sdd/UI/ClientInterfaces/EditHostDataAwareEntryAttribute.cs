// Stand-in for the SDD editor's marker of the plug-in's data entry.
using System;

namespace Torderel.Sdd.UI.ClientInterfaces
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EditHostDataAwareEntryAttribute : Attribute
    {
    }
}
