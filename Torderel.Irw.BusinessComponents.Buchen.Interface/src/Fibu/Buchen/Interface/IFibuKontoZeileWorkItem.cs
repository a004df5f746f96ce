/*
 * Combines three read-write flags with dialog and note calls keyed by account number; only
 * ShowKontoDialog also takes BPInitialValues.
 */
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public interface IFibuKontoZeileWorkItem
    {
        void ShowTextschluesselDialog(int kontonummer, bool ShowDetails);
        void ShowKontoDialog(int kontonummer, bool ShowDetails, BPInitialValues bpInitialValues);
        bool ShowSaldo { set; get; }
        bool ShowZiButton { set; get; }
        bool ReadFromCache { set; get; }
        void EditKontoNotiz(bool createNewNoteIfNotExist);
	}
}
