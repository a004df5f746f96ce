/*
 * Runs backup export and restore through a plug-in service taken from the work item's service
 * container, and lists the entries stored in the backup files of a folder. Each public operation
 * first calls LoadPlugIns, which fills the service, utility and multi-streaming properties; the
 * other methods use those properties and rely on that step having run. Export builds a backup
 * description with the shared BackupHelper, turns it into XML with
 * GetBackupContentForArbitraryData (wrapped in a password-protected multi-stream when encryption
 * applies), and then runs an open, execute and close sequence on the transmission. Import and
 * listing search for matching backup files and read their metadata. They rebuild each description
 * with GetBackupContentFromArbitraryData, then either restore the file or collect entries from it.
 * Failures are recorded in the returned result object or written to trace scopes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Torderel.DBMpro.Interface;
using Torderel.DBMpro.Interface.Custom;
using Torderel.DBMpro.Interface.MultiStreams;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.DBMpro.Interface.Utils;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DBMpro
{
   /// <summary>
   /// Holds one data access object and one backup helper for its whole lifetime. The plug-in
   /// interfaces are fetched again on every public operation rather than once in the constructor.
   /// </summary>
   internal class DBMClient : IDisposable
   {

      /// <summary>
      /// Supplied by the caller, and the caller also disposes it. The plug-in manager and the
      /// service lookups are reached through its DiensteService.WorkItem.
      /// </summary>
      private DatabaseAccess dataAccess;
      /// <summary>
      /// Shared by export (GetBackupContent with database info) and by the public file-name
      /// overload (GetBackupContent with null database info).
      /// </summary>
      private BackupHelper backupHelper;
      /// <summary>
      /// Makes repeated Dispose calls no-ops.
      /// </summary>
      private bool disposed;


      /// <summary>
      /// These three stay null until LoadPlugIns assigns them. Any path that reaches DBMService or
      /// DBMMultiStreaming without a prior LoadPlugIns call therefore dereferences null.
      /// </summary>
      private IDBMService DBMService { get; set; }
      private IDBMUtils DBMUtils { get; set; }
      private IDBMMultiStreaming DBMMultiStreaming { get; set; }


      public DBMClient( DatabaseAccess dataAccess )
      {
         this.dataAccess = dataAccess;
         // The helper gets the same data access and a fixed one-character string.
         this.backupHelper = new BackupHelper( dataAccess, "¦" );
      }

      ~DBMClient()
      {
         // Finalizer implemented for completeness, although we do not expect
         // to use/need it
         Dispose( false );
      }

      /// <summary>
      /// Public Dispose method called by application to dispose resources when class is no longer needed
      /// </summary>
      public void Dispose()
      {
         Dispose( true );
         GC.SuppressFinalize( this );
      }

      /// <summary>
      /// Only sets the disposed flag, because the class owns no resource of its own to release.
      /// Calling it a second time, whether from Dispose or from the finalizer, changes nothing.
      /// </summary>
      protected virtual void Dispose( bool disposing )
      {
         if ( !disposed )
         {
            // If disposing equals true, Dispose has been called directly
            // from a user's code; managed and unmanaged resources
            // can be disposed.
            if ( disposing )
            {
               ;// dataAccess, is disposed by caller.
            } // if ( disposing )

            // Note disposing has been done.
            disposed = true;
         } // if ( !disposed )
      }

      #region Public Properties

      /// <summary>
      /// Returns the exact instance given to the constructor. LoadPlugIns and the ValidationManager
      /// used for result objects are both read through it.
      /// </summary>
      public DatabaseAccess DataAccess
      {
         get
         {
            return this.dataAccess;
         }
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Makes sure the named plug-in is loaded and active, then resolves the three service
      /// interfaces from the container. DoExport, ImportAuftragIrw and GetOrdnungsbegriffe call
      /// this before any DBMService use.
      /// </summary>
      private void LoadPlugIns()
      {
         using ( TraceScope scope = new TraceScope( Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.DBMLoadPlugins ) )
         {
            bool wasLoaded = false;
            IPlugInManager plugInManager = this.DataAccess.DiensteService.WorkItem.Services.Get<IPlugInManager>();
            string plugInName = "Torderel.DBMpro.DBMService";
            // Loading happens only when the plug-in list does not already contain the name, so
            // repeated calls do not load it twice.
            if ( !plugInManager.PlugIns.Contains( plugInName ) )
            {
               scope.ExtraTrace( "Load..." );
               plugInManager.LoadPlugIn( plugInName );
               wasLoaded = true;
            }

            // Activation runs only on the call that actually loaded the plug-in. Later calls skip
            // straight to the lookups.
            if ( wasLoaded )
            {
               scope.ExtraTrace( "Activate..." );
               plugInManager.ActivatePlugIns();
            }

            // This fixed 100 ms pause happens on every call, including calls where nothing was
            // loaded.
            System.Threading.Thread.Sleep( 100 );

            // The services are looked up again on each call and overwrite the previous references.
            this.DBMService = this.DataAccess.DiensteService.WorkItem.Services.Get<IDBMService>();
            this.DBMUtils = this.DataAccess.DiensteService.WorkItem.Services.Get<IDBMUtils>();
            this.DBMMultiStreaming = this.DataAccess.DiensteService.WorkItem.Services.Get<IDBMMultiStreaming>();

            scope.Done();
         }
      }

      /// <summary>
      /// Writes every result to the trace, then records an exception only for the first result
      /// whose Succeeded is false, found with Array.Find. For example, results [ok, failed A,
      /// failed B] add only A's exception. If results is null nothing happens. If srbd is null the
      /// results are traced but no exception is recorded.
      /// </summary>
      private void CheckResult( TraceScope scope, Result[] results, ServiceResultBestandsdienste srbd )
      {
         if ( results != null )
         {
            foreach ( Result result in results )
            {
               scope.ExtraTrace( result.ToString() );
            }
            Result failedResult = Array.Find<Result>( results, ( Result res ) => !res.Succeeded );
            if ( failedResult != null && srbd != null )
            {
               ErrorHelper.AddException( srbd, failedResult.Excep );
            }
         }
      }

      /// <summary>
      /// Builds a backup name as optional "EI-" prefix plus short name. With
      /// withCounterAndExtension it appends a space, the current date as ddMMyyyy, a space and
      /// "001.dvsdRW". Example: path "P", name "X", prefix on gives P\EI-X &lt;ddMMyyyy&gt;
      /// 001.dvsdRW; if that file exists it tries 002, then 003, and so on. Without the flag the
      /// bare prefixed name is returned and the path is ignored.
      /// </summary>
      private string CreateBackupFileName( string path, string backupNameShort, bool withPrefix, bool withCounterAndExtension )
      {
         string version = "001.dvsdRW";
         string prefix = withPrefix ? "EI-" : string.Empty;
         string backupFileName = prefix + backupNameShort;
         int sequentialNumber = 1;

         string result = backupFileName;
         if ( withCounterAndExtension )
         {
            backupFileName += " " + DateTime.Now.ToString( "ddMMyyyy" ) + " ";
            result = backupFileName + version;
            // With an empty path the counted name is returned without any existence check, so it
            // always ends in 001.
            if ( !string.IsNullOrEmpty( path ) )
            {
               result = Path.Combine( path, result );
               while ( File.Exists( result ) )
               {
                  sequentialNumber++;
                  // The "000" format pads to three digits. Past 999 the counter simply grows to
                  // four digits.
                  result = Path.Combine( path, backupFileName + sequentialNumber.ToString( "000" ) + ".dvsdRW" );
               }
            }
         }
         return result;
      }

      #endregion

      #region Public Methods

      /// <summary>
      /// Lets BackupHelper derive the short name and description from the list alone (null database
      /// info). It never adds the "EI-" prefix. It returns false only when the resulting name is
      /// empty, which can happen only without the counter flag, because the counted form always
      /// contains the date and extension.
      /// </summary>
      public bool CreateBackupFileName( string path, Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.OrdnungsbegriffCollection obList, ref string fileName, ref string description, bool withCounterAndExtension )
      {
         string backupNameShort = null;
         this.backupHelper.GetBackupContent( null, obList, ref backupNameShort, ref description );
         fileName = CreateBackupFileName( path, backupNameShort, false, withCounterAndExtension );
         return !string.IsNullOrEmpty( fileName );
      }

      /// <summary>
      /// Serializes a backup description into the DataFilterEtc container. StringContent gets the
      /// reduced description. BinaryContent gets UTF-16 XML of the full description, or, when
      /// encrypted, XML of a reduced copy whose AdditionalData carries the full XML inside a
      /// password-protected multi-stream. Both ref parameters can be changed for the caller:
      /// isEncrypted can become true and password can be replaced.
      /// </summary>
      internal ArbitraryData GetBackupContentForArbitraryData( BackupContent backupContent, ref bool isEncrypted, ref System.Security.SecureString password )
      {
         Guard.ArgumentNotNull( backupContent, "backupContent" );

         // The caller's encryption state and the internal-encryption decision are stored on the
         // description before serializing, so both end up in the XML that
         // GetBackupContentFromArbitraryData reads back.
         backupContent.IsEncrypted = isEncrypted;
         backupContent.UsesInternalEncryption = backupContent.ExportWithInternalEncryptionPassword();

         ArbitraryData result = new ArbitraryData { Version = 310 };
         using ( TraceScope scope = new TraceScope( Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.DBMWriteBackupContent, null, isEncrypted ? 1 : 0 ) )
         {
            XmlSerializer serializer = new XmlSerializer( backupContent.GetType() );

            // StringContent is set before any encryption decision because, under internal
            // encryption, the password is derived from it below.
            result.StringContent = backupContent.GetSmallerBackupContentForDbmStringContent();

            StringBuilder sb = new StringBuilder();
            using ( XmlWriter writer = XmlWriter.Create( sb ) )
            {
               serializer.Serialize( writer, backupContent );
               result.BinaryContent = Encoding.Unicode.GetBytes( sb.ToString() );
               // The trace value holds the byte length of the XML and is overwritten with the
               // final length if the encrypted form replaces it.
               scope.SetIntVal0( result.BinaryContent.Length );
            }


            if ( backupContent.UsesInternalEncryption )
            {
               // Internal encryption and a caller-supplied password are exclusive. A non-empty
               // password passed in here fails the guard.
               Guard.ArgumentMatchesCondition( password == null || password.Length == 0, "password" );

               // A new SecureString is passed to Prepare with the UTF-8 bytes of StringContent and
               // returned through the ref parameter. DoExport then uses it for the transmission
               // security.
               password = new SecureString();
               password.Prepare( Encoding.UTF8.GetBytes( result.StringContent ) );

               isEncrypted = true;
            }

            if ( isEncrypted )
            {
               byte[] content = null;
               using ( MemoryStream ms = new MemoryStream() )
               {
                  // The full XML bytes go into a single substream opened on an in-memory
                  // multi-stream with the current password.
                  IMsWriter msWriter = this.DBMMultiStreaming.CreateNewMultiStream( ms, 1, null, password );
                  SubStream subStream = msWriter.OpenNextSubstream();
                  subStream.Write( result.BinaryContent, 0, result.BinaryContent.Length );
                  subStream.Close();

                  msWriter.CloseMultiStream();

                  // The array is taken only after the substream and the multi-stream are closed,
                  // so any bytes written while closing are included.
                  content = ms.ToArray();
               }


               BackupContent bc = backupContent.GetSmallerBackupContent( true, false );

               RzFormatter rzFormatter = new RzFormatter();
               // The encrypted bytes are formatted into text and stored on the reduced copy.
               // GetBackupContentFromArbitraryData parses this field back into bytes.
               bc.AdditionalData = rzFormatter.Format( string.Empty, content, 0 );

               sb = new StringBuilder();
               using ( XmlWriter writer = XmlWriter.Create( sb ) )
               {
                  // The same serializer can be reused because the reduced copy is also a
                  // BackupContent.
                  serializer.Serialize( writer, bc );
                  result.BinaryContent = Encoding.Unicode.GetBytes( sb.ToString() );
                  scope.SetIntVal0( result.BinaryContent.Length );
               }
            }

            scope.Done();
         }

         return result;
      }

      /// <summary>
      /// Reverses GetBackupContentForArbitraryData. It first reads the outer XML, which is the full
      /// description when unencrypted or the reduced one otherwise. When decryption is possible, it
      /// replaces that with the XML recovered from AdditionalData. isSuccessfullyDecrypted is true
      /// only if that inner read completes. When decryption fails, the outer description is
      /// returned.
      /// </summary>
      internal BackupContent GetBackupContentFromArbitraryData( ArbitraryData backupContentArbitraryData, bool isEncrypted, ref System.Security.SecureString password, ref bool withUserEncryptedPassword, ref bool isSuccessfullyDecrypted )
      {
         Guard.ArgumentNotNull( backupContentArbitraryData, "backupContentArbitraryData" );

         BackupContent result = new BackupContent();
         isSuccessfullyDecrypted = false;

         using ( TraceScope scope = new TraceScope( Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.DBMReadBackupContent ) )
         {
            XmlSerializer serializer = new XmlSerializer( result.GetType() );

            Encoding encoding = Encoding.Unicode;
            // The first attempt decodes the bytes as UTF-16, which is what the writer produces.
            // Any exception leads to a second attempt with the system default encoding. If that
            // attempt also throws, the exception leaves the method.
            try
            {
               string content = Encoding.Unicode.GetString( backupContentArbitraryData.BinaryContent );
               using ( TextReader tr = new StringReader( content ) )
               {
                  using ( XmlReader reader = XmlReader.Create( tr ) )
                  {
                     result = serializer.Deserialize( reader ) as BackupContent;
                  }
               }
            }
            catch ( Exception )
            {
               scope.ExtraTrace( "Encoding.Default?" );

               string content = Encoding.Default.GetString( backupContentArbitraryData.BinaryContent );
               using ( TextReader tr = new StringReader( content ) )
               {
                  using ( XmlReader reader = XmlReader.Create( tr ) )
                  {
                     result = serializer.Deserialize( reader ) as BackupContent;
                  }
               }
               // The encoding that worked is remembered and reused to read the decrypted substream
               // below.
               encoding = Encoding.Default;
            }


            // For internally encrypted content the caller's password is replaced by one built from
            // StringContent, as on export. withUserEncryptedPassword is set false. The callers
            // pass their encryption flag copy here, so afterwards that copy reads false.
            if ( isEncrypted && result.UsesInternalEncryption )
            {
               password = new SecureString();
               password.Prepare( Encoding.UTF8.GetBytes( backupContentArbitraryData.StringContent ) );

               withUserEncryptedPassword = false;
            }

            // Decryption is tried only for encrypted input that has an AdditionalData field and a
            // non-empty password. Otherwise the outer description is the result.
            if ( isEncrypted && !string.IsNullOrEmpty( result.AdditionalData ) && password != null && password.Length > 0 )
            {
               try
               {
                  scope.ExtraTrace( "Decode..." );
                  RzFormatter rzFormatter = new RzFormatter();
                  byte[] content = rzFormatter.Parse( result.AdditionalData, typeof( byte[] ), 0 ) as byte[];
                  if ( content != null && content.Length > 0 )
                  {
                     using ( MemoryStream ms = new MemoryStream( content ) )
                     {
                        IMsReader msReader = this.DBMMultiStreaming.OpenMultiStream( ms, password, null );
                        SubStream subStream = msReader.OpenSubstream( 0 );
                        using ( TextReader tr = new StreamReader( subStream, encoding ) )
                        {
                           // The substream is read completely into a string before the XML reader
                           // is created on it.
                           using ( TextReader tr2 = new StringReader( tr.ReadToEnd() ) )
                           {
                              using ( XmlReader reader = XmlReader.Create( tr2 ) )
                              {
                                 result = serializer.Deserialize( reader ) as BackupContent;
                              }
                           }
                        }
                        // The flag is set only after deserialization has finished without
                        // throwing.
                        isSuccessfullyDecrypted = true;
                        subStream.Close();

                        msReader.CloseMultiStream();
                     }
                  }
               }
               catch ( Exception ex )
               {
                  // A wrong password or damaged data ends up here. The error is traced and the
                  // outer description is still returned, with the flag left false.
                  scope.Error( ex );
               }
            } // if ( isEncrypted )

            scope.Done();
         }
         return result;
      }

      /// <summary>
      /// Exports the data at srcDatapath into a new backup file in destDatapath. Any exception is
      /// stored in the returned result instead of being thrown.
      /// </summary>
      public ServiceResultBestandsdienste DoExport( BestandsdiensteParams bdParams, string srcDatapath, string destDatapath, OrdnungsbegriffCollection obList )
      {
         ServiceResultBestandsdienste result = new ServiceResultBestandsdienste( this.DataAccess.ValidationManager );

         this.LoadPlugIns();

         using ( TraceScope scope = new TraceScope( Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.DBMExport, srcDatapath ) )
         {
            try
            {
               // The source path is paired with a fixed identifier string for the backup
               // description.
               DatabaseInfo databaseInformations = new DatabaseInfo( srcDatapath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}" );
               string name = null;
               string description = null;
               // A user-given backup name and its description are passed to the helper. Without a
               // name, the helper fills both name and description.
               if ( !string.IsNullOrEmpty( bdParams.BackupName ) )
               {
                  name = bdParams.BackupName;
                  description = bdParams.BackupDescription;
               }
               BackupContent backupContent = this.backupHelper.GetBackupContent( databaseInformations, obList, ref name, ref description );

               // The "EI-" prefix is added only when the parameters carry no backup name. The
               // counter and extension are always added.
               string shuttleFileName = CreateBackupFileName( destDatapath, name, string.IsNullOrEmpty( bdParams.BackupName ), true );

               // The target folder is created before the transmission writes the file. It already
               // exists when CreateBackupFileName checked for name collisions.
               Directory.CreateDirectory( destDatapath );

               scope.ExtraTrace( "Create TransmissionDescription..." );
               TransmissionDescription transmissionDescription = new TransmissionDescription
               {
                  CreatorUserId = BackupHelper.ReplaceInvalidChars( Environment.UserName, 20 ),
                  CreatorComputerName = BackupHelper.ReplaceInvalidChars( Environment.MachineName, 20 ),
                  CreatorAppTopic = "IrwBM",
                  ScenarioStep = "IrwBM_Backup",
                  Source = new DatenBestandOrFileName( false, srcDatapath ),
                  Destination = new DatenBestandOrFileName( true, shuttleFileName ),
               };
               transmissionDescription.ExpirationDateTime = transmissionDescription.CreationDateTime;

               // Encryption starts out as "a password was supplied".
               // GetBackupContentForArbitraryData may switch it on and replace the password when
               // internal encryption is used.
               System.Security.SecureString password = bdParams.BackupPassword;
               bool isEncrypted = password != null && password.Length > 0;
               transmissionDescription.DataFilterEtc = this.GetBackupContentForArbitraryData( backupContent, ref isEncrypted, ref password );

               ICustomDataSvcFactory customFactory = new SimpleExportDataServiceFactory( "Torderel.Irw.BM", "IrwBM_Backup", "IrwBM", obList, backupContent );

               using ( TraceScope traceTransmission = new TraceScope( Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.DBMExportTransmission, shuttleFileName ) )
               {
                  traceTransmission.ExtraTrace( "OpenTransmission" );

                  this.DBMService.OpenTransmission( transmissionDescription, customFactory, false );

                  traceTransmission.ExtraTrace( "Create ShuttleFileSecurityParams..." );
                  // Encryption, signing and password use all start out off and are switched on
                  // together only when the backup is encrypted.
                  ShuttleFileSecurityParams shuttleFileSecurityParams = new ShuttleFileSecurityParams
                  {
                     SecurityForShuttleFileCreation = new SecStatus( ) { Encrypted = false, Signed = false, UsePassword = false }
                  };
                  if ( isEncrypted )
                  {
                     shuttleFileSecurityParams.SecurityForShuttleFileCreation.Encrypted = shuttleFileSecurityParams.SecurityForShuttleFileCreation.Signed = shuttleFileSecurityParams.SecurityForShuttleFileCreation.UsePassword = true;
                     shuttleFileSecurityParams.Password = password;
                  }

                  traceTransmission.ExtraTrace( "ExecuteTransmission" );
                  // If OpenTransmission or ExecuteTransmission throws, CloseTransmission is not
                  // reached. The outer catch records the exception.
                  Result[] results = this.DBMService.ExecuteTransmission( transmissionDescription, null, shuttleFileSecurityParams );

                  // Only the first failed result is added to the returned errors. The transmission
                  // is closed either way.
                  this.CheckResult( traceTransmission, results, result );

                  traceTransmission.ExtraTrace( "CloseTransmission" );
                  this.DBMService.CloseTransmission( transmissionDescription.TransmissionId );

                  traceTransmission.Done();
               }
            }
            catch ( Exception ex )
            {
               ErrorHelper.AddException( result, ex );
               scope.Error( ex );
            }

            scope.Done();
         }

         return result;
      }

      /// <summary>
      /// Restores the backups referenced by the parameter's Ordnungsbegriffe. Value becomes true
      /// once at least one backup file yields matching entries and its restore transmission starts.
      /// </summary>
      public ServiceResultBestandsdienste<bool> ImportAuftragIrw( BestandsdiensteParams bdParams )
      {
         ServiceResultBestandsdienste<bool> result = new ServiceResultBestandsdienste<bool>( this.DataAccess.ValidationManager, false );

         this.LoadPlugIns();

         using ( TraceScope scope = new TraceScope( Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.DBMImport ) )
         {
            // The original list is kept so it can be put back if nothing is imported.
            OrdnungsbegriffCollection obListChecker = bdParams.Ordnungsbegriffe; // für Fehlerfall

            // Groups the requested entries by backup location. The parameter list is then replaced
            // with an empty collection before any file is processed.
            Dictionary<string, OrdnungsbegriffCollection> dictOb = BackupHelper.SplitOrdnungsbegriffCollection2BackupFiles( bdParams );
            bdParams.Ordnungsbegriffe = new OrdnungsbegriffCollection();
            foreach ( KeyValuePair<string, OrdnungsbegriffCollection> kvp in dictOb )
            {
               string backupPath = null;
               string pattern = null;
               string logAppName = null;
               DDMClientBase.CheckBackupPathName( kvp.Key, ref backupPath, ref pattern );
               // Only a '*' after the first character counts. Example: pattern "AB*x" searches
               // "AB*.dvsdRW". Pattern "*x" is used as is and searches "*x.dvsdRW". An empty
               // pattern searches "*.dvsdRW".
               if ( !string.IsNullOrEmpty( pattern ) && pattern.IndexOf( '*' ) > 0 )
               {
                  logAppName = pattern.Substring( 0, pattern.IndexOf( '*' ) );
               }
               List<String> flwBackupPath = DatabaseAccess.GetFiles( Path.Combine( backupPath, ( !string.IsNullOrEmpty( logAppName ) ? logAppName + "*" : ( !string.IsNullOrEmpty( pattern ) ? pattern : "*" ) ) + ".dvsdRW" ), false );
               if ( flwBackupPath != null && flwBackupPath.Count > 0 )
               {
                  // The metadata of all matching files is read in one call. Each file is then
                  // handled in its own trace scope, so a failure in one file is traced and the
                  // loop moves on to the next.
                  ShuttleFileMetaData[] shuttleFileMetaDatas = this.DBMService.ReadMetaDataFromShuttleFilesFast( flwBackupPath.ToArray() );
                  if ( shuttleFileMetaDatas != null && shuttleFileMetaDatas.LongLength > 0 )
                  {
                     foreach ( ShuttleFileMetaData shuttleFileMetaData in shuttleFileMetaDatas )
                     {
                        using ( TraceScope traceShuttleFile = new TraceScope( Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.DBMReadShuttleFile, shuttleFileMetaData.shuttleFileName ) )
                        {
                           try
                           {
                              // Each file gets a fresh copy of this location's requested entries,
                              // so counts from one file do not affect the next.
                              OrdnungsbegriffCollection obList = new OrdnungsbegriffCollection( kvp.Value );

                              int obsAdded = 0;
                              string shuttleFile = Path.GetFileName( shuttleFileMetaData.shuttleFileName );
                              string shuttleFileShort = Path.GetFileNameWithoutExtension( shuttleFileMetaData.shuttleFileName );
                              // A file counts as encrypted when its security status is missing or
                              // says a password is needed.
                              bool isEncrypted = shuttleFileMetaData.secS == null || shuttleFileMetaData.secS.PasswordNeeded;
                              if ( !string.IsNullOrEmpty( shuttleFileMetaData.comment ) )
                              {
                                 traceShuttleFile.ExtraTrace( shuttleFileMetaData.comment );
                              }
                              if ( shuttleFileMetaData.excep != null && !string.IsNullOrEmpty( shuttleFileMetaData.excep.Message ) )
                              {
                                 traceShuttleFile.ExtraTrace( shuttleFileMetaData.excep.Message );
                              }
                              if ( shuttleFileMetaData.secS == null || shuttleFileMetaData.trD == null )
                              {
                                 traceShuttleFile.ExtraTrace( "DBMpro invalid?" );
                              }
                              if ( isEncrypted )
                              {
                                 traceShuttleFile.ExtraTrace( "isEncrypted" );
                              }

                              BackupContent bcTest = null;
                              System.Security.SecureString password = bdParams.BackupPassword;
                              // This copy receives the withUserEncryptedPassword output. password
                              // may also be replaced with one derived from the file content, and
                              // that instance is the one used when opening the transmission below.
                              bool isEncryptedTest = isEncrypted;
                              bool wasSuccessfullyDecrypted = false;
                              if ( shuttleFileMetaData.trD != null )
                              {
                                 bcTest = this.GetBackupContentFromArbitraryData( shuttleFileMetaData.trD.DataFilterEtc, isEncrypted, ref password, ref isEncryptedTest, ref wasSuccessfullyDecrypted );
                              }

                              if ( bcTest != null )
                              {
                                 traceShuttleFile.ExtraTrace( bcTest.DbVersion );
                                 // Files whose version check fails are skipped without an error.
                                 if ( DDMClientBase.CheckDataVersion( bcTest.DbVersion, bcTest.DataServer ) )
                                 {
                                    if ( bdParams != null )
                                    {
                                       bdParams.Settings.SetValue( "_DbVersionIrw", bcTest.DbVersion );
                                    }

                                    foreach ( BackupContent.BackupContentOB backupContentOB in bcTest.OBList )
                                    {
                                       Ordnungsbegriff ob = new Ordnungsbegriff( backupContentOB.InternalName, backupContentOB.FreeText, null )
                                       {
                                          BackupPath = backupPath,
                                          BackupName = shuttleFile,
                                          BackupNameShort = shuttleFileShort,
                                          BackupDescription = bcTest.Description,
                                          BackupIsEncrypted = isEncrypted,
                                       };

                                       Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM.DDMClientBase.SplitInfoStringIrw( null, backupContentOB.Info, backupContentOB.InternalName, backupContentOB.FreeText, ob );
                                       // obsAdded counts the positions that ReadFromDeltaMappe
                                       // reports as matching. A restore transmission starts only
                                       // if the count is above zero.
                                       foreach ( BackupContent.BackupContentPosition backupContentPosition in backupContentOB.Positions )
                                       {
                                          if ( Ordnungsbegriff.ReadFromDeltaMappe( backupContentPosition.InternalName, bdParams, ob, obList ) )
                                          {
                                             obsAdded++;
                                          }
                                       }
                                    }

                                    if ( obsAdded > 0 )
                                    {
                                       try
                                       {
                                          // Value is set before the transmission runs, so it stays
                                          // true even if the restore then fails. The failure is
                                          // recorded as an error on the result.
                                          result.Value = true;

                                          scope.ExtraTrace( "Create TransmissionDescription..." );
                                          TransmissionDescription transmissionDescription = new TransmissionDescription
                                          {
                                             CreatorUserId = BackupHelper.ReplaceInvalidChars( Environment.UserName, 20 ),
                                             CreatorComputerName = BackupHelper.ReplaceInvalidChars( Environment.MachineName, 20 ),
                                             CreatorAppTopic = "IrwBM",
                                             ScenarioStep = "IrwBM_Restore",
                                             Source = new DatenBestandOrFileName( true, shuttleFileMetaData.shuttleFileName ),
                                             Destination = new DatenBestandOrFileName( false, bdParams.DestinationPath ),
                                          };
                                          transmissionDescription.ExpirationDateTime = transmissionDescription.CreationDateTime;

                                          ICustomDataSvcFactory customFactory = new SimpleImportDataServiceFactory( "Torderel.Irw.BM", "IrwBM_Restore", "IrwBM", bdParams, bcTest );
                                          using ( TraceScope traceTransmission = new TraceScope( Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.DBMImportTransmission ) )
                                          {
                                             traceTransmission.ExtraTrace( "OpenTransmission" );
                                             // The password is passed only for encrypted files.
                                             Result[] resultsOpen = this.DBMService.OpenReadingTransmission( transmissionDescription, ( isEncrypted ) ? password : null, null, customFactory );
                                             // This path runs when the first open returned nothing
                                             // for an internally encrypted file whose description
                                             // could not be decrypted. With a non-empty password,
                                             // Prepare is called with the UTF-8 bytes of
                                             // ShortTitle. Up to three more opens follow, and the
                                             // path counts as done only when all three return
                                             // nothing. A non-empty answer from any of them, or a
                                             // missing password, closes the transmission and
                                             // throws.
                                             if ( ( resultsOpen == null || resultsOpen.Length == 0 ) && isEncrypted && bcTest.UsesInternalEncryption && !wasSuccessfullyDecrypted )
                                             {  // Evolutionstufe 2...
                                                bool isSuccessDone = false;
                                                if ( password != null && password.Length > 0 )
                                                {
                                                   password.Prepare( Encoding.UTF8.GetBytes( bcTest.ShortTitle ) );
                                                   resultsOpen = this.DBMService.OpenReadingTransmission( transmissionDescription, password, null, customFactory );
                                                   if ( ( resultsOpen == null || resultsOpen.Length == 0 ) )
                                                   {
                                                      resultsOpen = this.DBMService.OpenReadingTransmission( transmissionDescription, password, null, customFactory );
                                                      if ( ( resultsOpen == null || resultsOpen.Length == 0 ) )
                                                      {
                                                         resultsOpen = this.DBMService.OpenReadingTransmission( transmissionDescription, password, null, customFactory );
                                                         if ( ( resultsOpen == null || resultsOpen.Length == 0 ) )
                                                         {
                                                            isSuccessDone = true;
                                                         }
                                                      }
                                                   }
                                                } // if ( password != null && password.Length > 0 )
                                                if ( !isSuccessDone )
                                                {
                                                   this.DBMService.CloseTransmission( transmissionDescription.TransmissionId );
                                                   throw new Exception( "Backup archive content error" );
                                                }
                                             } // if ( ( resultsOpen == null || resultsOpen.Length == 0 ) && isEncrypted && bcTest.UsesInternalEncryption )

                                             // Failures from the open step are recorded. If any
                                             // was recorded, NoError returns false, the execute
                                             // step is skipped, and the transmission is only
                                             // closed.
                                             this.CheckResult( traceTransmission, resultsOpen, result );

                                             Result[] results = null;
                                             if ( result.NoError() )
                                             {
                                                // DBM-Pro-Datum/-Zeit kann nicht später als die aktuelle Uhrzeit sein
                                                for ( TransmissionDescription td = transmissionDescription.Predecessor; td != null; td = td.Predecessor )
                                                {
                                                   // Names in every earlier transmission of the chain
                                                   // are trimmed to 20 characters, the same limit used
                                                   // when exporting.
                                                   td.CreatorUserId = BackupHelper.ReplaceInvalidChars( td.CreatorUserId, 20 );
                                                   td.CreatorComputerName = BackupHelper.ReplaceInvalidChars( td.CreatorComputerName, 20 );
                                                   if ( td.CreationDateTime > DateTime.Now )
                                                   {
                                                      td.CreationDateTime = DateTime.Now;
                                                   }
                                                }

                                                traceTransmission.ExtraTrace( "ExecuteTransmission" );
                                                results = this.DBMService.ExecuteTransmission( transmissionDescription );
                                                this.CheckResult( traceTransmission, results, result );
                                             }

                                             traceTransmission.ExtraTrace( "CloseTransmission" );
                                             // Closing also happens when the open step produced
                                             // errors.
                                             this.DBMService.CloseTransmission( transmissionDescription.TransmissionId );

                                             traceTransmission.Done();
                                          }
                                       }
                                       catch ( Exception ex )
                                       {
                                          // The exception is recorded on the result and rethrown.
                                          // The per-file catch traces it and processing continues
                                          // with the next backup file.
                                          ErrorHelper.AddException( result, ex );
                                          throw;
                                       }
                                    }
                                 } // if ( DDMClientBase.CheckDataVersion( bcTest.DbVersion, bcTest.DataServer ) )
                                 else
                                 {
                                    ; // Erwartetes Verhalten: hier liegt ein Backup der falschen Version herum wird uns aber zu Auflistung/bearbeiten angeboten...
                                 }
                              } // if ( bcTest != null )
                              else
                              {
                                 ;  // Erwartetes Verhalten: hier liegt was unbekanntes in dem Backupverzeichnis herum wird uns aber zu Auflistung/bearbeiten angeboten...
                              }
                           }
                           catch ( Exception ex )
                           {
                              traceShuttleFile.Error( ex );
                           }

                           traceShuttleFile.Done();
                        }
                     }
                  }
               }
            }

            // If no file was imported, the caller's original entry list is put back. On success
            // the parameters keep the collection that was built during the import.
            if ( !result.Value )
            {  // Im Fehlerfall alte Ordnungsbegriffe hinterlassen
               bdParams.Ordnungsbegriffe = obListChecker;
            }

            scope.Done();
         }

         return result;
      }

      /// <summary>
      /// Lists the entries contained in the backup files found at backupPathName. With bdParams the
      /// entries are matched against checkOBList through ReadFromDeltaMappe. Without it they are
      /// added to obCol. Nothing runs unless setup enables import, the path is non-empty and at
      /// least one of bdParams or obCol is given.
      /// </summary>
      internal void GetOrdnungsbegriffe( string backupPathName, System.Security.SecureString password, Predicate<string> checkApp, Predicate<Ordnungsbegriff> checkOB, OrdnungsbegriffCollection checkOBList, BestandsdiensteParams bdParams, OrdnungsbegriffCollection obCol, bool isZugeordnet )
      {
         if ( this.dataAccess.DiensteService.Setup.SetupXml.ImportDbmPro && !string.IsNullOrEmpty( backupPathName ) && ( bdParams != null || obCol != null ) )
         {
            this.LoadPlugIns();

            using ( TraceScope traceGetOrdnungsbegriffe = new TraceScope( Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.DBMGetOrdnungsbegriffe, backupPathName ) )
            {
               string backupPath = null;
               string pattern = null;
               string logAppName = null;

               DDMClientBase.CheckBackupPathName( backupPathName, ref backupPath, ref pattern );
               if ( !string.IsNullOrEmpty( pattern ) && pattern.IndexOf( '*' ) > 0 )
               {
                  logAppName = pattern.Substring( 0, pattern.IndexOf( '*' ) );
               }

               // The search mask is built the same way as in ImportAuftragIrw: the part before a
               // '*' after the first character, otherwise the pattern, otherwise "*", always
               // followed by ".dvsdRW".
               List<String> flwBackupPath = DatabaseAccess.GetFiles( Path.Combine( backupPath, ( !string.IsNullOrEmpty( logAppName ) ? logAppName + "*" : ( !string.IsNullOrEmpty( pattern ) ? pattern : "*" ) ) + ".dvsdRW" ), false );
               if ( flwBackupPath != null && flwBackupPath.Count > 0 )
               {
                  ShuttleFileMetaData[] shuttleFileMetaDatas = this.DBMService.ReadMetaDataFromShuttleFilesFast( flwBackupPath.ToArray() );
                  if ( shuttleFileMetaDatas != null && shuttleFileMetaDatas.LongLength > 0 )
                  {
                     foreach ( ShuttleFileMetaData shuttleFileMetaData in shuttleFileMetaDatas )
                     {
                        using ( TraceScope traceShuttleFile = new TraceScope( Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.DBMReadShuttleFile, shuttleFileMetaData.shuttleFileName ) )
                        {
                           try
                           {
                              string shuttleFile = Path.GetFileName( shuttleFileMetaData.shuttleFileName );
                              string shuttleFileShort = Path.GetFileNameWithoutExtension( shuttleFileMetaData.shuttleFileName );
                              bool isEncrypted = shuttleFileMetaData.secS == null || shuttleFileMetaData.secS.PasswordNeeded;
                              if ( !string.IsNullOrEmpty( shuttleFileMetaData.comment ) )
                              {
                                 traceShuttleFile.ExtraTrace( shuttleFileMetaData.comment );
                              }
                              if ( shuttleFileMetaData.excep != null && !string.IsNullOrEmpty( shuttleFileMetaData.excep.Message ) )
                              {
                                 traceShuttleFile.ExtraTrace( shuttleFileMetaData.excep.Message );
                              }
                              if ( shuttleFileMetaData.secS == null || shuttleFileMetaData.trD == null )
                              {
                                 traceShuttleFile.ExtraTrace( "DBMpro invalid?" );
                              }
                              if ( isEncrypted )
                              {
                                 traceShuttleFile.ExtraTrace( "isEncrypted" );
                              }


                              BackupContent bcTest = null;
                              // A per-file copy is used because GetBackupContentFromArbitraryData
                              // may replace it with a password derived from that file's content,
                              // and the next file must start from the caller's password.
                              System.Security.SecureString passwordTest = password;
                              bool isEncryptedTest = isEncrypted;
                              bool wasSuccessfullyDecrypted = false;
                              if ( shuttleFileMetaData.trD != null )
                              {
                                 bcTest = this.GetBackupContentFromArbitraryData( shuttleFileMetaData.trD.DataFilterEtc, isEncrypted, ref passwordTest, ref isEncryptedTest, ref wasSuccessfullyDecrypted );
                              }

                              // An unreadable file (null description) skips the application filter
                              // so that it can still be listed as a broken entry.
                              if ( bcTest == null || checkApp == null || checkApp( bcTest.DataServer ) )
                              {
                                 if ( bcTest != null )
                                 {
                                    traceShuttleFile.ExtraTrace( bcTest.DbVersion );
                                 }
                                 if ( bdParams != null && bcTest != null )
                                 {
                                    bdParams.Settings.SetValue( "_DbVersionIrw", bcTest.DbVersion );
                                 }

                                 // An unreadable file or a failed version check produces exactly
                                 // one placeholder entry per file instead of its real entries.
                                 // Unreadable files are additionally marked corrupt and named with
                                 // the reader's comment and exception message.
                                 if ( bcTest == null || !DDMClientBase.CheckDataVersion( bcTest.DbVersion, bcTest.DataServer ) )
                                 {
                                    Ordnungsbegriff obBad = new Ordnungsbegriff
                                    {
                                       BackupPath = backupPath,
                                       BackupName = shuttleFile,
                                       BackupNameShort = shuttleFileShort,
                                       BackupIsWrongVersion = true,
                                       BackupIsEncrypted = isEncryptedTest,
                                    };
                                    if ( bcTest == null )
                                    {
                                       obBad.BackupIsCorrupt = true;
                                       StringBuilder sbMsg = new StringBuilder();
                                       sbMsg.AppendFormat( "<Fehler beim Lesen des Archivs: {0}/{1}>",
                                          ( shuttleFileMetaData != null && !string.IsNullOrEmpty( shuttleFileMetaData.comment ) ? shuttleFileMetaData.comment : string.Empty ),
                                          ( shuttleFileMetaData != null && shuttleFileMetaData.excep != null && !string.IsNullOrEmpty( shuttleFileMetaData.excep.Message ) ? shuttleFileMetaData.excep.Message : string.Empty ) );
                                       obBad.Mandantenname = obBad.Name = sbMsg.ToString();
                                    }
                                    else
                                    {
                                       obBad.BackupDescription = bcTest.Description;
                                    }
                                    obCol.Add( obBad );
                                 }
                                 else
                                 {
                                    // This flag is false for internally encrypted backups, because
                                    // the read above cleared it. Such backups are therefore listed
                                    // like unencrypted ones.
                                    bool isEncrypted1 = isEncryptedTest;

                                    if ( bcTest != null )
                                    {
                                       foreach ( BackupContent.BackupContentOB backupContentOB in bcTest.OBList )
                                       {
                                          Ordnungsbegriff ob = new Ordnungsbegriff( backupContentOB.InternalName, backupContentOB.FreeText, null )
                                          {
                                             BackupPath = backupPath,
                                             BackupName = shuttleFile,
                                             BackupNameShort = shuttleFileShort,
                                             BackupDescription = ( !isEncrypted1 || wasSuccessfullyDecrypted ? bcTest.Description : "<Anzeige ist passwortgeschützt>" ),
                                             BackupIsEncrypted = isEncrypted1,
                                          };

                                          Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM.DDMClientBase.SplitInfoStringIrw( null, backupContentOB.Info, backupContentOB.InternalName, backupContentOB.FreeText, ob );
                                          // If the content could not be decrypted, the visible
                                          // names are replaced by a protected-display text. For
                                          // office or standard entries the name is replaced.
                                          // Otherwise the client name is replaced only when the
                                          // fiscal year is 0, no client name was found, and the
                                          // free text lacks the "|MN" marker.
                                          if ( isEncrypted1 && !wasSuccessfullyDecrypted )
                                          {
                                             if ( ob.IsKanzlei() || ob.IsStandard() )
                                             {  // Lassen wir gleich..., da haben wir keinen Einfluss drauf
                                                ob.Name = "<Anzeige ist passwortgeschützt>";
                                             }
                                             else if ( ob.Wj == 0 && string.IsNullOrEmpty( ob.Mandantenname ) )
                                             {
                                                if ( !backupContentOB.FreeText.Contains( "|MN" ) )
                                                {
                                                   ob.Mandantenname = "<Anzeige ist passwortgeschützt>";
                                                }
                                             }
                                          }
                                          else if ( isEncrypted1 )
                                          {
                                             ob.BackupIsDecrypted = true;
                                          }

                                          if ( bcTest.TrafoLight )
                                          {
                                             ob.BackupIsTrafoLight = true;
                                          }

                                          if ( isZugeordnet )
                                          {
                                             ob.IsZugeordnet = true;
                                          } // if ( isZugeordnet )


                                          // When bdParams is given, matching entries go only to
                                          // ReadFromDeltaMappe and are never added to obCol, even
                                          // if obCol is also given.
                                          if ( ob != null && ( checkOB == null || checkOB( ob ) ) )
                                          {
                                             if ( bdParams != null )
                                             {  // wir wollen ein IROB im Fall von isDelta haben um auch die schreibgeschützen DABIs unseren Buchhalter suchen zu lassen...
                                                foreach ( BackupContent.BackupContentPosition backupContentPosition in backupContentOB.Positions )
                                                {
                                                   Ordnungsbegriff.ReadFromDeltaMappe( backupContentPosition.InternalName, bdParams, ob, checkOBList );
                                                }
                                             }
                                             else if ( obCol != null )
                                             {
                                                obCol.Add( ob );
                                             }
                                          } // if ( ob != null && ( checkOB == null || checkOB( ob ) ) )
                                       } // foreach (BackupContent.BackupContentOB backupContentOB in bcTest.OBList)
                                    } // if ( bcTest != null )
                                 } // if ( !DDMClientBase.CheckDataVersion( bcTest.DbVersion, bcTest.DataServer ) )
                              } // if ( checkApp == null || checkApp( bcTest.DataServer ) )
                           }
                           catch ( Exception ex )
                           {
                              traceShuttleFile.Error( ex );
                           }

                           traceShuttleFile.Done();
                        }
                     }
                  }
               }

               traceGetOrdnungsbegriffe.Done();
            }
         }
      }

      #endregion
   }

}
