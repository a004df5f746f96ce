// Stand-in for the business-context service over the stand-in client.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>
    /// Which programs the stand-in client uses: asset management (Anlag) when its Anlagen table has
    /// rows; cost accounting (Kost) and natural bookkeeping are not part of the stand-in; its open-item settings.
    /// </summary>
    [Service(typeof(IBusinessContextService), AddOnDemand = true)]
    public class BusinessContextService : IBusinessContextService
    {
        public IBusinessContext GetBusinessContextFromContext(Context context)
        {
            return GetBusinessContextFromContext(context, false);
        }

        public IBusinessContext GetBusinessContextFromContext(Context context, bool refresh)
        {
            bool anlag = new MdtDatenService().ContainsAnlagData(context).Value;
            var year = new ContextService().ReadBmj(context, context.Consult, context.Client, context.WjBegin);
            bool fibuWj = year != null && year.FibuWJ > 0;
            IMdtDatenServiceParams opos = new MdtDatenServiceParams { DataGroup = MdtDataGroup.Opos };
            IOposMandantendaten oposMdt = new MdtDatenService().GetData<IOposMandantendatenList>(context, opos).Value.FirstOrDefault();
            // The business context has many more members (for other families); the stand-in
            // answers the ones it knows and the default of the member's type for the others.
            var values = new Dictionary<string, object>
            {
                { "IsAnlagInstalled", anlag },
                { "IsAnlagWJ", anlag },
                { "IsKostInstalled", false },
                { "IsKostWJ", false },
                { "NutzungNaturalbuchfuehrung", false },
                // Whether the context's fiscal year is kept in financial accounting (its VerwaltI FibuWJ).
                { "IsFibuWJ", fibuWj },
                { "Client", context.Client },
                // The client's open-item settings (its OposMandantendaten; none: null).
                { "AusgleichRnrFaelligkeit", oposMdt == null ? null : oposMdt.AusgleichRnrFaelligkeit },
                { "ForderungsartUnterstuetzenDeb", oposMdt == null ? null : (object)oposMdt.ForderungsartUnterstuetzenDeb }
            };
            return (IBusinessContext)new ValueProxy(typeof(IBusinessContext), values).GetTransparentProxy();
        }

        private class ValueProxy : RealProxy
        {
            private readonly Dictionary<string, object> values;

            public ValueProxy(Type type, Dictionary<string, object> values) : base(type)
            {
                this.values = values;
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var method = (MethodInfo)call.MethodBase;
                string name = method.Name.StartsWith("get_", StringComparison.Ordinal) ? method.Name.Substring(4) : method.Name;
                object value;
                if (!values.TryGetValue(name, out value))
                {
                    value = method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
                }
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
