namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchsatzSchablStd : IBaseObject
    {
        short SkrNr
        {
            get;
            set;
        }
        
        short Bereich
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
        
        short Jahr
        {
            get;
            set;
        }
        
        IAnlBuchsatzSchablStd Clone();
        IAnlBuchsatzSchablStd Copy();
        bool Equals(IAnlBuchsatzSchablStd obj);
    }
}
