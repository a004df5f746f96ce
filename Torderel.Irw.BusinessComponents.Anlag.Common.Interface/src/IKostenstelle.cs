/*
 * Declares editing of cost-centre allocations over validity periods. Values are strings;
 * RowIndexZeitraum selects the period row and is a plain int. Checks return bool, and the combined
 * checks also report each field's result through out bools, so a caller can tell exactly which
 * field failed. A duplicate mode exposes visibility, enablement and a checked state.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface IKostenstelle : IDisposable
    {
        short ErrorCode { get; }

        string GueltigVon { get; set; }
        string GueltigBis { get; set; }
        string KostNR { get; set; }
        string Anteil { get; set; }
        string Prozent { get; set; }

        int RowIndexZeitraum { get; set; }

        #region Dupliziermodus
        bool IsDuplizierenVisible { get; }
        bool IsDuplizierenEnabled { get; }
        bool IsDuplizierenChecked { get; set; }
        #endregion Dupliziermodus

        /// <summary>
        /// The int kost and the bool isWorkBereich are the only setup inputs.
        /// </summary>
        void Init(int kost, bool isWorkBereich);

        void SelectKostenstelle(int wgID);
        void ClearCurrentKostenstelle();

        void SetBezugswert1(string value);
        void SetBezugswert2(string value);
        void SetBezugsgroesse1(string value);
        void SetBezugsgroesse2(string value);

        /// <summary>
        /// Takes a short area value and answers per area, and ResetDuplInfo clears that state.
        /// </summary>
        bool IsSavedDupl(short bereich);
        void ResetDuplInfo();

        bool PlausiAnteil();
        bool PlausiDeleteKostenstelle();
        bool PlausiVonMonat();
        bool PlausiBisMonat();
        bool PlausiVonBisMonat(out bool isPlausiVonOk);
        bool PlausiNewInZeitraum(out bool isPlausiKostNrOk, out bool isPlausiAnteilOk);
        /// <summary>
        /// All four out bools are assigned on every return, so each field's result is available
        /// even when the whole check fails.
        /// </summary>
        bool PlausiNew(out bool isPlausiVonOk, out bool isPlausiBisOk, out bool isPlausiKostNrOk, out bool isPlausiAnteilOk);

        bool PlausiBezugswert();
        bool PlausiBezugsgroesse();

        bool IsMindestEingaben();
    }
}
