// Stand-in for Torderel.DBMpro.Interface.IDBMService (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface
{
    public interface IDBMService
    {
        void OpenTransmission(TransmissionDescription transmissionDescription, Custom.ICustomDataSvcFactory customFactory, bool withDialog);
        Result[] OpenReadingTransmission(TransmissionDescription transmissionDescription, System.Security.SecureString password, object predecessorInfo, Custom.ICustomDataSvcFactory customFactory);
        Result[] ExecuteTransmission(TransmissionDescription transmissionDescription, object choices = null, Torderel.Irw.Kernel.ShuttleFileSecurityParams securityParams = null);
        void CloseTransmission(System.Guid transmissionId);
        Torderel.Irw.Kernel.ShuttleFileMetaData[] ReadMetaDataFromShuttleFilesFast(string[] shuttleFileNames);
    }
}
