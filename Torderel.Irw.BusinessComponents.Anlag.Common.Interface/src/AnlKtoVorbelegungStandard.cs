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
    /// <para>Implementation of Affa class DATAOBJECT_ANLKTOVORBELEGUNGSTANDARD.</para>
    /// <para>Table: ANLKTOVORBELEGUNGSTANDARD</para>
    /// <para>Row type: RowTypeSerializable</para>
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [Serializable]
    [DBInfo(Alias = "AnlKtoVorbelegungStandard")]
    public sealed class AnlKtoVorbelegungStandard : MappedDataObjectBase, IAnlKtoVorbelegungStandard
	{
		[DataObjectCreator]
		public static AnlKtoVorbelegungStandard Create(DataRow dataContainer, string typeName)
		{
			return new AnlKtoVorbelegungStandard(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName
            };
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="AnlKtoVorbelegungStandard"/>.
		/// </summary>
		public AnlKtoVorbelegungStandard() : this(true)
		{
		}

		internal AnlKtoVorbelegungStandard(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject obj = CreateDataObject(null, "AnlKtoVorbelegungStandard", false);
				this.DataContainer = obj.DataContainer;
				this.TypeName = obj.TypeName;
				this.IsNew = obj.IsNew;
				this.IsNewItemAdded = obj.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="AnlKtoVorbelegungStandard"/>.
		/// </summary>
		/// <param name="data"><see cref="DataRow"/></param>
		public AnlKtoVorbelegungStandard(DataRow data) : base(data, "AnlKtoVorbelegungStandard")
		{
		}
		private AnlKtoVorbelegungStandard(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// <para>getter value of property Konto</para>
		/// <para>setter new value of property Konto</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>Konto</c></item>
		/// <item>Type: <c>int</c></item>
		/// <item>Required: true</item></list></remarks>
		public int Konto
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
		/// <para>getter value of property Bezeichnung</para>
		/// <para>setter new value of property Bezeichnung</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>Bezeichnung</c></item>
		/// <item>Type: <c>string</c></item>
		/// <item>Required: true</item></list></remarks>
		public string Bezeichnung
		{
			get
			{
				return (string)GetPropertyValue(1);
			}
			set
			{
				SetPropertyValue(1, value);
			}
		}

		/// <summary>
		/// <para>getter value of property Vorbelegung</para>
		/// <para>setter new value of property Vorbelegung</para>
		/// </summary>
		/// <remarks>
		/// <list type="bullet"><listheader>Property:</listheader>
		/// <item>Name: <c>Vorbelegung</c></item>
		/// <item>Type: <c>short?</c></item>
		/// <item>Required: false</item></list></remarks>
		public short? Vorbelegung
		{
			get
			{
				return (short?)GetPropertyValue(2);
			}
			set
			{
				SetPropertyValue(2, value);
			}
		}

		IAnlKtoVorbelegungStandard IAnlKtoVorbelegungStandard.Clone()
		{
			return (IAnlKtoVorbelegungStandard) this.Clone();
		}

		IAnlKtoVorbelegungStandard IAnlKtoVorbelegungStandard.Copy()
		{
			return (IAnlKtoVorbelegungStandard) this.Copy();
		}

		/// <summary>
		/// Determines whether the given object equals this object.
		/// </summary>
		/// <param name="obj">The object to compare with.</param>
		bool IAnlKtoVorbelegungStandard.Equals(IAnlKtoVorbelegungStandard obj)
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
			AnlKtoVorbelegungStandard clone = new AnlKtoVorbelegungStandard(this.CreateContainer());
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
			AnlKtoVorbelegungStandard copy = new AnlKtoVorbelegungStandard(this.CreateContainer());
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
			return AnlKtoVorbelegungStandardConstants.NameFromIndex(propertyIndex);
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
			return AnlKtoVorbelegungStandardConstants.IndexFromName(propertyName);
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
				this.Konto,  // 0
				this.Bezeichnung,  // 1
				this.Vorbelegung,  // 2
			};
		}

		StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames ()
		{
			return base.GetPropertyNames();
		}
	}

	[IrwTypeCatalogEntry(typeof(IAnlKtoVorbelegungStandardList))]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlKtoVorbelegungStandardList : ExtendedMappedDataObjectList<AnlKtoVorbelegungStandard>, IAnlKtoVorbelegungStandardList
	{
		/// <summary>
		/// Initializes a new instance of the class <see cref="AnlKtoVorbelegungStandardList"/>.
		/// </summary>
		public AnlKtoVorbelegungStandardList() : base("AnlKtoVorbelegungStandard", true)
		{
		}

		private AnlKtoVorbelegungStandardList(DataTable data) : base("AnlKtoVorbelegungStandard", data)
		{
		}

		/// <summary>
		/// Creates a new typed object for this list type.
		/// </summary>
		/// <returns>New typed IDataObject.</returns>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlKtoVorbelegungStandard(false);
		}

		/// <summary>
		/// Creates a new typed object for this list type.
		/// </summary>
		/// <param name="dataContainer">The data container for this row.</param>
		/// <param name="typeName">Type name (in case of inheritance within list).</param>
		/// <returns>New typed IDataObject.</returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlKtoVorbelegungStandard.Create(dataContainer, typeName);
		}

		void IExtendedMappedDataObjectList<IAnlKtoVorbelegungStandard>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlKtoVorbelegungStandard IExtendedMappedDataObjectList<IAnlKtoVorbelegungStandard>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlKtoVorbelegungStandard) value;
			}
		}

		void IExtendedMappedDataObjectList<IAnlKtoVorbelegungStandard>.Clear()
		{
			this.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlKtoVorbelegungStandard>.Count
		{
			get
			{
				return this.Count;
			}
		}

		bool IExtendedMappedDataObjectList<IAnlKtoVorbelegungStandard>.IsReadOnly
		{
			get
			{
				return this.IsReadOnly;
			}
		}

		IAnlKtoVorbelegungStandard IAnlKtoVorbelegungStandardList.NewAnlKtoVorbelegungStandard()
		{
			return this.NewObject();
		}

        #region Implementation of IAnlKtoVorbelegungStandardList
        
        IAnlKtoVorbelegungStandardList IAnlKtoVorbelegungStandardList.Clone()
        {
            return (IAnlKtoVorbelegungStandardList)this.Clone();
        }

        IAnlKtoVorbelegungStandardList IAnlKtoVorbelegungStandardList.Copy()
        {
            return (IAnlKtoVorbelegungStandardList)this.Copy();
        }

        bool IAnlKtoVorbelegungStandardList.Equals(IAnlKtoVorbelegungStandardList obj)
        {
            return this.Equals((object) obj);
        }
        
        #endregion // Implementation of IAnlKtoVorbelegungStandardList

        #region Implementation of ICloneable

        /// <summary>Clones this object.</summary>
        /// <returns>A clone of this object.</returns>
        /// <remarks>It copies the populated data variant of the object, but not the delta variant.</remarks>
        public override object Clone()
        {
            AnlKtoVorbelegungStandardList clone = new AnlKtoVorbelegungStandardList(this.CloneContainer());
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
            AnlKtoVorbelegungStandardList copy = new AnlKtoVorbelegungStandardList(this.CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }

		#endregion	// Implementation of ICopyable
		
		#region Implementation of IList<IAnlKtoVorbelegungStandard>

		int IList<IAnlKtoVorbelegungStandard>.IndexOf(IAnlKtoVorbelegungStandard item)
		{
			return this.IndexOf((IDataObject) item);
		}

		void IList<IAnlKtoVorbelegungStandard>.Insert(int index, IAnlKtoVorbelegungStandard item)
		{
			this.Insert(index, (IDataObject) item);
		}

		void IList<IAnlKtoVorbelegungStandard>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}
        
		IAnlKtoVorbelegungStandard IList<IAnlKtoVorbelegungStandard>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlKtoVorbelegungStandard)value;
			}
		}

		#endregion // Implementation of IList<IAnlKtoVorbelegungStandard>

		#region Implementation of ICollection<IAnlKtoVorbelegungStandard>
        
		void ICollection<IAnlKtoVorbelegungStandard>.Add(IAnlKtoVorbelegungStandard item)
		{
			this.Add((AnlKtoVorbelegungStandard) item);
		}

		void ICollection<IAnlKtoVorbelegungStandard>.Clear()
		{
			this.Clear();
		}

		bool ICollection<IAnlKtoVorbelegungStandard>.Contains(IAnlKtoVorbelegungStandard item)
		{
			IDataObject objItem = item as IDataObject;
			if (objItem == null)
			{
				return false;
			}
			return this.Contains(objItem);
		}

		void ICollection<IAnlKtoVorbelegungStandard>.CopyTo(IAnlKtoVorbelegungStandard[] array, int arrayIndex)
		{
			IDataObject[] objArray = new IDataObject[this.Count];
			this.CopyTo(objArray, 0);
			System.Array.Copy(objArray, 0, array, arrayIndex, objArray.Length);
		}

		int ICollection<IAnlKtoVorbelegungStandard>.Count
		{
			get
			{
				return this.Count;
			}
		}

		bool ICollection<IAnlKtoVorbelegungStandard>.IsReadOnly
		{
			get
			{
				return this.IsReadOnly;
			}
		}

		bool ICollection<IAnlKtoVorbelegungStandard>.Remove(IAnlKtoVorbelegungStandard item)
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
        
		#endregion // Implementation of ICollection<IAnlKtoVorbelegungStandard>

		#region Implementation of IEnumerable<IAnlKtoVorbelegungStandard>
        
		IEnumerator<IAnlKtoVorbelegungStandard> IEnumerable<IAnlKtoVorbelegungStandard>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion // Implementation of IEnumerable<IAnlKtoVorbelegungStandard>
	}
}
