/*
 * Entry-point wrapper of the depreciation (amortisation) values of one asset, as CAmortisation reads and
 * writes them: plain values plus four numbered depreciation-schema slots (1 to 4) with their picture ids.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.EntryPointWrapper
{
    /// <summary>
    /// Holds one asset's depreciation values as settable properties, and keeps the four schema
    /// slots behind paired get and set methods that turn the slot number into an array position.
    /// Callers address slots by number, never by array index.
    /// </summary>
    public class Amortisation
    {
        // The four depreciation-schema slots and their picture ids, numbered 1 to 4.
        private readonly string[] afaSchema = new string[4];
        /// <summary>
        /// Parallel to afaSchema: slot n's schema and picture id both sit at position n - 1, and
        /// the fixed length of four caps the slots.
        /// </summary>
        private readonly string[] afaSchemaBildId = new string[4];

        public int AfaArt { get; set; }
        public int AfaMethode { get; set; }
        public int AfaModus { get; set; }
        public decimal AfaMonate { get; set; }
        public decimal AfaProz { get; set; }
        public int AmortisationBreakUpId { get; set; }
        public int AnlId { get; set; }
        public int AnlKartWj { get; set; }
        public int AussergewoehnlicheTechnAbnutzung { get; set; }
        public double BerAfaBetrag { get; set; }
        public int Bereich { get; set; }
        public int BreakUpMinServiceLifeId { get; set; }
        public int BreakUpRegularServiceLifeId { get; set; }
        public bool fZeitErsetzen { get; set; }
        public bool fZeitVariabel { get; set; }
        public decimal GesRestBetrag { get; set; }
        /// <summary>
        /// Subtracting one maps slot 1 to element 0 and slot 4 to element 3. Slot 0 or 5 throws
        /// IndexOutOfRangeException, and a slot never set returns null.
        /// </summary>
        public string GetAfaSchemaBildIdByIndex(int index) { return afaSchemaBildId[index - 1]; }
        public string GetAfaSchemaByIndex(int index) { return afaSchema[index - 1]; }
        public decimal GueltigAb { get; set; }
        public string GueltigAbBildId { get; set; }
        public decimal GWG_Anteil { get; set; }
        public int IK_AfaJahr { get; set; }
        public decimal IK_AfaProz { get; set; }
        public decimal IK_LeistungIst { get; set; }
        public decimal Leistung_Ist { get; set; }
        public decimal Leistung_Last { get; set; }
        public int Monate { get; set; }
        public double NettoRestbetrag { get; set; }
        public int Nutzjahre { get; set; }
        public int SatzArt { get; set; }
        /// <summary>
        /// The value comes before the slot number here. The same minus-one mapping applies, and
        /// setting a picture id leaves the matching schema untouched.
        /// </summary>
        public void SetAfaSchemaBildIdByIndex(string value, int index) { afaSchemaBildId[index - 1] = value; }
        public void SetAfaSchemaByIndex(string value, int index) { afaSchema[index - 1] = value; }
        public int WJ_IK_AfaJahr { get; set; }
        public int WjNutzg { get; set; }
    }
}
