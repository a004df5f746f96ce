using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region AnlBuchungssaetze

	/// <summary>
	/// Repräsentiert ein Objekt vom Typ <see cref="AnlBuchungssaetze">AnlBuchungssaetze</see>. 
	/// Implementiert die Schnittstelle <see cref="IAnlBuchungssaetze">IAnlBuchungssaetze</see>.
	/// </summary>
	[Serializable]
	[GeneratedCode("Cockpit", "")]
	[DBInfo(Alias="AnlBuchungssaetze")]
	public sealed class AnlBuchungssaetze : MappedDataObjectBase, IAnlBuchungssaetze
	{

		#region Factory

		/// <summary>
		/// Ist eine generierte Factory-Methode.
		/// </summary>
		[DataObjectCreator]
		public static AnlBuchungssaetze Create(DataRow dataContainer, string typeName)
		{
			AnlBuchungssaetze newInstance = new AnlBuchungssaetze(false);
			newInstance.DataContainer = dataContainer;
			newInstance.TypeName = typeName;
			return newInstance;
		}

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Initialisiert eine neue Instanz von <see cref="AnlBuchungssaetze">AnlBuchungssaetze</see>.
		/// </summary>
		public AnlBuchungssaetze() : this(true)
		{
		}
		internal AnlBuchungssaetze(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject dataObject = (DataObject)DataObject.CreateDataObject(null, "AnlBuchungssaetze", false);
				this.DataContainer = dataObject.DataContainer;
				this.TypeName = dataObject.TypeName;
				this.IsNew = dataObject.IsNew;
				this.IsNewItemAdded = dataObject.IsNewItemAdded;
			}
		}
		/// <summary>
		/// Initialisiert eine neue Instanz von <see cref="AnlBuchungssaetze">AnlBuchungssaetze</see>.
		/// </summary>
		/// <param name="data">Ein <see cref="DataRow">DataRow</see> mit den zu verwendenden Daten (Property-Werten).</param>
		public AnlBuchungssaetze(DataRow data) : base(data, "AnlBuchungssaetze")
		{
		}
		private AnlBuchungssaetze(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		///  Kontonummer
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public int? KontoNr
		{
			get
			{
				return (System.Nullable<System.Int32>)base.GetPropertyValue(0);
			}
			set
			{
				base.SetPropertyValue(0, value);
			}
		}

		/// <summary>
		///  Bezeichnung (String)
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public string KBez
		{
			get
			{
				return (System.String)base.GetPropertyValue(1);
			}
			set
			{
				base.SetPropertyValue(1, value);
			}
		}

		/// <summary>
		///  Kategorie
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public byte? Kategorie
		{
			get
			{
				return (System.Nullable<System.Byte>)base.GetPropertyValue(2);
			}
			set
			{
				base.SetPropertyValue(2, value);
			}
		}

		/// <summary>
		///  Sortierung
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public short? Sortierung
		{
			get
			{
				return (System.Nullable<System.Int16>)base.GetPropertyValue(3);
			}
			set
			{
				base.SetPropertyValue(3, value);
			}
		}

		/// <summary>
		///  BsArt (String)
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public string BsArt
		{
			get
			{
				return (System.String)base.GetPropertyValue(4);
			}
			set
			{
				base.SetPropertyValue(4, value);
			}
		}

		/// <summary>
		///  BsArtName (String)
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public string BsArtName
		{
			get
			{
				return (System.String)base.GetPropertyValue(5);
			}
			set
			{
				base.SetPropertyValue(5, value);
			}
		}

		/// <summary>
		///  SollKonto
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public int? SollKonto
		{
			get
			{
				return (System.Nullable<System.Int32>)base.GetPropertyValue(6);
			}
			set
			{
				base.SetPropertyValue(6, value);
			}
		}

		/// <summary>
		///  HabenKonto
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public int? HabenKonto
		{
			get
			{
				return (System.Nullable<System.Int32>)base.GetPropertyValue(7);
			}
			set
			{
				base.SetPropertyValue(7, value);
			}
		}

		/// <summary>
		///  BuchTxt (String)
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public string BuchTxt
		{
			get
			{
				return (System.String)base.GetPropertyValue(8);
			}
			set
			{
				base.SetPropertyValue(8, value);
			}
		}

		/// <summary>
		///  Status eines Bs.: U für SKR umsortiert.
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public char? Status
		{
			get
			{
				return (System.Nullable<System.Char>)base.GetPropertyValue(9);
			}
			set
			{
				base.SetPropertyValue(9, value);
			}
		}
		#endregion

		#region Implementierung der expliziten Schnittstelle IAnlBuchungssaetze

		IAnlBuchungssaetze IAnlBuchungssaetze.Clone()
		{
			return (IAnlBuchungssaetze)this.Clone();
		}

		IAnlBuchungssaetze IAnlBuchungssaetze.Copy()
		{
			return (IAnlBuchungssaetze)this.Copy();
		}

		bool IAnlBuchungssaetze.Equals(IAnlBuchungssaetze obj)
		{
			return this.Equals((object)obj);
		}

		#endregion

		#region Überschriebene Methoden

		/// <summary>
		/// Duplicates this <see cref="AnlBuchungssaetze">AnlBuchungssaetze</see>.
		/// </summary>
		/// <returns>Ein exaktes Duplikat dieses AnlBuchungssaetze.</returns>
		public override IDataObject Clone()
		{
			AnlBuchungssaetze m = new AnlBuchungssaetze(this.CreateContainer());
			m.InitClone();
			m.CopyAllProperties(this);
			return m;
		}
		/// <summary>
		/// Duplicates this <see cref="AnlBuchungssaetze">AnlBuchungssaetze</see> including its data values.
		/// </summary>
		/// <returns>A copy of this AnlBuchungssaetze instance.</returns>
		public override IDataObject Copy()
		{
			AnlBuchungssaetze m = new AnlBuchungssaetze(this.CreateContainer());
			m.InitClone();
			m.CopyAllProperties(this);
			m.CopyAllDataProperties(this);
			return m;
		}
		/// <summary>
		/// Gibt den Namen der Property mit dem gegebenen Index zurück.
		/// </summary>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlBuchungssaetzeConstants.NameFromIndex(propertyIndex);
		}
		/// <summary>
		/// Gibt den Index der Property mit gegebenem Namen zurück.
		/// </summary>
		public override int IndexFromName(string propertyName)
		{
			return AnlBuchungssaetzeConstants.IndexFromName(propertyName);
		}
		/// <summary>
		/// Gibt alle Property-Werte in einem Object-Array zurück.
		/// </summary>
		public override object[] ToArray()
		{
			return new object[] {
				this.KontoNr,
				this.KBez,
				this.Kategorie,
				this.Sortierung,
				this.BsArt,
				this.BsArtName,
				this.SollKonto,
				this.HabenKonto,
				this.BuchTxt,
				this.Status};
		}
		#endregion

		#region Implementierung der expliziten Schnittstelle IBaseObject

		System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}

		#endregion

	}

	#endregion

}
