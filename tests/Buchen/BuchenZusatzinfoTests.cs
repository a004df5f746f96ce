// BU11 additional attributes of part 012 (ZiConverterService) through the service as the host builds it: an open item's
// claim kind (D_Opos "Forderungsart") goes into the voucher's open-item entry only for a client whose OPOS data support
// claim kinds (the stand-in client's SddClient.xml, ForderungsartUnterstuetzenDeb).
using System.IO;
using System.Linq;
using Torderel.Framework.Validation;
using Torderel.Host;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    [Collection("Buchen")]
    public class BuchenZusatzinfoTests
    {
        [Theory]
        [InlineData(1, "Miete", null)]
        [InlineData(0, null, "02742")]   // the client keeps no claim kinds: the attribute's value is unknown
        public void Import_TakesAnOpenItemsClaimKindIntoItsEntry_WhenTheClientSupportsClaimKinds(int unterstuetzt, string forderungsart, string messageId)
        {
            string datapath = Path.Combine(Path.GetTempPath(), "bu11-forderungsart-" + unterstuetzt);
            Directory.CreateDirectory(datapath);
            string client = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(BuchenJobTests).Assembly.Location), "SddClient.xml"));
            File.WriteAllText(Path.Combine(datapath, "SddClient.xml"), client.Replace("<ForderungsartUnterstuetzenDeb>0<", "<ForderungsartUnterstuetzenDeb>" + unterstuetzt + "<"));
            IZiConverterService service = BuchenJobTests.Root().Services.Get<IZiConverterService>(true);
            var batch = (TransferStapel)new TransferStapelConverter().ConvertFrom("7|10000/8400/119.00/S/20230115/ZI:D_Opos:Forderungsart \"  Miete  \"");

            var result = service.Import(new Context(new DatabaseInfo(datapath, null), 5, 4711, 1, 20230101), batch);

            Assert.Equal(messageId, result.ErrorContainer.Cast<IValidationResult>().Select(r => r.MessageId).SingleOrDefault());
            if (forderungsart != null)
            {
                IOposEingabe eingabe = result.Value.belege[0].zusatzFelder.oposEingabe;
                Assert.Equal(forderungsart, (string)eingabe.Forderungsart);
                Assert.Equal(1, (int)eingabe.ForderungsartEing);
            }
        }
    }
}
