namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBebuchteKontenIRW : IBaseObject
    {
        System.Nullable<int> KontoNr
        {
            get;
            set;
        }
        
        string KBez
        {
            get;
            set;
        }
        
        System.Nullable<byte> Kategorie
        {
            get;
            set;
        }
        
        System.Nullable<short> Sortierung
        {
            get;
            set;
        }
        
        string BsArt
        {
            get;
            set;
        }
        
        string BsArtName
        {
            get;
            set;
        }
        
        System.Nullable<int> SollKonto
        {
            get;
            set;
        }
        
        System.Nullable<int> HabenKonto
        {
            get;
            set;
        }
        
        string BuchTxt
        {
            get;
            set;
        }
        
        System.Nullable<char> Status
        {
            get;
            set;
        }
        
        IAnlBebuchteKontenIRW Clone();
        IAnlBebuchteKontenIRW Copy();
        bool Equals(IAnlBebuchteKontenIRW obj);
    }
}
