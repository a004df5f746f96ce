namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBewegungView : IBaseObject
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
        
        int WgId
        {
            get;
            set;
        }
        
        System.DateTime BewegDatum
        {
            get;
            set;
        }
        
        System.Nullable<decimal> Bmgl
        {
            get;
            set;
        }
        
        System.Nullable<decimal> AhkBetrag
        {
            get;
            set;
        }
        
        System.Nullable<decimal> NAfa
        {
            get;
            set;
        }
        
        System.Nullable<decimal> SAfa
        {
            get;
            set;
        }
        
        System.Nullable<decimal> StWert
        {
            get;
            set;
        }
        
        System.Nullable<decimal> AHKAbzug
        {
            get;
            set;
        }
        
        System.Nullable<decimal> Foerderung
        {
            get;
            set;
        }
        
        System.Nullable<decimal> AltWaehrung
        {
            get;
            set;
        }
        
        string AltWkz
        {
            get;
            set;
        }
        
        System.Nullable<decimal> Kurs
        {
            get;
            set;
        }
        
        System.Nullable<int> Erfassungsart
        {
            get;
            set;
        }
        
        string BsBeleg1
        {
            get;
            set;
        }
        
        string BsBeleg2
        {
            get;
            set;
        }
        
        System.Nullable<int> BsKonto2
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> ImportZeit
        {
            get;
            set;
        }
        
        string VorlaufNr
        {
            get;
            set;
        }
        
        string ZIBelegID
        {
            get;
            set;
        }
        
        short BewegArtNr
        {
            get;
            set;
        }
        
        short IntNrBeweg
        {
            get;
            set;
        }
        
        char KzIntExt
        {
            get;
            set;
        }
        
        System.Nullable<short> AnzMon
        {
            get;
            set;
        }
        
        char FlagUmstellung
        {
            get;
            set;
        }
        
        System.Nullable<int> KontoNrNeu
        {
            get;
            set;
        }
        
        string KstNrNeu
        {
            get;
            set;
        }
        
        string KtrNrNeu
        {
            get;
            set;
        }
        
        System.Nullable<int> FilialNrNeu
        {
            get;
            set;
        }
        
        System.Nullable<int> NdNeu
        {
            get;
            set;
        }
        
        System.Nullable<decimal> Proz1
        {
            get;
            set;
        }
        
        System.Nullable<decimal> AhkAbzugVmst
        {
            get;
            set;
        }
        
        string BuchTxt
        {
            get;
            set;
        }
        
        System.Nullable<int> BmglRestNd
        {
            get;
            set;
        }
        
        System.Nullable<decimal> Erloes
        {
            get;
            set;
        }
        
        System.Nullable<char> Buchgewinn
        {
            get;
            set;
        }
        
        System.Nullable<short> EndgVerbAnw
        {
            get;
            set;
        }
        
        System.Nullable<int> BewegId
        {
            get;
            set;
        }
        
        System.Nullable<int> UmWgId
        {
            get;
            set;
        }
        
        IAnlBewegungView Clone();
        IAnlBewegungView Copy();
        bool Equals(IAnlBewegungView obj);
    }
}
