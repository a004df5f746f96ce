namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBewegungList : IExtendedMappedDataObjectList<IAnlBewegung>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlBewegung>, System.Collections.Generic.ICollection<IAnlBewegung>, System.Collections.Generic.IEnumerable<IAnlBewegung>, System.Collections.IEnumerable
    {
        IAnlBewegung NewAnlBewegung();
        IAnlBewegungList Clone();
        IAnlBewegungList Copy();
        bool Equals(IAnlBewegungList obj);
    }
}
