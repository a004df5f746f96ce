// Stands in for the COM booking module's table-mixer record (KrFibuCom MixWjStamm): client and firm chart data
// handed to MischeTabellenPro (a COM record, so a struct).
namespace Torderel.Interop.KrFibuCom
{
    public struct MixWjStamm
    {
        public byte branchExist;
        public int branchId;
        public short branchKnrLen;
        public byte kan3Stufig;
        public byte kanExistiert;
        public short kanJahr;
        public short kanKtoNrLen;
        public short kanSkrJahr;
        public short kanSkrKnrLen;
        public short kanSkrNr;
        public byte mischeKtofkt;
        public byte mischeUslfkt;
        public short mpdKtoNrLen;
        public byte mpdKz204Ind;
        public byte mpdKz208Ind;
        public byte mpdKz208Kan;
        public byte mpdKz208Std;
        public short mpdSkrJahr;
        public short mpdSkrKnrLen;
        public short mpdSkrNr;
        public int mpdWjBeginn;
        public byte mpdKz204Kan;
    }
}
