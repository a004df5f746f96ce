namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlAuswKopfFussZeile : IBaseObject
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
        
        int ZeileId
        {
            get;
            set;
        }
        
        char Ausgeben
        {
            get;
            set;
        }
        
        string Inhalt1
        {
            get;
            set;
        }
        
        string Inhalt2
        {
            get;
            set;
        }
        
        string Inhalt3
        {
            get;
            set;
        }
        
        IAnlAuswKopfFussZeile Clone();
        IAnlAuswKopfFussZeile Copy();
        bool Equals(IAnlAuswKopfFussZeile obj);
    }
}
