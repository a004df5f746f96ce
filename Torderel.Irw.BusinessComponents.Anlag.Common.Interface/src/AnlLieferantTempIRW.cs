namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Collections.Specialized;
	using System.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	/// <summary>
    /// <para>Implementation of Affa class DATAOBJECT_ANLLIEFERANTTEMPIRW.</para>
    /// <para>Table: ANLLIEFERANTTEMPIRW</para>
    /// <para>Row type: RowTypeSerializable</para>
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [Serializable]
    [DBInfo(Alias = "AnlLieferantTempIRW")]
    public sealed class AnlLieferantTempIRW : MappedDataObjectBase, IAnlLieferantTempIRW
	{
		[DataObjectCreator]
		public static AnlLieferantTempIRW Create(DataRow dataContainer, string typeName)
		{
			return new AnlLieferantTempIRW(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName
            };
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="AnlLieferantTempIRW"/>.
		/// </summary>
		public AnlLieferantTempIRW() : this(true)
		{
		}

		internal AnlLieferantTempIRW(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject obj = CreateDataObject(null, "AnlLieferantTempIRW", false);
				this.DataContainer = obj.DataContainer;
				this.TypeName = obj.TypeName;
				this.IsNew = obj.IsNew;
				this.IsNewItemAdded = obj.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="AnlLieferantTempIRW"/>.
		/// </summary>
		/// <param name="data"><see cref="DataRow"/></param>
		public AnlLieferantTempIRW(DataRow data) : base(data, "AnlLieferantTempIRW")
		{
		}
		private AnlLieferantTempIRW(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// <para>getter value of property MdtId</para>
		/// <para>setter new value of property MdtId</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>MdtId</c></item>
		/// <item>Type: <c>int</c></item>
		/// <item>Required: true</item></list></remarks>
		public int MdtId
		{
			get
			{
				return (int)GetPropertyValue(0);
			}
			set
			{
				SetPropertyValue(0, value);
			}
		}

		/// <summary>
		/// <para>getter value of property WjId</para>
		/// <para>setter new value of property WjId</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>WjId</c></item>
		/// <item>Type: <c>short</c></item>
		/// <item>Required: true</item></list></remarks>
		public short WjId
		{
			get
			{
				return (short)GetPropertyValue(1);
			}
			set
			{
				SetPropertyValue(1, value);
			}
		}

		/// <summary>
		/// <para>getter value of property LieferantenNr</para>
		/// <para>setter new value of property LieferantenNr</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>LieferantenNr</c></item>
		/// <item>Type: <c>int</c></item>
		/// <item>Required: true</item></list></remarks>
		public int LieferantenNr
		{
			get
			{
				return (int)GetPropertyValue(2);
			}
			set
			{
				SetPropertyValue(2, value);
			}
		}

		/// <summary>
		/// <para>getter value of property Name</para>
		/// <para>setter new value of property Name</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>Name</c></item>
		/// <item>Type: <c>string</c></item>
		/// <item>Required: true</item></list></remarks>
		public string Name
		{
			get
			{
				return (string)GetPropertyValue(3);
			}
			set
			{
				SetPropertyValue(3, value);
			}
		}

		/// <summary>
		/// <para>getter value of property Strasse</para>
		/// <para>setter new value of property Strasse</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>Strasse</c></item>
		/// <item>Type: <c>string</c></item>
		/// <item>Required: true</item></list></remarks>
		public string Strasse
		{
			get
			{
				return (string)GetPropertyValue(4);
			}
			set
			{
				SetPropertyValue(4, value);
			}
		}

		/// <summary>
		/// <para>getter value of property Plz</para>
		/// <para>setter new value of property Plz</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>Plz</c></item>
		/// <item>Type: <c>string</c></item>
		/// <item>Required: true</item></list></remarks>
		public string Plz
		{
			get
			{
				return (string)GetPropertyValue(5);
			}
			set
			{
				SetPropertyValue(5, value);
			}
		}

		/// <summary>
		/// <para>getter value of property Ort</para>
		/// <para>setter new value of property Ort</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>Ort</c></item>
		/// <item>Type: <c>string</c></item>
		/// <item>Required: true</item></list></remarks>
		public string Ort
		{
			get
			{
				return (string)GetPropertyValue(6);
			}
			set
			{
				SetPropertyValue(6, value);
			}
		}

		/// <summary>
		/// <para>getter value of property Postfach</para>
		/// <para>setter new value of property Postfach</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>Postfach</c></item>
		/// <item>Type: <c>string</c></item>
		/// <item>Required: true</item></list></remarks>
		public string Postfach
		{
			get
			{
				return (string)GetPropertyValue(7);
			}
			set
			{
				SetPropertyValue(7, value);
			}
		}

		/// <summary>
		/// <para>getter value of property ConnectionId</para>
		/// <para>setter new value of property ConnectionId</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>ConnectionId</c></item>
		/// <item>Type: <c>int</c></item>
		/// <item>Required: false</item></list></remarks>
		public int ConnectionId
		{
			get
			{
				return (int)GetPropertyValue(8);
			}
			set
			{
				SetPropertyValue(8, value);
			}
		}

		/// <summary>
		/// <para>getter value of property InstanzId</para>
		/// <para>setter new value of property InstanzId</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>InstanzId</c></item>
		/// <item>Type: <c>int</c></item>
		/// <item>Required: false</item></list></remarks>
		public int InstanzId
		{
			get
			{
				return (int)GetPropertyValue(9);
			}
			set
			{
				SetPropertyValue(9, value);
			}
		}

		IAnlLieferantTempIRW IAnlLieferantTempIRW.Clone()
		{
			return (IAnlLieferantTempIRW) this.Clone();
		}

		IAnlLieferantTempIRW IAnlLieferantTempIRW.Copy()
		{
			return (IAnlLieferantTempIRW) this.Copy();
		}

		/// <summary>
		/// Determines whether the given object equals this object.
		/// </summary>
		/// <param name="obj">The object to compare with.</param>
		bool IAnlLieferantTempIRW.Equals(IAnlLieferantTempIRW obj)
		{
			return this.Equals((object) obj);
		}

		/// <summary>Clones this object.</summary>
		/// <returns>A clone of this object.</returns>
		/// <remarks>
		/// All data and delta properties will be cloned. However, be careful
		/// with the cloning process. It usually puts heavy load on the 
		/// system and will only be necessary in very special cases.
		/// A typical clone needs 100 times more time than a copy.
		/// <para>Use <see cref="Torderel.Framework.Data.Daly.DataObjects.IDataObject.Copy"/> to create a copy of this object.</para>
		/// </remarks>
		public override IDataObject Clone()
		{
			AnlLieferantTempIRW clone = new AnlLieferantTempIRW(this.CreateContainer());
			clone.InitClone();
			clone.CopyAllProperties(this);
			return clone;
		}

		/// <summary>Copies this object.</summary>
		/// <returns>A copy of this object.</returns>
		/// <remarks>
		/// All data but no delta properties will be cloned. If a delta
		/// merge has already been performed, this will be the normal
		/// usage of this object.
		/// <para>Use <see cref="Torderel.Framework.Data.Daly.DataObjects.IDataObject.Clone"/> to create an unrestricted clone of this object.</para>
		/// </remarks>
		public override IDataObject Copy()
		{
			AnlLieferantTempIRW copy = new AnlLieferantTempIRW(this.CreateContainer());
			copy.InitClone();
			copy.CopyAllProperties(this);
			copy.CopyAllDataProperties(this);
			return copy;
		}

		/// <summary>Gets the property name from a property index.</summary>
		/// <param name="propertyIndex">The property index to look for.</param>
		/// <returns>The property name if defined, otherwise string.Empty.</returns>
		/// <remarks>
		/// The returned name maybe used for lookups in the Item property. Depending on the
		/// value returned by the Daly ReflectionManager ACCESS_EXTERN_OBJECT property
		/// the property may have been defined in the database, in a xsd or in a static
		/// class that maps it's properties to indices into the inner data container
		/// via the IModelHelper.IndexFromName methods.
		/// </remarks>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlLieferantTempIRWConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>Gets the property index from a property name.</summary>
		/// <param name="propertyName">The property name to look for.</param>
		/// <returns>The property index if found, otherwise -1.</returns>
		/// <remarks>
		/// This method is usually used for lookups in the data container.
		/// Depending on the value returned by the Daly ReflectionManager ACCESS_EXTERN_OBJECT
		/// property the property may have been defined in the database, in a xsd or in a
		/// static class that maps it's name to a property index.
		/// </remarks>
		public override int IndexFromName(string propertyName)
		{
			return AnlLieferantTempIRWConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Return array with the objects values.
		/// Used for remoting interface calls.
		/// <para>Sample:</para>
		/// <para><code>void IHelperIRW.ItemRowValueChanged(DataObject dataObject, int propertyIndex, DataRowVersion version)</code></para>
		/// <para>The actual changes of the object are guaranteed to be included.</para>
		/// </summary>
		/// <returns>An object array with default mapped properties values.</returns>
		public override object[] ToArray()
		{
			return new object[] 
			{
				this.MdtId,  // 0
				this.WjId,  // 1
				this.LieferantenNr,  // 2
				this.Name,  // 3
				this.Strasse,  // 4
				this.Plz,  // 5
				this.Ort,  // 6
				this.Postfach,  // 7
				this.ConnectionId,  // 8
				this.InstanzId,  // 9
			};
		}

		StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames ()
		{
			return base.GetPropertyNames();
		}
	}
}
