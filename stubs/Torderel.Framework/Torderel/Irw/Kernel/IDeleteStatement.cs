// Stand-in for Torderel.Irw.Kernel.IDeleteStatement (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IDeleteStatement
    {
        dynamic BuildSqlStatement(params object[] args);
        dynamic From { get; set; }
        dynamic Where { get; set; }
    }
}
