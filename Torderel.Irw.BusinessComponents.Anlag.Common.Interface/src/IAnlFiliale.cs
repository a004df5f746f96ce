using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common;
using Torderel.Framework.Data.Daly.DataObjects;
using System.CodeDom.Compiler;
/*
 *####### NEVER EVER CHANGE THIS FILE! ########
 */ 
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlFiliale : IMappedDataObject
    {
		#region "Additional Interface Members"
		#region "Constructor"
		#endregion "Constructor"
		#region "Properties"
		int MdtId { get; set; }
		short WjId { get; set; }
		int FilialNr { get; set; }
		string FilialBez { get; set; }
		#endregion "Properties"
		#region "Method"
		new IAnlFiliale Clone();
		new IAnlFiliale Copy();
		bool Equals(IAnlFiliale obj);
		#endregion "Method"
		#endregion "Additional Interface Members"
    }
}
