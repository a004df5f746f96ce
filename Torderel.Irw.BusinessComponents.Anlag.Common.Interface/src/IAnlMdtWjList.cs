namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;
    using Torderel.Irw.Kernel;

    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlMdtWjList : IExtendedMappedDataObjectList<IAnlMdtWj>
    {
        new IAnlMdtWj NewAnlMdtWj();
        new IAnlMdtWjList Clone();
        new IAnlMdtWjList Copy();
        bool Equals(IAnlMdtWjList obj);
    }
}
