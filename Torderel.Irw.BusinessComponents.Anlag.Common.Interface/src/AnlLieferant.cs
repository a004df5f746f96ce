namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	/// <summary>
    /// <para>Implementation of Affa class DATAOBJECT_ANLLIEFERANT.</para>
    /// <para>Table: ANLLIEFERANT</para>
    /// <para>Row type: RowTypeSerializable</para>
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [Serializable]
    [DBInfo(Alias = "AnlLieferant")]
    public sealed class AnlLieferant : MappedDataObjectBase, IAnlLieferant
	{
		[DataObjectCreator]
		public static AnlLieferant Create(DataRow dataContainer, string typeName)
		{
			return new AnlLieferant(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName
            };
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="AnlLieferant"/>.
		/// </summary>
		public AnlLieferant() : this(true)
		{
		}

		internal AnlLieferant(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject obj = CreateDataObject(null, "AnlLieferant", false);
				this.DataContainer = obj.DataContainer;
				this.TypeName = obj.TypeName;
				this.IsNew = obj.IsNew;
				this.IsNewItemAdded = obj.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="AnlLieferant"/>.
		/// </summary>
		/// <param name="data"><see cref="DataRow"/></param>
		public AnlLieferant(DataRow data) : base(data, "AnlLieferant")
		{
		}
		private AnlLieferant(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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

		IAnlLieferant IAnlLieferant.Clone()
		{
			return (IAnlLieferant) this.Clone();
		}

		IAnlLieferant IAnlLieferant.Copy()
		{
			return (IAnlLieferant) this.Copy();
		}

		/// <summary>
		/// Determines whether the given object equals this object.
		/// </summary>
		/// <param name="obj">The object to compare with.</param>
		bool IAnlLieferant.Equals(IAnlLieferant obj)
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
			AnlLieferant clone = new AnlLieferant(this.CreateContainer());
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
			AnlLieferant copy = new AnlLieferant(this.CreateContainer());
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
			return AnlLieferantConstants.NameFromIndex(propertyIndex);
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
			return AnlLieferantConstants.IndexFromName(propertyName);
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
			};
		}

		StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames ()
		{
			return base.GetPropertyNames();
		}
	}

	[IrwTypeCatalogEntry(typeof(IAnlLieferantList))]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlLieferantList : ExtendedMappedDataObjectList<AnlLieferant>, IAnlLieferantList
	{
		/// <summary>
		/// Initializes a new instance of the class <see cref="AnlLieferantList"/>.
		/// </summary>
		public AnlLieferantList() : base("AnlLieferant", true)
		{
		}

		private AnlLieferantList(DataTable data) : base("AnlLieferant", data)
		{
		}

		/// <summary>
		/// Creates a new typed object for this list type.
		/// </summary>
		/// <returns>New typed IDataObject.</returns>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlLieferant(false);
		}

		/// <summary>
		/// Creates a new typed object for this list type.
		/// </summary>
		/// <param name="dataContainer">The data container for this row.</param>
		/// <param name="typeName">Type name (in case of inheritance within list).</param>
		/// <returns>New typed IDataObject.</returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlLieferant.Create(dataContainer, typeName);
		}

		void IExtendedMappedDataObjectList<IAnlLieferant>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlLieferant IExtendedMappedDataObjectList<IAnlLieferant>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlLieferant) value;
			}
		}

		void IExtendedMappedDataObjectList<IAnlLieferant>.Clear()
		{
			this.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlLieferant>.Count
		{
			get
			{
				return this.Count;
			}
		}

		bool IExtendedMappedDataObjectList<IAnlLieferant>.IsReadOnly
		{
			get
			{
				return this.IsReadOnly;
			}
		}

		IAnlLieferant IAnlLieferantList.NewAnlLieferant()
		{
			return this.NewObject();
		}

        #region Implementation of IAnlLieferantList
        
        IAnlLieferantList IAnlLieferantList.Clone()
        {
            return (IAnlLieferantList)this.Clone();
        }

        IAnlLieferantList IAnlLieferantList.Copy()
        {
            return (IAnlLieferantList)this.Copy();
        }

        bool IAnlLieferantList.Equals(IAnlLieferantList obj)
        {
            return this.Equals((object) obj);
        }
        
        #endregion // Implementation of IAnlLieferantList

        #region Implementation of ICloneable

        /// <summary>Clones this object.</summary>
        /// <returns>A clone of this object.</returns>
        /// <remarks>It copies the populated data variant of the object, but not the delta variant.</remarks>
        public override object Clone()
        {
            AnlLieferantList clone = new AnlLieferantList(this.CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }

        #endregion // Implementation of ICloneable

        #region Implementation of ICopyable

        /// <summary>Copies this object.</summary>
        /// <returns>A copy of this object.</returns>
        /// <remarks>It just copies the populated variant of the object, but not delta variant.
        /// This is the default cloning procedure after a merge.</remarks>
        public override IDataObjectCollection Copy()
        {
            AnlLieferantList copy = new AnlLieferantList(this.CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }

		#endregion	// Implementation of ICopyable
		
		#region Implementation of IList<IAnlLieferant>

		int IList<IAnlLieferant>.IndexOf(IAnlLieferant item)
		{
			return this.IndexOf((IDataObject) item);
		}

		void IList<IAnlLieferant>.Insert(int index, IAnlLieferant item)
		{
			this.Insert(index, (IDataObject) item);
		}

		void IList<IAnlLieferant>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}
        
		IAnlLieferant IList<IAnlLieferant>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlLieferant)value;
			}
		}

		#endregion // Implementation of IList<IAnlLieferant>

		#region Implementation of ICollection<IAnlLieferant>
        
		void ICollection<IAnlLieferant>.Add(IAnlLieferant item)
		{
			this.Add((AnlLieferant) item);
		}

		void ICollection<IAnlLieferant>.Clear()
		{
			this.Clear();
		}

		bool ICollection<IAnlLieferant>.Contains(IAnlLieferant item)
		{
			IDataObject objItem = item as IDataObject;
			if (objItem == null)
			{
				return false;
			}
			return this.Contains(objItem);
		}

		void ICollection<IAnlLieferant>.CopyTo(IAnlLieferant[] array, int arrayIndex)
		{
			IDataObject[] objArray = new IDataObject[this.Count];
			this.CopyTo(objArray, 0);
			System.Array.Copy(objArray, 0, array, arrayIndex, objArray.Length);
		}

		int ICollection<IAnlLieferant>.Count
		{
			get
			{
				return this.Count;
			}
		}

		bool ICollection<IAnlLieferant>.IsReadOnly
		{
			get
			{
				return this.IsReadOnly;
			}
		}

		bool ICollection<IAnlLieferant>.Remove(IAnlLieferant item)
		{
			IDataObject objItem = item as IDataObject;
			if (objItem == null)
			{
				return false;
			}
			int idx = IndexOf(objItem);
			if (idx > -1)
			{
				RemoveAt(idx);
				return true;
			}
			return false;
		}
        
		#endregion // Implementation of ICollection<IAnlLieferant>

		#region Implementation of IEnumerable<IAnlLieferant>
        
		IEnumerator<IAnlLieferant> IEnumerable<IAnlLieferant>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion // Implementation of IEnumerable<IAnlLieferant>
	}
}
