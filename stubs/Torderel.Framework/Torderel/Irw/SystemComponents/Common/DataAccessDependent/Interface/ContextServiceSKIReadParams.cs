// Stand-in for the context service's read parameters for the consultant's charts of accounts.

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class ContextServiceSKIReadParams
    {
        public int Bnr { get; set; }

        public int JahrVon { get; set; }

        public int JahrBis { get; set; }
        public enum SkiDataAvailability { All, Explicit }
        public ContextServiceSKIReadParams() { }
        public ContextServiceSKIReadParams(int bnr, int mnr, int wj) : this(bnr, mnr, wj, 0) { TypList.Clear(); }
        public ContextServiceSKIReadParams(int bnr, int mnr, int wj, int typ) { Bnr = bnr; BerNr = bnr; MandNr = mnr; JahrVon = wj; JahrBis = wj; TypList.Add(typ); }
        public int BerNr { get; set; }
        public int MandNr { get; set; }
        public int AmPC { get; set; }
        public bool Individuell { get; set; }
        public bool Kanzlei { get; set; }
        public bool Standard { get; set; }
        public bool Skr { get; set; }
        public bool Zot { get; set; }
        public bool ReadAllZuordnungen { get; set; }
        public bool ReadZuordnungenRz { get; set; }
        public SkiDataAvailability DataAvailability { get; set; }
        public System.Collections.Generic.List<string> AdditionalInfo { get; } = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<int> TypList { get; } = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<object> ValueList { get; } = new System.Collections.Generic.List<object>();
    }
}
