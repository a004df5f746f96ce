namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchListeTempList : IExtendedMappedDataObjectList<IAnlBuchListeTemp>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlBuchListeTemp>, System.Collections.Generic.ICollection<IAnlBuchListeTemp>, System.Collections.Generic.IEnumerable<IAnlBuchListeTemp>, System.Collections.IEnumerable
    {
        IAnlBuchListeTemp NewAnlBuchListeTemp();
        IAnlBuchListeTempList Clone();
        IAnlBuchListeTempList Copy();
        bool Equals(IAnlBuchListeTempList obj);
    }
}
