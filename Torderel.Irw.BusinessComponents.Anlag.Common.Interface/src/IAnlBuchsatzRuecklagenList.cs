namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchsatzRuecklagenList : IExtendedMappedDataObjectList<IAnlBuchsatzRuecklagen>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlBuchsatzRuecklagen>, System.Collections.Generic.ICollection<IAnlBuchsatzRuecklagen>, System.Collections.Generic.IEnumerable<IAnlBuchsatzRuecklagen>, System.Collections.IEnumerable
    {
        IAnlBuchsatzRuecklagen NewAnlBuchsatzRuecklagen();
        IAnlBuchsatzRuecklagenList Clone();
        IAnlBuchsatzRuecklagenList Copy();
        bool Equals(IAnlBuchsatzRuecklagenList obj);
    }
}
