namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBestandRzList : IExtendedMappedDataObjectList<IAnlBestandRz>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlBestandRz>, System.Collections.Generic.ICollection<IAnlBestandRz>, System.Collections.Generic.IEnumerable<IAnlBestandRz>, System.Collections.IEnumerable
    {
        IAnlBestandRz NewAnlBestandRz();
        IAnlBestandRzList Clone();
        IAnlBestandRzList Copy();
        bool Equals(IAnlBestandRzList obj);
    }
}
