// Stand-in for the system component's statement service (IExtendedSqlStatementService): builds the statement
// objects (Statements/*) the parts assemble (selects over tables, data-object types, table functions,
// sub-selects and joins; fields, value fields, functions and aggregates; compare, IN, IS NULL, AND/OR
// conditions and filters; sort fields; deletes), which render themselves to T-SQL with their values as
// parameters and run through StatementDataAccess.
using System;
using System.Collections;
using System.Linq;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.Statements;

namespace Torderel.Irw.SystemComponents.Data
{
    [Service(typeof(IExtendedSqlStatementService), AddOnDemand = true)]
    public class ExtendedSqlStatementService : IExtendedSqlStatementService
    {
        /// <summary>A select of all columns of the data-object type's table, under the type's name.</summary>
        public IExtendedSelectStatement CreateCompleteExtendedSelectStatement(dynamic typeName)
        {
            return ExtendedSelectStatement.Complete((string)typeName);
        }

        public IExtendedSelectStatement CreateExtendedSelectStatement()
        {
            return new ExtendedSelectStatement();
        }

        public dynamic CreateSelectStatement()
        {
            return new ExtendedSelectStatement();
        }

        /// <summary>The column (property) of the data-object type (or source alias), by name or by its position among the type's properties.</summary>
        public dynamic CreateExtendedField(dynamic alias, dynamic name)
        {
            object property = name;
            if (!(property is int))
                return new ExtendedField((string)alias, (string)property);
            var columns = DataObjectTypes.Columns((string)alias);
            if (columns == null || (int)property < 0 || (int)property >= columns.Count)
                throw new ArgumentOutOfRangeException("name", property, "The data-object type " + alias + " has no property at this position.");
            return new ExtendedField((string)alias, columns[(int)property]);
        }

        /// <summary>A table by its name, under an alias (empty: its columns are written unqualified).</summary>
        public dynamic CreateTable(string tableName, string alias)
        {
            return new TableSource(tableName, alias, null);
        }

        /// <summary>The table of a data-object type (or a table named with its schema), under the type's name or the alias.</summary>
        public dynamic CreateExtendedDataSource(dynamic typeName, dynamic alias)
        {
            return TableSource.OfType((string)typeName, (string)alias);
        }

        public dynamic CreateDataSourceFromMetaData(dynamic typeName, dynamic alias)
        {
            return TableSource.OfType((string)typeName, (string)alias);
        }

        public dynamic CreateExtendedFunctionSource(string schema, string function, string alias)
        {
            return new FunctionSource(schema, function, alias);
        }

        public dynamic CreateExtendedJoin(dynamic joinType, dynamic left, dynamic right)
        {
            return new JoinSource((JoinType)joinType, (DataSource)left, (DataSource)right);
        }

        /// <summary>Field IN (values), or field IN (select).</summary>
        public dynamic CreateInCondition(dynamic field, dynamic values)
        {
            return new InCondition((ExtendedField)field, (object)values);
        }

        public dynamic CreateExtendedInCondition(dynamic field, dynamic values)
        {
            return new InCondition((ExtendedField)field, (object)values);
        }

        /// <summary>Field IS NULL, or IS NOT NULL when negated.</summary>
        public dynamic CreateIsNullCondition(dynamic field, dynamic negated)
        {
            return new IsNullCondition((ExtendedField)field, (bool)negated);
        }

        public dynamic CreateAndCondition()
        {
            return new ConditionGroup("AND");
        }

        public dynamic CreateOrCondition()
        {
            return new ConditionGroup("OR");
        }

        public IFilter CreateFilter()
        {
            return new WhereClause();
        }

        /// <summary>expression compare value (EndsWith: LIKE '%value').</summary>
        public dynamic CreateCompareElement(dynamic expression, dynamic value, dynamic compareType)
        {
            return new CompareCondition((ExtendedField)expression, (object)value, (CompareType)compareType);
        }

        /// <summary>function(arguments) under the output name; each argument a field or a value.</summary>
        public dynamic CreateCustomFunction(dynamic function, dynamic outputName, dynamic argument)
        {
            return ExtendedField.FromFunction((string)function, (string)outputName, (object)argument);
        }

