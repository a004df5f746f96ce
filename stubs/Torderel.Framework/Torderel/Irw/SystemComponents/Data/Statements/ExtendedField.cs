// Part of the host stand-in's statement builder: a column of a data source (alias.name), or an expression in
// its place (a value field's SQL text, a function or aggregate over fields), with the name it gets in the
// result (OutputName). A field named "*" stands for all columns of its source.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class ExtendedField : IField, IExtendedField, IForSelect, ICustomFunctionSingleField, ICaseWhenThen
    {
        public const string AllColumns = "*";

        private readonly Func<IList<object>, string> expression;

        public ExtendedField(string alias, string name)
            : this(alias, name, name)
        {
        }

        public ExtendedField(string alias, string name, string outputName)
        {
            Alias = alias;
            Name = name;
            OutputName = outputName;
        }

        private ExtendedField(string alias, string name, string outputName, Func<IList<object>, string> expression)
            : this(alias, name, outputName)
        {
            this.expression = expression;
        }

        /// <summary>A field given as SQL text (CreateValueField).</summary>
        public static ExtendedField FromExpression(string sql, string outputName)
        {
            return new ExtendedField(null, outputName, outputName, p => sql);
        }

        /// <summary>function(arguments); each argument is a field or a value.</summary>
        public static ExtendedField FromFunction(string function, string outputName, params object[] arguments)
        {
            return new ExtendedField(null, outputName, outputName,
                p => function + "(" + string.Join(", ", arguments.Select(a => SqlCondition.Operand(p, a))) + ")");
        }

        /// <summary>CONVERT(type(length), expression, style).</summary>
        public static ExtendedField FromConvert(string type, int length, object expression, string style)
        {
            return new ExtendedField(null, null, null,
                p => "CONVERT(" + type + "(" + length.ToString(CultureInfo.InvariantCulture) + "), " + SqlCondition.Operand(p, expression)
                    + (string.IsNullOrEmpty(style) ? string.Empty : ", " + style) + ")");
        }

        /// <summary>CASE WHEN field = value THEN then ELSE otherwise END.</summary>
        public static ExtendedField FromCase(ExtendedField field, object value, object then, object otherwise)
        {
            return new ExtendedField(null, null, null,
                p => "CASE WHEN " + field.ToSql(p) + " = " + SqlCondition.Operand(p, value) + " THEN " + SqlCondition.Operand(p, then)
                    + " ELSE " + SqlCondition.Operand(p, otherwise) + " END");
        }

        /// <summary>The alias of the data source the column belongs to (none: unqualified).</summary>
        public string Alias { get; private set; }

        /// <summary>The column (property) name.</summary>
        public string Name { get; private set; }

        /// <summary>The name of the column in the result.</summary>
        public string OutputName { get; set; }

        public bool IsAllColumns
        {
            get { return expression == null && Name == AllColumns; }
        }

        public dynamic Compare(dynamic value)
        {
            return new CompareCondition(this, (object)value, CompareType.Equal);
        }

        public dynamic Compare(dynamic value, dynamic compareType)
        {
            return new CompareCondition(this, (object)value, (CompareType)compareType);
        }

        dynamic IField.Compare(params object[] args)
        {
            return new CompareCondition(this, args.Length > 0 ? args[0] : null, args.Length > 1 ? (CompareType)args[1] : CompareType.Equal);
        }

        public dynamic AsSortField()
        {
            return AsSortField(SortOrder.Ascending);
        }

        public dynamic AsSortField(dynamic sortOrder)
        {
            return new StatementSortField(this, (SortOrder)sortOrder);
        }

        dynamic IField.AsSortField(params object[] args)
        {
            return new StatementSortField(this, args.Length > 0 ? (SortOrder)args[0] : SortOrder.Ascending);
        }

        /// <summary>The same column under another result name.</summary>
        public ExtendedField As(string outputName)
        {
            return new ExtendedField(Alias, expression == null ? Name : outputName, outputName, expression);
        }

        /// <summary>The field as an operand: [alias].[name], the expression or the function call.</summary>
        public string ToSql(IList<object> parameters)
        {
            if (expression != null)
                return expression(parameters);
            string column = IsAllColumns ? AllColumns : Quote(Name);
            return string.IsNullOrEmpty(Alias) ? column : Quote(Alias) + "." + column;
        }

        /// <summary>The field in a select list: with "AS [output name]" where that differs from the column.</summary>
        public string ToSelectSql(IList<object> parameters)
        {
            string sql = ToSql(parameters);
            bool named = expression == null && (IsAllColumns || OutputName == Name);
            return named || string.IsNullOrEmpty(OutputName) ? sql : sql + " AS " + Quote(OutputName);
        }

        public static string Quote(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>The expression as a select field under the name (ICaseWhenThen.ForSelect).</summary>
        public dynamic ForSelect(params object[] args)
        {
            return As((string)args[0]);
        }

        public string ToSql()
        {
            return ToSql(new List<object>());
        }
    }
}
