namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlAuswKopfFussList : IExtendedMappedDataObjectList<IAnlAuswKopfFuss>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAuswKopfFuss>, System.Collections.Generic.ICollection<IAnlAuswKopfFuss>, System.Collections.Generic.IEnumerable<IAnlAuswKopfFuss>, System.Collections.IEnumerable
    {
        IAnlAuswKopfFuss NewAnlAuswKopfFuss();
        IAnlAuswKopfFussList Clone();
        IAnlAuswKopfFussList Copy();
        bool Equals(IAnlAuswKopfFussList obj);
    }
}
