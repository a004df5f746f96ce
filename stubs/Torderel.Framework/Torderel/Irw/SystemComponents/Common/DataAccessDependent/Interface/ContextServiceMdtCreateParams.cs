// Stand-in for the context service's parameters for creating a client-year Context.

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class ContextServiceMdtCreateParams
    {
        public ContextServiceMdtCreateParams()
        {
        }

        public ContextServiceMdtCreateParams(int bnr, int mnr, int wjBegin)
        {
            Bnr = bnr;
            Mnr = mnr;
            WjBegin = wjBegin;
        }

        public int Bnr { get; set; }

        public int Mnr { get; set; }

        public int WjBegin { get; set; }

        /// <summary>Create the Context without asking the SDD editor.</summary>
        public bool DontCallSdd { get; set; }
        public ContextServiceMdtCreateParams(int bnr, int mnr, int wjBegin, bool callFlags)
            : this(bnr, mnr, wjBegin)
        {
            if (!callFlags)
                DisableCallFlags();
        }
        public bool DontCallKtnMixer { get; set; }
        public bool DontCallRefsysMixer { get; set; }
        /// <summary>Switches off the follow-up calls made when a client is created.</summary>
        public void DisableCallFlags() { DontCallKtnMixer = true; DontCallRefsysMixer = true; }
    }
}
