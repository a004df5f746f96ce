// Stand-in for Torderel.DBMpro.Interface.Result (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface
{
    public class Result
    {
        public dynamic Excep { get; set; }
        public dynamic Succeeded { get; set; }
        public Result(params object[] args) { }
    }
}
