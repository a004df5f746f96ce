namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchsatzSchablStdList : IExtendedMappedDataObjectList<IAnlBuchsatzSchablStd>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlBuchsatzSchablStd>, System.Collections.Generic.ICollection<IAnlBuchsatzSchablStd>, System.Collections.Generic.IEnumerable<IAnlBuchsatzSchablStd>, System.Collections.IEnumerable
    {
        IAnlBuchsatzSchablStd NewAnlBuchsatzSchablStd();
        IAnlBuchsatzSchablStdList Clone();
        IAnlBuchsatzSchablStdList Copy();
        bool Equals(IAnlBuchsatzSchablStdList obj);
    }
}
