/*
 * Supplies a type-description provider for AnlInventarViewSmart that hands out one cached custom
 * descriptor wrapping the type's default descriptor.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;
	using Torderel.Framework.Data.Daly.DataObjects;

	/// <summary>
	/// Objekt AnlInventarView
	/// </summary>
	public sealed partial class AnlInventarViewSmart: SmartDataObject, IAnlInventarView, IBaseObject
	{
		#region TypeDescriptor needed for serialization
		
		private sealed class AnlInventarViewSmartTypeDescriptionProvider : TypeDescriptionProvider
		{
			/// <summary>
			/// Built lazily on the first GetTypeDescriptor call and reused afterwards.
			/// </summary>
			private ICustomTypeDescriptor currentTypeDescriptor = null;
			private readonly ICustomTypeDescriptor parentTypeDescriptor;

			/// <summary>
			/// Chains to the provider currently returned for the type, so members not overridden
			/// here delegate to it.
			/// </summary>
			public AnlInventarViewSmartTypeDescriptionProvider():base(TypeDescriptor.GetProvider(typeof(AnlInventarViewSmart)))
			{
				parentTypeDescriptor = TypeDescriptor.GetProvider(typeof(AnlInventarViewSmart)).GetTypeDescriptor(typeof(AnlInventarViewSmart));
			}

			public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
			{
				// Ignores objectType and instance, so every call returns the same descriptor.
				return currentTypeDescriptor ?? (currentTypeDescriptor = new AnlInventarViewSmartTypeDescriptor(parentTypeDescriptor));
			}
		}

		#endregion TypeDescriptor needed for serialization

	}
}
