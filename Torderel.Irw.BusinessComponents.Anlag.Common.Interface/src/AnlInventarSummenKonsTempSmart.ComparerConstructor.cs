namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlInventarSummenKonsTemp")]
    [DataContract]
    [Serializable]
    [TypeDescriptionProvider(typeof(AnlInventarSummenKonsTempSmart.AnlInventarSummenKonsTempSmartTypeDescriptionProvider))]
    public sealed partial class AnlInventarSummenKonsTempSmart : SmartDataObject, IAnlInventarSummenKonsTemp, IBaseObject {
        /// <summary>
        /// Comparer-Implementierung für das Sortieren von AnlInventarSummenKonsTempSmart-Objekten anhand einer Sortierungsvorschrift
        /// </summary>
        /// <typeparam name="T">Schnittstelle für AnlInventarSummenKonsTemp.</typeparam>
        private sealed partial class AnlInventarSummenKonsTempComparer<T> : IComparer<T> where T : IAnlInventarSummenKonsTemp {
            /// <summary>
            /// Die Liste der Sortierfelder.
            /// </summary>
            private readonly SortField[] sortFields;

            /// <summary>
            /// Die Indizes der Spalten im Datenbankschema anhand der Spaltennamen.
            /// </summary>
            private readonly int[] columnIndex;

            /// <summary>
            /// Initialisiert eine neue Instanz der <see cref="AnlInventarSummenKonsTempSmart.AnlInventarSummenKonsTempComparer{T}"/>-Klasse.
            /// </summary>
            /// <param name="fields">Die Liste der Sortierfelder.</param>
            public AnlInventarSummenKonsTempComparer(SortField[] fields) {
                this.sortFields = fields;
                int l = this.sortFields.Length;
                this.columnIndex = new int[l];
                for (int i = 0; i < l; i++) {
                    this.columnIndex[i] = AnlInventarSummenKonsTempConstants.IndexFromName(this.sortFields[i].PropertyName);
                }
            }
        }
    }
}
