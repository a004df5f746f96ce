/*
 * Collects the distinct disposition numbers Kost1Disponummer and Kost2Disponummer from
 * StandardErweiterung rows that belong to given voucher keys. GetDispositionen splits the keys
 * into batches of up to 500. For each batch it joins an OR of key conditions with the fixed filter
 * from CreateMainFilter and reads the matching rows. ExtractDispoNummer then merges those rows
 * into one dictionary that is shared across all batches. Dictionary key 1 holds the Kost1 numbers
 * and key 2 the Kost2 numbers, each as a current-culture string.
 */
#region Using Directives

using System.Collections.Generic;
using System.Globalization;

using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;

using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

#endregion

namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Business
{
    internal class BuchenKostBusinessObject
    {
        #region Variables

        private IDataAccessService dataAccessService;

        private IExtendedSqlStatementService statementService;

        #endregion

        public BuchenKostBusinessObject(IDataAccessService dataAccessService, IExtendedSqlStatementService statementService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }

        #region GetDispositionen

        /// <summary>
        /// Both dictionary keys exist from the start, so the caller always gets two lists, and an
        /// empty key list runs no query at all.
        /// </summary>
        internal ServiceResultValueBase<Dictionary<short, List<string>>> GetDispositionen(Context context, BelegKeyList belegKeys)
        {
            Dictionary<short, List<string>> values = new Dictionary<short, List<string>>
                                                         {
                                                             { 1, new List<string>() },
                                                             { 2, new List<string>() },
                                                         };

            IField stapelkey = CreateExtendedField("Stapelidentifikator");
            IField belegkey = CreateExtendedField("Belegidentifikator");

            int belegkeysCount = belegKeys.Count;
            int i = 0;

            // i advances only in the inner loop, which stops after 500 keys, so each outer pass is
            // one query. Example: 1200 keys give batches of 500, 500 and 200, which is three
            // reads.
            while (i < belegkeysCount)
            {
                // Each batch gets a fresh main filter because it adds its own OR condition.
                IFilter filter = CreateMainFilter();

                IOrCondition orCondition = statementService.CreateOrCondition();
                for (int j = 0; i < belegkeysCount && j < 500; i++, j++)
                {
                    BelegKey belegKey = belegKeys[i];

                    IAndCondition andCondition = statementService.CreateAndCondition();
                    andCondition.Add(stapelkey.Compare(belegKey.Stapelidentifikator, CompareType.Equal));

                    // A Belegidentifikator of -1 or lower compares only the Stapelidentifikator,
                    // so every voucher of that Stapel matches.
                    if (belegKey.Belegidentifikator > -1)
                    {
                        andCondition.Add(belegkey.Compare(belegKey.Belegidentifikator, CompareType.Equal));
                    }

                    orCondition.Add(andCondition);
                }

                filter.And.Add(orCondition);

                IStandardErweiterungList standardErweiterungList = dataAccessService.ReadSmartList<IStandardErweiterungList>(context, filter);

                // Every batch merges into the same dictionary, so a number found in several
                // batches is still listed once.
                ExtractDispoNummer(values, standardErweiterungList);
            }

            ServiceResultValueBase<Dictionary<short, List<string>>> result = new ServiceResultValueBase<Dictionary<short, List<string>>>(values);
            return result;
        }

        /// <summary>
        /// Only positive numbers are taken, since a null number fails the greater-than test. Each
        /// value is added once per list, in order of first appearance, and values are compared as
        /// current-culture strings.
        /// </summary>
        private static void ExtractDispoNummer(Dictionary<short, List<string>> dispoList, IStandardErweiterungList standardErweiterungList)
        {
            foreach (IStandardErweiterung standardErweiterung in standardErweiterungList)
            {
                if (standardErweiterung.Kost1Disponummer > 0 && standardErweiterung.Kost1Disponummer != null)
                {
                    if (standardErweiterung.Kost1Disponummer != null)
                    {
                        if (!dispoList[1].Contains(standardErweiterung.Kost1Disponummer.Value.ToString(CultureInfo.CurrentCulture)))
                        {
                            dispoList[1].Add(standardErweiterung.Kost1Disponummer.Value.ToString(CultureInfo.CurrentCulture));
                        }
                    }
                }

                if (standardErweiterung.Kost2Disponummer > 0 && standardErweiterung.Kost2Disponummer != null)
                {
                    if (standardErweiterung.Kost2Disponummer != null)
                    {
                        if (!dispoList[2].Contains(standardErweiterung.Kost2Disponummer.Value.ToString(CultureInfo.CurrentCulture)))
                        {
                            dispoList[2].Add(standardErweiterung.Kost2Disponummer.Value.ToString(CultureInfo.CurrentCulture));
                        }
                    }
                }
            }
        }

        #endregion
        
        /// <summary>
        /// Limits rows to Erfassungsebene 4 with at least one positive disposition number. A row
        /// where only one of the two numbers is positive is still returned, and ExtractDispoNummer
        /// skips the other number.
        /// </summary>
        private IFilter CreateMainFilter()
        {
            //Buchungen, die nicht 0 oder NULL
            IField field11 = CreateExtendedField("Kost1Disponummer");
            IField field21 = CreateExtendedField("Kost2Disponummer");

            // nur Kost
            IField field1 = CreateExtendedField("Erfassungsebene");

            IFilter filter = statementService.CreateFilter();
            IOrCondition field3 = statementService.CreateOrCondition();

            field3.Add(field11.Compare(0, CompareType.Greater));
            field3.Add(field21.Compare(0, CompareType.Greater));

            filter.And.Add(field1.Compare((short)4, CompareType.Equal));
            filter.And.Add(field3);

            return filter;
        }
        private IField CreateExtendedField(string propertyKey)
        {
            return statementService.CreateExtendedField("StandardErweiterung", propertyKey);
        }
    }
}