        public dynamic CreateCustomFunction(dynamic function, dynamic outputName, dynamic argument1, dynamic argument2)
        {
            return ExtendedField.FromFunction((string)function, (string)outputName, (object)argument1, (object)argument2);
        }

        public dynamic CreateCustomFunctionSingleField(dynamic function, dynamic field)
        {
            return ExtendedField.FromFunction((string)function, null, (object)field);
        }

        /// <summary>CONVERT(type(length), expression, style).</summary>
        public dynamic CreateConvertAggregat(dynamic type, dynamic length, dynamic expression, dynamic style)
        {
            return ExtendedField.FromConvert((string)type, Convert.ToInt32((object)length), (object)expression, Convert.ToString((object)style, System.Globalization.CultureInfo.InvariantCulture));
        }

        public dynamic CreateSortField(dynamic field)
        {
            return new StatementSortField((ExtendedField)field, SortOrder.Ascending);
        }

        public dynamic CreateSortField(dynamic field, dynamic sortOrder)
        {
            return new StatementSortField((ExtendedField)field, (SortOrder)sortOrder);
        }

        public dynamic CreateSortFieldCollection()
        {
            return new SortFieldCollection();
        }

        /// <summary>A field given as SQL text under an output name.</summary>
        public dynamic CreateValueField(string expression, string outputName)
        {
            return ExtendedField.FromExpression(expression, outputName);
        }

        /// <summary>CASE WHEN field = value THEN then ELSE otherwise END.</summary>
        public dynamic CreateCaseWhenThenAggregat(object field, object value, object then, object otherwise)
        {
            return ExtendedField.FromCase((ExtendedField)field, value, then, otherwise);
        }

        public dynamic CreateDeleteStatement()
        {
            return new DeleteStatement();
        }

        // The argument forms the Bestandsmanager (part 005) calls through ISqlStatementService.
        dynamic IExtendedSqlStatementService.CreateAndCondition(params object[] args) { return CreateAndCondition(); }
        dynamic IExtendedSqlStatementService.CreateCaseWhenThenAggregat(params object[] args) { return CreateCaseWhenThenAggregat(args[0], args[1], args[2], args[3]); }
        dynamic IExtendedSqlStatementService.CreateCompleteExtendedSelectStatement(params object[] args) { return CreateCompleteExtendedSelectStatement(args[0]); }
        dynamic IExtendedSqlStatementService.CreateDeleteStatement(params object[] args) { return CreateDeleteStatement(); }
        dynamic IExtendedSqlStatementService.CreateExtendedDataSource(params object[] args) { return TableSource.OfType((string)args[0], args.Length > 1 ? (string)args[1] : null); }
        dynamic IExtendedSqlStatementService.CreateExtendedField(params object[] args) { return CreateExtendedField(args[0], args[1]); }
        dynamic IExtendedSqlStatementService.CreateExtendedFunctionSource(params object[] args) { return CreateExtendedFunctionSource((string)args[0], (string)args[1], (string)args[2]); }
        dynamic IExtendedSqlStatementService.CreateExtendedSelectStatement(params object[] args) { return CreateExtendedSelectStatement(); }
        dynamic IExtendedSqlStatementService.CreateExtendedUnion(params object[] args) { return new UnionStatement(); }
        dynamic IExtendedSqlStatementService.CreateFilter(params object[] args) { return CreateFilter(); }
        dynamic IExtendedSqlStatementService.CreateInCondition(params object[] args) { return new InCondition((ExtendedField)args[0], args[1]); }
        dynamic IExtendedSqlStatementService.CreateOrCondition(params object[] args) { return CreateOrCondition(); }
        dynamic ISqlStatementService.CreateOrCondition(params object[] args) { return CreateOrCondition(); }
        dynamic IExtendedSqlStatementService.CreateSelectStatement(params object[] args) { return CreateSelectStatement(); }
        dynamic IExtendedSqlStatementService.CreateTable(params object[] args) { return CreateTable((string)args[0], args.Length > 1 ? (string)args[1] : null); }
        dynamic IExtendedSqlStatementService.CreateValueField(params object[] args) { return CreateValueField((string)args[0], (string)args[1]); }
    }
}
