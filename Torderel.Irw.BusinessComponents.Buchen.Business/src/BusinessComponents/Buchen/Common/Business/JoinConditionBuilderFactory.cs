/*
 * Maps a list interface type, given as the type argument, to the join builder that extends a base
 * query for that list. The requested type is compared for exact equality against each supported
 * interface in turn. The first match returns a fresh builder constructed from the same four
 * arguments. Any other type raises NotSupportedException.
 */
using System;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Holds no state; every call creates a new builder, so no builder is shared between queries.
    /// </summary>
    internal class JoinConditionBuilderFactory
    {
        #region public methods

        /// <exception cref="NotSupportedException">
        /// <list type="bullet">
        /// <item>
        /// <description><typeparamref name="T"/> is none of the supported list types.</description>
        /// </item>
        /// </list>
        /// </exception>
        internal static JoinConditionBuilder Get<T>(
            IExtendedSqlStatementService statementService, 
            IExtendedSelectStatement baseStatement,
            ZiConverterJoinKeyFields keyFields,
            TableNameCreator tableNameCreator) where T : IBaseList
        {
            // Matching uses typeof(T) with ==, so an interface derived from a supported one, or a
            // concrete list class, is not recognised and falls through to the exception.
            Type type = typeof(T);

            if (type == typeof(IBelegsatzList))
            {
                // Each branch passes the arguments through unchanged; the builder decides what the
                // base statement is joined to.
                return new BelegsatzJoinConditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
            }
            else if (type == typeof(IStandardErweiterungList))
            {
                return new StandardErweiterungJoinConditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
            }
            else if (type == typeof(IOposEingabeList))
            {
                return new OposEingabeJoinConditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
            }
            else if (type == typeof(IBelegVerweisList))
            {
	            // IBelegVerweisList gets the base class itself, which the electronic document
	            // builders extend by wrapping its statement in a subselect.
	            return new BelegVerweisJoinConditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
            }
			else if (type == typeof(IElektrZahlsatzList))
			{
				return new ElektrZahlsatzJoinConditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
			}
	        else if (type == typeof(IElektrKassenbelegList))
	        {
		        return new ElektrKassenbelegJoinConditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
	        }
	        else if (type == typeof(IElektrKontoauszugList))
	        {
		        return new ElektrKontoauszugJoinConditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
	        }
	        else if (type == typeof(IElektrRechnungsbelegList))
	        {
		        return new ElektrRechnungsbelegJoinConditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
	        }
	        else if (type == typeof(IElektrRechnungspositionList))
	        {
		        return new ElektrRechnungspositionJoinConditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
	        }
			else if (type == typeof(IElektrSteuerpositionList))
			{
				return new ElektrSteuerpositionListJoinConditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
			}
			else if (type == typeof(IZusatzattributOhneTypList))
	        {
	        	return new ZusatzattributOhneTypJoinConditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
	        }
			else if (type == typeof(IZabilErweiterungList))
			{
				return new ZabilErweiterungJoinCOnditionBuilder(statementService, baseStatement, keyFields, tableNameCreator);
			}
			else
            {
                // Reached for any IBaseList type without a branch, for example T = IBaseList
                // itself; a new list type needs its own branch here before it can be joined.
                throw new NotSupportedException("Given type is not supported!");
            }
        }

        #endregion 
    }
}
