/*
 * Represents one AnlInvestabzugView entry as fifteen typed properties, each read and written
 * through GetPropertyValue and SetPropertyValue at a fixed index from 0 to 14. Instances come from
 * Create, which binds an existing DataRow, from the public constructors, which create or take a
 * container, or from deserialization. The same index order is relied on by ToArray and by
 * AnlInvestabzugViewConstants, which maps between property names and indexes. Clone and Copy build
 * a fresh container, prepare it with InitClone and then copy the property values across.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Collections.Specialized;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// The InvestAbzug object model class.<br>
	/// <para>This type represents a single 'AnlInvestabzugView' entry of the database table INVEST based on the RDBMS NONE.</para>
	/// </summary>
	[DBInfo(Alias = "AnlInvestabzugView")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	[Serializable()]
	public sealed class AnlInvestabzugView : MappedDataObjectBase, IAnlInvestabzugView
	{

		#region Methods and constructors

		#region Constructor

		#region DataObjectCreator

		/// <summary>
		/// Creates an AnlInvestabzugView instance.
		/// </summary>
		[DataObjectCreator()]
		public static AnlInvestabzugView Create(DataRow dataContainer, string typeName)
		{
			// Uses the false constructor so no container is built, since it would be replaced
			// immediately by the row assigned next.
			AnlInvestabzugView objCreated = new AnlInvestabzugView(false);

			objCreated.DataContainer = dataContainer;
			objCreated.TypeName = typeName;
			return objCreated;
		}

		#endregion DataObjectCreator

		/// <summary>
		/// Passes true, so an object created by callers always gets its own newly built container.
		/// </summary>
		public AnlInvestabzugView()
			:
			this(true)
		{
		}

		internal AnlInvestabzugView(bool createFromScratch)
		{
			// When true, builds a generic DataObject for the type name with a null row and takes
			// over its container, type name and the IsNew and IsNewItemAdded flags, so the view
			// starts in the same state as a fresh data object; when false, no container or type
			// name is set here and Create assigns them afterwards.
			if (createFromScratch == true)
			{
				DataObject objCreated = DataObject.CreateDataObject(null, "AnlInvestabzugView", false);
				this.DataContainer = objCreated.DataContainer;
				this.TypeName = objCreated.TypeName;
				this.IsNew = objCreated.IsNew;
				this.IsNewItemAdded = objCreated.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Creates a new initialized instance of the DataObject class.
		/// </summary>
		public AnlInvestabzugView(DataRow data)
			: base(data, "AnlInvestabzugView")
		{
		}

		/// <summary>
		/// Creates a new initialized instance of the DataObject class in 'deserialize' mode.
		/// </summary>
		/// <param name="info">The deserialization info.</param>
		/// <param name="context">The serialization context.</param>
		private AnlInvestabzugView(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}

		#endregion Constructor

		#region Property access methods

		/// <summary>
		/// Gets or sets the value of the property MdtId.
		/// </summary>
		public int MdtId
		{

			get
			{
				// Index 0 must match the first element of ToArray and the name mapping; unboxing a
				// null stored value into int throws NullReferenceException.
				return (int)this.GetPropertyValue(0);
			}
			set
			{
				SetPropertyValue(0, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property Bereich.
		/// </summary>
		public Int16 Bereich
		{

			get
			{
				// The stored value must be boxed as Int16 exactly; a boxed int at index 1 makes
				// this unboxing throw InvalidCastException even when the number would fit.
				return (Int16)this.GetPropertyValue(1);
			}
			set
			{
				SetPropertyValue(1, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property WjId.
		/// </summary>
		public Int16 WjId
		{

			get
			{
				return (Int16)this.GetPropertyValue(2);
			}
			set
			{
				SetPropertyValue(2, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property InvestId.
		/// </summary>
		public int InvestId
		{

			get
			{
				return (int)this.GetPropertyValue(3);
			}
			set
			{
				SetPropertyValue(3, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property Status.
		/// </summary>
		public string Status
		{

			get
			{
				// A null stored value passes through the string cast and is returned as null.
				return (string)this.GetPropertyValue(4);
			}
			set
			{
				SetPropertyValue(4, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property InvestBez.
		/// </summary>
		public string InvestBez
		{

			get
			{
				return (string)this.GetPropertyValue(5);
			}
			set
			{
				SetPropertyValue(5, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property InvestAnfDat.
		/// </summary>
		public DateTime? InvestAnfDat
		{

			get
			{
				// The nullable cast returns null only when GetPropertyValue returns null; any
				// stored value that is neither null nor a DateTime, such as DBNull, throws
				// InvalidCastException.
				return (DateTime?)this.GetPropertyValue(6);
			}
			set
			{
				SetPropertyValue(6, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property InvestEndDat.
		/// </summary>
		public DateTime? InvestEndDat
		{

			get
			{
				return (DateTime?)this.GetPropertyValue(7);
			}
			set
			{
				SetPropertyValue(7, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property GeplAhkWjBeg.
		/// </summary>
		public Decimal? GeplAhkWjBeg
		{

			get
			{
				// Indexes 8 to 13 are the nullable Decimal amounts; as with the dates, only null
				// or a boxed Decimal unboxes without an exception.
				return (Decimal?)this.GetPropertyValue(8);
			}
			set
			{
				SetPropertyValue(8, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property GeplAhkWjEnd.
		/// </summary>
		public Decimal? GeplAhkWjEnd
		{

			get
			{
				return (Decimal?)this.GetPropertyValue(9);
			}
			set
			{
				SetPropertyValue(9, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property InvestWjBeg.
		/// </summary>
		public Decimal? InvestWjBeg
		{

			get
			{
				return (Decimal?)this.GetPropertyValue(10);
			}
			set
			{
				SetPropertyValue(10, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property InvestWjEnd.
		/// </summary>
		public Decimal? InvestWjEnd
		{

			get
			{
				return (Decimal?)this.GetPropertyValue(11);
			}
			set
			{
				SetPropertyValue(11, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property InvestAuflAkt.
		/// </summary>
		public Decimal? InvestAuflAkt
		{

			get
			{
				return (Decimal?)this.GetPropertyValue(12);
			}
			set
			{
				SetPropertyValue(12, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property InvestUebAkt.
		/// </summary>
		public Decimal? InvestUebAkt
		{

			get
			{
				return (Decimal?)this.GetPropertyValue(13);
			}
			set
			{
				SetPropertyValue(13, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the property Inventar.
		/// </summary>
		public string Inventar
		{

			get
			{
				return (string)this.GetPropertyValue(14);
			}
			set
			{
				SetPropertyValue(14, value);
			}
		}

		#endregion Property access methods

		#region ICloneable and ICopyable members

		IAnlInvestabzugView IAnlInvestabzugView.Clone()
		{
			// Forwards to the public Clone override and casts its IDataObject result back to the
			// interface, which holds because that override always returns an AnlInvestabzugView.
			return (IAnlInvestabzugView)this.Clone();
		}

		IAnlInvestabzugView IAnlInvestabzugView.Copy()
		{
			return (IAnlInvestabzugView)this.Copy();
		}

		#endregion ICloneable and ICopyable members

		#region IEquatable<IAnlInvestabzugView> members

		bool IAnlInvestabzugView.Equals(IAnlInvestabzugView obj)
		{
			// Casting to object makes the call resolve to Equals(object), not back to this
			// interface member.
			return this.Equals((object)obj);
		}

		#endregion IEquatable<IAnlInvestabzugView> members

		#region IDataObject

		public override IDataObject Clone()
		{
			// The copy gets a new container from CreateContainer, and InitClone runs before any
			// values are copied onto it.
			AnlInvestabzugView objCopy = new AnlInvestabzugView(this.CreateContainer());

			objCopy.InitClone();
			objCopy.CopyAllProperties(this);
			return objCopy;
		}

		public override IDataObject Copy()
		{
			AnlInvestabzugView objCopy = new AnlInvestabzugView(this.CreateContainer());

			objCopy.InitClone();
			objCopy.CopyAllProperties(this);
			// Copy differs from Clone only in this extra step, which runs after the ordinary
			// properties have been copied.
			objCopy.CopyAllDataProperties(this);

			return objCopy;
		}

		#region Name <=> Index

		public override string NameFromIndex(int propertyIndex)
		{
			// Property accessors assume fixed positions, for example index 3 for InvestId, so the
			// name mapping here and the indexes in the getters and setters have to agree.
			return AnlInvestabzugViewConstants.NameFromIndex(propertyIndex);
		}

		public override int IndexFromName(string propertyName)
		{
			return AnlInvestabzugViewConstants.IndexFromName(propertyName);
		}

		#endregion end Name <=> Index

		public override object[] ToArray()
		{
			// Reads through the getters, so the array follows index order 0 to 14, and a null in
			// MdtId, Bereich, WjId or InvestId throws here just as it does in the getter.
			return new object[] { MdtId, Bereich, WjId, InvestId, Status, InvestBez, InvestAnfDat, InvestEndDat, GeplAhkWjBeg, GeplAhkWjEnd, InvestWjBeg, InvestWjEnd, InvestAuflAkt, InvestUebAkt, Inventar };
		}

		#endregion IDataObject

	  #endregion Methods and constructors

		#region IBaseObject Members

		#region GetPropertyNames

		StringCollection IBaseObject.GetPropertyNames()
		{
			// Explicit IBaseObject member that returns the base property name list unchanged.
			return (base.GetPropertyNames());
		}

		#endregion end GetPropertyNames

		#endregion IBaseObject Members

	} // AnlInvestabzugView

} // namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
