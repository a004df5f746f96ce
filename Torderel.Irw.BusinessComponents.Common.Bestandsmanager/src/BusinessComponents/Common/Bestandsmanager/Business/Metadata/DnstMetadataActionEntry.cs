/*
 * Holds one action's settings as read from XML attributes and turns the raw strings into typed
 * values on demand. Provider name and method, and the two batching descriptors, are parsed lazily
 * from DataProviderXml and BlockungXml on first read and cached in private fields. TmpDir and the
 * provider values fall back along the Parent chain when they are not set on this entry.
 * GetAccessPermitConstant picks one character of the Lock string, chosen by the kind of
 * Ordnungsbegriff, and maps it to a permit constant name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Serialization;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
	[Serializable]
	public class DnstMetadataActionEntry : IAuftragActionEntry
	{
		internal enum ActionEntryDataSourceSide
		{
			Source,
			Destination
		}

		private string dataProviderName;

		private string dataProviderMethod;

		private bool? copy2Recycler;

		private bool? deleteZM;

		private bool? cleanupDeletedData;

		private DnstMetadataBlockung blockungData;

		private DnstMetadataBlockung blockungPositions;

		[XmlAttribute("DataProvider")]
		public virtual string DataProviderXml
		{
			get;
			set;
		}

		[XmlAttribute]
		public string Lock
		{
			get;
			set;
		}

		[XmlAttribute]
		public string LUe
		{
			get;
			set;
		}

		/// <summary>
		/// Round-trips the flag as text. The setter stores true only for "true" in any letter case,
		/// and false for anything else, including null or empty. The getter returns null while the
		/// flag is false, so the serializer omits the attribute; otherwise it returns "True".
		/// </summary>
		[XmlAttribute("DeleteZM")]
		public string DeleteZmXml
		{
			get
			{
				return DeleteZM ? deleteZM.ToString() : null;
			}
			set
			{
				deleteZM = !string.IsNullOrEmpty(value) && string.Compare(value, "true", StringComparison.CurrentCultureIgnoreCase) == 0;
			}
		}

		[XmlAttribute]
		public string SddAbgleich
		{
			get;
			set;
		}

		[XmlAttribute]
		public string Zuordnungen
		{
			get;
			set;
		}

		/// <summary>
		/// Same text rules as DeleteZmXml, applied to the recycler flag.
		/// </summary>
		[XmlAttribute("Copy2Recycler")]
		public string Copy2RecyclerXml
		{
			get
			{
				return Copy2Recycler ? copy2Recycler.ToString() : null;
			}
			set
			{
				copy2Recycler = !string.IsNullOrEmpty(value) && string.Compare(value, "true", StringComparison.CurrentCultureIgnoreCase) == 0;
			}
		}

		[XmlAttribute("Blockung")]
		public string BlockungXml
		{
			get;
			set;
		}

		[XmlAttribute("Compression")]
		public string CompressionXml
		{
			get;
			set;
		}

		/// <summary>
		/// Same text rules as DeleteZmXml, so an attribute value of "TRUE" reads back as "True".
		/// </summary>
		[XmlAttribute("CleanUp")]
		public string CleanUpDeletedDataXml
		{
			get
			{
				return (!CleanUpDeletedData) ? null : cleanupDeletedData.ToString();
			}
			set
			{
				cleanupDeletedData = (!string.IsNullOrEmpty(value) && string.Compare(value, "true", StringComparison.CurrentCultureIgnoreCase) == 0);
			}
		}

		[XmlAttribute]
		public string Comment
		{
			get;
			set;
		}

		[XmlIgnore]
		public ISimpleDataProvider DataProvider
		{
			get;
			set;
		}

		[XmlIgnore]
		public KeyValueList Settings
		{
			get;
			private set;
		}

		/// <summary>
		/// Reads the TmpDir key from Settings. When the key is missing, it asks Parent recursively
		/// and yields null at the top of the chain. The setter stores the value through this
		/// entry's own Settings.
		/// </summary>
		[XmlIgnore]
		public string TmpDir
		{
			get
			{
				KeyValue keyValue = Settings.Find("TmpDir");
				if (keyValue == null)
				{
					return (Parent != null) ? Parent.TmpDir : null;
				}
				return keyValue.GetString();
			}
			set
			{
				Settings.SetValueWithoutParents("TmpDir", null, value);
			}
		}

		[XmlIgnore]
		internal DnstMetadataActionEntry Parent
		{
			get;
			set;
		}

		[XmlIgnore]
		internal ActionEntryDataSourceSide DataSourceSide
		{
			get;
			set;
		}

		[XmlIgnore]
		internal bool IsSourceSide
		{
			get
			{
				return DataSourceSide == ActionEntryDataSourceSide.Source;
			}
		}

		[XmlIgnore]
		internal bool IsDestinationSide
		{
			get
			{
				return DataSourceSide == ActionEntryDataSourceSide.Destination;
			}
		}

		/// <summary>
		/// Parses DataProviderXml first if needed, then returns the local name or, when none was
		/// parsed or set, Parent's. An explicitly set value is never replaced by parsing, because
		/// parsing runs only while the field is null.
		/// </summary>
		[XmlIgnore]
		public string DataProviderName
		{
			get
			{
				GetDataProvider();
				return dataProviderName ?? ((Parent != null) ? Parent.DataProviderName : null);
			}
			set
			{
				dataProviderName = value;
			}
		}

		[XmlIgnore]
		public string DataProviderMethod
		{
			get
			{
				GetDataProvider();
				return dataProviderMethod ?? ((Parent != null) ? Parent.DataProviderMethod : null);
			}
			set
			{
				dataProviderMethod = value;
			}
		}

		/// <summary>
		/// An attribute that was never read (null) and an explicit false both give false.
		/// </summary>
		[XmlIgnore]
		internal bool DeleteZM
		{
			get
			{
				if (!this.deleteZM.HasValue)
				{
					return false;
				}
				return this.deleteZM.GetValueOrDefault();
			}
		}

		[XmlIgnore]
		internal bool Copy2Recycler
		{
			get
			{
				if (!copy2Recycler.HasValue)
				{
					return false;
				}
				return copy2Recycler.GetValueOrDefault();
			}
		}

		[XmlIgnore]
		internal bool CleanUpDeletedData
		{
			get
			{
				if (!cleanupDeletedData.HasValue)
				{
					return false;
				}
				return cleanupDeletedData.GetValueOrDefault();
			}
		}

		[XmlIgnore]
		internal DnstMetadataBlockung BlockungData
		{
			get
			{
				GetBlockung();
				return blockungData;
			}
		}

		[XmlIgnore]
		internal DnstMetadataBlockung BlockungPositions
		{
			get
			{
				GetBlockung();
				return blockungPositions;
			}
		}

		/// <summary>
		/// Ensures a usable directory. An empty TmpDir is replaced by
		/// DatabaseAccess.GetTmpDir(null) and stored back through the TmpDir setter, so later reads
		/// return the same path. Directory.CreateDirectory does nothing if the directory already
		/// exists.
		/// </summary>
		[XmlIgnore]
		internal string TmpDirCreated
		{
			get
			{
				string path = TmpDir;
				if (string.IsNullOrEmpty(path))
				{
					path = (TmpDir = DatabaseAccess.GetTmpDir(null));
				}
                System.IO.Directory.CreateDirectory(path);
				return path;
			}
		}

		public DnstMetadataActionEntry()
		{
			Settings = new KeyValueList();
		}
		
		public override string ToString()
		{
			return DataProviderXml ?? base.ToString();
		}

		/// <summary>
		/// Only the first parsed entry is used: its Key becomes the provider name and its Alias the
		/// method. Once a name is cached, later changes to DataProviderXml are not parsed again.
		/// </summary>
		private void GetDataProvider()
		{
			if (dataProviderName == null && !string.IsNullOrEmpty(DataProviderXml))
			{
				KeyValueList keyValueList = DnstMetadataHlp.SplitKeyValueList(DataProviderXml, false);
				foreach (KeyValue item in keyValueList.Entries)
				{
					dataProviderName = item.Key;
					dataProviderMethod = item.Alias;
					break;
				}
			}
		}

		/// <summary>
		/// Both descriptors are rebuilt together whenever either is missing, and they start as
		/// default instances, so the properties never return null. Multiple goes to blockungData,
		/// and Satzart2Position or AllPositionsBySatzart go to blockungPositions. Any other or
		/// unparsable key is skipped, and a later entry of the same group replaces an earlier one.
		/// </summary>
		private void GetBlockung()
		{
			if (blockungData == null || blockungPositions == null)
			{
				blockungData = new DnstMetadataBlockung();
				blockungPositions = new DnstMetadataBlockung();
				if (!string.IsNullOrEmpty(BlockungXml))
				{
					KeyValueList keyValueList = DnstMetadataHlp.SplitKeyValueList(BlockungXml, true);
					Blockung? blockung;
					int rsize;
					foreach (KeyValue item in keyValueList.Entries)
					{
						blockung = (Blockung?)DnstMetadataHlp.EnumParse(typeof(Blockung), item.Key);
						// A key without a value gives size 0, while a non-numeric value makes
						// int.Parse throw FormatException. For example, key Multiple with value
						// "500" yields blockungData with Multiple and 500.
						rsize = (item.Value != null) ? int.Parse(item.Value.ToString(), CultureInfo.InvariantCulture) : 0;
						
						if ((blockung == Blockung.Multiple))
						{
							blockungData = new DnstMetadataBlockung(blockung.Value, rsize);
						}
						else if (blockung != Blockung.Satzart2Position && blockung != Blockung.AllPositionsBySatzart)
						{
							continue;
						}
						else
						{
							blockungPositions = new DnstMetadataBlockung(blockung.Value, rsize);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns false, with a null constant, when Lock is empty or the selected character is not
		/// X, W or R (case-insensitive). For a mandant with nonzero Wj, index 3 is tried first and
		/// index 2 is the fallback. Otherwise, index 0 is used for a standard Ordnungsbegriff and
		/// index 1 for any other. A Lock shorter than the index used makes Substring throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal bool GetAccessPermitConstant(BestandsdiensteService diensteService, Ordnungsbegriff ob, ref string accessPermitConstant, ref string addOBEntry)
		{
			accessPermitConstant = null;
			addOBEntry = string.Empty;
			string lockStr = Lock;
			if (!string.IsNullOrEmpty(lockStr))
			{
				string lockPrivs = null;
				if (ob.IsMandant())
				{
					if (ob.Wj != 0)
					{
						// With Lock "RWX-" and a mandant whose Wj is 5, index 3 holds '-', so the
						// code falls back to index 2 and returns the Bm.Excl constant.
						lockPrivs = lockStr.Substring(3, 1);
						if (lockPrivs.Equals("X", StringComparison.OrdinalIgnoreCase))
						{
							accessPermitConstant = "Torderel.Irw.SystemComponents.BestandsdiensteBmj.Excl";
						}
						else if (lockPrivs.Equals("W", StringComparison.OrdinalIgnoreCase))
						{
							accessPermitConstant = "Torderel.Irw.SystemComponents.BestandsdiensteBmj.Write";
						}
						else if (lockPrivs.Equals("R", StringComparison.OrdinalIgnoreCase))
						{
							accessPermitConstant = "Torderel.Irw.SystemComponents.BestandsdiensteBmj.Read";
						}
					}
					if (string.IsNullOrEmpty(accessPermitConstant))
					{
						lockPrivs = lockStr.Substring(2, 1);
						if (lockPrivs.Equals("X", StringComparison.OrdinalIgnoreCase))
						{
							accessPermitConstant = "Torderel.Irw.SystemComponents.BestandsdiensteBm.Excl";
						}
						else if (lockPrivs.Equals("W", StringComparison.OrdinalIgnoreCase))
						{
							accessPermitConstant = "Torderel.Irw.SystemComponents.BestandsdiensteBm.Write";
						}
						else if (lockPrivs.Equals("R", StringComparison.OrdinalIgnoreCase))
						{
							accessPermitConstant = "Torderel.Irw.SystemComponents.BestandsdiensteBm.Read";
						}
					}
				}
				else
				{
					lockPrivs = (ob.IsStandard() ? lockStr.Substring(0, 1) : lockStr.Substring(1, 1));
					if (lockPrivs.Equals("X", StringComparison.OrdinalIgnoreCase))
					{
						accessPermitConstant = "Torderel.Irw.SystemComponents.BestandsdiensteSki.Excl";
						// Only the Ski exclusive and write permits carry the extra lock entry from
						// the Ordnungsbegriff; a read permit leaves addOBEntry empty.
						addOBEntry = ob.GetAddLockEntry();
					}
					else if (lockPrivs.Equals("W", StringComparison.OrdinalIgnoreCase))
					{
						accessPermitConstant = "Torderel.Irw.SystemComponents.BestandsdiensteSki.Write";
						addOBEntry = ob.GetAddLockEntry();
					}
					else if (lockPrivs.Equals("R", StringComparison.OrdinalIgnoreCase))
					{
						accessPermitConstant = "Torderel.Irw.SystemComponents.BestandsdiensteSki.Read";
					}
				}
			}
			return !string.IsNullOrEmpty(accessPermitConstant);
		}
	}
}
