namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBebuchteKontenIRWList : IExtendedMappedDataObjectList<IAnlBebuchteKontenIRW>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlBebuchteKontenIRW>, System.Collections.Generic.ICollection<IAnlBebuchteKontenIRW>, System.Collections.Generic.IEnumerable<IAnlBebuchteKontenIRW>, System.Collections.IEnumerable
    {
        IAnlBebuchteKontenIRW NewAnlBebuchteKontenIRW();
        IAnlBebuchteKontenIRWList Clone();
        IAnlBebuchteKontenIRWList Copy();
        bool Equals(IAnlBebuchteKontenIRWList obj);
    }
}
