namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlAuswKopfFussTyp : IBaseObject
    {
        int MdtId
        {
            get;
            set;
        }
        
        int KopfId
        {
            get;
            set;
        }
        
        int TypId
        {
            get;
            set;
        }
        
        char Ausgeben
        {
            get;
            set;
        }
        
        char Leerzeilen
        {
            get;
            set;
        }
        
        char Trennlinie
        {
            get;
            set;
        }
        
        char Filterkriterien
        {
            get;
            set;
        }
        
        IAnlAuswKopfFussTyp Clone();
        IAnlAuswKopfFussTyp Copy();
        bool Equals(IAnlAuswKopfFussTyp obj);
    }
}
