// Stand-in for the product's Sdd XmlHelper.

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public static class XmlHelper
    {
        /// <summary>Checks that the XML's default namespace is the expected one.</summary>
        public static bool CheckNamespace(string xml, string expectedNamespace, bool throwOnMismatch)
        {
            string actual;
            using (var reader = System.Xml.XmlReader.Create(new System.IO.StringReader(xml), new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit }))
            {
                reader.MoveToContent();
                actual = reader.NamespaceURI;
            }
            bool ok = string.IsNullOrEmpty(actual) || actual == expectedNamespace;
            if (!ok && throwOnMismatch)
            {
                throw new System.Xml.XmlException("Unexpected namespace " + actual + ", expected " + expectedNamespace + ".");
            }
            return ok;
        }
    }
}
