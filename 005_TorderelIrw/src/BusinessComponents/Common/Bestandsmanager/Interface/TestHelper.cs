/*
 * TestHelper of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class TestHelper
    {
        public dynamic GetCurrentStatus(params object[] args) { return null; }
        public static dynamic WriteDiagnostics(params object[] args) { return null; }
        public dynamic WriteLine(params object[] args) { return null; }
    }
}
