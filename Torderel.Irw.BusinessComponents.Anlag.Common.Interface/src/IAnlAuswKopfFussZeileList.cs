namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlAuswKopfFussZeileList : IExtendedMappedDataObjectList<IAnlAuswKopfFussZeile>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAuswKopfFussZeile>, System.Collections.Generic.ICollection<IAnlAuswKopfFussZeile>, System.Collections.Generic.IEnumerable<IAnlAuswKopfFussZeile>, System.Collections.IEnumerable
    {
        IAnlAuswKopfFussZeile NewAnlAuswKopfFussZeile();
        IAnlAuswKopfFussZeileList Clone();
        IAnlAuswKopfFussZeileList Copy();
        bool Equals(IAnlAuswKopfFussZeileList obj);
    }
}
