using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Class AnlMdtUserConstants

    [GeneratedCode("Cockpit", "")]
    public struct AnlMdtUserConstants
    {
        public const string TypeName = "AnlMdtUser";

        #region Properties-Nested-Struct

        public struct Properties
        {
            public  const string MdtId = "MdtId";
            public  const string WgId = "WgId";
            public  const string AufrufDatum = "AufrufDatum";
            public  const string KzExclusiv = "KzExclusiv";
            public  const string UserName = "UserName";
            public  const string ConnectionId = "ConnectionId";
            public  const string Workstation = "Workstation";
        }

        #endregion

        #region PropertiesEnum

        /// <summary>
        /// Enum of all properties
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId = 0,
            WgId = 1,
            AufrufDatum = 2,
            KzExclusiv = 3,
            UserName = 4,
            ConnectionId = 5,
            Workstation = 6
        }

        #endregion
        #region PropertiesInt

        /// <summary>
        /// Integer constants for all properties
        /// </summary>
        public struct PropertiesInt
        {
			public const int MdtId = 0;
			public const int WgId = 1;
			public const int AufrufDatum = 2;
			public const int KzExclusiv = 3;
			public const int UserName = 4;
			public const int ConnectionId = 5;
			public const int Workstation = 6;
        }

        #endregion

		/// <summary>
		/// Get the name of a property from an index
		/// </summary>
		/// <param name="propertyIndex">Index of the requested property</param>
		/// <returns>Name of the requested property, or null if index is not valid</returns>
		public static string NameFromIndex( int propertyIndex )
		{
			switch( propertyIndex )
			{
				case 0: return Properties.MdtId;
				case 1: return Properties.WgId;
				case 2: return Properties.AufrufDatum;
				case 3: return Properties.KzExclusiv;
				case 4: return Properties.UserName;
				case 5: return Properties.ConnectionId;
				case 6: return Properties.Workstation;
				default: return null;
			}
		}


		/// <summary>
		/// Get the index of a property from a name
		/// </summary>
		/// <param name="propertyName">Name of the requested property</param>
		/// <returns>Index of the requested property, or -1 if name is not valid</returns>
		public static int IndexFromName( string propertyName )
		{
			switch( propertyName )
			{
				case Properties.MdtId: return 0;
				case Properties.WgId: return 1;
				case Properties.AufrufDatum: return 2;
				case Properties.KzExclusiv: return 3;
				case Properties.UserName: return 4;
				case Properties.ConnectionId: return 5;
				case Properties.Workstation: return 6;
				default: return -1;
			}
		}
		
    }
    #endregion
}
