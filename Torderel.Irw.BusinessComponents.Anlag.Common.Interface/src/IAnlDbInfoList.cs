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
    public partial interface IAnlDbInfoList : IExtendedMappedDataObjectList<IAnlDbInfo>, ITemporalDataVersionized
    {
		#region "Additional Interface Members"
		#region "Constructor"
		#endregion "Constructor"
		#region "Properties"
		#endregion "Properties"
		#region "Method"
		IAnlDbInfo NewAnlDbInfo();
		new IAnlDbInfoList Clone();
		new IAnlDbInfoList Copy();
		bool Equals(IAnlDbInfoList obj);
		#endregion "Method"
		#endregion "Additional Interface Members"
    }
}
