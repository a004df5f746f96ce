namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBewegungViewList : IExtendedMappedDataObjectList<IAnlBewegungView>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlBewegungView>, System.Collections.Generic.ICollection<IAnlBewegungView>, System.Collections.Generic.IEnumerable<IAnlBewegungView>, System.Collections.IEnumerable
    {
        IAnlBewegungView NewAnlBewegungView();
        IAnlBewegungViewList Clone();
        IAnlBewegungViewList Copy();
        bool Equals(IAnlBewegungViewList obj);
    }
}
