namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchsatzSchablone : IBaseObject
    {
        int MdtId
        {
            get;
            set;
        }
        
        short Bereich
        {
            get;
            set;
        }
        
        short WjId
        {
            get;
            set;
        }
        
        int KontoNr
        {
            get;
            set;
        }
        
        string BsArt
        {
            get;
            set;
        }
        
        System.Nullable<int> KontoNrSoll
        {
            get;
            set;
        }
        
        System.Nullable<int> KontoNrHaben
        {
            get;
            set;
        }
        
        string BuchTxt
        {
            get;
            set;
        }
        
        IAnlBuchsatzSchablone Clone();
        IAnlBuchsatzSchablone Copy();
        bool Equals(IAnlBuchsatzSchablone obj);
    }
}
