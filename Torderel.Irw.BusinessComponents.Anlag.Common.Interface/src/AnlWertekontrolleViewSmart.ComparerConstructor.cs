/*
 * Sets up a comparer for stable sorting of these records by a list of chosen fields, resolving
 * each field's name to a column index once, at construction, so comparisons can use positions
 * instead of names.
 */
#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.ComponentModel.Design;
	using System.Resources;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;

	using Torderel.Irw.Kernel;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;

	using Torderel.Framework.Data.Daly.DataObjects;

	/// <summary>
	/// Die Klasse der <see cref="AnlWertekontrolleViewSmart"/>
	/// </summary>
	/// <seealso cref="IAnlWertekontrolleView"/>
	/// <see cref="AnlWertekontrolleView"/>
	/// <seealso cref="AnlWertekontrolleViewActive"/>
	/// <seealso cref="BaseObject"/>
	public sealed partial class AnlWertekontrolleViewSmart : SmartDataObject, IAnlWertekontrolleView
	{
	#region Comparer
		/// <summary>
		/// Die Klasse zum Stabilen Sortieren vom Typ <see cref="AnlWertekontrolleViewSmart"/>
		/// </summary>
		private sealed partial class AnlWertekontrolleViewComparer<T> : global::System.Collections.Generic.IComparer<T>
			where T : IAnlWertekontrolleView
		{
		    /// <summary>
		    /// Holds the array the caller passed, not a copy, so later changes to its elements by
		    /// the caller show up here.
		    /// </summary>
		    private readonly SortField[] sortFields;

			/// <summary>
			/// Parallel to sortFields: columnIndex[x] is the column position for sortFields[x], in
			/// the same order.
			/// </summary>
			private readonly int[] columnIndex;

			/// <summary>
			/// A null array throws at sortFields.Length; an empty array gives an empty columnIndex.
			/// </summary>
			public AnlWertekontrolleViewComparer(SortField[] fields)
			{
				sortFields = fields;

				var m = sortFields.Length;
				columnIndex = new int[m];
				for (var x = 0; x < m; x++)
				{
					// Resolving the names here means each field is looked up once, not on every
					// comparison.
					columnIndex[x] = AnlWertekontrolleViewConstants.IndexFromName(sortFields[x].PropertyName);
				}
			}
		}
	#endregion
	}
}
#pragma warning restore 1591
