using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region AnlBuchsatzSchablStd

	/// <summary>
	/// Repräsentiert ein Objekt vom Typ <see cref="AnlBuchsatzSchablStd">AnlBuchsatzSchablStd</see>. 
	/// Implementiert die Schnittstelle <see cref="IAnlBuchsatzSchablStd">IAnlBuchsatzSchablStd</see>.
	/// </summary>
	[Serializable]
	[GeneratedCode("Cockpit", "")]
	[DBInfo(Alias="AnlBuchsatzSchablStd")]
	public sealed class AnlBuchsatzSchablStd : MappedDataObjectBase, IAnlBuchsatzSchablStd
	{

		#region Factory

		/// <summary>
		/// Ist eine generierte Factory-Methode.
		/// </summary>
		[DataObjectCreator]
		public static AnlBuchsatzSchablStd Create(DataRow dataContainer, string typeName)
		{
			AnlBuchsatzSchablStd newInstance = new AnlBuchsatzSchablStd(false);
			newInstance.DataContainer = dataContainer;
			newInstance.TypeName = typeName;
			return newInstance;
		}

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Initialisiert eine neue Instanz von <see cref="AnlBuchsatzSchablStd">AnlBuchsatzSchablStd</see>.
		/// </summary>
		public AnlBuchsatzSchablStd() : this(true)
		{
		}
		internal AnlBuchsatzSchablStd(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject dataObject = (DataObject)DataObject.CreateDataObject(null, "AnlBuchsatzSchablStd", false);
				this.DataContainer = dataObject.DataContainer;
				this.TypeName = dataObject.TypeName;
				this.IsNew = dataObject.IsNew;
				this.IsNewItemAdded = dataObject.IsNewItemAdded;
			}
		}
		/// <summary>
		/// Initialisiert eine neue Instanz von <see cref="AnlBuchsatzSchablStd">AnlBuchsatzSchablStd</see>.
		/// </summary>
		/// <param name="data">Ein <see cref="DataRow">DataRow</see> mit den zu verwendenden Daten (Property-Werten).</param>
		public AnlBuchsatzSchablStd(DataRow data) : base(data, "AnlBuchsatzSchablStd")
		{
		}
		private AnlBuchsatzSchablStd(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		///  Gibt den SKR an.
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist 0.
		/// </summary>
		public short SkrNr
		{
			get
			{
				return (System.Int16)base.GetPropertyValue(0);
			}
			set
			{
				base.SetPropertyValue(0, value);
			}
		}

		/// <summary>
		///  Gibt den Bereich an, innerhalb dessen die Kontonummern zu interpretieren sind.
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist 0.
		/// </summary>
		public short Bereich
		{
			get
			{
				return (System.Int16)base.GetPropertyValue(1);
			}
			set
			{
				base.SetPropertyValue(1, value);
			}
		}

		/// <summary>
		///  KontoNr des ArtikelSachbearbeiterkontos (hoheitlich: 1401,1403).
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist 0.
		/// </summary>
		public int KontoNr
		{
			get
			{
				return (System.Int32)base.GetPropertyValue(2);
			}
			set
			{
				base.SetPropertyValue(2, value);
			}
		}

		/// <summary>
		///  BsArt des ArtikelSachbearbeiterkontos (hoheitlich: "52").
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist String.Empty.
		/// </summary>
		public string BsArt
		{
			get
			{
				return (System.String)base.GetPropertyValue(3);
			}
			set
			{
				base.SetPropertyValue(3, value);
			}
		}

		/// <summary>
		///  KontoNr des Sollkontos. Intern kann hier das Sachbearbeiterkonto zugeordnet werden (hoheitlich: 1401/1403)
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public int? KontoNrSoll
		{
			get
			{
				return (System.Nullable<System.Int32>)base.GetPropertyValue(4);
			}
			set
			{
				base.SetPropertyValue(4, value);
			}
		}

		/// <summary>
		///  KontoNr des Habenkontos. Intern kann hier das Sachbearbeiterkonto zugeordnet werden (hoheitlich: 1401/1403) (Optional)
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist null.
		/// </summary>
		public int? KontoNrHaben
		{
			get
			{
				return (System.Nullable<System.Int32>)base.GetPropertyValue(5);
			}
			set
			{
				base.SetPropertyValue(5, value);
			}
		}

		/// <summary>
		///  Buchungstext des Sachbearbeiterkontos (hoheitlich:"Anlagevermögen ggü. Verrechnungskonto")
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist String.Empty.
		/// </summary>
		public string BuchTxt
		{
			get
			{
				return (System.String)base.GetPropertyValue(6);
			}
			set
			{
				base.SetPropertyValue(6, value);
			}
		}

		/// <summary>
		///  Das Jahr der Schablone
		/// <br/>Der Zugriff ist gekapselt; es existiert:
		/// <br/>- ein Getter, der "copy by value" zurückgibt
		/// <br/>- ein Setter, der "copy by value" zuweist.
		/// <br/>Der Default-Wert ist 0.
		/// </summary>
		public short Jahr
		{
			get
			{
				return (System.Int16)base.GetPropertyValue(7);
			}
			set
			{
				base.SetPropertyValue(7, value);
			}
		}
		#endregion

		#region Implementierung der expliziten Schnittstelle IAnlBuchsatzSchablStd

		IAnlBuchsatzSchablStd IAnlBuchsatzSchablStd.Clone()
		{
			return (IAnlBuchsatzSchablStd)this.Clone();
		}

		IAnlBuchsatzSchablStd IAnlBuchsatzSchablStd.Copy()
		{
			return (IAnlBuchsatzSchablStd)this.Copy();
		}

		bool IAnlBuchsatzSchablStd.Equals(IAnlBuchsatzSchablStd obj)
		{
			return this.Equals((object)obj);
		}

		#endregion

		#region Überschriebene Methoden

		/// <summary>
		/// Duplicates this <see cref="AnlBuchsatzSchablStd">AnlBuchsatzSchablStd</see>.
		/// </summary>
		/// <returns>Ein exaktes Duplikat dieses AnlBuchsatzSchablStd.</returns>
		public override IDataObject Clone()
		{
			AnlBuchsatzSchablStd m = new AnlBuchsatzSchablStd(this.CreateContainer());
			m.InitClone();
			m.CopyAllProperties(this);
			return m;
		}
		/// <summary>
		/// Duplicates this <see cref="AnlBuchsatzSchablStd">AnlBuchsatzSchablStd</see> including its data values.
		/// </summary>
		/// <returns>A copy of this AnlBuchsatzSchablStd instance.</returns>
		public override IDataObject Copy()
		{
			AnlBuchsatzSchablStd m = new AnlBuchsatzSchablStd(this.CreateContainer());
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
			return AnlBuchsatzSchablStdConstants.NameFromIndex(propertyIndex);
		}
		/// <summary>
		/// Gibt den Index der Property mit gegebenem Namen zurück.
		/// </summary>
		public override int IndexFromName(string propertyName)
		{
			return AnlBuchsatzSchablStdConstants.IndexFromName(propertyName);
		}
		/// <summary>
		/// Gibt alle Property-Werte in einem Object-Array zurück.
		/// </summary>
		public override object[] ToArray()
		{
			return new object[] {
				this.SkrNr,
				this.Bereich,
				this.KontoNr,
				this.BsArt,
				this.KontoNrSoll,
				this.KontoNrHaben,
				this.BuchTxt,
				this.Jahr};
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
