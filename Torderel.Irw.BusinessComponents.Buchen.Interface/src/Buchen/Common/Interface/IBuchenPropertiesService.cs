/*
 * Declares the enums used by the entry properties, and a service that reads the whole
 * BuchenPropertiesHost and writes changes from BuchenPropertiesParams. A write returns only an
 * error container.
 */
using Torderel.Irw.Kernel;
using System;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	#region enums

	/// <summary>
	/// Skontosachverhalt
	/// </summary>
	public enum SkontoSachverhalt
	{
		/// <summary>
		/// Numbering starts at 1, so default(SkontoSachverhalt), which is 0, matches no named
		/// member.
		/// </summary>
		[Description("Einkauf von Waren")]
		EinkaufWaren = 1,
		[Description("Erwerb von Roh-, Hilfs- und Betriebsstoffen")]
		ErwerbRHB = 2
	}

	public enum VorschlagType
	{
		Kein = 0,
		Bank = 1,
		Kasse = 2,
		Rechnung = 3
	}

	public enum RechAuswErgebnis
	{
		MindEineRechnung = 0,
		KeineRechnungInPersonenkonto = 1,
		NurZahlungInPersonenkonto = 2,
		Sachkonto = 3,
		Undefiniert = 4
	}

	/// <summary>
	/// Each member carries its display text in a Description attribute; Undef is 0, the value of
	/// default(WUKursTyp).
	/// </summary>
	[Flags]
	public enum WUKursTyp
	{
		[Description("<kein>")]
		Undef = 0x0,
		[Description("Sortenkurs")]
		Sorten = 0xA, // 10
		[Description("Devisen-Briefkurs")]
		DevisenBrief = 0x15, // 21
		[Description("Devisen-Geldkurs")]
		DevisenGeld = 0x16, // 22
		[Description("Devisen-Mittelkurs")]
		DevisenMittel = 0x17, // 23
		[Description("Umsatzsteuer Durchschnittskurs")]
		UstDurch = 0x1E, // 30
		[Description("Referenzkurs")]
		Referenz = 0x28, // 40
		[Description("Freier Kurs")]
		Frei = 0x32, // 50
		[Description("Zuletzt eingegebenen Kurs schleppen")]
		ZuletztEingegeben = 0x3C // 60
	}

	/// <summary>
	/// The two bits can be combined: Rechnung | Zahlung gives 0x03, while a value with neither bit
	/// set is 0, which has no name.
	/// </summary>
	[Flags]
	public enum WUSkontoKurs
	{
		[Description("aus der Rechnung")]
		Rechnung = 0x01,
		[Description("aus der Zahlung")]
		Zahlung = 0x02
	}

	#endregion

	/// <summary>
	/// Contract interface for the BcBuchenProperties.
	/// </summary>
	public interface IBuchenPropertiesService
	{
		ServiceResultValueBase<BuchenPropertiesHost> Get(Context context);
		ServiceResultErrorContainerBase Set(Context context, BuchenPropertiesParams param);
	}
}
