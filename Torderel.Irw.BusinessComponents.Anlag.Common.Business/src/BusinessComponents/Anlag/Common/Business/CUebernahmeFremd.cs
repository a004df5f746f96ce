/*
 * Opens the foreign-data takeover dialog through connect.UebernahmeFremd and returns its bool
 * result unchanged. Any exception passes through untouched.
 */
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    internal class CUebernahmeFremd : CBase, IUebernahmeFremd
    {
        public bool ShowDialog()
        {
            try
            {
                return connect.UebernahmeFremd.ShowDialog();
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
