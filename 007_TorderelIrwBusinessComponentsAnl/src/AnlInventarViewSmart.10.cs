namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.Contracts;
	using Torderel.Framework.MicroKernel.DataTypes;
	using Torderel.Framework.MicroKernel.DataTypes.MicrosoftExtensions;
	using Torderel.Framework.Microsoft;
	using Torderel.Irw.Kernel;
	using Torderel.Irw.Kernel.DataTypes;
	using Torderel.Irw.Kernel.bdeQueryViewRules;
	using Torderel.Irw.Kernel.BdeQueryViewRules;
	using Torderel.Irw.Kernel.ComponentModelExtensions;
	using Torderel.Framework.Data.Daly.DataObjects;
	
	
	/// <summary>
	/// Auswertung Anlagenbestand
	/// </summary>
	[Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[DBInfo(Alias="AnlInventarView")]
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(AnlInventarViewSmart.AnlInventarViewSmartTypeDescriptionProvider))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public sealed partial class AnlInventarViewSmart : Torderel.Irw.Kernel.SmartDataObject, IAnlInventarView, Torderel.Irw.Kernel.IBaseObject
	{
		
		private sealed partial class AnlInventarViewSmartTypeDescriptor : System.ComponentModel.CustomTypeDescriptor
		{
		}
	}
}
