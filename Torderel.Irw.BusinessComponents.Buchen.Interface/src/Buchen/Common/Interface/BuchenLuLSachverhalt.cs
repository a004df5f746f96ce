namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	///  ACHTUNG: Die Elemente dieser Enumeration sind mit festen Nr. belegt, um die abgelegte Applikationsgruppen-Einstelllung auch im Fehlerfall auswerten zu können.
	///  Die Bedeutungen der fest zugewiesenen Zahlen-Literale darf nicht geändert und Elemente nicht entnommen werden.
	///  Hinzugekommene neue Literale der Enumeration sollten vorzugsweise am Ende stehen.
	///  <see>BuchenLuLSachverhaltModus</see>
	/// </summary>
	public enum BuchenLuLSachverhalt
	{
        /// <summary>
        /// DE Nr.1
        /// </summary>
        DE_Nr1 = 1,
        /// <summary>
        /// DE Nr.2
        /// </summary> 
        DE_Nr2,
        /// <summary>
        /// DE Nr.3
        /// </summary>
        DE_Nr3,
        /// <summary>
        /// DE Nr.4
        /// </summary>
        DE_Nr4,
        /// <summary>
        /// DE Nr.5
        /// </summary>
        DE_Nr5,
        /// <summary>
        /// DE Nr.6
        /// </summary>
        DE_Nr6,
        /// <summary>
        /// DE sonstige
        /// </summary>
        DE_sonstige,
        /// <summary>
        /// DE TG
        /// </summary>
        DE_TgEmissionZert,
        /// <summary>
        /// DE Nr.7
        /// </summary>
        DE_Nr7,
        /// <summary>
        /// DE Nr.8
        /// </summary>
        DE_Nr8,
        /// <summary>
        /// DE Nr.9
        /// </summary>
        DE_Nr9,
        /// <summary>
        /// DE Nr.10
        /// </summary>
        DE_Nr10 = 12,
        /// <summary>
        /// AT Abs.1
        /// </summary>
        AT_Abs1 = 20,
        /// <summary>
        /// AT Abs.1a
        /// </summary>
        AT_Abs1a,
        /// <summary>
        /// AT Abs.1b
        /// </summary>
        AT_Abs1b,
        /// <summary>
        /// AT Abs.1c
        /// </summary>
        AT_Abs1c,
        /// <summary>
        /// AT Abs.1d
        /// </summary>
        AT_Abs1d,
        /// <summary>
        /// AT sonstige
        /// </summary>
        AT_sonstige,
        /// <summary>
        /// AT TgEmissionZert
        /// </summary>
        AT_TgEmissionZert,
        /// <summary>
        /// AT Mobilfunk
        /// </summary>
        AT_Mobilfunk,
        /// <summary>
        /// DE Untersachwerhalt 1
        /// </summary>
        DE_AM1 = 101,
        /// <summary>
        /// DE Untersachwerhalt 2
        /// </summary>
        DE_AM2
	}
}
