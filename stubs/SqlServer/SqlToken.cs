// A token of T-SQL text, as TSqlTranslator splits it.
namespace SqlServerStandIn
{
    public class SqlToken
    {
        public SqlToken(SqlTokenKind kind, string text)
        {
            Kind = kind;
            Text = text;
        }

        public SqlTokenKind Kind { get; }

        /// <summary>The text as written; translation rules replace it.</summary>
        public string Text { get; set; }

        public bool IsWord(string word)
        {
            return Kind == SqlTokenKind.Word && string.Equals(Text, word, System.StringComparison.OrdinalIgnoreCase);
        }

        public bool IsSymbol(string symbol)
        {
            return Kind == SqlTokenKind.Symbol && Text == symbol;
        }

        public bool IsSignificant
        {
            get { return Kind != SqlTokenKind.Space && Kind != SqlTokenKind.Comment; }
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
