// Stand-in for Torderel.DBMpro.Interface.Result (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface
{
    public class Result
    {
        public Result()
        {
        }

        public Result(string topic, bool succeeded, bool warning, string message)
        {
            Topic = topic;
            Succeeded = succeeded;
            Warning = warning;
            Message = message;
        }

        public Result(string topic, System.Exception excep, string message)
        {
            Topic = topic;
            Excep = excep;
            Message = message;
        }

        public string Topic { get; set; }
        public bool Succeeded { get; set; }
        public bool Warning { get; set; }
        public string Message { get; set; }
        public System.Exception Excep { get; set; }

        public override string ToString()
        {
            return Topic + ": " + (Succeeded ? "OK" : "failed") + " " + Message + (Excep == null ? string.Empty : " " + Excep.Message);
        }
    }
}
