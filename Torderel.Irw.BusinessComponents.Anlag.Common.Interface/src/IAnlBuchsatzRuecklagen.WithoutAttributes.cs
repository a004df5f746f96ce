namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchsatzRuecklagen : IBaseObject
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
        
        System.Nullable<short> BuchTxtTyp
        {
            get;
            set;
        }
        
        IAnlBuchsatzRuecklagen Clone();
        IAnlBuchsatzRuecklagen Copy();
        bool Equals(IAnlBuchsatzRuecklagen obj);
    }
}
