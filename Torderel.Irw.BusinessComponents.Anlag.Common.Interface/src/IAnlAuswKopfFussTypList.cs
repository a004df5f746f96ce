namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlAuswKopfFussTypList : IExtendedMappedDataObjectList<IAnlAuswKopfFussTyp>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAuswKopfFussTyp>, System.Collections.Generic.ICollection<IAnlAuswKopfFussTyp>, System.Collections.Generic.IEnumerable<IAnlAuswKopfFussTyp>, System.Collections.IEnumerable
    {
        IAnlAuswKopfFussTyp NewAnlAuswKopfFussTyp();
        IAnlAuswKopfFussTypList Clone();
        IAnlAuswKopfFussTypList Copy();
        bool Equals(IAnlAuswKopfFussTypList obj);
    }
}
