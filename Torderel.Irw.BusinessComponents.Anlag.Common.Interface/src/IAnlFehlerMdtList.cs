using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using System.CodeDom.Compiler;
/*
 *####### NEVER EVER CHANGE THIS FILE! ########
 */ 
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlFehlerMdtList : IExtendedMappedDataObjectList<IAnlFehlerMdt>, ITemporalDataVersionized
    {
		#region "Additional Interface Members"
		#region "Constructor"
		#endregion "Constructor"
		#region "Properties"
		#endregion "Properties"
		#region "Method"
		IAnlFehlerMdt NewAnlFehlerMdt();
		new IAnlFehlerMdtList Clone();
		new IAnlFehlerMdtList Copy();
		bool Equals(IAnlFehlerMdtList obj);
		#endregion "Method"
		#endregion "Additional Interface Members"
    }
}
