/*
 * Filters accounts for asset schedules. The constructor builds one function-based account filter
 * and registers it as a dependent filter. BuildStatement copies this filter's base filter onto
 * that inner filter at call time and lets it build the select statement.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    using System;

    using Torderel.Framework.Diagnostics;
    using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.GlobalShares.DatenelementConstants;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Data.Interface;

    /// <summary>
    /// AnlagKontenFilter
    /// </summary>
    [IrwTypeCatalogEntry(typeof(IAnlagKontenFilter))]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute]
    public sealed class AnlagKontenFilter : KontenFilterBaseWithBaseFilter, IAnlagKontenFilter
    {
        private readonly IKontoFunktionKontenFilter ktofktFilter;

        /// <summary>
        /// Initializes a new instance of the <see cref="AnlagKontenFilter" /> class.
        /// </summary>
        public AnlagKontenFilter()
        {
            // Limited to the asset-schedule function code 40000 and added to DependendFilters, so
            // the base class also knows about it.
            this.ktofktFilter = KontenFilterFactory.CreateFilter<IKontoFunktionKontenFilter>();
            FunktionenParam param = new FunktionenParam();
            param.AnlagespiegelFunktionen.Add(DeConst00802Anspfkt.Anlagekonto);
            this.ktofktFilter.Funktionen.Add(param);
            DependendFilters.Add(this.ktofktFilter);
        }

        /// <summary>
        /// Always false here; setting it throws NotSupportedException, since the value has to be
        /// set on the base filter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool MayHaveDuplicates
        {
            get { return false; }
            set { throw new System.NotSupportedException("Set MayHaveDuplicates on the base-filter."); }
        }

        public IExtendedSelectStatement BuildStatement(Context context, IExtendedSqlStatementService service, 
            TableNameCreator tableNameCreator, string nameOfKontoField)
        {
            // The base filter is copied on each call, not in the constructor, so the statement
            // always uses the base filter that is current when it is built.
            this.ktofktFilter.BaseFilter = this.BaseFilter;
            return this.ktofktFilter.BuildStatement(context, service, tableNameCreator, nameOfKontoField);
        }
    }
}
