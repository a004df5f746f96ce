#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
    using System.CodeDom.Compiler;


	#region View: AnlBuchsatzAHK

	/// <summary>
	/// Names of the View 'AnlBuchsatzAHK' and its columns
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	public struct AnlBuchsatzAHKConstants
	{
	
		/// <summary>
		/// Name of the View 'AnlBuchsatzAHK'
		/// </summary>
		public const string TypeName = "AnlBuchsatzAHK";
	
		/// <summary>
		/// List of Index Names of Columns
		/// </summary>
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string BsArt = "BsArt";
			public const string BsArtName = "BsArtName";
			public const string Natrecht = "Natrecht";
		}
	
		/// <summary>
		/// List of Index Numbers of Columns
		/// </summary>
		public enum PropertiesEnum : int
		{
			MdtId = 0,
			BsArt = 1,
			BsArtName = 2,
			Natrecht = 3,
		}
		
		/// <summary>
		/// List of Index Number of Columns as Int
		/// </summary>
		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int BsArt = 1;
			public const int BsArtName = 2;
			public const int Natrecht = 3;
		}
	
		/// <summary>
		/// Returns the IndexName of a given Number
		/// </summary>
		/// <param name="propertyIndex"></param>
		public static string NameFromIndex(int propertyIndex)
		{
			switch(propertyIndex) 
			{
				case (int)PropertiesEnum.MdtId:
					return AnlBuchsatzAHKConstants.Properties.MdtId;
				case (int)PropertiesEnum.BsArt:
					return AnlBuchsatzAHKConstants.Properties.BsArt;
				case (int)PropertiesEnum.BsArtName:
					return AnlBuchsatzAHKConstants.Properties.BsArtName;
				case (int)PropertiesEnum.Natrecht:
					return AnlBuchsatzAHKConstants.Properties.Natrecht;
				default:
					return null;
			}
		}
	
		/// <summary>
		/// Returns the IndexNumber of a given Name
		/// </summary>
		/// <param name="propertyName"></param>
		public static int IndexFromName(string propertyName)
		{
			switch(propertyName) 
			{
				case AnlBuchsatzAHKConstants.Properties.MdtId:
					return (int)PropertiesEnum.MdtId;
				case AnlBuchsatzAHKConstants.Properties.BsArt:
					return (int)PropertiesEnum.BsArt;
				case AnlBuchsatzAHKConstants.Properties.BsArtName:
					return (int)PropertiesEnum.BsArtName;
				case AnlBuchsatzAHKConstants.Properties.Natrecht:
					return (int)PropertiesEnum.Natrecht;
				default:
					return -1;
			}
		}
	}

	#endregion View
}
