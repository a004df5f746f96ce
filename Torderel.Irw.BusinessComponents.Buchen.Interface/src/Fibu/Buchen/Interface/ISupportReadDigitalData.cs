/*
 * Marks a type that offers a parameterless ReadDigitalData call.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public interface ISupportReadDigitalData
    {
        void ReadDigitalData();
    }
}
