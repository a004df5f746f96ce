// Kinds of T-SQL tokens: a QuotedName is [name] or "name", a Hex literal is 0x...
namespace SqlServerStandIn
{
    public enum SqlTokenKind { Space, Comment, String, QuotedName, Word, Number, Hex, Symbol }
}
