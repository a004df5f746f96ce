/*
 * Represents one side, source or destination, of a data position. It holds that side's database
 * info, select statement, reader and stream, along with its filter, group-by, new-value and
 * suppressed-column lists. File names are derived lazily from the Satzart, the table name or the
 * source side's names, then placed under the owning Auftrag's TmpDir for the same side plus the
 * selection's SubDir, with $-placeholders filled from the filter values. GetDataStream opens that
 * file in a mode chosen by the caller and caches the stream until ReleaseResources or Dispose
 * closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag
{
	internal class PositionEntry : DnstMetadataActionEntry, IPositionEntry, IDisposable
	{
		private Position parentPosition;

		private KeyValueList filterValueList = new KeyValueList();

		private KeyValueList groupByList = new KeyValueList();

		private KeyValueList newValueList = new KeyValueList();

		private KeyValueList suppressedColumnList = new KeyValueList();

		private List<int> fixColumnLengthList = new List<int>();

		private DatabaseInfo dbInfo;

		private ISelectStatement selectStmt;

		private IExtendedMappedDataObjectList mappedDataObjectList;

		private IDataReader dataReader;

		private Stream dataStream;

		private string tableName;

		private string fileName;

		private string tmpName;

		private DnstMetadataSelection dnstSelection;

		private bool disposed;

		public Position ParentPosition
		{
			get
			{
				return parentPosition;
			}
		}

		/// <summary>
		/// Reading prefers the selection's provider text over the entry's own attribute; the setter
		/// is inherited unchanged.
		/// </summary>
		public override string DataProviderXml
		{
			get
			{
				return (dnstSelection != null && !string.IsNullOrEmpty(dnstSelection.DataProviderXml)) ? dnstSelection.DataProviderXml : base.DataProviderXml;
			}
		}

		public DatabaseInfo DatabaseInfo
		{
			get
			{
				return dbInfo;
			}
			set
			{
				dbInfo = value;
			}
		}

		public ISelectStatement SelectStatement
		{
			get
			{
				return selectStmt;
			}
			set
			{
				selectStmt = (value?.Clone());
			}
		}

		public IExtendedMappedDataObjectList MappedDataObjectList
		{
			get
			{
				return mappedDataObjectList;
			}
			set
			{
				// Assigning a list also replaces dataReader with a reader created over its
				// DataContainer.
				mappedDataObjectList = value;
				if (mappedDataObjectList != null)
				{
					dataReader = mappedDataObjectList.DataContainer.CreateDataReader();
				}
			}
		}

		public IDataReader DataReader
		{
			get
			{
				return dataReader;
			}
			set
			{
				dataReader = value;
			}
		}

		public Stream DataStream
		{
			get
			{
				return dataStream;
			}
			set
			{
				dataStream = value;
			}
		}

		public string FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName = value;
			}
		}

		public string TableName
		{
			get
			{
				return tableName;
			}
			set
			{
				tableName = value;
			}
		}

		public int Satzart
		{
			get
			{
				return (dnstSelection != null) ? dnstSelection.Satzart : 0;
			}
			// Only the first nonzero value looks up a selection in the parent position. Zero, or
			// any value once a selection exists, is ignored, and the getter reports 0 while no
			// selection is set.
			set
			{
				if (dnstSelection == null && value != 0)
				{
					dnstSelection = parentPosition.FindSelection(value);
				}
			}
		}

		public DnstMetadataSelection DnstMetadataSelection
		{
			get
			{
				return dnstSelection;
			}
			set
			{
				dnstSelection = value;
			}
		}

		public KeyValueList FilterValueList
		{
			get
			{
				return filterValueList;
			}
		}

		public KeyValueList GroupBy
		{
			get
			{
				return groupByList;
			}
		}

		public KeyValueList NewValueList
		{
			get
			{
				return newValueList;
			}
		}

		public KeyValueList SuppressedColumnList
		{
			get
			{
				return suppressedColumnList;
			}
		}

		public List<int> FixColumnLengthList
		{
			get
			{
				return fixColumnLengthList;
			}
		}

		public PositionEntry(Position parentPosition, ActionEntryDataSourceSide dataSourceSide)
		{
			this.parentPosition = parentPosition;
			base.DataSourceSide = dataSourceSide;
		}

		~PositionEntry()
		{
			Dispose(disposing: false);
		}

		public void Dispose()
		{
			Dispose(true);
            System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The stream and reader are disposed only on an explicit Dispose; the finalizer path only
		/// marks the entry as disposed. The mapped list is dropped, not disposed.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					if (dataStream != null)
					{
						dataStream.Dispose();
						dataStream = null;
					}
					if (dataReader != null)
					{
						dataReader.Dispose();
						dataReader = null;
					}
					if (mappedDataObjectList != null)
					{
						mappedDataObjectList = null;
					}
				}
				disposed = true;
			}
		}

		/// <summary>
		/// Replaces every "$Key" and, where an alias exists, every "$Alias" with the filter value,
		/// or with "??" when the value is null; inherited entries are included. Nothing is replaced
		/// while no selection is set. For example, an entry with key K and value 7 turns "data\$K"
		/// into "data\7".
		/// </summary>
		protected string ReplaceKeyPlaceHolder(string strIn)
		{
			StringBuilder stringBuilder = new StringBuilder(strIn);
			if (stringBuilder.Length >= 0 && dnstSelection != null)
			{
				foreach (KeyValue entries in filterValueList.EntriesWithParents)
				{
					string oldValue = "$" + entries.Key;
					stringBuilder.Replace(oldValue, (entries.Value != null) ? entries.Value.ToString() : "??");
					if (!string.IsNullOrEmpty(entries.Alias))
					{
						oldValue = "$" + entries.Alias;
						stringBuilder.Replace(oldValue, (entries.Value != null) ? entries.Value.ToString() : "??");
					}
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Computes and caches fileName first. A name under this side's Auftrag TmpDir
		/// (case-insensitive prefix) is returned relative to it: TmpDir C:\tmp and
		/// C:\tmp\a\exp-3.squ give a\exp-3.squ, with the leading separator dropped. On the source
		/// side, a name under the source database's Datapath is replaced by the selection's
		/// AliasName; anything else is returned whole.
		/// </summary>
		public string GetRelativeFileName()
		{
			if (!string.IsNullOrEmpty(GetFileName()))
			{
				string tmpDir = (IsSourceSide ? parentPosition.ParentAuftrag.Source.TmpDir : parentPosition.ParentAuftrag.Destination.TmpDir);

				if (!string.IsNullOrEmpty(tmpDir) && string.Compare(tmpDir, 0, fileName, 0, tmpDir.Length, StringComparison.OrdinalIgnoreCase) == 0)
				{
					return fileName.Substring(tmpDir.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
				}

				if (IsSourceSide)
				{
					tmpDir = parentPosition.Source.DatabaseInfo.Datapath;
					if (dnstSelection != null && !string.IsNullOrEmpty(tmpDir) && string.Compare(tmpDir, 0, fileName, 0, tmpDir.Length, StringComparison.OrdinalIgnoreCase) == 0)
					{
						string aliasName = dnstSelection.AliasName;
						return aliasName;
					}
				}
			}
			return fileName;
		}

		public string GetFileName()
		{
			fileName = GetFileName(null, fileName, null);
			return fileName;
		}

		public string GetFileName(string addSubDir)
		{
			fileName = GetFileName(addSubDir, fileName, null);
			return fileName;
		}

		/// <summary>
		/// A given name is returned unchanged when the file exists, and with its placeholders
		/// filled otherwise. Without one, the base name is exp-&lt;Satzart&gt; plus group-by
		/// values, else exp-&lt;table&gt;, else (on the destination side) the source's table or
		/// file name, else a random name. The extension defaults to squ, so Satzart 12 without
		/// group-by gives exp-12.squ.
		/// </summary>
		public string GetFileName(string addSubDir, string fname, string fext)
		{
			if (string.IsNullOrEmpty(fname))
			{
				if (string.IsNullOrEmpty(fext))
				{
					fext = "squ";
				}
				StringBuilder stringBuilder = new StringBuilder();
				IBestandsdiensteCustomFormatter fmt;
				if (Satzart != 0)
				{
					stringBuilder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "exp-{0}", Satzart);
					if (groupByList.Count > 0)
					{
						fmt = new SimpleFormatter();
						stringBuilder.Append(groupByList.ToString(KeyValueList.FormatMode.ValuesInFilterString, fmt));
					}
					stringBuilder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, ".{0}", fext);
				}
				else if (!string.IsNullOrEmpty(tableName))
				{
					stringBuilder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "exp-{0}.{1}", tableName, fext);
				}
				else if (IsDestinationSide)
				{
					if (!string.IsNullOrEmpty(parentPosition.Source.TableName))
					{
						stringBuilder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "exp-{0}.{1}", parentPosition.Source.TableName, fext);
					}
					else if (!string.IsNullOrEmpty(parentPosition.Source.FileName))
					{
						stringBuilder.Append(Path.GetFileName(parentPosition.Source.FileName));
					}
				}
				if (stringBuilder.Length == 0)
				{
					stringBuilder.Append(DatabaseAccess.GetRandomFileName(null, fext));
				}
				// When this TmpDir is empty and no addSubDir is given, fname stays empty and the
				// built name is discarded.
				string tmpDir = IsSourceSide ? parentPosition.ParentAuftrag.Source.TmpDir : parentPosition.ParentAuftrag.Destination.TmpDir;
				if (!string.IsNullOrEmpty(addSubDir))
				{
					if (string.IsNullOrEmpty(tmpDir))
					{
						var pe = (IsSourceSide ? parentPosition.ParentAuftrag.Source : parentPosition.ParentAuftrag.Destination) as PositionEntry;
						tmpDir = pe.TmpDirCreated;
					}
					tmpDir = Path.Combine(tmpDir, addSubDir);
				}
				if (!string.IsNullOrEmpty(tmpDir))
				{
					if (dnstSelection != null)
					{
						tmpDir = Path.Combine(tmpDir, ReplaceKeyPlaceHolder(dnstSelection.SubDir));
					}
					fname = Path.Combine(tmpDir, stringBuilder.ToString());
				}
			}
			else if (!File.Exists(fname))
			{
				fname = ReplaceKeyPlaceHolder(fname);
			}
			return fname;
		}

		/// <summary>
		/// The name is built from the other entry's settings but cached on this entry, so the first
		/// call wins and later arguments are ignored.
		/// </summary>
		public string GetFileNameTmp(IPositionEntry entry, string addSubDir, string fext)
		{
			if (string.IsNullOrEmpty(tmpName))
			{
				tmpName = (entry as PositionEntry).GetFileName(addSubDir, null, fext);
			}
			return tmpName;
		}

		/// <summary>
		/// Source sides read an existing file (mode -1); destination sides create or truncate one
		/// (mode 0).
		/// </summary>
		public Stream GetDataStream()
		{
			int fmode = IsSourceSide ? (-1) : 0;
			return GetDataStream(fmode, null);
		}

		public Stream GetDataStream(int fmode)
		{
			return GetDataStream(fmode, null);
		}

		/// <summary>
		/// Returns the cached stream if one is open. A file is used only on the source side, or
		/// when TmpDir, fileName or tmpName is set, and tmpName takes precedence over a derived
		/// name. A negative mode opens an existing file read-only, and 0 creates or truncates. Any
		/// other mode, and a negative mode whose file is missing, opens or creates the file and
		/// moves to its end to append. Without a path, a MemoryStream is used.
		/// </summary>
		public Stream GetDataStream(int fmode, string addSubDir)
		{
			if (dataStream == null)
			{
				if (IsSourceSide || !string.IsNullOrEmpty(base.TmpDir) || !string.IsNullOrEmpty(fileName) || !string.IsNullOrEmpty(tmpName))
				{
					string path = (!string.IsNullOrEmpty(tmpName)) ? tmpName : GetFileName(addSubDir);
					if (!string.IsNullOrEmpty(path))
					{
						System.IO.Directory.CreateDirectory(Path.GetDirectoryName(path));
						if (fmode < 0 && File.Exists(path))
						{
							dataStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
						}
						else if (fmode == 0)
						{
							dataStream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
						}
						else
						{
							// Mode 2 never appends to an existing file. It switches to a random
							// name derived from the path and keeps it in tmpName, so later calls
							// reopen that same file.
							if (fmode == 2 && File.Exists(path))
							{
								path = (tmpName = DatabaseAccess.GetRandomFileName(path, null));
							}
							dataStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
							dataStream.Seek(0L, SeekOrigin.End);
						}
					}
				}
				if (dataStream == null)
				{
					dataStream = new MemoryStream();
				}
			}
			return dataStream;
		}

		/// <summary>
		/// Mode 2 keeps an existing file intact; the copy is given offset 0 and the full length of
		/// stm.
		/// </summary>
		public void SetDataStream(string addSubDir, Stream stm)
		{
			Stream dataStream = GetDataStream(2, addSubDir);
			HlpStreamAccess.WriteStream2Stream(dataStream, stm, 0L, stm.Length);
		}

		public virtual Context CreateContextBmj()
		{
			// With a parent position, the context comes from the filter values; otherwise it is
			// built from a fixed identifier. DatabaseInfo is attached only when it has a Datapath.
			Context context = (parentPosition != null) ? filterValueList.AsContextBmj() : new Context("(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}");

			if (DatabaseInfo != null && !string.IsNullOrEmpty(DatabaseInfo.Datapath))
			{
				context.DatabaseInfo = DatabaseInfo;
			}
			return context;
		}

		/// <summary>
		/// Closes the same resources as Dispose but leaves the entry usable, so a later
		/// GetDataStream opens a new stream.
		/// </summary>
		public void ReleaseResources()
		{
			if (dataStream != null)
			{
				dataStream.Dispose();
				dataStream = null;
			}
			if (dataReader != null)
			{
				dataReader.Dispose();
				dataReader = null;
			}
			if (mappedDataObjectList != null)
			{
				mappedDataObjectList = null;
			}
		}
	}
}
