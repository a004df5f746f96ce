/*
 * Bundles seven values for one depreciation-run entry, all set only by the constructor because
 * every setter is private. Unlike the other parameter types, it neither derives from
 * ServiceParametersBase nor is marked Serializable.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public class AfaRechnenParamsInterop
    {
        #region Properties

        public int Count { get; private set; }
        public int WgId { get; private set; }
        public short WjId { get; private set; }
        public short Bereich { get; private set; }
        public string BereichBez { get; private set; }
        public string InvNr { get; private set; }
        public string InvBez { get; private set; }

        #endregion

        #region Con(De)structor

        /// <summary>
        /// Arguments are stored as passed, without validation; null strings stay null.
        /// </summary>
        public AfaRechnenParamsInterop(int count, int wgId, short wjId, short bereich, string bereichBez, string invNr, string invBez)
        {
            this.Count = count;
            this.WgId = wgId;
            this.WjId = wjId;
            this.Bereich = bereich;
            this.BereichBez = bereichBez;
            this.InvNr = invNr;
            this.InvBez = invBez;
        }

        #endregion
    }
}
