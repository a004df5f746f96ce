// Stands in for the batch view AhkStapelView of the product's batch selection (a data object of the view's columns);
// only what the Buchen/Fibu parts use.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class AhkStapelView : ViewDataObjectBase, IAhkStapelView
    {
        public AhkStapelView()
            : base("AhkStapelView", "Stapelidentifikator", "Stapelkategorie", "LfdNummer", "Stapelnummer")
        {
        }

        public dynamic Stapelidentifikator
        {
            get { return this["Stapelidentifikator"]; }
            set { this["Stapelidentifikator"] = value; }
        }

        public dynamic Stapelkategorie
        {
            get { return this["Stapelkategorie"]; }
            set { this["Stapelkategorie"] = value; }
        }
    }
}
