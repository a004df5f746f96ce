namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchsatzAHK : IBaseObject
    {
        int MdtId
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
        
        short Natrecht
        {
            get;
            set;
        }
        
        IAnlBuchsatzAHK Clone();
        IAnlBuchsatzAHK Copy();
        bool Equals(IAnlBuchsatzAHK obj);
    }
}
