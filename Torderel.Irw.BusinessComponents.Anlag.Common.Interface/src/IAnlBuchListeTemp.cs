namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchListeTemp : IBaseObject
    {
        int ConnectionId
        {
            get;
            set;
        }
        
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
        
        int WgId
        {
            get;
            set;
        }
        
        string BsArt
        {
            get;
            set;
        }
        
        System.Nullable<int> KontoNr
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
        
        string BuchTxt
        {
            get;
            set;
        }
        
        System.Nullable<int> KontoSoll
        {
            get;
            set;
        }
        
        decimal AfaDesMonats
        {
            get;
            set;
        }
        
        decimal GesamteAfa
        {
            get;
            set;
        }
        
        decimal NichtVerrechAfa
        {
            get;
            set;
        }
        
        System.Nullable<int> KontoHaben
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> BelegDatum
        {
            get;
            set;
        }
        
        string InventarNr
        {
            get;
            set;
        }
        
        string InventarBez
        {
            get;
            set;
        }
        
        short ZeilenArt
        {
            get;
            set;
        }
        
        short BsArtSort
        {
            get;
            set;
        }
        
        System.Nullable<short> KorrekturSchluessel
        {
            get;
            set;
        }
        
        short KzKorrekturBs
        {
            get;
            set;
        }
        
        string Trennmarke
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
        
        int InstanzId
        {
            get;
            set;
        }
        
        IAnlBuchListeTemp Clone();
        IAnlBuchListeTemp Copy();
        bool Equals(IAnlBuchListeTemp obj);
    }
}
