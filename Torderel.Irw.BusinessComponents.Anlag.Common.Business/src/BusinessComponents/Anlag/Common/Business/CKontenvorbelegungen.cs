/*
 * Passes account-preset settings to connect.Kontenvorbelegungen. It keeps a local copy of Bereich
 * and fetches the AfaArt combo items from the connector on every read.
 */
using System;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Anlag.Common.EntryPointWrapper;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    class CKontenvorbelegungen : CBase, Interface.IKontenvorbelegungen
    {
        /// <summary>
        /// The internal constructor means instances can be created only from within this assembly.
        /// </summary>
        internal CKontenvorbelegungen() { }

        private short bereich;
        
        public short Bereich
        {
            get
            {
                return bereich;
            }
            set
            {
                bereich = value;
                connect.Kontenvorbelegungen.Bereich = value;
            }
        }

        private object[] itemsComboAfaArt;
        public object[] ItemsComboAfaArt
        {
            get
            {
                try
                {
                    // The whole connector string becomes the single element of a new array without
                    // being split, and the field is replaced on every read.
                    string strItems = connect.Kontenvorbelegungen.ItemsComboAfaArt;
                    itemsComboAfaArt = new object[] { strItems };

                    return itemsComboAfaArt;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public void AddAvaiableBereich(short newVal)
        {
            // Assigns newVal to the connector's AvailableBereich on each call; nothing is kept in
            // this class.
            connect.Kontenvorbelegungen.AvailableBereich = newVal;
        }

    }


}
