using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Buchungsprotokoll
	/// </summary>
	[DBInfo(Alias = "AnlBuchLog")]
	[Serializable]
	[GeneratedCode("Cockpit", "")]
	public sealed class AnlBuchLog : MappedDataObjectBase, IAnlBuchLog
	{
		#region Static
		/// <summary>
		/// Factory.
		/// </summary>
		/// <param name="dataContainer">Der Datencontainer.</param>
		/// <param name="typeName">Der Type-Alias.</param>
		/// <returns>Neues DTO.</returns>
		[DataObjectCreator]
		public static new AnlBuchLog Create(DataRow dataContainer, string typeName)
		{
			return new AnlBuchLog(false) { DataContainer = dataContainer, TypeName = typeName };
		}
		#endregion

		#region Constructors, Destructors, Initialization
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public AnlBuchLog() : this(true)
		{
		}

		internal AnlBuchLog(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject dataObject = (DataObject)DataObject.CreateDataObject(
					null, "AnlBuchLog", false);
				this.DataContainer = dataObject.DataContainer;
				this.TypeName = dataObject.TypeName;
				this.IsNew = dataObject.IsNew;
				this.IsNewItemAdded = dataObject.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="data">Das DataRow welche von diesem Datenobjekt genutzt wird.</param>
		public AnlBuchLog(DataRow data)
			: base(data, "AnlBuchLog")
		{
		}

		/// <summary>
		/// Konstruktor. (Für die Serialisierung erforderlich.)
		/// </summary>
		/// <param name="info">Die serialisierten Daten.</param>
		/// <param name="context">Der Kontext der Serialisierung.</param>
		private AnlBuchLog(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Instanzeigenschaften
		/// <summary>
		/// MDT-ID
		/// </summary>
		public int MdtId
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}


		/// <summary>
		/// Bereich
		/// </summary>
		public short Bereich
		{
			get { return (short)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}


		/// <summary>
		/// Wirtschaftsjahr.
		/// </summary>
		public short WjId
		{
			get { return (short)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}


		/// <summary>
		/// BuchDat
		/// </summary>
		public DateTime BuchDat
		{
			get { return (DateTime)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}


		/// <summary>
		/// Zaehler
		/// </summary>
		public short Zaehler
		{
			get { return (short)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}


		/// <summary>
		/// ZaehlerBs
		/// </summary>
		public short ZaehlerBs
		{
			get { return (short)GetPropertyValue(5); }
			set { SetPropertyValue(5, value); }
		}


		/// <summary>
		/// BsArt
		/// </summary>
		public string BsArt
		{
			get { return (string)GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }
		}


		/// <summary>
		/// EndgVerbAnw
		/// </summary>
		public short EndgVerbAnw
		{
			get { return (short)GetPropertyValue(7); }
			set { SetPropertyValue(7, value); }
		}


		/// <summary>
		/// KontoNr
		/// </summary>
		public int? KontoNr
		{
			get { return (int?)GetPropertyValue(8); }
			set { SetPropertyValue(8, value); }
		}


		/// <summary>
		/// Kontonummer im Soll
		/// </summary>
		public int? KontoSoll
		{
			get { return (int?)GetPropertyValue(9); }
			set { SetPropertyValue(9, value); }
		}


		/// <summary>
		/// Kontonummer im Haben
		/// </summary>
		public int? KontoHaben
		{
			get { return (int?)GetPropertyValue(10); }
			set { SetPropertyValue(10, value); }
		}


		/// <summary>
		/// Kostenstelle
		/// </summary>
		public string KstNr
		{
			get { return (string)GetPropertyValue(11); }
			set { SetPropertyValue(11, value); }
		}


		/// <summary>
		/// Kostentraeger
		/// </summary>
		public string KtrNr
		{
			get { return (string)GetPropertyValue(12); }
			set { SetPropertyValue(12, value); }
		}


		/// <summary>
		/// Gesamte Afa/Abgang/Zuschreibung
		/// </summary>
		public decimal? GesamteAfa
		{
			get { return (decimal?)GetPropertyValue(13); }
			set { SetPropertyValue(13, value); }
		}


		/// <summary>
		/// Afa des Monats
		/// </summary>
		public decimal? AfaDesMonats
		{
			get { return (decimal?)GetPropertyValue(14); }
			set { SetPropertyValue(14, value); }
		}


		/// <summary>
		/// Nicht verrechnete Afa/Zuschreibung
		/// </summary>
		public decimal? NichtVerrechAfa
		{
			get { return (decimal?)GetPropertyValue(15); }
			set { SetPropertyValue(15, value); }
		}


		/// <summary>
		/// BelegDatum
		/// </summary>
		public DateTime? BelegDatum
		{
			get { return (DateTime?)GetPropertyValue(16); }
			set { SetPropertyValue(16, value); }
		}


		/// <summary>
		/// BuchTxt
		/// </summary>
		public string BuchTxt
		{
			get { return (string)GetPropertyValue(17); }
			set { SetPropertyValue(17, value); }
		}


		/// <summary>
		/// AbrechNr
		/// </summary>
		public short? AbrechNr
		{
			get { return (short?)GetPropertyValue(18); }
			set { SetPropertyValue(18, value); }
		}


		/// <summary>
		/// KorrekturSchluessel
		/// </summary>
		public short? KorrekturSchluessel
		{
			get { return (short?)GetPropertyValue(19); }
			set { SetPropertyValue(19, value); }
		}


		/// <summary>
		/// BeraterNr
		/// </summary>
		public int? BeraterNr
		{
			get { return (int?)GetPropertyValue(20); }
			set { SetPropertyValue(20, value); }
		}


		/// <summary>
		/// MandNr
		/// </summary>
		public int? MandNr
		{
			get { return (int?)GetPropertyValue(21); }
			set { SetPropertyValue(21, value); }
		}


		/// <summary>
		/// KzKorrekturBs
		/// </summary>
		public short? KzKorrekturBs
		{
			get { return (short?)GetPropertyValue(22); }
			set { SetPropertyValue(22, value); }
		}


		/// <summary>
		/// KorrBsTyp
		/// </summary>
		public string KorrBsTyp
		{
			get { return (string)GetPropertyValue(23); }
			set { SetPropertyValue(23, value); }
		}


		/// <summary>
		/// ID des Rückbaus
		/// </summary>
		public int? RueckId
		{
			get { return (int?)GetPropertyValue(24); }
			set { SetPropertyValue(24, value); }
		}


		/// <summary>
		/// Investitionniszulage
		/// </summary>
		public int? InvestId
		{
			get { return (int?)GetPropertyValue(25); }
			set { SetPropertyValue(25, value); }
		}


		#endregion

		#region Methods
		#region IAnlBuchLog Members
		#region Clone/Copy/Equals
		IAnlBuchLog IAnlBuchLog.Clone()
		{
			return (IAnlBuchLog)Clone();
		}

		IAnlBuchLog IAnlBuchLog.Copy()
		{
			return (IAnlBuchLog)Copy();
		}

		bool IAnlBuchLog.Equals(IAnlBuchLog obj)
		{
			return base.Equals(obj);
		}
		#endregion
		#endregion

		/// <summary>
		/// Erstelle eine flache Kopie des angebenen DataObjects.
		/// </summary>
		public override IDataObject Clone()
		{
			AnlBuchLog clone = new AnlBuchLog(this.CreateContainer());
			clone.InitClone();
			clone.CopyAllProperties(this);
			return clone;
		}

		/// <summary>
		/// Erstelle eine tiefe Kopie des angebenen DataObjects.
		/// </summary>
		public override IDataObject Copy()
		{
			AnlBuchLog copy = new AnlBuchLog(this.CreateContainer());
			copy.InitClone();
			copy.CopyAllProperties(this);
			copy.CopyAllDataProperties(this);
			return copy;
		}

		/// <summary>
		/// Liefert den Namen des Datenbankattributs aus dem Index
		/// </summary>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlBuchLogConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>
		/// Liefert den Index des Datenbankattributs aus dem Namen
		/// </summary>
		public override int IndexFromName(string propertyName)
		{
			return AnlBuchLogConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Get Property Values
		/// </summary>
		public override object[] ToArray()
		{
			return new object[] { 
				this.MdtId,
				this.Bereich,
				this.WjId,
				this.BuchDat,
				this.Zaehler,
				this.ZaehlerBs,
				this.BsArt,
				this.EndgVerbAnw,
				this.KontoNr,
				this.KontoSoll,
				this.KontoHaben,
				this.KstNr,
				this.KtrNr,
				this.GesamteAfa,
				this.AfaDesMonats,
				this.NichtVerrechAfa,
				this.BelegDatum,
				this.BuchTxt,
				this.AbrechNr,
				this.KorrekturSchluessel,
				this.BeraterNr,
				this.MandNr,
				this.KzKorrekturBs,
				this.KorrBsTyp,
				this.RueckId,
				this.InvestId
			};
		}

		System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}

		#endregion
	}
}
