// Stand-in for Torderel.Irw.Kernel.DnstObjekttypen (the product's framework/kernel): the record types (Satzart) the Bestandsmanager (part 005) names.
namespace Torderel.Irw.Kernel
{
    public enum DnstObjekttypen
    {
        /// <summary>The asset main record (its control record is 9931, DataReader2StreamRz).</summary>
        ANLHA = 9930
    }
}
