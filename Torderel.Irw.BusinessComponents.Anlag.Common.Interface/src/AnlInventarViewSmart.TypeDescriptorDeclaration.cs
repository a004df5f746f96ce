namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.Contracts;
	using Torderel.Irw.Kernel;
	using Torderel.Framework.Data.Daly.DataObjects;
	
	
	/// <summary>
	/// Auswertung Anlagenbestand
	/// </summary>
	public sealed partial class AnlInventarViewSmart : Torderel.Irw.Kernel.SmartDataObject, IAnlInventarView, Torderel.Irw.Kernel.IBaseObject
	{
		
		private sealed partial class AnlInventarViewSmartTypeDescriptor : System.ComponentModel.CustomTypeDescriptor
		{
		}
	}
}
