/*
 * Controller contract for the info bar: callers set mode flags for correction, split and automatic
 * split, the document key and the capture mode, and call one of the Show methods to render a line.
 * The two split variants receive an ISiAufteilung that carries the figures to display.
 */
using System;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// interface is implemented in the controller which handles input/gui elements for the infoleiste
	/// </summary>
	public interface IInfoZeileWorkItem
	{
        bool Korrektur
        {
            get;
            set;
        }
        bool Aufteilung
        {
            get;
            set;
        }
        bool AutomatischeAufteilung
        {
            get;
            set;
        }

        BelegKey BelegKey
		{
			get;
		    set;
		}

        ErfassungsModus BuchenErfassungsModus
        {
            get;
            set;
        }
        char AbschlussArt { get; }
        /// <summary>
        /// The closing cut-off month is a 16-bit integer, while AbschlussArt is a single char.
        /// </summary>
        Int16 MonatAbschlussStichtag { get; }
		void ShowInfoZeile();
		/// <summary>
		/// Plain split and amount-paid split share the same ISiAufteilung parameter type.
		/// </summary>
		void ShowAufteilenZeile(ISiAufteilung aufteilenInfos);
        void ShowZahlbetragAufteilenZeile(ISiAufteilung zahlbetragAufteilenInfos);
	}
}
