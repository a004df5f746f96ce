/*
 * Serializable service parameter type that adds no members of its own to ServiceParametersBase.
 */
using System;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region AnlagManagerParams
    [Serializable]
    public class AnlagManagerParams :
        ServiceParametersBase
    {
        public AnlagManagerParams() { }
    }
    #endregion
}
