// Stand-in for Torderel.Framework.IBearbeitungssperren (the product's framework/kernel): one editing lock of a client(-year).
namespace Torderel.Framework
{
    public interface IBearbeitungssperren
    {
        int BerNr { get; set; }
        int MandNr { get; set; }
        int WjBeg { get; set; }
        string AktionInfo { get; set; }
        string WsName { get; set; }
        string Username { get; set; }
        System.DateTime EntryTimestamp { get; set; }
    }
}
