// Stand-in for the COM coclass FunkPlanCheck of the BBComIF type library (the product's function-plan
// checker). It accepts any national-law path and year, and rates each account function by the codes the
// program knows: main-function types 1-4 and 6-8 (0 only without a number), additional-function types 0, 1, 3
// and 8 (see part 002's Conversion), 'I' or 'K' functions of a chart of accounts. It returns 0 for a valid
// function and 2 with the checker's error code (1-8, as 008's Pruefung names them) for an invalid one.
namespace Torderel.Interop.BBComIF
{
    public class FunkPlanCheck : IFunkPlanCheck
    {
        public int SetNatRechtDatapath(string path, int wj)
        {
            return string.IsNullOrEmpty(path) || wj <= 0 ? 1 : 0;
        }

        public int CheckFunktionsPlan(int skrNr, int bestArt, int strTyp, int hfTyp, int hfNr, int fktErg, int skiKz, out int errCode)
        {
            errCode = 0;
            if (hfTyp < 0 || hfTyp == 5 || hfTyp > 8 || (hfTyp == 0 && hfNr != 0))
                errCode = 1;    // Hauptfkt-Typ falsch
            else if (hfNr < 0 || (hfTyp != 0 && hfTyp != 8 && hfNr == 0))
                errCode = 2;    // Hauptfkt-Nr falsch
            else if (fktErg < 0)
                errCode = 3;    // FktErg falsch
            else if (strTyp != 0 && strTyp != 1 && strTyp != 3 && strTyp != 8)
                errCode = 6;    // ZusatzFkt falsch
            else if (skrNr <= 0 || (skiKz != 'I' && skiKz != 'K'))
                errCode = 7;    // Fkt im Skr falsch
            return errCode == 0 ? 0 : 2;
        }
    }
}
