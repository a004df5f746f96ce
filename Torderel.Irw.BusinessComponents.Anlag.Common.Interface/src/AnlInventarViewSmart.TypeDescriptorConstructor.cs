/*
 * Adds a private nested type descriptor to the row class. It has no overrides here, so every
 * property or attribute query is forwarded to the wrapped parent descriptor. Warning 1591 is
 * suppressed until the matching restore.
 */
#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    /// <summary>
    /// Es handelt sich bei dieser Datei um eine vom Cockpit erzeugte Programmdatei. <para/>
    /// Datenbank-Objekt von 'AnlInventarView' mit Zusatzlogik.<br/>
    /// Smart-Klassen sind typisierte Container für Daten, die zwischen den Ebenen einer Lösung übergeben werden.<br/>
    /// </summary>
    public sealed partial class AnlInventarViewSmart : Torderel.Irw.Kernel.SmartDataObject, IAnlInventarView, Torderel.Irw.Kernel.IBaseObject {

        #region Inner Classes
        private sealed partial class AnlInventarViewSmartTypeDescriptor : System.ComponentModel.CustomTypeDescriptor {

            /// <summary>
            /// The base class keeps the parent descriptor, and its default members delegate to it.
            /// With a null parent they return empty results instead.
            /// </summary>
            public AnlInventarViewSmartTypeDescriptor(System.ComponentModel.ICustomTypeDescriptor parentTypeDescriptor)
                
                : 
                base(parentTypeDescriptor) {
                }
        }
        #endregion
    }
}
#pragma warning restore 1591
