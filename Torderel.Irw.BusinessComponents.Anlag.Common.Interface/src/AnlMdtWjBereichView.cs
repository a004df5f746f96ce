using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Specialized;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;

using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// This object provides read access to the view AnlMdtWjBereichView.
	/// </summary>
	[DBInfo(Alias = "AnlMdtWjBereichView")]
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public sealed class AnlMdtWjBereichView :
	MappedDataObjectBase,
	IAnlMdtWjBereichView
	{
		/// <summary>
		/// Creates a new typed data object (AnlMdtWjBereichView).
		/// </summary>
		/// <param name="dataContainer">DataRow containing the values.</param>
		/// <param name="typeName">Given type name of the data object.</param>
		/// <returns>The instantiated data object.</returns>
		[DataObjectCreator()]
		public static AnlMdtWjBereichView Create(DataRow dataContainer, string typeName)
		{
			return new AnlMdtWjBereichView(false)
			{
				DataContainer = dataContainer, TypeName = typeName
			};
		}

		#region " Create "

		/// <summary>
		/// Initializes a new instance of the class using a new container.
		/// </summary>
		public AnlMdtWjBereichView() : this(true)
		{
		}

		/// <summary>
		/// Initializes a new instance of the class using a new container.
		/// </summary>
		/// <param name="createFromScratch">If <c> true</c> the data object is created by the system itself.</param>
		internal AnlMdtWjBereichView(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject baseObject = CreateDataObject((IDataObjectCollection)null, "AnlMdtWjBereichView", false);
				this.DataContainer = baseObject.DataContainer;
				this.TypeName = baseObject.TypeName;
				// Retrieve correct state from created base object (might be 'New').
				this.IsNew = baseObject.IsNew;
				this.IsNewItemAdded = baseObject.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Initializes a new instance of the class using a given container.
		/// </summary>
		/// <param name="data">DataRow container.</param>
		public AnlMdtWjBereichView(DataRow data) : base(data, "AnlMdtWjBereichView")
		{
		}

		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		/// <param name="info">The SerializationInfo that contains the data to deserialize the object.</param>
		/// <param name="context">The Streaming context that specifies the source of the serialization.</param>
		/// <remarks>
		/// This constructor is called by the .NET Framework deserialization engine during deserialization.
		/// </remarks>
		private AnlMdtWjBereichView(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		#endregion

		#region " Property Accessors "

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [MdtId] of the DataContainer.MdtId.
		/// </summary>
		public int MdtId
		{
			get
			{
				return (int)this.GetPropertyValue(0);
			}
			set
			{
				this.SetPropertyValue(0, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [Bereich] of the DataContainer.Bereich.
		/// </summary>
		public short Bereich
		{
			get
			{
				return (short)this.GetPropertyValue(1);
			}
			set
			{
				this.SetPropertyValue(1, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [WjId] of the DataContainer.WjId.
		/// </summary>
		public short WjId
		{
			get
			{
				return (short)this.GetPropertyValue(2);
			}
			set
			{
				this.SetPropertyValue(2, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [Wj2] of the DataContainer.Wj2.
		/// </summary>
		public string Wj2
		{
			get
			{
				return (string)this.GetPropertyValue(3);
			}
			set
			{
				this.SetPropertyValue(3, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [ArtBuchListe] of the DataContainer.ArtBuchListe.
		/// </summary>
		public char ArtBuchListe
		{
			get
			{
				return (char)this.GetPropertyValue(4);
			}
			set
			{
				this.SetPropertyValue(4, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [AfaAusweis] of the DataContainer.AfaAusweis.
		/// </summary>
		public char AfaAusweis
		{
			get
			{
				return (char)this.GetPropertyValue(5);
			}
			set
			{
				this.SetPropertyValue(5, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [GwgAuswert] of the DataContainer.GwgAuswert.
		/// </summary>
		public char GwgAuswert
		{
			get
			{
				return (char)this.GetPropertyValue(6);
			}
			set
			{
				this.SetPropertyValue(6, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [ZuschussAuswert] of the DataContainer.ZuschussAuswert.
		/// </summary>
		public char ZuschussAuswert
		{
			get
			{
				return (char)this.GetPropertyValue(7);
			}
			set
			{
				this.SetPropertyValue(7, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [KostAnBilanz] of the DataContainer.KostAnBilanz.
		/// </summary>
		public char KostAnBilanz
		{
			get
			{
				return (char)this.GetPropertyValue(8);
			}
			set
			{
				this.SetPropertyValue(8, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [AutoBerech] of the DataContainer.AutoBerech.
		/// </summary>
		public char AutoBerech
		{
			get
			{
				return (char)this.GetPropertyValue(9);
			}
			set
			{
				this.SetPropertyValue(9, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [RechWbw] of the DataContainer.RechWbw.
		/// </summary>
		public char RechWbw
		{
			get
			{
				return (char)this.GetPropertyValue(10);
			}
			set
			{
				this.SetPropertyValue(10, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [AutoDupli] of the DataContainer.AutoDupli.
		/// </summary>
		public char AutoDupli
		{
			get
			{
				return (char)this.GetPropertyValue(11);
			}
			set
			{
				this.SetPropertyValue(11, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [BsKanz] of the DataContainer.BsKanz.
		/// </summary>
		public char BsKanz
		{
			get
			{
				return (char)this.GetPropertyValue(12);
			}
			set
			{
				this.SetPropertyValue(12, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [PixKanz] of the DataContainer.PixKanz.
		/// </summary>
		public char PixKanz
		{
			get
			{
				return (char)this.GetPropertyValue(13);
			}
			set
			{
				this.SetPropertyValue(13, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [GesperrtBisWj] of the DataContainer.GesperrtBisWj.
		/// </summary>
		public DateTime? GesperrtBisWj
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(14);
			}
			set
			{
				this.SetPropertyValue(14, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [RechWj] of the DataContainer.RechWj.
		/// </summary>
		public DateTime? RechWj
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(15);
			}
			set
			{
				this.SetPropertyValue(15, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [SAfaEingabe] of the DataContainer.SAfaEingabe.
		/// </summary>
		public char SAfaEingabe
		{
			get
			{
				return (char)this.GetPropertyValue(16);
			}
			set
			{
				this.SetPropertyValue(16, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [BasisBss] of the DataContainer.BasisBss.
		/// </summary>
		public string BasisBss
		{
			get
			{
				return (string)this.GetPropertyValue(17);
			}
			set
			{
				this.SetPropertyValue(17, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [ArtBuchListeNeu] of the DataContainer.ArtBuchListeNeu.
		/// </summary>
		public char ArtBuchListeNeu
		{
			get
			{
				return (char)this.GetPropertyValue(18);
			}
			set
			{
				this.SetPropertyValue(18, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [FlagArtBuchListe] of the DataContainer.FlagArtBuchListe.
		/// </summary>
		public char? FlagArtBuchListe
		{
			get
			{
				return (char?)this.GetPropertyValue(19);
			}
			set
			{
				this.SetPropertyValue(19, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [FlagNeueBerechArt] of the DataContainer.FlagNeueBerechArt.
		/// </summary>
		public char? FlagNeueBerechArt
		{
			get
			{
				return (char?)this.GetPropertyValue(20);
			}
			set
			{
				this.SetPropertyValue(20, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [BerechKumNeueArt] of the DataContainer.BerechKumNeueArt.
		/// </summary>
		public char? BerechKumNeueArt
		{
			get
			{
				return (char?)this.GetPropertyValue(21);
			}
			set
			{
				this.SetPropertyValue(21, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [BuchLogikNeuBestand] of the DataContainer.BuchLogikNeuBestand.
		/// </summary>
		public char? BuchLogikNeuBestand
		{
			get
			{
				return (char?)this.GetPropertyValue(22);
			}
			set
			{
				this.SetPropertyValue(22, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [LBuchMonBL] of the DataContainer.LBuchMonBL.
		/// </summary>
		public DateTime? LBuchMonBL
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(23);
			}
			set
			{
				this.SetPropertyValue(23, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [KostIIAnBilanz] of the DataContainer.KostIIAnBilanz.
		/// </summary>
		public char KostIIAnBilanz
		{
			get
			{
				return (char)this.GetPropertyValue(24);
			}
			set
			{
				this.SetPropertyValue(24, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [BuchDatHoch] of the DataContainer.BuchDatHoch.
		/// </summary>
		public char BuchDatHoch
		{
			get
			{
				return (char)this.GetPropertyValue(25);
			}
			set
			{
				this.SetPropertyValue(25, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [GeneralU] of the DataContainer.GeneralU.
		/// </summary>
		public char GeneralU
		{
			get
			{
				return (char)this.GetPropertyValue(26);
			}
			set
			{
				this.SetPropertyValue(26, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [StdExpProgverb] of the DataContainer.StdExpProgverb.
		/// </summary>
		public short? StdExpProgverb
		{
			get
			{
				return (short?)this.GetPropertyValue(27);
			}
			set
			{
				this.SetPropertyValue(27, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [TaggenauWjAnf] of the DataContainer.TaggenauWjAnf.
		/// </summary>
		public char TaggenauWjAnf
		{
			get
			{
				return (char)this.GetPropertyValue(28);
			}
			set
			{
				this.SetPropertyValue(28, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [TaggenauWjEnd] of the DataContainer.TaggenauWjEnd.
		/// </summary>
		public char TaggenauWjEnd
		{
			get
			{
				return (char)this.GetPropertyValue(29);
			}
			set
			{
				this.SetPropertyValue(29, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [KorrektBsErg] of the DataContainer.KorrektBsErg.
		/// </summary>
		public char KorrektBsErg
		{
			get
			{
				return (char)this.GetPropertyValue(30);
			}
			set
			{
				this.SetPropertyValue(30, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [KalkZins] of the DataContainer.KalkZins.
		/// </summary>
		public decimal? KalkZins
		{
			get
			{
				return (decimal?)this.GetPropertyValue(31);
			}
			set
			{
				this.SetPropertyValue(31, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [BerechKalkZins] of the DataContainer.BerechKalkZins.
		/// </summary>
		public short BerechKalkZins
		{
			get
			{
				return (short)this.GetPropertyValue(32);
			}
			set
			{
				this.SetPropertyValue(32, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [TaggenauRumpf] of the DataContainer.TaggenauRumpf.
		/// </summary>
		public char TaggenauRumpf
		{
			get
			{
				return (char)this.GetPropertyValue(33);
			}
			set
			{
				this.SetPropertyValue(33, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [AbschlussBasis] of the DataContainer.AbschlussBasis.
		/// </summary>
		public short? AbschlussBasis
		{
			get
			{
				return (short?)this.GetPropertyValue(34);
			}
			set
			{
				this.SetPropertyValue(34, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [ZotZuord] of the DataContainer.ZotZuord.
		/// </summary>
		public string ZotZuord
		{
			get
			{
				return (string)this.GetPropertyValue(35);
			}
			set
			{
				this.SetPropertyValue(35, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [Bipo1Ebene] of the DataContainer.Bipo1Ebene.
		/// </summary>
		public char Bipo1Ebene
		{
			get
			{
				return (char)this.GetPropertyValue(36);
			}
			set
			{
				this.SetPropertyValue(36, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [NumLueckenlos] of the DataContainer.NumLueckenlos.
		/// </summary>
		public char NumLueckenlos
		{
			get
			{
				return (char)this.GetPropertyValue(37);
			}
			set
			{
				this.SetPropertyValue(37, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [ZotSchema] of the DataContainer.ZotSchema.
		/// </summary>
		public char ZotSchema
		{
			get
			{
				return (char)this.GetPropertyValue(38);
			}
			set
			{
				this.SetPropertyValue(38, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [KorrBsLoesch] of the DataContainer.KorrBsLoesch.
		/// </summary>
		public char KorrBsLoesch
		{
			get
			{
				return (char)this.GetPropertyValue(39);
			}
			set
			{
				this.SetPropertyValue(39, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [KorrBsVj] of the DataContainer.KorrBsVj.
		/// </summary>
		public char KorrBsVj
		{
			get
			{
				return (char)this.GetPropertyValue(40);
			}
			set
			{
				this.SetPropertyValue(40, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [OffenVormonat] of the DataContainer.OffenVormonat.
		/// </summary>
		public char OffenVormonat
		{
			get
			{
				return (char)this.GetPropertyValue(41);
			}
			set
			{
				this.SetPropertyValue(41, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [AuswertSprache] of the DataContainer.AuswertSprache.
		/// </summary>
		public string AuswertSprache
		{
			get
			{
				return (string)this.GetPropertyValue(42);
			}
			set
			{
				this.SetPropertyValue(42, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [TextBereich] of the DataContainer.TextBereich.
		/// </summary>
		public string TextBereich
		{
			get
			{
				return (string)this.GetPropertyValue(43);
			}
			set
			{
				this.SetPropertyValue(43, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [KostProzVert] of the DataContainer.KostProzVert.
		/// </summary>
		public char KostProzVert
		{
			get
			{
				return (char)this.GetPropertyValue(44);
			}
			set
			{
				this.SetPropertyValue(44, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [KumVerbuchen] of the DataContainer.KumVerbuchen.
		/// </summary>
		public char KumVerbuchen
		{
			get
			{
				return (char)this.GetPropertyValue(45);
			}
			set
			{
				this.SetPropertyValue(45, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [Gegenstandswert] of the DataContainer.Gegenstandswert.
		/// </summary>
		public short Gegenstandswert
		{
			get
			{
				return (short)this.GetPropertyValue(46);
			}
			set
			{
				this.SetPropertyValue(46, value);
			}
		}

		/// <summary>
		/// This is a property wrapper class. It will provide access to the data column [PruefErgTopf] of the DataContainer.PruefErgTopf.
		/// </summary>
		public short PruefErgTopf
		{
			get
			{
				return (short)this.GetPropertyValue(47);
			}
			set
			{
				this.SetPropertyValue(47, value);
			}
		}

		#endregion

		/// <summary>Creates a clone of the object as given type.</summary>
		/// <returns>A new object as IData object interface.</returns>
		/// <remarks>Difference against full copy: Keeps DBInsertedDate, DBUpdatedDate and DBPTimestamp and all not serialized protected fields.</remarks>
		IAnlMdtWjBereichView IAnlMdtWjBereichView.Clone()
		{
			return (IAnlMdtWjBereichView)this.Clone();
		}
		
		/// <summary>Copies the object as given type.</summary>
		/// <returns>IAnlMdtWjBereichView type copy of this instance.</returns>
		IAnlMdtWjBereichView IAnlMdtWjBereichView.Copy()
		{
			return (IAnlMdtWjBereichView)this.Copy();
		}
		
		bool IAnlMdtWjBereichView.Equals(IAnlMdtWjBereichView obj)
		{
			return this.Equals((object)obj);
		}

		#region " IDataObject implementation "

		/// <summary>
		/// Clones this instance of type AnlMdtWjBereichView returning a IDataObject type clone.
		/// </summary>
		/// <returns>IDataObject type clone of this instance.</returns>
		/// <remarks>
		/// The clone only copies the non-serialized members that are needed to do one additional changes.
		/// </remarks>
		public override IDataObject Clone()
		{
			AnlMdtWjBereichView retObj = new AnlMdtWjBereichView(this.CreateContainer());

			retObj.InitClone();

			// Clone and copy is identical.
			retObj.CopyAllProperties(this);

			return retObj;
		}
		
		/// <summary>
		/// Copies this instance of type AnlMdtWjBereichView returning a IDataObject type copy.
		/// </summary>
		/// <returns>IDataObject type copy of this instance.</returns>
		public override IDataObject Copy()
		{
			AnlMdtWjBereichView retObj = new AnlMdtWjBereichView(this.CreateContainer());

			retObj.InitClone();

			// Clone and copy is identical.
			retObj.CopyAllProperties(this);
			// Only for copy from data is copied!
			retObj.CopyAllDataProperties(this);
			
			return retObj;
		}

		#endregion

		#region " IBaseObject implementation "

		/// <summary>
		/// Gets the property name for the property index
		/// </summary>
		/// <param name="propertyIndex">index of the property (fieldname could be determined)</param>
		/// <returns>the property name corresponding to the given index</returns>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlMdtWjBereichViewConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>
		/// Gets the property index for the property name (case insensitive).
		/// </summary>
		/// <param name="propertyName">property name to look for.</param>
		/// <returns>zero based index if property name was found, otherwise -1.</returns>
		public override int IndexFromName(string propertyName)
		{
			return AnlMdtWjBereichViewConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Converts the instance to an array of objects using the order: MdtId, Bereich, WjId, Wj2, ArtBuchListe, AfaAusweis, GwgAuswert, ZuschussAuswert, KostAnBilanz, AutoBerech, RechWbw, AutoDupli, BsKanz, PixKanz, GesperrtBisWj, RechWj, SAfaEingabe, BasisBss, ArtBuchListeNeu, FlagArtBuchListe, FlagNeueBerechArt, BerechKumNeueArt, BuchLogikNeuBestand, LBuchMonBL, KostIIAnBilanz, BuchDatHoch, GeneralU, StdExpProgverb, TaggenauWjAnf, TaggenauWjEnd, KorrektBsErg, KalkZins, BerechKalkZins, TaggenauRumpf, AbschlussBasis, ZotZuord, Bipo1Ebene, NumLueckenlos, ZotSchema, KorrBsLoesch, KorrBsVj, OffenVormonat, AuswertSprache, TextBereich, KostProzVert, KumVerbuchen, Gegenstandswert, PruefErgTopf.
		/// </summary>
		/// <returns>Instance as an array of objects</returns>
		public override object[] ToArray()
		{
			return new object[]
			{
				MdtId, 
				Bereich, 
				WjId, 
				Wj2, 
				ArtBuchListe, 
				AfaAusweis, 
				GwgAuswert, 
				ZuschussAuswert, 
				KostAnBilanz, 
				AutoBerech, 
				RechWbw, 
				AutoDupli, 
				BsKanz, 
				PixKanz, 
				GesperrtBisWj, 
				RechWj, 
				SAfaEingabe, 
				BasisBss, 
				ArtBuchListeNeu, 
				FlagArtBuchListe, 
				FlagNeueBerechArt, 
				BerechKumNeueArt, 
				BuchLogikNeuBestand, 
				LBuchMonBL, 
				KostIIAnBilanz, 
				BuchDatHoch, 
				GeneralU, 
				StdExpProgverb, 
				TaggenauWjAnf, 
				TaggenauWjEnd, 
				KorrektBsErg, 
				KalkZins, 
				BerechKalkZins, 
				TaggenauRumpf, 
				AbschlussBasis, 
				ZotZuord, 
				Bipo1Ebene, 
				NumLueckenlos, 
				ZotSchema, 
				KorrBsLoesch, 
				KorrBsVj, 
				OffenVormonat, 
				AuswertSprache, 
				TextBereich, 
				KostProzVert, 
				KumVerbuchen, 
				Gegenstandswert, 
				PruefErgTopf
			};
		}
		#endregion

		#region " Explicit Interface Implementation "
		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
		#endregion
	}
} // namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
