/*
 * Keiner is 0, the value any unassigned FaelligkeitsModus field holds; IWkbFaelligkeitView pairs a
 * settable mode with a ValueChanged event.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public enum FaelligkeitsModus
    {
        Keiner=0,
        Taeglich = 1,
        MonatlichDatum = 2,
        MonatlichWochentag = 3
    }

    public interface IWkbFaelligkeitView
    {
        event EventHandler ValueChanged;
        FaelligkeitsModus FaelligkeitsModus
        {
            get;
            set;
        }
        
    }
}
