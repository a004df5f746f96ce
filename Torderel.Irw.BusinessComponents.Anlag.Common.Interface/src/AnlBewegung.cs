namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
  using Torderel.Framework.Data.Daly.DataObjects;
  using Torderel.Irw.Kernel;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Specialized;
	using System.Data;
	using System.Runtime.Serialization;
	
	#region IAnlBewegung
	/// <summary>
	/// AnlBewegung Torderel.Irw.BusinessComponents.Anlag.Common.Interface
	/// Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlBewegung.
	/// </summary>
  [GeneratedCodeAttribute("Cockpit", "")]
  [DBInfo(Alias="AnlBewegung")]
  [Serializable]
  public sealed class AnlBewegung : MappedDataObjectBase, IAnlBewegung
  {
    [DataObjectCreatorAttribute()]
    public static AnlBewegung Create(DataRow dataContainer, string typeName)
		{
			return new AnlBewegung(false) {DataContainer = dataContainer, TypeName = typeName};
    }

#pragma warning disable 0169
    public AnlBewegung()
      : this(true)
    {
    }
#pragma warning restore 0169

    internal AnlBewegung(bool createFromScratch)
    {
      if (createFromScratch)
      {
				var obj = DataObject.CreateDataObject(null, "AnlBewegung", false);
				this.DataContainer = obj.DataContainer;
				this.TypeName      = obj.TypeName;
				this.IsNew         = obj.IsNew;
				this.IsNewItemAdded= obj.IsNewItemAdded;
      }
    }

    public AnlBewegung(DataRow data)
			: base(data, "AnlBewegung")
		{
		}

    private AnlBewegung(SerializationInfo info,StreamingContext context)
			:base(info, context)
		{
		}
	

      public int MdtId
      {
	      get
				{
          return (int) GetPropertyValue(0);
	      }
	      set
				{
          SetPropertyValue(0, value);
	      }
      }

      public short Bereich
      {
	      get
				{
          return (short) GetPropertyValue(1);
	      }
	      set
				{
          SetPropertyValue(1, value);
	      }
      }

      public int WgId
      {
	      get
				{
          return (int) GetPropertyValue(2);
	      }
	      set
				{
          SetPropertyValue(2, value);
	      }
      }

      public DateTime BewegDatum
      {
	      get
				{
          return (DateTime) GetPropertyValue(3);
	      }
	      set
				{
          SetPropertyValue(3, value);
	      }
      }

      public short BewegArtNr
      {
	      get
				{
          return (short) GetPropertyValue(4);
	      }
	      set
				{
          SetPropertyValue(4, value);
	      }
      }

      public short IntNrBeweg
      {
	      get
				{
          return (short) GetPropertyValue(5);
	      }
	      set
				{
          SetPropertyValue(5, value);
	      }
      }

      public char KzIntExt
      {
	      get
				{
          return (char) GetPropertyValue(6);
	      }
	      set
				{
          SetPropertyValue(6, value);
	      }
      }

      public decimal? StWert
      {
	      get
				{
          return (decimal?) GetPropertyValue(7);
	      }
	      set
				{
          SetPropertyValue(7, value);
	      }
      }

      public short? AnzMon
      {
	      get
				{
          return (short?) GetPropertyValue(8);
	      }
	      set
				{
          SetPropertyValue(8, value);
	      }
      }

      public decimal? AhkBetrag
      {
	      get
				{
          return (decimal?) GetPropertyValue(9);
	      }
	      set
				{
          SetPropertyValue(9, value);
	      }
      }

      public short? AbzugsArt
      {
	      get
				{
          return (short?) GetPropertyValue(10);
	      }
	      set
				{
          SetPropertyValue(10, value);
	      }
      }

      public decimal? SAfa
      {
	      get
				{
          return (decimal?) GetPropertyValue(11);
	      }
	      set
				{
          SetPropertyValue(11, value);
	      }
      }

      public decimal? NAfa
      {
	      get
				{
          return (decimal?) GetPropertyValue(12);
	      }
	      set
				{
          SetPropertyValue(12, value);
	      }
      }

      public decimal? Nachholung
      {
	      get
				{
          return (decimal?) GetPropertyValue(13);
	      }
	      set
				{
          SetPropertyValue(13, value);
	      }
      }

      public decimal? SAfaAufzuLj
      {
	      get
				{
          return (decimal?) GetPropertyValue(14);
	      }
	      set
				{
          SetPropertyValue(14, value);
	      }
      }

      public object F_AhkBetrag
      {
	      get
				{
          return GetPropertyValue(15);
	      }
	      set
				{
          SetPropertyValue(15, value);
	      }
      }

      public object F_NAfa
      {
	      get
				{
          return GetPropertyValue(16);
	      }
	      set
				{
          SetPropertyValue(16, value);
	      }
      }

      public object F_SAfa
      {
	      get
				{
          return GetPropertyValue(17);
	      }
	      set
				{
          SetPropertyValue(17, value);
	      }
      }

      public object F_StWert
      {
	      get
				{
          return GetPropertyValue(18);
	      }
	      set
				{
          SetPropertyValue(18, value);
	      }
      }

      public object F_Bmgl
      {
	      get
				{
          return GetPropertyValue(19);
	      }
	      set
				{
          SetPropertyValue(19, value);
	      }
      }

      public char FlagUmstellung
      {
	      get
				{
          return (char) GetPropertyValue(20);
	      }
	      set
				{
          SetPropertyValue(20, value);
	      }
      }

      public DateTime? EndeMonatSchicht
      {
	      get
				{
          return (DateTime?) GetPropertyValue(21);
	      }
	      set
				{
          SetPropertyValue(21, value);
	      }
      }

      public DateTime? EndeMonatIndiv
      {
	      get
				{
          return (DateTime?) GetPropertyValue(22);
	      }
	      set
				{
          SetPropertyValue(22, value);
	      }
      }

      public DateTime? BmglDatum
      {
	      get
				{
          return (DateTime?) GetPropertyValue(23);
	      }
	      set
				{
          SetPropertyValue(23, value);
	      }
      }

      public int? KontoNrNeu
      {
	      get
				{
          return (int?) GetPropertyValue(24);
	      }
	      set
				{
          SetPropertyValue(24, value);
	      }
      }

      public string KstNrNeu
      {
	      get
				{
          return (string) GetPropertyValue(25);
	      }
	      set
				{
          SetPropertyValue(25, value);
	      }
      }

      public string KtrNrNeu
      {
	      get
				{
          return (string) GetPropertyValue(26);
	      }
	      set
				{
          SetPropertyValue(26, value);
	      }
      }

      public int? FilialNrNeu
      {
	      get
				{
          return (int?) GetPropertyValue(27);
	      }
	      set
				{
          SetPropertyValue(27, value);
	      }
      }

      public string ZielInventarNr
      {
	      get
				{
          return (string) GetPropertyValue(28);
	      }
	      set
				{
          SetPropertyValue(28, value);
	      }
      }

      public int? NdNeu
      {
	      get
				{
          return (int?) GetPropertyValue(29);
	      }
	      set
				{
          SetPropertyValue(29, value);
	      }
      }

      public short? StapelWgId
      {
	      get
				{
          return (short?) GetPropertyValue(30);
	      }
	      set
				{
          SetPropertyValue(30, value);
	      }
      }

      public decimal? Proz1
      {
	      get
				{
          return (decimal?) GetPropertyValue(31);
	      }
	      set
				{
          SetPropertyValue(31, value);
	      }
      }

      public decimal? Proz2
      {
	      get
				{
          return (decimal?) GetPropertyValue(32);
	      }
	      set
				{
          SetPropertyValue(32, value);
	      }
      }

      public DateTime? AfaBeg
      {
	      get
				{
          return (DateTime?) GetPropertyValue(33);
	      }
	      set
				{
          SetPropertyValue(33, value);
	      }
      }

      public int? ZuschNd
      {
	      get
				{
          return (int?) GetPropertyValue(34);
	      }
	      set
				{
          SetPropertyValue(34, value);
	      }
      }

      public decimal? AhkAbzugErst
      {
	      get
				{
          return (decimal?) GetPropertyValue(35);
	      }
	      set
				{
          SetPropertyValue(35, value);
	      }
      }

      public decimal? AhkAbzugVmst
      {
	      get
				{
          return (decimal?) GetPropertyValue(36);
	      }
	      set
				{
          SetPropertyValue(36, value);
	      }
      }

      public string BuchTxt
      {
	      get
				{
          return (string) GetPropertyValue(37);
	      }
	      set
				{
          SetPropertyValue(37, value);
	      }
      }

      public decimal? Bmgl
      {
	      get
				{
          return (decimal?) GetPropertyValue(38);
	      }
	      set
				{
          SetPropertyValue(38, value);
	      }
      }

      public int? BmglRestNd
      {
	      get
				{
          return (int?) GetPropertyValue(39);
	      }
	      set
				{
          SetPropertyValue(39, value);
	      }
      }

      public DateTime? UmPlusDatum
      {
	      get
				{
          return (DateTime?) GetPropertyValue(40);
	      }
	      set
				{
          SetPropertyValue(40, value);
	      }
      }

      public decimal? Erloes
      {
	      get
				{
          return (decimal?) GetPropertyValue(41);
	      }
	      set
				{
          SetPropertyValue(41, value);
	      }
      }

      public char? Buchgewinn
      {
	      get
				{
          return (char?) GetPropertyValue(42);
	      }
	      set
				{
          SetPropertyValue(42, value);
	      }
      }

      public decimal? AltWaehrung
      {
	      get
				{
          return (decimal?) GetPropertyValue(43);
	      }
	      set
				{
          SetPropertyValue(43, value);
	      }
      }

      public string AltWkz
      {
	      get
				{
          return (string) GetPropertyValue(44);
	      }
	      set
				{
          SetPropertyValue(44, value);
	      }
      }

      public int? BsKonto2
      {
	      get
				{
          return (int?) GetPropertyValue(45);
	      }
	      set
				{
          SetPropertyValue(45, value);
	      }
      }

      public string BsBeleg1
      {
	      get
				{
          return (string) GetPropertyValue(46);
	      }
	      set
				{
          SetPropertyValue(46, value);
	      }
      }

      public string BsBeleg2
      {
	      get
				{
          return (string) GetPropertyValue(47);
	      }
	      set
				{
          SetPropertyValue(47, value);
	      }
      }

      public char? BsSHKennung
      {
	      get
				{
          return (char?) GetPropertyValue(48);
	      }
	      set
				{
          SetPropertyValue(48, value);
	      }
      }

      public short? BsAbrNr
      {
	      get
				{
          return (short?) GetPropertyValue(49);
	      }
	      set
				{
          SetPropertyValue(49, value);
	      }
      }

      public short? EndgVerbAnw
      {
	      get
				{
          return (short?) GetPropertyValue(50);
	      }
	      set
				{
          SetPropertyValue(50, value);
	      }
      }

      public short? BuchsatzId
      {
	      get
				{
          return (short?) GetPropertyValue(51);
	      }
	      set
				{
          SetPropertyValue(51, value);
	      }
      }

      public decimal? Kurs
      {
	      get
				{
          return (decimal?) GetPropertyValue(52);
	      }
	      set
				{
          SetPropertyValue(52, value);
	      }
      }

      public string VorlaufNr
      {
	      get
				{
          return (string) GetPropertyValue(53);
	      }
	      set
				{
          SetPropertyValue(53, value);
	      }
      }

      public int? BewegId
      {
	      get
				{
          return (int?) GetPropertyValue(54);
	      }
	      set
				{
          SetPropertyValue(54, value);
	      }
      }

      public char? GeprueftAnl
      {
	      get
				{
          return (char?) GetPropertyValue(55);
	      }
	      set
				{
          SetPropertyValue(55, value);
	      }
      }

      public DateTime? ImportZeit
      {
	      get
				{
          return (DateTime?) GetPropertyValue(56);
	      }
	      set
				{
          SetPropertyValue(56, value);
	      }
      }

      public string Vkz
      {
	      get
				{
          return (string) GetPropertyValue(57);
	      }
	      set
				{
          SetPropertyValue(57, value);
	      }
      }

      public short? BuSchluessel
      {
	      get
				{
          return (short?) GetPropertyValue(58);
	      }
	      set
				{
          SetPropertyValue(58, value);
	      }
      }

      public decimal? BuSatz
      {
	      get
				{
          return (decimal?) GetPropertyValue(59);
	      }
	      set
				{
          SetPropertyValue(59, value);
	      }
      }

      public string ZIBelegID
      {
	      get
				{
          return (string) GetPropertyValue(60);
	      }
	      set
				{
          SetPropertyValue(60, value);
	      }
      }

      public short? FBiG
      {
	      get
				{
          return (short?) GetPropertyValue(61);
	      }
	      set
				{
          SetPropertyValue(61, value);
	      }
      }

      public int? DelVersion
      {
	      get
				{
          return (int?) GetPropertyValue(62);
	      }
	      set
				{
          SetPropertyValue(62, value);
	      }
      }

      public int? Stapelidentifikator
      {
	      get
				{
          return (int?) GetPropertyValue(63);
	      }
	      set
				{
          SetPropertyValue(63, value);
	      }
      }

      public int? Belegidentifikator
      {
	      get
				{
          return (int?) GetPropertyValue(64);
	      }
	      set
				{
          SetPropertyValue(64, value);
	      }
      }

      public short? Folgebuchungszaehler
      {
	      get
				{
          return (short?) GetPropertyValue(65);
	      }
	      set
				{
          SetPropertyValue(65, value);
	      }
      }

      public short? Splittsatzzaehler
      {
	      get
				{
          return (short?) GetPropertyValue(66);
	      }
	      set
				{
          SetPropertyValue(66, value);
	      }
      }

      public byte? Kontorolle
      {
	      get
				{
          return (byte?) GetPropertyValue(67);
	      }
	      set
				{
          SetPropertyValue(67, value);
	      }
      }

      public byte? Kontobewegungstyp
      {
	      get
				{
          return (byte?) GetPropertyValue(68);
	      }
	      set
				{
          SetPropertyValue(68, value);
	      }
      }

      public short? Erweiterungszaehler
      {
	      get
				{
          return (short?) GetPropertyValue(69);
	      }
	      set
				{
          SetPropertyValue(69, value);
	      }
      }

      public decimal? NAfaGewinn
      {
	      get
				{
          return (decimal?) GetPropertyValue(70);
	      }
	      set
				{
          SetPropertyValue(70, value);
	      }
      }

      public decimal? NAfaAufwand
      {
	      get
				{
          return (decimal?) GetPropertyValue(71);
	      }
	      set
				{
          SetPropertyValue(71, value);
	      }
      }

      public decimal? SAfaGewinn
      {
	      get
				{
          return (decimal?) GetPropertyValue(72);
	      }
	      set
				{
          SetPropertyValue(72, value);
	      }
      }

      public decimal? SAfaErtrag
      {
	      get
				{
          return (decimal?) GetPropertyValue(73);
	      }
	      set
				{
          SetPropertyValue(73, value);
	      }
      }

      public int? UmWgId
      {
	      get
				{
          return (int?) GetPropertyValue(74);
	      }
	      set
				{
          SetPropertyValue(74, value);
	      }
      }
    
    IAnlBewegung IAnlBewegung.Clone()
    {
      return (IAnlBewegung) Clone();
    }

    IAnlBewegung IAnlBewegung.Copy()
    {
      return (IAnlBewegung) Copy();
    }

    bool IAnlBewegung.Equals(IAnlBewegung obj)
    {
      return this.Equals(obj);
    }

    public override IDataObject Clone()
    {
			var retVal = new AnlBewegung(this.CreateContainer());
      (retVal as DataObject).InitClone();
      retVal.CopyAllProperties(this);
      return retVal;
    }

    public override IDataObject Copy()
    {
			var retVal = new AnlBewegung(this.CreateContainer());
      (retVal as DataObject).InitClone();
      retVal.CopyAllProperties(this);
      retVal.CopyAllDataProperties(this);
      return retVal;
    }

    public override string NameFromIndex(int propertyIndex)
    {
      return AnlBewegungConstants.NameFromIndex(propertyIndex);
    }

    public override int IndexFromName(string propertyName)
    {
      return AnlBewegungConstants.IndexFromName(propertyName);
    }

    public override object[] ToArray()
    {
      return new object[]{MdtId, Bereich, WgId, BewegDatum, BewegArtNr, IntNrBeweg, KzIntExt, StWert, AnzMon, AhkBetrag, AbzugsArt, SAfa, NAfa, Nachholung, SAfaAufzuLj, F_AhkBetrag, F_NAfa, F_SAfa, F_StWert, F_Bmgl, FlagUmstellung, EndeMonatSchicht, EndeMonatIndiv, BmglDatum, KontoNrNeu, KstNrNeu, KtrNrNeu, FilialNrNeu, ZielInventarNr, NdNeu, StapelWgId, Proz1, Proz2, AfaBeg, ZuschNd, AhkAbzugErst, AhkAbzugVmst, BuchTxt, Bmgl, BmglRestNd, UmPlusDatum, Erloes, Buchgewinn, AltWaehrung, AltWkz, BsKonto2, BsBeleg1, BsBeleg2, BsSHKennung, BsAbrNr, EndgVerbAnw, BuchsatzId, Kurs, VorlaufNr, BewegId, GeprueftAnl, ImportZeit, Vkz, BuSchluessel, BuSatz, ZIBelegID, FBiG, DelVersion, Stapelidentifikator, Belegidentifikator, Folgebuchungszaehler, Splittsatzzaehler, Kontorolle, Kontobewegungstyp, Erweiterungszaehler, NAfaGewinn, NAfaAufwand, SAfaGewinn, SAfaErtrag, UmWgId};
    }

    StringCollection IBaseObject.GetPropertyNames()
    {
      return base.GetPropertyNames();
    }

  }
	#endregion
	
}
