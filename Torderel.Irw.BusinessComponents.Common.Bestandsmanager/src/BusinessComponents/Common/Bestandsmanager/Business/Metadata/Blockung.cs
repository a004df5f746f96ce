/*
 * Blocking mode of an action entry ("Blockung" attribute): how positions and data are packed into
 * block files.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
    public enum Blockung
    {
        None,
        File,
        Multiple,
        Satzart2Position,
        AllPositionsBySatzart,
    }
}
