// Stand-in for the product's IContextBusinessSddService as the Bestandsmanager (part 005) needs it from the container:
// keeps the central-client numbers (ZmsdNr) it is given with UpdateNumZus (client, name, SDD id) in the central register
// (SddRegister, a file, with the clients NewSddMdt creates) and answers from it; service overviews (UpdateLeistungsuebersicht)
// are kept as given; no SDD changes are recorded here.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IContextBusinessSddService), AddOnDemand = true)]
    public class ContextBusinessSddService : IContextBusinessSddService
    {
        private static Dictionary<int, Tuple<int, int, string, Guid>> NumZus
        {
            get { return SddRegister.Read(); }
        }

        /// <summary>The service overviews given, in order (context, info).</summary>
        public static readonly List<KeyValuePair<Context, object>> Leistungsuebersichten = new List<KeyValuePair<Context, object>>();

        /// <summary>UpdateNumZus(zmsdNr, bnr, mnr, name): the client a central client number stands for (a known number keeps its SDD id).</summary>
        public dynamic UpdateNumZus(params object[] args)
        {
            SddRegister.Register(Convert.ToInt32(args[0]), Convert.ToInt32(args[1]), Convert.ToInt32(args[2]), (string)args[3], Guid.Empty);
            return new ServiceResultValueBase<bool>(true);
        }

        /// <summary>(ZmsdNr, classification) of client bnr/mnr: (0, "") when it has none.</summary>
        public dynamic GetZmsdAndKlassifizierungFromBM(params object[] args)
        {
            int bnr = Convert.ToInt32(args[0]), mnr = Convert.ToInt32(args[1]);
            foreach (var entry in NumZus)
                if (entry.Value.Item1 == bnr && entry.Value.Item2 == mnr)
                    return new ServiceResultValueBase<KeyValuePair<int, string>>(new KeyValuePair<int, string>(entry.Key, string.Empty));
            return new ServiceResultValueBase<KeyValuePair<int, string>>(new KeyValuePair<int, string>(0, string.Empty));
        }

        public dynamic GetSddGuid(params object[] args)
        {
            Tuple<int, int, string, Guid> entry = null;
            bool found = args[0] != null && NumZus.TryGetValue(Convert.ToInt32(args[0]), out entry);
            return new ServiceResultValueBase<Guid>(found ? entry.Item4 : Guid.Empty);
        }

        /// <summary>GetBmFromGuidOrZmsd(sddId, zmsdNr): (bnr, mnr) of the central client, (0, 0) when unknown.</summary>
        public dynamic GetBmFromGuidOrZmsd(params object[] args)
        {
            foreach (var entry in NumZus)
                if ((args[0] != null && entry.Value.Item4 == (Guid)args[0]) || (args.Length > 1 && args[1] != null && entry.Key == Convert.ToInt32(args[1])))
                    return new ServiceResultValueBase<KeyValuePair<int, int>>(new KeyValuePair<int, int>(entry.Value.Item1, entry.Value.Item2));
            return new ServiceResultValueBase<KeyValuePair<int, int>>(new KeyValuePair<int, int>(0, 0));
        }

        public dynamic IsInNumZus(params object[] args)
        {
            return new ServiceResultValueBase<bool>(NumZus.ContainsKey(Convert.ToInt32(args[0])));
        }

        public dynamic UpdateLeistungsuebersicht(params object[] args)
        {
            Leistungsuebersichten.Add(new KeyValuePair<Context, object>((Context)args[0], args[1]));
            return new ServiceResultValueBase<bool>(true);
        }

        /// <summary>No SDD changes are recorded by the stand-in: (null list, no timestamp).</summary>
        public dynamic ReadSddChanges(params object[] args)
        {
            return new ServiceResultValueBase<KeyValuePair<object, DateTime?>>(new KeyValuePair<object, DateTime?>(null, null));
        }
    }
}
