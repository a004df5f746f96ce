namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchLogList : IExtendedMappedDataObjectList<IAnlBuchLog>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlBuchLog>, System.Collections.Generic.ICollection<IAnlBuchLog>, System.Collections.Generic.IEnumerable<IAnlBuchLog>, System.Collections.IEnumerable
    {
        IAnlBuchLog NewAnlBuchLog();
        IAnlBuchLogList Clone();
        IAnlBuchLogList Copy();
        bool Equals(IAnlBuchLogList obj);
    }
}
