// Part of the host stand-in's statement builder: the select list (or GROUP BY list) of a statement, and the
// complete field collection of a data source. A field is looked up by column name or output name; where the
// list holds all columns of a source ("*"), any name of that source is found as a field of it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class FieldCollection : IExtendedFieldCollection, IFieldCollection, ISqlStatementBuilder, IEnumerable<ExtendedField>
    {
        private readonly List<ExtendedField> fields = new List<ExtendedField>();

        /// <summary>The source whose fields AddField names (the statement's FROM).</summary>
        internal Func<DataSource> Source { get; set; }

        public int Count
        {
            get { return fields.Count; }
        }

        public ExtendedField this[int index]
        {
            get { return fields[index]; }
        }

        /// <summary>Adds a field, or all fields of another collection.</summary>
        public void Add(object field)
        {
            var collection = field as FieldCollection;
            if (collection != null)
                fields.AddRange(collection.fields);
            else if (field != null)
                fields.Add((ExtendedField)field);
        }

        /// <summary>Adds the column of the statement's source by name (unqualified when the source has no alias).</summary>
        public ExtendedField AddField(string name)
        {
            DataSource source = Source == null ? null : Source();
            ExtendedField field = source != null ? source.CreateField(name, string.Empty) : new ExtendedField(null, name);
            fields.Add(field);
            return field;
        }

        /// <summary>Adds a field made from a data source.</summary>
        public ExtendedField AddField(IField field)
        {
            fields.Add((ExtendedField)field);
            return (ExtendedField)field;
        }

        public ExtendedField AddField(string name, string outputName)
        {
            ExtendedField field = AddField(name);
            if (!string.IsNullOrEmpty(outputName))
                fields[fields.Count - 1] = field = field.As(outputName);
            return field;
        }

        public void AddCountAggregat(object field, string outputName)
        {
            fields.Add(ExtendedField.FromFunction("COUNT", outputName, field));
        }

        public void AddSumAggregat(object field, string outputName)
        {
            fields.Add(ExtendedField.FromFunction("SUM", outputName, field));
        }

        public void Clear()
        {
            fields.Clear();
        }

        public ExtendedField GetFieldByName(string name)
        {
            return Find(name, false);
        }

        public ExtendedField GetFieldByOutputName(string outputName)
        {
            return Find(outputName, true);
        }

        public ExtendedField GetFieldByProperty(string property)
        {
            return GetFieldByName(property);
        }

        public dynamic GetFieldByOutputProperty(dynamic property)
        {
            return GetFieldByOutputName((string)property);
        }

        public FieldCollection Clone()
        {
            var clone = new FieldCollection { Source = Source };
            clone.fields.AddRange(fields);
            return clone;
        }

        public string ToSql(IList<object> parameters)
        {
            return string.Join(", ", fields.Select(f => f.ToSelectSql(parameters)));
        }

        public dynamic BuildSqlStatement(params object[] args)
        {
            var parameters = new List<object>();
            return SqlCondition.WithValuesWrittenIn(ToSql(parameters), parameters);
        }

        public IEnumerator<ExtendedField> GetEnumerator()
        {
            return fields.GetEnumerator();
        }

        IEnumerator<dynamic> IFieldCollection.GetEnumerator()
        {
            return fields.Cast<object>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return fields.GetEnumerator();
        }

        private ExtendedField Find(string name, bool byOutputName)
        {
            ExtendedField found = fields.FirstOrDefault(f => !f.IsAllColumns && Same(byOutputName ? f.OutputName : f.Name, name));
            if (found != null || name == null)
                return found;
            // All columns of a source whose columns are not known ("*") hold this one too.
            ExtendedField all = fields.FirstOrDefault(f => f.IsAllColumns);
            return all == null ? null : new ExtendedField(all.Alias, name);
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
