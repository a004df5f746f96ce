using System;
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
    public partial interface IAnlFehlerMdt : IMappedDataObject
    {
		#region "Additional Interface Members"
		#region "Constructor"
		#endregion "Constructor"
		#region "Properties"
		int MdtId { get; set; }
		short Bereich { get; set; }
		short WjId { get; set; }
		int WgId { get; set; }
		string FehlerNr { get; set; }
		System.DateTime Datum { get; set; }
		string Text { get; set; }
		System.Nullable<short> Attribut { get; set; }
		string WertAlt { get; set; }
		string WertNeu { get; set; }
		#endregion "Properties"
		#region "Method"
		new IAnlFehlerMdt Clone();
		new IAnlFehlerMdt Copy();
		bool Equals(IAnlFehlerMdt obj);
		#endregion "Method"
		#endregion "Additional Interface Members"
    }
}
