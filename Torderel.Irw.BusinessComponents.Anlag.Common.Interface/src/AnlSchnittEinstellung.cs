using System;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// This Object is used on the client tier.
    /// Normally this Object is created
    /// by AnlSchnittEinstellungList.CreateTypedDataObject.
    /// </summary>
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [DBInfo(Alias="AnlSchnittEinstellung")]
    public sealed class AnlSchnittEinstellung: MappedDataObjectBase, IAnlSchnittEinstellung
    {
        #region creation of dataobjects from row
        [DataObjectCreator]
        public static AnlSchnittEinstellung Create(DataRow dataContainer, string typeName)
        {
            return new AnlSchnittEinstellung(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName
            };
		}
        #endregion

        #region construction
		// if createFromScratch is true, then the base dataobject is created
		// using the metadata and the special constructor on dataobjects created
		// for existing datarows is used. That's why we need this internal
		// constructor.
        public AnlSchnittEinstellung() : this(true) { }

        internal AnlSchnittEinstellung(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject baseObject;
                baseObject = DataObject.CreateDataObject(null, "AnlSchnittEinstellung", false);

                this.DataContainer = baseObject.DataContainer;
                this.TypeName = baseObject.TypeName;
                this.IsNew = baseObject.IsNew;
                this.IsNewItemAdded = baseObject.IsNewItemAdded;
            }
        }

		public AnlSchnittEinstellung(DataRow data)
            : base(data, "AnlSchnittEinstellung") {}

		#endregion

        #region deserialization
        private AnlSchnittEinstellung(SerializationInfo info, StreamingContext context)
            : base(info, context) {}
        #endregion

        #region aller (DI) properties

        public int MdtId
        {
            get {return (int)GetPropertyValue(0); }
            set {SetPropertyValue(0,value); }
        }
        public short Anwendung
        {
            get {return (short)GetPropertyValue(1); }
            set {SetPropertyValue(1,value); }
        }
        public short Bereich
        {
            get {return (short)GetPropertyValue(2); }
            set {SetPropertyValue(2,value); }
        }
        public short WjId
        {
            get {return (short)GetPropertyValue(3); }
            set {SetPropertyValue(3,value); }
        }
        public char AbgangGewinn
        {
            get {return (char)GetPropertyValue(4); }
            set {SetPropertyValue(4,value); }
        }
        public char AbgangVerlust
        {
            get {return (char)GetPropertyValue(5); }
            set {SetPropertyValue(5,value); }
        }
        public char ASPWerte
        {
            get {return (char)GetPropertyValue(6); }
            set {SetPropertyValue(6,value); }
        }
        public char AuflNOeffZuw
        {
            get {return (char)GetPropertyValue(7); }
            set {SetPropertyValue(7,value); }
        }
        public char AuflOeffZuw
        {
            get {return (char)GetPropertyValue(8); }
            set {SetPropertyValue(8,value); }
        }
        public char AuflSoAfa
        {
            get {return (char)GetPropertyValue(9); }
            set {SetPropertyValue(9,value); }
        }
        public string BelegNr
        {
            get {return (string)GetPropertyValue(10); }
            set {SetPropertyValue(10,value); }
        }
        public DateTime? BuchDat
        {
            get {return (DateTime?)GetPropertyValue(11); }
            set {SetPropertyValue(11,value); }
        }
        public char NAfA
        {
            get {return (char)GetPropertyValue(12); }
            set {SetPropertyValue(12,value); }
        }
        public char NrFortlaufend
        {
            get {return (char)GetPropertyValue(13); }
            set {SetPropertyValue(13,value); }
        }
        public string Passwort
        {
            get {return (string)GetPropertyValue(14); }
            set {SetPropertyValue(14,value); }
        }
        public char SAfA
        {
            get {return (char)GetPropertyValue(15); }
            set {SetPropertyValue(15,value); }
        }
        public char Teilwert
        {
            get {return (char)GetPropertyValue(16); }
            set {SetPropertyValue(16,value); }
        }
        public char Zuschreibung
        {
            get {return (char)GetPropertyValue(17); }
            set {SetPropertyValue(17,value); }
        }
        public char KalkZinsen
        {
            get {return (char)GetPropertyValue(18); }
            set {SetPropertyValue(18,value); }
        }
        public char UstKorrektur
        {
            get {return (char)GetPropertyValue(19); }
            set {SetPropertyValue(19,value); }
        }
        public char AhkAbzug
        {
            get {return (char)GetPropertyValue(20); }
            set {SetPropertyValue(20,value); }
        }
        public char AuflAhkAbzug
        {
            get {return (char)GetPropertyValue(21); }
            set {SetPropertyValue(21,value); }
        }
        public char AuflRuecklNeubew
        {
            get {return (char)GetPropertyValue(22); }
            set {SetPropertyValue(22,value); }
        }
        public char BuchfDv
        {
            get {return (char)GetPropertyValue(23); }
            set {SetPropertyValue(23,value); }
        }
        public char BuchfMitKontieren
        {
            get {return (char)GetPropertyValue(24); }
            set {SetPropertyValue(24,value); }
        }
        public char BuchfOhneKontieren
        {
            get {return (char)GetPropertyValue(25); }
            set {SetPropertyValue(25,value); }
        }
        public char Kontieren
        {
            get {return (char)GetPropertyValue(26); }
            set {SetPropertyValue(26,value); }
        }
        public char RuecklNeubew
        {
            get {return (char)GetPropertyValue(27); }
            set {SetPropertyValue(27,value); }
        }
        public char UeberwachBuch
        {
            get {return (char)GetPropertyValue(28); }
            set {SetPropertyValue(28,value); }
        }
        public char RuecklAnspar
        {
            get {return (char)GetPropertyValue(29); }
            set {SetPropertyValue(29,value); }
        }
        public char AuflFBiGpflicht
        {
            get {return (char)GetPropertyValue(30); }
            set {SetPropertyValue(30,value); }
        }
        public char AuflFBiGfrei
        {
            get {return (char)GetPropertyValue(31); }
            set {SetPropertyValue(31,value); }
        }

        #endregion
            
		#region method/operator implementation
        IAnlSchnittEinstellung IAnlSchnittEinstellung.Clone()
        {
            return (IAnlSchnittEinstellung)this.Clone();
        }

        IAnlSchnittEinstellung IAnlSchnittEinstellung.Copy()
        {
            return (IAnlSchnittEinstellung)this.Copy();
		}

        bool IAnlSchnittEinstellung.Equals(IAnlSchnittEinstellung obj)
        {
            return this.Equals(obj);
        }
        #endregion

        #region clone and copy
        public override IDataObject Clone()
        {
            AnlSchnittEinstellung result = new AnlSchnittEinstellung(this.CreateContainer());

            result.InitClone();
            result.CopyAllProperties(this);

            return (result);
        }

        public override IDataObject Copy()
        {
            AnlSchnittEinstellung result = new AnlSchnittEinstellung(this.CreateContainer());
            result.InitClone();
            result.CopyAllProperties(this);
            result.CopyAllDataProperties(this);
            return (result);
        }
        #endregion

        #region index/name conversion
        public override string NameFromIndex(int propertyIndex)
		{
            return AnlSchnittEinstellungConstants.NameFromIndex(propertyIndex);
        }
 
		public override int IndexFromName(string propertyName)
        {
            return AnlSchnittEinstellungConstants.IndexFromName(propertyName);
		}
		#endregion

        #region to array
        public override object[] ToArray()
        {
            return new object[] {MdtId,Anwendung,Bereich,WjId,AbgangGewinn,AbgangVerlust,ASPWerte,AuflNOeffZuw,AuflOeffZuw,AuflSoAfa,BelegNr,BuchDat,NAfA,NrFortlaufend,Passwort,SAfA,Teilwert,Zuschreibung,KalkZinsen,UstKorrektur,AhkAbzug,AuflAhkAbzug,AuflRuecklNeubew,BuchfDv,BuchfMitKontieren,BuchfOhneKontieren,Kontieren,RuecklNeubew,UeberwachBuch,RuecklAnspar,AuflFBiGpflicht,AuflFBiGfrei};
        }
        #endregion

        #region DEBUGGING
        
		// explicit implementation to avoid error CS0108 on following line!
		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}

        #endregion
    }
}
