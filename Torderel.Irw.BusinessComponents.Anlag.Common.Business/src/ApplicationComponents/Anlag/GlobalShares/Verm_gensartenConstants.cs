/*
 * Pairs each asset category label with a short code from 1 to 3, in the same order: Anlagevermögen
 * is 1, UmlaufvermögenUST is 2 and UmlaufvermögenEÜR is 3.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	internal static class VermögensartenConstants
	{
		internal const string Anlagevermögen = "Anlagevermögen";
		internal const string UmlaufvermögenUST = "Umlaufvermögen USt";
		internal const string UmlaufvermögenEÜR = "Umlaufvermögen EÜR";

		internal const short Anlagevermögen_1 = 1;
		internal const short UmlaufvermögenUST_2 = 2;
		internal const short UmlaufvermögenEÜR_3 = 3;
	}
}
