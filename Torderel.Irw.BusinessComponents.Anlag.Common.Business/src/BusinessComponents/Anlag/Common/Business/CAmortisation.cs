/*
 * Exposes the depreciation settings of one asset as a flat set of properties. Each property reads
 * or writes the matching member of the private connect wrapper, so this class holds no values of
 * its own, and a getter shows whatever connect holds at that moment. Most values pass through
 * unchanged. AfaSchema and AfaSchemaBildId are the exceptions: they turn four indexed connector
 * slots into one semicolon-separated string and back. SatzArt and AussergewoehnlicheTechnAbnutzung
 * cast the connector value to char when it is read.
 */
using System;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Anlag.Common.EntryPointWrapper;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    public class CAmortisation : Interface.IAmortisation
    {
        
        #region Properties

        #region connect
        /// <summary>
        /// Every property below dereferences this wrapper directly, so it must be set before any
        /// property is used. Both its getter and its setter are private, so only code inside this
        /// class can reach it or replace it.
        /// </summary>
        private EntryPointWrapper.Amortisation connect { get; set; }
        #endregion

        public int AnlId
        {
            get { return connect.AnlId; }
            set { connect.AnlId = value; }
        }

        public int AnlKartWj
        {
            get { return connect.AnlKartWj; }
            set { connect.AnlKartWj = value; }
        }

        public int AfaMethode
        {
            get { return connect.AfaMethode; }
            set { connect.AfaMethode = value; }
        }

        public int WjNutzg
        {
            get { return connect.WjNutzg; }
            set { connect.WjNutzg = value; }
        }

        public int Monate
        {
            get { return connect.Monate; }
            set { connect.Monate = value; }
        }

        public int Nutzjahre
        {
            get { return connect.Nutzjahre; }
            set { connect.Nutzjahre = value; }
        }

        public int AfaModus
        {
            get { return connect.AfaModus; }
            set { connect.AfaModus = value; }
        }

        public int AfaArt
        {
            get { return connect.AfaArt; }
            set { connect.AfaArt = value; }
        }

        public decimal AfaProz
        {
            get { return connect.AfaProz; }
            set { connect.AfaProz = value; }
        }

        public decimal GesRestBetrag
        {
            get { return connect.GesRestBetrag; }
            set { connect.GesRestBetrag = value; }
        }

        public decimal GueltigAb
        {
            get { return connect.GueltigAb; }
            set { connect.GueltigAb = value; }
        }

        public string GueltigAbBildId
        {
            get { return connect.GueltigAbBildId; }
            set { connect.GueltigAbBildId = value; }
        }

        /// <summary>
        /// The getter casts the connector's value to char, while the setter hands the char to the
        /// connector as it is.
        /// </summary>
        public char SatzArt
        {
            get { return (char)connect.SatzArt; }
            set { connect.SatzArt = value; }
        }

        /// <summary>
        /// Combines the four schema slots, which the connector addresses by index 1 to 4, into one
        /// string joined by semicolons. For slots "L", "D", "" and "L" the getter returns "L;D;;L",
        /// so an empty slot stays an empty field. A null slot also gives an empty field, because
        /// String.Join treats null as empty.
        /// </summary>
        public string AfaSchema
        {
            get 
            {
                // The array index is i-1 because the connector counts slots from 1 while the array
                // counts from 0.
                string[] resAfaSchema = new string[4];
                for (int i = 1; i <= 4; i++)
                {
                    resAfaSchema[i-1] = connect.GetAfaSchemaByIndex(i);
                }
                return String.Join(";", resAfaSchema); 
            }
            set 
            {
                // Writes the split tokens to slots 1, 2, 3 and 4 in order and stops after the
                // fourth. "A;B;C;D;E" therefore drops "E". With fewer tokens, such as "A;B", only
                // slots 1 and 2 are written and slots 3 and 4 keep their previous values. A null
                // value throws at Split. An empty string writes one empty token to slot 1 only.
                int i=1;
                string[] tokens = value.Split(';');
                foreach (string token in tokens)
                {
                    connect.SetAfaSchemaByIndex(token, i);
                    // The pre-increment tests the next index: after slot 4 is written, i becomes 5
                    // and the loop ends.
                    if (++i > 4)
                        break;
                }
            }
        }

        /// <summary>
        /// Uses the same four-slot join and split as AfaSchema, but reads and writes through the
        /// connector's BildId methods. The two strings can therefore hold different slot contents.
        /// </summary>
        public string AfaSchemaBildId
        {
            get 
            {
                string[] resAfaSchemaBildId = new string[4];
                for (int i = 1; i <= 4; i++)
                {
                    resAfaSchemaBildId[i-1] = connect.GetAfaSchemaBildIdByIndex(i);
                }
                return String.Join(";", resAfaSchemaBildId); 
            }
            set 
            {
                int i=1;
                string[] tokens = value.Split(';');
                foreach (string token in tokens)
                {
                    connect.SetAfaSchemaBildIdByIndex(token, i);
                    if (++i > 4)
                        break;
                }
            }
        }

        public decimal AfaMonate
        {
            get { return connect.AfaMonate; }
            set { connect.AfaMonate = value; }
        }

        public decimal GWG_Anteil
        {
            get { return connect.GWG_Anteil; }
            set { connect.GWG_Anteil = value; }
        }

        public int IK_AfaJahr
        {
            get { return connect.IK_AfaJahr; }
            set { connect.IK_AfaJahr = value; }
        }

        public decimal IK_AfaProz
        {
            get { return connect.IK_AfaProz; }
            set { connect.IK_AfaProz = value; }
        }

        public double NettoRestbetrag
        {
            get { return connect.NettoRestbetrag; }
            set { connect.NettoRestbetrag = value; }
        }

        public double BerAfaBetrag
        {
            get { return connect.BerAfaBetrag; }
            set { connect.BerAfaBetrag = value; }
        }

        public int Bereich
        {
            get { return connect.Bereich; }
            set { connect.Bereich = value; }
        }

        /// <summary>
        /// The public name differs from the connector member fZeitErsetzen, and the value passes
        /// unchanged both ways. ZeitanteiligInVariable maps onto fZeitVariabel in the same way.
        /// </summary>
        public bool ZeitanteiligErsetzen
        {
            get { return connect.fZeitErsetzen; }
            set { connect.fZeitErsetzen = value; }
        }

        public bool ZeitanteiligInVariable
        {
            get
            {
                return connect.fZeitVariabel;
            }
            set
            {
                connect.fZeitVariabel = value;
            }
        }

        public decimal Leistung_Last
        {
            get
            {
                return connect.Leistung_Last;
            }
            set
            {
                connect.Leistung_Last = value;
            }
        }

        public decimal Leistung_Ist
        {
            get
            {
                return connect.Leistung_Ist;
            }
            set
            {
                connect.Leistung_Ist = value;
            }
        }

        public decimal IK_LeistungIst
        {
            get
            {
                return connect.IK_LeistungIst;
            }
            set
            {
                connect.IK_LeistungIst = value;
            }
        }

        public int WJ_IK_AfaJahr
        {
            get
            {
                return connect.WJ_IK_AfaJahr;
            }
            set
            {
                connect.WJ_IK_AfaJahr = value;
            }
        }

        /// <summary>
        /// As with SatzArt, a read casts the connector value to char and a write hands the char
        /// over unchanged.
        /// </summary>
        public char AussergewoehnlicheTechnAbnutzung
        {
            get
            {
                return (char)connect.AussergewoehnlicheTechnAbnutzung;
            }
            set
            {
                connect.AussergewoehnlicheTechnAbnutzung = value;
            }
        }

        public int BreakUpMinServiceLifeId
        {
            get
            {
                return connect.BreakUpMinServiceLifeId;
            }
            set
            {
                connect.BreakUpMinServiceLifeId = value;
            }
        }

        public int BreakUpRegularServiceLifeId 
        {
            get
            {
                return connect.BreakUpRegularServiceLifeId;
            }
            set
            {
                connect.BreakUpRegularServiceLifeId = value;
            }
        }

        public int AmortisationBreakUpId 
        {
            get
            {
                return connect.AmortisationBreakUpId;
            }
            set
            {
                connect.AmortisationBreakUpId = value;
            }
        }
        #endregion

    }
}
