namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBestandRz : IBaseObject
    {
        System.Nullable<int> ZmsdNr
        {
            get;
            set;
        }
        
        int MandNr
        {
            get;
            set;
        }
        
        string MdtNameKurz
        {
            get;
            set;
        }
        
        System.DateTime WjAnf
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> WjEnd
        {
            get;
            set;
        }
        
        short Bereich
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> SichDatRZ
        {
            get;
            set;
        }
        
        System.Nullable<int> AnzahlInv
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> LoeschDatRZ
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> AuswahlDatRZ
        {
            get;
            set;
        }
        
        int BeraterNr
        {
            get;
            set;
        }
        
        string Basiswaehrung
        {
            get;
            set;
        }
        
        IAnlBestandRz Clone();
        IAnlBestandRz Copy();
        bool Equals(IAnlBestandRz obj);
    }
}
