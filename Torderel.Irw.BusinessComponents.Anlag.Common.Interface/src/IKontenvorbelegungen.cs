/*
 * Declares account presets for one area, with its AfaArt items and a way to add further available
 * areas.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface IKontenvorbelegungen : IDisposable
    {
        short Bereich { get; set; }
        object[] ItemsComboAfaArt { get; }

        /// <summary>
        /// Adds one short area value per call.
        /// </summary>
        void AddAvaiableBereich(short newVal);
    }
}
