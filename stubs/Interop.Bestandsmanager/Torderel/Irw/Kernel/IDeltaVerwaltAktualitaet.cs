// Stand-in for Torderel.Irw.Kernel.IDeltaVerwaltAktualitaet (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IDeltaVerwaltAktualitaet
    {
        dynamic LetztesSenden { get; set; }
        dynamic ObjektIdAnlag { get; set; }
        dynamic ObjektIdFibu0 { get; set; }
        dynamic ObjektIdKost { get; set; }
        dynamic ObjektNrAnlag { get; set; }
        dynamic ObjektNrFibu0 { get; set; }
        dynamic ObjektNrKost { get; set; }
        dynamic WJ { get; set; }
    }
}
