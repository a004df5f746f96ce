/*
 * Exports database rows, or one whole file, into a length-prefixed transfer stream and imports
 * them back, layered over the base CSV reader and writer. InitCsv must run first: it picks the
 * encoding from the format code, finds the version columns, settles compression and blocking, and
 * creates the compressor, block buffer and stream helper that every later call shares. On export,
 * ExportRow writes rows either straight out or into memBlock, which ExportBlock2Stream flushes and
 * EndExport flushes a last time; WriteCsv then stores the counters on the delta position.
 * ImportRow reverses this, and field conversion swaps the local id for the generalized id in both
 * directions.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.IO;

using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
  internal class DataReader2StreamRz : DataReader2Stream
  {
    /// <summary>
    /// Widths of the numeric header fields that hlpAcc writes on export and reads on import; both
    /// directions read them from here, so the layout stays symmetric only while they agree.
    /// </summary>
    internal static class RzFormatConstants
    {
      public const int SubPosLength = 5;
      public const int SubPosHdrLength = 3;

      // Blockung Constants
      public const int BlockLength = 5;         // Max. File Size 99.999 bytes
      public const int BlockRowCntLength = 3;  // Rows per Block = 999

      public const int RowLength = 5;       // Max. Row Size 99.999 bytes
      public const int RowAddCntLength = 3;
      public const int RowAddExistsLength = 1;

      /// <summary>
      /// Width of the file-name length prefix; ImportFile takes the file content length as the
      /// stream length minus this header and the name.
      /// </summary>
      public const int FileHdrLength = 3;

      /// <summary>
      /// Width of the length prefix put before blob field bytes in GetFieldAsEncodedBytes and
      /// stripped again in GetFieldFromEncodedBytes.
      /// </summary>
      public const int BlobHdrLength = 6;
    }

    /// <summary>
    /// Record type for which IsVisibleRow filters rows by enclosed transaction number.
    /// </summary>
    private const int SatzartAnlagensteuerung = 9931;
    /// <summary>
    /// Record type for which GetFieldFromString decodes three text fields a second time.
    /// </summary>
    private const int SatzartDarlehen = 9907;
    /// <summary>
    /// Column index read as an int in IsVisibleRow.
    /// </summary>
    private const int OrdinalAnlArt = 2;

    /// <summary>
    /// Null when the format code is "00"; field conversion then falls back to the base encoding
    /// instead of EBCDIC.
    /// </summary>
    protected RzEncoding rzEncoding;
    protected DeltaPosition dposition;
    protected bool generalizeLocalId;
    /// <summary>
    /// Swapped with generalizedId on export and back on import, but only while generalizeLocalId is
    /// set, i.e. both ids are non-empty.
    /// </summary>
    protected Guid localId;
    protected Guid generalizedId;

    protected Metadata.Compression compression;
    protected DnstCompression compressor;
    /// <summary>
    /// Exists only with Multiple blocking, and its presence selects the blocked path; on export it
    /// collects the current block, on import it holds the decoded content of the current block.
    /// </summary>
    protected MemoryStream memBlock;
    protected int specialFormatVersion;

    /// <summary>
    /// Counters reset in InitCsv and copied to the delta position by WriteCsv; maxRowLength tracks
    /// the largest uncompressed row or block, maxRowLengthCompressed the largest compressed block.
    /// </summary>
    protected int blockCount;
    protected int cntRowsInBlock;
    protected int maxRowLength;
    protected int maxRowLengthCompressed;

    /// <summary>
    /// Indexes into CurrentSelectFields of the insert and delete version columns; -1 when the data
    /// is not versioned or the column is absent.
    /// </summary>
    protected int ordinalInsVersion = -1;
    protected int ordinalDelVersion = -1;

    /// <summary>
    /// Default blocking, replaced by the action's blocking data or, on delta import, by the delta
    /// position's blocking.
    /// </summary>
    protected DnstMetadataBlockung blockungRz = new DnstMetadataBlockung();

    /// <summary>
    /// Built at the end of InitCsv with rzEncoding when present, else with the plain encoding.
    /// </summary>
    protected HlpStreamAccess hlpAcc;

    public DataReader2StreamRz(BestandsdiensteService diensteService, DatabaseAccess dataAccess)
        : base(diensteService, dataAccess, true)
    {
    }

    // Destructor called by the garbage collector to clean up resources
    ~DataReader2StreamRz()
    {
      // Call Dispose with false. Since we're in the
      // destructor call, the managed resources will be
      // disposed of anyway.
      Dispose(false);
    }

    private bool disposed;

    /// <summary>
    /// Managed cleanup runs once and only when disposing is true; the finally block makes
    /// base.Dispose run even if unloading the dictionary throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (!this.disposed)
        {
          if (disposing)
          {
            // Release managed resources
            if (compressor != null)
            {
              // Pairs with LoadCompressionDictionary in InitCsv; clearing the field keeps a second
              // Dispose from unloading again.
              compressor.UnloadDictionary();
              compressor = null;
            }

            if (memBlock != null)
            {
              memBlock.Dispose();
            }
          }
          // Release unmanaged resources. If disposing is false,
          // only the following code is executed.
          this.disposed = true;
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }


    /// <summary>
    /// Maps the format code to an encoding: null or empty counts as "02", "00" gives null (no
    /// EBCDIC conversion), any other code builds an RzEncoding over the given encoding or
    /// Encoding.Default. Comparison ignores case, and the second constructor argument is true only
    /// for "02"; "01", for example, yields an RzEncoding with false.
    /// </summary>
    public static RzEncoding InitRzEncoding(string curFormat, Encoding encode)
    {
      if (string.IsNullOrEmpty(curFormat))
      {
        curFormat = "02";
      }

      RzEncoding rzEnc = null;
      if (!curFormat.Equals("00", StringComparison.OrdinalIgnoreCase))
      {
        rzEnc = new RzEncoding(encode == null ? Encoding.Default : encode,
            curFormat.Equals("02", StringComparison.OrdinalIgnoreCase));
      }

      return rzEnc;
    }

    protected override void InitCsv(Context contextBmj, Position position, bool isExport)
    {
      // Reset first so values from an earlier run never survive a re-initialisation.
      this.rzEncoding = null;
      this.ordinalInsVersion = this.ordinalDelVersion = -1;

      this.formatProvider = new RzFormatter();

      this.compression = Metadata.Compression.None;

      // Export reads settings from the destination action, import from the source action.
      DnstMetadataActionEntry act = (isExport ? position.ParentAuftrag.Destination : position.ParentAuftrag.Source) as DnstMetadataActionEntry;
      this.dposition = position as DeltaPosition;
      // On delta import the format stored with the delta position wins over the action's Format
      // setting.
      String curFormat = (this.dposition != null && !isExport) ? this.dposition.Format : act.Settings.GetString("Format");
      this.rzEncoding = InitRzEncoding(curFormat, this.encode);
      if (this.rzEncoding != null)
      {
        this.fldSeparator = this.rzEncoding.GetFldSeparator();
        this.rowSeparator = this.rzEncoding.GetRowSeparator();
        // No TextQualifier setting uses the encoding's default; an empty one leaves txtQualifier
        // as it was; any other value is converted to EBCDIC.
        Bestandsmanager.Interface.KeyValue par = act.Settings["TextQualifier"];
        if (par == null)
        {
          this.txtQualifier = this.rzEncoding.GetTxtQualifier();
        }
        else if (!String.IsNullOrEmpty(par.GetString()))
        {
          this.txtQualifier = this.rzEncoding.CnvStr2Ebcdic(par.GetString());
        }
      }

      // General Init
      base.InitCsv(contextBmj, position, isExport);

      this.blockCount = this.cntRowsInBlock = this.maxRowLength = this.maxRowLengthCompressed = 0;

      // Indexes are positions in the select field list and are later compared with reader
      // ordinals; if a type occurs twice, the last one wins.
      if (this.selectionSource != null && this.selectionSource.IsVersionizedData)
      {
        for (Int32 ii = 0; ii < this.selectionSource.CurrentSelectFields.Count; ii++)
        {
          DnstMetadataSelectField fld = this.selectionSource.CurrentSelectFields[ii];
          if (fld.FieldType == DnstMetadataSelectField.DnstFieldType.InsVersion)
          {
            this.ordinalInsVersion = ii;
          }
          else if (fld.FieldType == DnstMetadataSelectField.DnstFieldType.DelVersion)
          {
            this.ordinalDelVersion = ii;
          }
        }
      }

      if (this.dposition != null && this.dposition.ParentDeltaAuftrag != null && this.dposition.ParentDeltaAuftrag.OB != null)
      {
        this.localId = this.dposition.ParentDeltaAuftrag.OB.OBId;
        this.generalizedId = DeltaVerwaltung.GetGeneralizedObId();

        // Both ids must be non-empty, so an empty id never replaces a column value.
        this.generalizeLocalId = this.localId != Guid.Empty && this.generalizedId != Guid.Empty;
      }

      // Compression is settled in order of precedence: the action's compression XML, then the
      // selection source's own compression when it is non-zero and either compression is already
      // set or the data is a file, and finally, on delta import, the delta configuration, which
      // also overrides blocking.
      if (act != null)
      {
        this.compression = DnstMetadataSelection.GetCompression(act.CompressionXml);
        if (act.BlockungData.Blockung != Blockung.None)
        {
          this.blockungRz = act.BlockungData;
        }
      }

      if (this.selectionSource != null)
      {
        if ((int)this.compression != 0 ||
            this.selectionSource.DataType == Metadata.DataType.File)
        {
          // Orientierung an Auftragsquelle !!!
          if ((int)this.selectionSource.GetCompression() != 0)
          {
            this.compression = this.selectionSource.GetCompression();
          }
        }
      }

      if (this.dposition != null && !isExport)
      {
        // Orientierung an Delta-Konfiguration!!!
        this.compression = DnstMetadataSelection.GetCompression(this.dposition.Komprimierer);
        this.blockungRz = new DnstMetadataBlockung(this.dposition.Blockung, 0);
      }

      // Compression/Blocking
      if (DnstMetadataSelection.GetCompressionPrg(this.compression).HasValue)
      {
        // The dictionary path is set statically on DnstCompression before getInstance; the
        // compressor is chosen by compression program and record type and may be null.
        string path = DnstMetadataXmlFile.GetBestandsdiensteMetaSubDir(this.dposition != null ? this.dposition.DataAccess : this.DataAccess);
        DnstCompression.DictionaryPath = path;
        this.compressor = DnstCompression.getInstance(
                DnstMetadataSelection.GetCompressionPrg(this.compression).Value,
                this.positionEntry.Satzart);
        if (this.compressor != null)
        {
          this.compressor.LoadCompressionDictionary();
        }
      }
      // Only Multiple blocking gets a buffer; ExportRow and ImportRow test memBlock for null to
      // choose the blocked path.
      if (this.blockungRz.Blockung == Blockung.Multiple)
      {
        this.memBlock = new MemoryStream();
      }

      this.hlpAcc = new HlpStreamAccess(this.rzEncoding != null ? (object)this.rzEncoding : (object)this.encode);
    }

    public override ServiceResultBestandsdienste<bool> WriteCsv(Context contextBmj, Position position)
    {
      // The base reports false when it wrote nothing from rows; only then is file data exported as
      // one whole entry.
      ServiceResultBestandsdienste<bool> result = base.WriteCsv(contextBmj, position);

      bool value = result.Value;

      // Special Export of Files and Img
      if (!value && this.selectionSource.DataType == Metadata.DataType.File)
      {
        value = this.ExportFile();
      }

      if (this.dposition != null)
      {
        this.dposition.RowCount = this.rowCount;
        this.dposition.MaxRowLength = this.maxRowLength;
        this.dposition.MaxRowLengthCompressed = this.maxRowLengthCompressed;
        this.dposition.BlockCount = this.blockCount;
        // Stores the compressor's program name, else the name of a non-zero compression value,
        // else empty; DZ without a compressor stores "DZ".
        this.dposition.Komprimierer = this.compressor != null ? this.compressor.CompressionProgramm : ((int)this.compression != 0 ? this.compression.ToString() : string.Empty);
        this.dposition.Komprimierungsdictionary = this.compressor != null ? this.compressor.CompressionDictionary : string.Empty;
      }

      result.Value = value;
      return result;
    }

    /// <summary>
    /// Writes the source file as one entry carrying its relative name and the FileExists and
    /// FileBlobExists flags, compressed first when a compressor is set, and counts it as one row.
    /// For DZ the source is first zipped to a temporary zip; a non-zero Zip result, a missing
    /// stream or an empty stream returns false and writes nothing.
    /// </summary>
    protected virtual bool ExportFile()
    {
      bool rtn = false;
      int bseResult = 0;

      PositionEntry positionEntrySrc = this.positionEntry.ParentPosition.Source as PositionEntry;
      PositionEntry positionEntryDest = this.positionEntry.ParentPosition.Destination as PositionEntry;

      if (this.compression == Metadata.Compression.DZ)
      {
        string fileNameBy = positionEntrySrc.GetFileName();
        string fileNameTmp = positionEntrySrc.GetFileNameTmp(positionEntryDest, null, "zip");
        bseResult = this.DataAccess.Zip(fileNameTmp, fileNameBy, 1);
      }

      if (bseResult == 0)
      {
        Stream stream = positionEntrySrc.GetDataStream();
        if (stream != null && stream.Length > 0)
        {
          string relativeFileName = positionEntrySrc.GetRelativeFileName();

          if (this.compressor != null)
          {
            using (MemoryStream memCompress = new MemoryStream())
            {
              // Rewinds before compressing so the whole stream is read regardless of where it was
              // left.
              stream.Position = 0;
              this.compressor.Compress(stream, memCompress);
              this.hlpAcc.ExportDataWithInfo2Stream(this.dataStream, 0,
                  HlpStreamAccess.SubPositionInfo.FileExists | HlpStreamAccess.SubPositionInfo.FileBlobExists,
                  relativeFileName,
                  0, 0, 0, 0, memCompress);
            }
          }
          else
          {
            this.hlpAcc.ExportDataWithInfo2Stream(this.dataStream, 0,
                HlpStreamAccess.SubPositionInfo.FileExists | HlpStreamAccess.SubPositionInfo.FileBlobExists,
                relativeFileName,
                0, 0, 0, 0, stream);
          }

          this.rowCount++;

          rtn = true;
        }
      }

      return rtn;
    }

    /// <summary>
    /// The base first serialises the row into memRow so its length is known before any header is
    /// written. Without blocking the row goes out with a RowLength prefix. With blocking the row is
    /// cut into pieces of at most BlockSize, and the block is flushed whenever the next piece would
    /// not fit.
    /// </summary>
    protected override Int32 ExportRow(IDataReader rd, Stream dataDestination, Metadata.ExportFormat expFormat)
    {
      long rowLength = 0;
      using (MemoryStream memRow = new MemoryStream())
      {
        rowLength = base.ExportRow(rd, memRow, expFormat);

        if (this.memBlock != null)
        {
          long rowOffset = 0;
          long rowRemaining = rowLength;
          UInt32 groupId = 0;

          while (rowRemaining > 0)
          {
            // Example with BlockSize 1000 and a 2500-byte row: pieces of 1000, 1000 and 500,
            // leaving 1500, 500 and 0. The first two carry the additional-row flag 1; all three
            // carry GroupId and RowLengthComplete with group ids 0, 1 and 2. A 400-byte row is one
            // piece with flag 0 and no group flags.
            long rowLengthHere = rowRemaining > this.blockungRz.BlockSize ? this.blockungRz.BlockSize : rowRemaining;
            rowRemaining -= rowLengthHere;

            // Because a full-size piece never fits next to other data, every piece of a split row
            // begins a new block; ImportRow relies on this by checking only the first header of
            // each loaded block.
            if ((this.memBlock.Length + rowLengthHere) > this.blockungRz.BlockSize)
            {
              this.ExportBlock2Stream(dataDestination);
            }

            rowLength = this.hlpAcc.ExportDataWithInfo2Stream(this.memBlock, RzFormatConstants.RowLength,
                HlpStreamAccess.SubPositionInfo.None,
                null,
                HlpStreamAccess.SubPositionInfo.RowAdditionalExists,
                rowRemaining > 0 ? 1 : 0,
                (rowOffset > 0 || rowRemaining > 0) ? HlpStreamAccess.SubPositionInfo.GroupId | HlpStreamAccess.SubPositionInfo.RowLengthComplete : HlpStreamAccess.SubPositionInfo.None,
                groupId++,
                memRow, rowOffset, rowLengthHere);

            rowOffset += rowLengthHere;

            // Counts pieces, not rows; this becomes the block's row count when it is flushed.
            this.cntRowsInBlock++;
          }
        }
        else
        {
          rowLength = this.hlpAcc.ExportDataWithInfo2Stream(dataDestination, RzFormatConstants.RowLength,
              HlpStreamAccess.SubPositionInfo.None,
              null,
              0, 0,
              HlpStreamAccess.SubPositionInfo.None, 0,
              memRow);

          if (rowLength > this.maxRowLength)
          {
            this.maxRowLength = (Int32)rowLength;
          }
        }
      }

      // In the blocked path this is the length written for the last piece only.
      return (Int32)rowLength;
    }

    /// <summary>
    /// Writes the buffered block as one RowLength-prefixed record carrying BlockRowCount. With a
    /// compressor, the compressed size feeds maxRowLengthCompressed and the uncompressed buffer
    /// size feeds maxRowLength. An empty buffer writes nothing and is not counted as a block.
    /// </summary>
    protected virtual void ExportBlock2Stream(Stream dataDestination)
    {
      if (this.memBlock != null && this.memBlock.Length > 0)
      {
        long rowLength = 0;
        if (this.compressor != null)
        {
          using (MemoryStream memCompress = new MemoryStream())
          {
            this.memBlock.Position = 0;
            this.compressor.Compress(this.memBlock, memCompress);

            rowLength = this.hlpAcc.ExportDataWithInfo2Stream(dataDestination, RzFormatConstants.RowLength,
                HlpStreamAccess.SubPositionInfo.None,
                null,
                HlpStreamAccess.SubPositionInfo.BlockRowCount, this.cntRowsInBlock,
                HlpStreamAccess.SubPositionInfo.None,
                0,
                memCompress);

            if (rowLength > this.maxRowLengthCompressed)
            {
              this.maxRowLengthCompressed = (Int32)rowLength;
            }

            rowLength = this.memBlock.Length;

            if (rowLength > this.maxRowLength)
            {
              this.maxRowLength = (Int32)rowLength;
            }
          }
        }
        else
        {
          rowLength = this.hlpAcc.ExportDataWithInfo2Stream(dataDestination, RzFormatConstants.RowLength,
              HlpStreamAccess.SubPositionInfo.None,
              null,
              HlpStreamAccess.SubPositionInfo.BlockRowCount, this.cntRowsInBlock,
              HlpStreamAccess.SubPositionInfo.None,
              0,
              this.memBlock);

          if (rowLength > this.maxRowLength)
          {
            this.maxRowLength = (Int32)rowLength;
          }
        }

        // Truncating rather than recreating keeps the same buffer for the next block.
        this.memBlock.SetLength(0);
        this.cntRowsInBlock = 0;
        this.blockCount++;
      }
    }

    /// <summary>
    /// Flushes the last partial block; without this call the trailing rows would never reach the
    /// destination.
    /// </summary>
    protected override void EndExport(Stream dataDestination, Metadata.ExportFormat expFormat)
    {
      if (this.memBlock != null && this.memBlock.Length > 0)
      {
        this.ExportBlock2Stream(dataDestination);
      }
    }

    /// <summary>
    /// Filters only the Anlagensteuerung record type when a delta position exists and the selection
    /// exports only enclosed transactions; the row is kept if the parent delta job reports its
    /// column value as enclosed. A null reader always counts as visible.
    /// </summary>
    protected override bool IsVisibleRow(IDataReader rd)
    {
      bool rtn = true;
      if (rd != null)
      {
        if (this.selectionSource != null && this.selectionSource.Satzart == SatzartAnlagensteuerung
            && this.dposition != null && this.selectionSource.OnlyExportEnclosedTransactions)
        {
          int curAnlArt = rd.GetInt32(OrdinalAnlArt);
          rtn = this.dposition.ParentDeltaAuftrag.IsEnclosedTransactionNumber(this.selectionSource.Satzart, curAnlArt, -1);
        }
      }
      return rtn;
    }

    protected override bool IsVisibleField(Metadata.ExportFormat expFormat, DnstMetadataSelectField fld)
    {
      // With onlyDataFields, RzDelVersion fields and columns the selection suppresses are left
      // out; otherwise every field is written.
      if (this.onlyDataFields &&
          (fld.FieldType == DnstMetadataSelectField.DnstFieldType.RzDelVersion ||
           this.positionEntry.DnstMetadataSelection.IsSuppressedColumn(fld.FieldName)))
      {
        return false;
      }

      return true;
    }

    protected override bool GetVisibleFieldAsEncodedBytes(IDataReader rd, Int32 ordinal, Metadata.ExportFormat expFormat, DnstMetadataSelectField fld, ref byte[] fldByte)
    {
      bool rtnVisible = this.IsVisibleField(expFormat, fld);
      if (rtnVisible)
      {
        string strValue = String.Empty;
        // A null reader means the header row, so the field name is written instead of a value.
        if (rd == null)
        {
          strValue = fld.FieldName;
        }
        else
        {
          int curVersion = -1;

          if (this.dposition != null)
          {
            // Every non-null insert or delete version is registered on the parent delta job as an
            // enclosed transaction number; curVersion stays -1 without a delta position, so the
            // dposition access below only runs when one exists.
            if (ordinal == this.ordinalInsVersion || ordinal == this.ordinalDelVersion)
            {
              if (!rd.IsDBNull(ordinal))
              {
                curVersion = rd.GetInt32(ordinal);
                this.dposition.ParentDeltaAuftrag.AddEnclosedTransactionNumber(curVersion);
              }
            }
          }

          if (ordinal == this.ordinalDelVersion)
          {
            if (curVersion >= 0)
            {
              // Example with MaxTransactionNumber 50: a delete version of 60, or of
              // MaxDelVersionValue, is written as "0", while 40 is formatted normally; ImportRow
              // turns 0 back into MaxDelVersionValue.
              if (curVersion == DataAccessConstants.MaxDelVersionValue || curVersion > this.dposition.MaxTransactionNumber)
              {
                strValue = "0";
              }
              else
              {
                strValue = this.GetFieldAsString(rd, ordinal, fld, expFormat, fld.Length);
              }
            }
            else
              strValue = this.GetFieldAsString(rd, ordinal, fld, expFormat, fld.Length);
          }
          else
          {
            strValue = this.GetFieldAsString(rd, ordinal, fld, expFormat, fld.Length);
          }
        }

        this.GetFieldAsEncodedBytes(expFormat, fld, strValue, ref fldByte);
      }

      return rtnVisible;
    }

    protected override object GetFieldValueVerified(DnstMetadataSelectField fld, int ordinal, object column, Type fldType)
    {
      // On export any Guid column equal to localId is written as generalizedId;
      // GetFieldFromEncodedBytes performs the reverse swap.
      if (this.generalizeLocalId && fldType == typeof(Guid) && (Guid)column == this.localId)
      {
        return this.generalizedId;
      }

      return column;
    }

    protected override void GetFieldAsEncodedBytes(Metadata.ExportFormat expFormat, DnstMetadataSelectField fld, String fldStr, ref byte[] fldByte)
    {
      if (this.rzEncoding == null)
      {
        base.GetFieldAsEncodedBytes(expFormat, fld, fldStr, ref fldByte);
        return;
      }

      if (fldStr != null)
      {
        // Padding happens before conversion: numeric fields are padded with '0', text with spaces,
        // to fld.Length.
        if (expFormat == Metadata.ExportFormat.FixColumnLen && fld.Length > 0)
        {
          fldStr = HlpStreamAccess.MakeFieldFixLen(fldStr, fld.IsNumeric ? '0' : ' ', fld.Length);
        }

        if (fld.IsNumeric)
        {
          fldByte = this.rzEncoding.CnvNum2PackedEbcdic(fldStr);
        }
        else
        {
          fldByte = this.rzEncoding.CnvStr2Ebcdic(fldStr);
        }

        this.GetFieldAsEncodedBytesWithTxtQualifier(fld.IsNumeric, ref fldByte);


        // Write Encoding Length
        if (fld.IsBlob(this.specialFormatVersion))
        {
          byte[] origBytes = fldByte;
          byte[] lenBytes = this.hlpAcc.WriteInt2Bytes(fldByte.Length, RzFormatConstants.BlobHdrLength);
          fldByte = new byte[origBytes.Length + lenBytes.Length];
          lenBytes.CopyTo(fldByte, 0);
          origBytes.CopyTo(fldByte, lenBytes.Length);
        }
      }
      else
      {
        // A null value becomes an empty field, not a missing one.
        fldByte = new byte[0] { };
      }
    }

    /// <summary>
    /// Reads one file entry: a FileHdrLength-prefixed name followed by content running to the end
    /// of the stream, so the stream must hold exactly one entry. Names that are not relative
    /// sub-paths are rejected and nothing is written. With a compressor the content is decompressed
    /// into the target; otherwise it is copied, and for DZ the destination is released and the zip
    /// extracted into the destination file's folder.
    /// </summary>
    protected virtual bool ImportFile(Stream dataSource)
    {
      bool rtn = false;
      string fileName = null, fileNameTmp = null, fileNameFolder = null;

      long fnLen = this.hlpAcc.ReadStringFromStream(dataSource, RzFormatConstants.FileHdrLength, 0, ref fileName);
      long fileLen = dataSource.Length - RzFormatConstants.FileHdrLength - fnLen;
      if (fnLen > 0 && fileLen > 0 && IsRelativeSubPath(fileName))
      {
        PositionEntry positionEntrySrc = this.positionEntry.ParentPosition.Source as PositionEntry;
        PositionEntry positionEntryDest = this.positionEntry.ParentPosition.Destination as PositionEntry;

        positionEntryDest.FileName = fileName;
        if (this.compression == Metadata.Compression.DZ)
        {
          // The temporary zip name is computed before the target stream is opened, since the unzip
          // step below needs it.
          fileNameTmp = positionEntryDest.GetFileNameTmp(positionEntrySrc, null, "zip");
        }

        Stream streamTarget = positionEntryDest.GetDataStream();
        if (this.compressor != null)
        {
          using (MemoryStream memTemp = new MemoryStream())
          {
            HlpStreamAccess.WriteStream2Stream(memTemp, dataSource, dataSource.Position, fileLen);
            memTemp.Position = 0;

            this.compressor.Decompress(memTemp, streamTarget);

            rtn = true;
            this.rowCount++;
          }
        }
        else
        {
          HlpStreamAccess.WriteStream2Stream(streamTarget, dataSource, dataSource.Position, fileLen);

          // Unzip Zip-File
          if (this.compression == Metadata.Compression.DZ)
          {
            // Releases the destination's resources before Unzip runs.
            positionEntryDest.ReleaseResources();

            fileNameFolder = Path.GetDirectoryName(positionEntryDest.GetFileName());
            this.DataAccess.Unzip(fileNameTmp, "*.*", fileNameFolder, 1, 1);
          }

          rtn = true;
          this.rowCount++;
        }
      }

      return rtn;
    }

    /// <summary>
    /// Rejects empty names, invalid characters and rooted paths, then any segment made only of dots
    /// and spaces that contains "..": "a/../b" and "..." fail, while "a..b" and "./x" pass.
    /// </summary>
    private static bool IsRelativeSubPath(string name)
    {
      if (string.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidPathChars()) >= 0 || Path.IsPathRooted(name))
      {
        return false;
      }

      foreach (string part in name.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar))
      {
        if (part.Contains("..") && part.Trim().TrimEnd('.').Length == 0)
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Files, unblocked rows and blocked rows take separate paths. Unblocked, the row length prefix
    /// is read and discarded before the base parses. Blocked, a new block is loaded when the
    /// previous one is used up or a row continues; its row count is added, its body is decompressed
    /// if needed, and the first piece header is stripped before the rest is appended to memBlock.
    /// </summary>
    protected override bool ImportRow(Metadata.ExportFormat expFormat, Stream dataSource)
    {
      bool rtn = false;
      bool moreRowsAvailable = false;

      if (this.selectionSource.DataType == Metadata.DataType.File)
      {
        rtn = this.ImportFile(dataSource);
      }
      else if (this.memBlock == null)
      {
        this.hlpAcc.ReadIntFromStream(dataSource, RzFormatConstants.RowLength);
        rtn = base.ImportRow(expFormat, dataSource);
      }
      else
      {
        do
        {
          if (this.cntRowsInBlock == 0 || moreRowsAvailable)
          {
            if (!moreRowsAvailable)
            {
              this.memBlock.SetLength(0);
              this.cntRowsInBlock = 0;
            }

            long nextLength = this.hlpAcc.ReadIntFromStream(dataSource, RzFormatConstants.RowLength);
            if (nextLength > 0)
            {
              this.cntRowsInBlock += (Int32)this.hlpAcc.ReadIntFromStream(dataSource, RzFormatConstants.BlockRowCntLength);
              using (MemoryStream memCompressed = new MemoryStream())
              {
                // The body length is the record length minus the row-count field that was just
                // read.
                HlpStreamAccess.WriteStream2Stream(memCompressed, dataSource, dataSource.Position, nextLength - RzFormatConstants.BlockRowCntLength);
                memCompressed.Position = 0;

                if (this.compressor != null)
                {
                  using (MemoryStream memDecompressed = new MemoryStream())
                  {
                    int sizedecompressed = this.compressor.Decompress(memCompressed, memDecompressed);
                    memCompressed.SetLength(0);
                    HlpStreamAccess.WriteStream2Stream(memCompressed, memDecompressed, 0, sizedecompressed);
                    memCompressed.Position = 0;
                  }
                }

                this.hlpAcc.ReadIntFromStream(memCompressed, RzFormatConstants.RowLength);
                int rowAdditionalExists = (Int32)this.hlpAcc.ReadIntFromStream(memCompressed, RzFormatConstants.RowAddExistsLength);
                // A continuation piece, or the piece that ends one, carries the extra count field,
                // which is read and discarded.
                if (rowAdditionalExists > 0 || moreRowsAvailable)
                {
                  this.hlpAcc.ReadIntFromStream(memCompressed, RzFormatConstants.RowAddCntLength);
                }

                if (rowAdditionalExists > 0)
                {
                  // Example: blocks with counts 1, 1 and 2, where the first two have the flag set,
                  // give 1→0, 1→0, then 2; the joined row is parsed and the count drops to 1 for
                  // the remaining row.
                  this.cntRowsInBlock--;
                }

                moreRowsAvailable = rowAdditionalExists > 0;

                HlpStreamAccess.WriteStream2Stream(this.memBlock, memCompressed, memCompressed.Position, memCompressed.Length - memCompressed.Position);
              }

              if (!moreRowsAvailable)
              {
                // Rewinds only once the split row is complete, so the base parses the joined
                // pieces as one row.
                this.memBlock.Position = 0;
              }
            }
          }
          else if (this.cntRowsInBlock > 0)
          {
            // Later rows in the same block still carry their own headers, which are skipped here.
            this.hlpAcc.ReadIntFromStream(this.memBlock, RzFormatConstants.RowLength);
            this.hlpAcc.ReadIntFromStream(this.memBlock, RzFormatConstants.RowAddExistsLength);
          }
        }
        while (moreRowsAvailable);

        rtn = base.ImportRow(expFormat, this.memBlock);
      }

      if (rtn)
      {
        // One buffered row has been consumed.
        this.cntRowsInBlock--;
        if (this.ordinalDelVersion >= 0)
        {
          System.Object curDelVersion = this.currentRow.GetValue("DelVersion");
          if (curDelVersion != null)
          {
            int curDelVersionInt = (int)this.currentRow.GetValue("DelVersion");
            if (curDelVersionInt == 0)
            {
              // fehlende Spalte MaxDelVersion wird nachgetragen
              this.currentRow.SetValue("DelVersion", DataAccessConstants.MaxDelVersionValue);
            }
          }
        }

        if (this.ordinalInsVersion >= 0 && this.ordinalDelVersion >= 0)
        {
          // Missing ids or versions are passed as 0.
          this.DataAccess.VerifyMaxSeqNumber(this.currentRow.GetInt32("MdtId") ?? 0,
              this.currentRow.GetInt32("InsVersion") ?? 0,
              this.currentRow.GetInt32("DelVersion") ?? 0);
        }
      }

      return rtn;
    }

    /// <summary>
    /// Without rzEncoding the base decoding applies. Blob fields lose their length prefix, numeric
    /// fields are unpacked from packed EBCDIC, and text fields are converted from EBCDIC before
    /// parsing. A parsed Guid equal to generalizedId becomes localId again. Null bytes or a null
    /// field give null.
    /// </summary>
    protected override object GetFieldFromEncodedBytes(DnstMetadataSelectField fld, ref byte[] fldByte)
    {
      if (this.rzEncoding == null)
      {
        return base.GetFieldFromEncodedBytes(fld, ref fldByte);
      }

      if (fldByte != null && fld != null)
      {
        // Decode Encoding Length
        if (fld.IsBlob(this.specialFormatVersion))
        {
          byte[] origBytes = fldByte;
          fldByte = new byte[origBytes.Length - RzFormatConstants.BlobHdrLength];

          int iOrig = RzFormatConstants.BlobHdrLength;
          int iNew = 0;
          while (iOrig < origBytes.Length)
          {
            fldByte[iNew] = origBytes[iOrig];
            iOrig++;
            iNew++;
          }
        }

        string fldStr;
        if (fld.IsNumeric)
        {
          fldStr = this.rzEncoding.CnvPackedEbcdic2Num(fldByte);
        }
        else
        {
          fldStr = this.rzEncoding.CnvEbcdic2Str(fldByte);
        }

        object rtn = this.GetFieldFromString(fld, fldStr);

        // Change Plugin-Id
        if (this.generalizeLocalId && fld.SystemType == typeof(Guid) && (Guid)rtn == this.generalizedId)
        {
          rtn = this.localId;
        }

        return rtn;
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// For the Darlehen record type, the text fields ObjektName, DbId and ErrorInfo are re-encoded
    /// with Encoding.Default and decoded from EBCDIC once more before parsing. Parsing uses the
    /// field's system type and scale, or string with scale 0 when there is no field.
    /// </summary>
    protected override object GetFieldFromString(DnstMetadataSelectField fld, String fldStr)
    {
      // Special case SdDarlehen - Datatable Import...
      if (this.positionEntry != null && this.positionEntry.Satzart == SatzartDarlehen
        && !fld.IsNumeric)
      {
        if (fld.FieldName.Equals("ObjektName")
          || fld.FieldName.Equals("DbId")
          || fld.FieldName.Equals("ErrorInfo"))
        {
          RzEncoding enc = new RzEncoding(Encoding.Default);
          fldStr = enc.CnvEbcdic2Str(Encoding.Default.GetBytes(fldStr));
        }
      }

      return this.formatProvider.Parse(fldStr, fld != null ? fld.SystemType : typeof(string), fld != null ? fld.NumericScale : 0);
    }
  }
}
