namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlAuswPaket : IBaseObject
    {
        int MdtId
        {
            get;
            set;
        }
        
        short PaketId
        {
            get;
            set;
        }
        
        string PaketBez
        {
            get;
            set;
        }
        
        string Paketbeschreibung
        {
            get;
            set;
        }
        
        System.Nullable<short> RZQualitaet
        {
            get;
            set;
        }
        
        System.Nullable<short> RZBindung
        {
            get;
            set;
        }
        
        System.Nullable<char> PaketKopf
        {
            get;
            set;
        }
        
        System.Nullable<short> KopfNr
        {
            get;
            set;
        }
        
        System.Nullable<char> KopfStatus
        {
            get;
            set;
        }
        
        IAnlAuswPaket Clone();
        IAnlAuswPaket Copy();
        bool Equals(IAnlAuswPaket obj);
    }
}
