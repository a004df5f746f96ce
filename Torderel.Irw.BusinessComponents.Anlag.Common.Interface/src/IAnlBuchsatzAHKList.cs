namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchsatzAHKList : IExtendedMappedDataObjectList<IAnlBuchsatzAHK>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlBuchsatzAHK>, System.Collections.Generic.ICollection<IAnlBuchsatzAHK>, System.Collections.Generic.IEnumerable<IAnlBuchsatzAHK>, System.Collections.IEnumerable
    {
        IAnlBuchsatzAHK NewAnlBuchsatzAHK();
        IAnlBuchsatzAHKList Clone();
        IAnlBuchsatzAHKList Copy();
        bool Equals(IAnlBuchsatzAHKList obj);
    }
}
