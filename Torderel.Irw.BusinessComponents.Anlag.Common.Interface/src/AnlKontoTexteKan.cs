using System;
using System.Collections.Specialized;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;
using System.Runtime.Serialization;

#pragma warning disable 1591
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Interface

	#region IAnlKontoTexteKan

    /// <summary>
    /// IAnlKontoTexteKan
    /// </summary>
	[Serializable]
    [DBInfo(Alias="AnlKontoTexteKan")]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlKontoTexteKan :
        MappedDataObjectBase, IAnlKontoTexteKan
	{
        #region Construction
        
        //--------------------------------------------------
        /// <summary>
        /// DVO data object constructor
        /// </summary>
        /// <param name="dataContainer">Data container</param>
        /// <param name="typeName">Type of the data object</param>
        [DataObjectCreator]
        public static new AnlKontoTexteKan Create(
            DataRow dataContainer, 
            String typeName)
        {
            return new AnlKontoTexteKan(false)
                {
                    DataContainer = dataContainer,
			        TypeName = typeName
                };
        }

        //--------------------------------------------------
        /// <summary>
        /// Public constructor
        /// </summary>
        public AnlKontoTexteKan() : 
            this(true) {}

        //--------------------------------------------------
        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="createFromScratch">Creates an empty object,
        /// if true, otherwise does not create a data container</param>
        internal AnlKontoTexteKan(Boolean createFromScratch)
        {
			if (createFromScratch)
			{
                DataObject newObject =
                     DataObject.CreateDataObject(
                        null,
                        "AnlKontoTexteKan",
                        false);
                DataContainer = newObject.DataContainer;
                TypeName = newObject.TypeName;
                IsNew = newObject.IsNew;
                IsNewItemAdded = newObject.IsNewItemAdded;
			}
		}

        //--------------------------------------------------
        /// 
		/// <summary>
		/// Assigns data from the DataRow to the dataobject.
		/// </summary>
        /// <param name="data">Data container</param>
        public AnlKontoTexteKan(DataRow data)
            : base(data, "AnlKontoTexteKan") { }

        //--------------------------------------------------
        /// <summary>
        /// Used internally by the CAB framework to marshal objects
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        private AnlKontoTexteKan(
            SerializationInfo info, 
            StreamingContext context)
            : base(info, context)
        {
        }

		#endregion Construktion

		#region Properties

        /// <summary>
        /// see <see cref="IAnlKontoTexteKan" />
        /// </summary>
        public Int32 BeraterNr
        {
        	get { return (Int32)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }

        /// <summary>
        /// see <see cref="IAnlKontoTexteKan" />
        /// </summary>
        public Int16 Jahr
        {
        	get { return (Int16)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }

        /// <summary>
        /// see <see cref="IAnlKontoTexteKan" />
        /// </summary>
        public Int32 KontoNr
        {
        	get { return (Int32)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }

        /// <summary>
        /// see <see cref="IAnlKontoTexteKan" />
        /// </summary>
        public String KontoBez1
        {
        	get { return (String)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }

        /// <summary>
        /// see <see cref="IAnlKontoTexteKan" />
        /// </summary>
        public String KontoBez2
        {
        	get { return (String)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }

		#endregion Properties
		
		#region Interface members

        //-----------------------------------------
        /// 
        /// <summary>
        /// see <see cref="IAnlKontoTexteKan" />
        /// </summary>
		IAnlKontoTexteKan IAnlKontoTexteKan.Clone()
		{
			return (IAnlKontoTexteKan)Clone();
		}

		//-----------------------------------------
		/// 
        /// <summary>
        /// see <see cref="IAnlKontoTexteKan" />
        /// </summary>
		IAnlKontoTexteKan IAnlKontoTexteKan.Copy()
		{
			return (IAnlKontoTexteKan)Copy();
		}
        
        //--------------------------------------------------
        /// 
        /// <summary>
        /// Compares this instance to another instance of the same type
        /// </summary>
        /// <param name="obj">Instance to compare</param>
        /// <returns>true if both instances are equal</returns>
        bool IAnlKontoTexteKan.Equals(IAnlKontoTexteKan obj)
        {
            return Equals(obj);
        }

		#endregion Interface members

		#region IDataObject implementation

		/// <summary>
		/// Creates a copy of this instance
		/// </summary>
		/// <returns>New instance of the same kind</returns>
		public override IDataObject Clone()
		{
			AnlKontoTexteKan returnObj = new AnlKontoTexteKan(CreateContainer());
            ((DataObject)returnObj).InitClone();

			returnObj.CopyAllProperties(this);
			
			return returnObj;
		}
		
		//-----------------------------------------
		/// <summary>
		/// Creates a copy of this instance
		/// </summary>
		/// <returns>New instance of the same kind</returns>
		public override IDataObject Copy()
		{
			AnlKontoTexteKan returnObj = new AnlKontoTexteKan(CreateContainer());
            ((DataObject)returnObj).InitClone();

			returnObj.CopyAllProperties(this);
			returnObj.CopyAllDataProperties(this);

			return returnObj;
		}

		//-----------------------------------------
		/// 
		/// <summary>Gets the name of a property by its index.</summary>
		/// <param name="propertyIndex">
		/// The index of the property.</param>
		/// <returns>
		/// The name of the property.</returns>		
		public override string NameFromIndex(Int32 propertyIndex)
		{
			return AnlKontoTexteKanConstants.NameFromIndex(propertyIndex);
		}
		
		//-----------------------------------------
		/// 
		/// <summary>Gets a property index by its name.</summary>
		/// <param name="propertyName">
		/// The name of the property.</param>
		/// <returns>
		/// The index of the property.</returns>		
		public override int IndexFromName(string propertyName)
		{
			return AnlKontoTexteKanConstants.IndexFromName(propertyName);
		}
		
		//-----------------------------------------
		/// <summary>
		/// Returns an object array containing the current values of the DataObject.
		/// The order is the same as in the appropriate constants class.
		/// </summary>
		/// <returns>An object containing the current values of the DataObject.</returns>
		public override object[] ToArray()
		{
			return 
				new object [] 
				{
					
					this.BeraterNr,
					this.Jahr,
					this.KontoNr,
					this.KontoBez1,
					this.KontoBez2
				};
		}

		#endregion IDataObject implementation

        #region IBaseObject Member

        //------------------------------------------------------------
        /// <summary>see <see cref="IBaseObject"/></summary>
        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }

        #endregion IBaseObject Member
    }

    #endregion IAnlKontoTexteKan

	#endregion Interface
}

#pragma warning restore 1591
