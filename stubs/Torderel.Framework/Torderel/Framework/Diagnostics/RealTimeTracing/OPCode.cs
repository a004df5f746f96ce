// Stand-in for the framework's real-time tracing operation code: domain, product, component,
// module and code of a traced operation.
namespace Torderel.Framework.Diagnostics.RealTimeTracing
{
    public class OPCode
    {
        public OPCode(OPDomain domain, int product, int component, int module, int code, OPCodeTags tags)
        {
            Domain = domain;
            Product = product;
            Component = component;
            Module = module;
            Code = code;
            Tags = tags;
        }

        public OPDomain Domain { get; private set; }

        public int Product { get; private set; }

        public int Component { get; private set; }

        public int Module { get; private set; }

        public int Code { get; private set; }

        public OPCodeTags Tags { get; private set; }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}.{3}.{4}", (int)Domain, Product, Component, Module, Code);
        }
    }
}
