/*
 * Exceptions raised by section operations in this workflow. SectionException carries a message,
 * and SectionDataExistsException adds a table that maps section keys to the date values that still
 * hold data; the delete dialog turns those values into years. The table is kept as passed, without
 * a copy.
 */
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    using Torderel.Framework.Diagnostics;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

    [Serializable]
    public class SectionException : FrameworkException
    {
        protected SectionException() 
            : base()
        {
        }

        public SectionException(string message)
            : base(message)
        {
        }
    }

    public class SectionDataExistsException : SectionException
    {
        private readonly IDictionary<short, IList<int>> dataExistsForSectionTable;

        public SectionDataExistsException(IDictionary<short, IList<int>> dataExistsForSectionTable)
        {
            this.dataExistsForSectionTable = dataExistsForSectionTable;
        }

        public IDictionary<short, IList<int>> DataExistsForSectionTable
        {
            get { return this.dataExistsForSectionTable; }
        }
    }
}
