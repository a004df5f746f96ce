/*
 * Bundles what a ZiConverter join needs: a base select statement, filter info, the join key
 * fields, a flag for also selecting the ZiZaehler and a list type. Each is a plain get/set
 * property over a private field.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    using Torderel.Irw.SystemComponents.Data.Interface;

    /// <summary>
    /// Join-Parameter für den ZiConverter
    /// </summary>
    public class ZiConverterJoinParams
    {
        #region Member

        /// <summary>
        /// No statement is present until one is assigned.
        /// </summary>
        private IExtendedSelectStatement baseStatement = null;
        /// <summary>
        /// Filter info and key fields are created with the instance, so they are non-null unless a
        /// caller sets them to null.
        /// </summary>
        private ZiConverterFilterInfo filterInfo = new ZiConverterFilterInfo();
        private ZiConverterJoinKeyFields keyFields = new ZiConverterJoinKeyFields();
        private bool addZiZaehler = false;
        /// <summary>
        /// Tabular unless changed, just as AddZiZaehler starts false.
        /// </summary>
        private ListType listType = ListType.Tabular;
        #endregion

        #region Properties
        /// <summary>
        /// ZiZähler mit Auswählen?
        /// </summary>
        public bool AddZiZaehler
        {
            get { return addZiZaehler; }
            set { addZiZaehler = value; }
        }

        /// <summary>
        /// SQL-Base-Statement
        /// </summary>
        public IExtendedSelectStatement BaseStatement
        {
            get { return baseStatement; }
            set { baseStatement = value; }
        }

        /// <summary>
        /// Filter
        /// </summary>
        public ZiConverterFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value; }
        }

        /// <summary>
        /// Verschlüsselte Schlüsselfelder
        /// </summary>
        public ZiConverterJoinKeyFields KeyFields
        {
            get { return keyFields; }
            set { keyFields = value; }
        }

        /// <summary>
        /// Zu verwendender SQL-Join-Typ
        /// </summary>
        public ListType ListType
        {
            get { return listType; }
            set { listType = value; }
        }
        #endregion
    }
}
