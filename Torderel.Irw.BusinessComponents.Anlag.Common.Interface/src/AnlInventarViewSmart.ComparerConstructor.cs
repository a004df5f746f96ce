/*
 * Orders inventory view rows by several sort fields, looking up each field's column index from its
 * property name once, when the comparer is built.
 */
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public sealed partial class AnlInventarViewSmart : SmartDataObject, IAnlInventarView
    {
        #region Comparer for SORT
        private sealed partial class AnlInventarViewComparer<T> : System.Collections.Generic.IComparer<T>
            where T : IAnlInventarView
        {
            private readonly SortField[] sortFields;
            /// <summary>
            /// Parallel to sortFields: entry x holds the column index for sortFields[x].
            /// </summary>
            private readonly int[] columnIndex;

            public AnlInventarViewComparer(Torderel.Irw.Kernel.SortField[] fields)
            {
                // The caller's array is kept by reference, so later changes to it affect
                // sortFields but not the indexes already computed.
                this.sortFields = fields;

                int m = sortFields.Length;
                columnIndex = new int[m];
                for (int x = 0; x < m; x++)
                {
                    columnIndex[x] = AnlInventarViewConstants.IndexFromName(sortFields[x].PropertyName);
                }
            }
        }
        #endregion
    }
}
