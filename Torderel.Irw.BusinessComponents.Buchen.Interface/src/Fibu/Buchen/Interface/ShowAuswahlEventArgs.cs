/*
 * Event data for showing a selection: a field name and a search string. Both are null until set
 * and are passed along without checks.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    using System;

    public class ShowAuswahlEventArgs : EventArgs
    {
        private string field;
        private string seekString;

        public string Field
        {
            get
            {
                return this.field;
            }
            set
            {
                this.field = value;
            }
        }

        public string SeekString
        {
            get
            {
                return this.seekString;
            }
            set
            {
                this.seekString = value;
            }
        }
    }
}
