// Stand-in for the COM coclass FunkPlanCheck of the BBComIF type library (the product's function-plan
// checker). It keeps the national-law path and year it is given and rates each account function by the codes
// the program knows: main-function types 1-4 and 6-8, additional-function types 0, 1, 3 and 8 (see part 002's
// Conversion). It returns 0 for a valid function and 2 with the checker's error code for an invalid one.
namespace Torderel.Interop.BBComIF
{
    public class FunkPlanCheck : IFunkPlanCheck
    {
        private string natRechtPath;
        private int wj;

        public int SetNatRechtDatapath(string path, int wj)
        {
            if (string.IsNullOrEmpty(path) || wj <= 0)
            {
                return 1;
            }
            natRechtPath = path;
            this.wj = wj;
            return 0;
        }

        public int CheckFunktionsPlan(int skrNr, int bestArt, int strTyp, int hfTyp, int hfNr, int fktErg, int skiKz, out int errCode)
        {
            errCode = 0;
            if (hfTyp < 0 || hfTyp == 5 || hfTyp > 8 || (hfTyp == 0 && hfNr != 0))
                errCode = 1;    // Hauptfkt-Typ falsch
            else if (hfNr < 0 || (hfTyp != 8 && hfNr == 0))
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
