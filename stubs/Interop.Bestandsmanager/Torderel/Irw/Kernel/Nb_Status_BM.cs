// Stand-in for Torderel.Irw.Kernel.Nb_Status_BM (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    /// <summary>A client's follow-up status (u_irw_MdtDatenNumZus.NacharbeitenstatusBM; 0: none).</summary>
    public enum Nb_Status_BM
    {
        NACHARBEITEN_ANLAGE_WIEDERHERSTELLEN = 1
    }
}
