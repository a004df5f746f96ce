// Stand-in for the COM coclass AllgInfo of krinfkmp.dll (user administration "NUKO"): reports
// user administration as active, the logged-on user as administrator, and no client year as locked.
using System;

namespace Torderel.Interop.KrInfkmp
{
    public class AllgInfo : IKRNuko
    {
        public void isNukoAktiv(out int pVal)
        {
            pVal = 1;
        }

        public void queryOB(INFKMP_TYP nProtTyp, int nChkMode, uint nBerater, uint nMandant, ushort nJahr, uint nZMSDNr, out int pVal)
        {
            pVal = 0;
        }

        public int getNukoUser(out string pUser, out string pKuerzel, out int pAdmin)
        {
            pUser = Environment.UserName;
            pKuerzel = Environment.UserName;
            pAdmin = 1;
            return 0;
        }
    }
}
