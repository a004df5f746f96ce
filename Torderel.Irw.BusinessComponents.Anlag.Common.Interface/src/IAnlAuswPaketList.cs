namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlAuswPaketList : IExtendedMappedDataObjectList<IAnlAuswPaket>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAuswPaket>, System.Collections.Generic.ICollection<IAnlAuswPaket>, System.Collections.Generic.IEnumerable<IAnlAuswPaket>, System.Collections.IEnumerable
    {
        IAnlAuswPaket NewAnlAuswPaket();
        IAnlAuswPaketList Clone();
        IAnlAuswPaketList Copy();
        bool Equals(IAnlAuswPaketList obj);
    }
}
