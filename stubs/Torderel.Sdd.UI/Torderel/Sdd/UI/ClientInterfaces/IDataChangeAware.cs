// Stand-in for the SDD editor's IDataChangeAware: a plug-in whose data the editor saves.

namespace Torderel.Sdd.UI.ClientInterfaces
{
    public interface IDataChangeAware
    {
        bool IsDirty();

        void Save();
    }
}
