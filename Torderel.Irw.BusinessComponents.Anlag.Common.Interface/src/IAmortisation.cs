/*
 * The depreciation (amortisation) values of one asset as one flat set of properties; CAmortisation (part 011)
 * implements it over the engine's entry-point wrapper. AfaSchema and AfaSchemaBildId hold four values
 * separated by semicolons.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	public interface IAmortisation
	{
		int AnlId { get; set; }
		int AnlKartWj { get; set; }
		int AfaMethode { get; set; }
		int WjNutzg { get; set; }
		int Monate { get; set; }
		int Nutzjahre { get; set; }
		int AfaModus { get; set; }
		int AfaArt { get; set; }
		decimal AfaProz { get; set; }
		decimal GesRestBetrag { get; set; }
		decimal GueltigAb { get; set; }
		string GueltigAbBildId { get; set; }
		char SatzArt { get; set; }
		string AfaSchema { get; set; }
		string AfaSchemaBildId { get; set; }
		decimal AfaMonate { get; set; }
		decimal GWG_Anteil { get; set; }
		int IK_AfaJahr { get; set; }
		decimal IK_AfaProz { get; set; }
		double NettoRestbetrag { get; set; }
		double BerAfaBetrag { get; set; }
		int Bereich { get; set; }
		bool ZeitanteiligErsetzen { get; set; }
		bool ZeitanteiligInVariable { get; set; }
		decimal Leistung_Last { get; set; }
		decimal Leistung_Ist { get; set; }
		decimal IK_LeistungIst { get; set; }
		int WJ_IK_AfaJahr { get; set; }
		char AussergewoehnlicheTechnAbnutzung { get; set; }
		int BreakUpMinServiceLifeId { get; set; }
		int BreakUpRegularServiceLifeId { get; set; }
		int AmortisationBreakUpId { get; set; }
	}
}
