namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchLog : IBaseObject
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
        
        System.DateTime BuchDat
        {
            get;
            set;
        }
        
        short Zaehler
        {
            get;
            set;
        }
        
        short ZaehlerBs
        {
            get;
            set;
        }
        
        string BsArt
        {
            get;
            set;
        }
        
        short EndgVerbAnw
        {
            get;
            set;
        }
        
        System.Nullable<int> KontoNr
        {
            get;
            set;
        }
        
        System.Nullable<int> KontoSoll
        {
            get;
            set;
        }
        
        System.Nullable<int> KontoHaben
        {
            get;
            set;
        }
        
        string KstNr
        {
            get;
            set;
        }
        
        string KtrNr
        {
            get;
            set;
        }
        
        System.Nullable<decimal> GesamteAfa
        {
            get;
            set;
        }
        
        System.Nullable<decimal> AfaDesMonats
        {
            get;
            set;
        }
        
        System.Nullable<decimal> NichtVerrechAfa
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> BelegDatum
        {
            get;
            set;
        }
        
        string BuchTxt
        {
            get;
            set;
        }
        
        System.Nullable<short> AbrechNr
        {
            get;
            set;
        }
        
        System.Nullable<short> KorrekturSchluessel
        {
            get;
            set;
        }
        
        System.Nullable<int> BeraterNr
        {
            get;
            set;
        }
        
        System.Nullable<int> MandNr
        {
            get;
            set;
        }
        
        System.Nullable<short> KzKorrekturBs
        {
            get;
            set;
        }
        
        string KorrBsTyp
        {
            get;
            set;
        }
        
        System.Nullable<int> RueckId
        {
            get;
            set;
        }
        
        System.Nullable<int> InvestId
        {
            get;
            set;
        }
        
        IAnlBuchLog Clone();
        IAnlBuchLog Copy();
        bool Equals(IAnlBuchLog obj);
    }
}
