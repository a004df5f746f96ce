/*
 * Serializable service parameters carrying one Kennung string, set by the one-argument constructor
 * or the public setter; the parameterless constructor leaves it null.
 */
using System;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region AnlTexteParams
    [Serializable]
    public class AnlTexteParams :
        ServiceParametersBase
    {
        #region Kennung
        public string Kennung { get; set; }
        #endregion

        public AnlTexteParams() { }

        public AnlTexteParams(string kennung)
        {
            Kennung = kennung;
        }
    }
    #endregion
}
