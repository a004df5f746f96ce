namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;
    
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBewegung : IBaseObject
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
        
        System.Nullable<decimal> StWert
        {
            get;
            set;
        }
        
        System.Nullable<short> AnzMon
        {
            get;
            set;
        }
        
        System.Nullable<decimal> AhkBetrag
        {
            get;
            set;
        }
        
        System.Nullable<short> AbzugsArt
        {
            get;
            set;
        }
        
        System.Nullable<decimal> SAfa
        {
            get;
            set;
        }
        
        System.Nullable<decimal> NAfa
        {
            get;
            set;
        }
        
        System.Nullable<decimal> Nachholung
        {
            get;
            set;
        }
        
        System.Nullable<decimal> SAfaAufzuLj
        {
            get;
            set;
        }
        
        object F_AhkBetrag
        {
            get;
            set;
        }
        
        object F_NAfa
        {
            get;
            set;
        }
        
        object F_SAfa
        {
            get;
            set;
        }
        
        object F_StWert
        {
            get;
            set;
        }
        
        object F_Bmgl
        {
            get;
            set;
        }
        
        char FlagUmstellung
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> EndeMonatSchicht
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> EndeMonatIndiv
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> BmglDatum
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
        
        string ZielInventarNr
        {
            get;
            set;
        }
        
        System.Nullable<int> NdNeu
        {
            get;
            set;
        }
        
        System.Nullable<short> StapelWgId
        {
            get;
            set;
        }
        
        System.Nullable<decimal> Proz1
        {
            get;
            set;
        }
        
        System.Nullable<decimal> Proz2
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> AfaBeg
        {
            get;
            set;
        }
        
        System.Nullable<int> ZuschNd
        {
            get;
            set;
        }
        
        System.Nullable<decimal> AhkAbzugErst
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
        
        System.Nullable<decimal> Bmgl
        {
            get;
            set;
        }
        
        System.Nullable<int> BmglRestNd
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> UmPlusDatum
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
        
        System.Nullable<int> BsKonto2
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
        
        System.Nullable<char> BsSHKennung
        {
            get;
            set;
        }
        
        System.Nullable<short> BsAbrNr
        {
            get;
            set;
        }
        
        System.Nullable<short> EndgVerbAnw
        {
            get;
            set;
        }
        
        System.Nullable<short> BuchsatzId
        {
            get;
            set;
        }
        
        System.Nullable<decimal> Kurs
        {
            get;
            set;
        }
        
        string VorlaufNr
        {
            get;
            set;
        }
        
        System.Nullable<int> BewegId
        {
            get;
            set;
        }
        
        System.Nullable<char> GeprueftAnl
        {
            get;
            set;
        }
        
        System.Nullable<System.DateTime> ImportZeit
        {
            get;
            set;
        }
        
        string Vkz
        {
            get;
            set;
        }
        
        System.Nullable<short> BuSchluessel
        {
            get;
            set;
        }
        
        System.Nullable<decimal> BuSatz
        {
            get;
            set;
        }
        
        string ZIBelegID
        {
            get;
            set;
        }
        
        System.Nullable<short> FBiG
        {
            get;
            set;
        }
        
        System.Nullable<int> DelVersion
        {
            get;
            set;
        }
        
        System.Nullable<int> Stapelidentifikator
        {
            get;
            set;
        }
        
        System.Nullable<int> Belegidentifikator
        {
            get;
            set;
        }
        
        System.Nullable<short> Folgebuchungszaehler
        {
            get;
            set;
        }
        
        System.Nullable<short> Splittsatzzaehler
        {
            get;
            set;
        }
        
        System.Nullable<byte> Kontorolle
        {
            get;
            set;
        }
        
        System.Nullable<byte> Kontobewegungstyp
        {
            get;
            set;
        }
        
        System.Nullable<short> Erweiterungszaehler
        {
            get;
            set;
        }
        
        System.Nullable<decimal> NAfaGewinn
        {
            get;
            set;
        }
        
        System.Nullable<decimal> NAfaAufwand
        {
            get;
            set;
        }
        
        System.Nullable<decimal> SAfaGewinn
        {
            get;
            set;
        }
        
        System.Nullable<decimal> SAfaErtrag
        {
            get;
            set;
        }
        
        System.Nullable<int> UmWgId
        {
            get;
            set;
        }
        
        IAnlBewegung Clone();
        IAnlBewegung Copy();
        bool Equals(IAnlBewegung obj);
    }
}
