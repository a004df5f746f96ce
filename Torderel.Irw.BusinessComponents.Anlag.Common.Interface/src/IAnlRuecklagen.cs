namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlRuecklagen : IBaseObject
	{
			int MdtId { get; set; }
			short Bereich { get; set; }
			short WjId { get; set; }
			int RueckId { get; set; }
			string RueckNr { get; set; }
			string RueckBez { get; set; }
			System.DateTime? RueckDat { get; set; }
			decimal? GeplAhk { get; set; }
			System.DateTime? GeplAhkDat { get; set; }
			decimal? GeplAhkWjBeg { get; set; }
			decimal? GeplAhkErh { get; set; }
			decimal? GeplAhkUeb { get; set; }
			decimal? GeplAhkAufl { get; set; }
			decimal? GeplAhkWjEnd { get; set; }
			decimal? RueckProzGes { get; set; }
			decimal? RueckBetragGes { get; set; }
			short? Ansparzeitraum { get; set; }
			short? Ansparjahr { get; set; }
			decimal? ZinsWjBeg { get; set; }
			decimal? ZinsErh { get; set; }
			decimal? ZinsAufl { get; set; }
			decimal? ZinsWjEnd { get; set; }
			decimal? RueckWjBeg { get; set; }
			decimal? RueckErh { get; set; }
			decimal? RueckUeb { get; set; }
			decimal? RueckAufl { get; set; }
			decimal? RueckWjEnd { get; set; }
			System.DateTime? ExistJahr { get; set; }
			decimal? UebAhk { get; set; }
			decimal? UebRueckBetragGes { get; set; }
			System.DateTime? UebAhkDat { get; set; }
			string Trennmarke { get; set; }
			string TextErh { get; set; }
			string TextAufl { get; set; }
			char? FlagStatus { get; set; }
			System.DateTime? RueckErhDat { get; set; }
			System.DateTime? RueckAuflDat { get; set; }
			System.DateTime? RueckUebDat { get; set; }
			System.Guid? AnsparGuid { get; set; }
		new IAnlRuecklagen Clone();
		new IAnlRuecklagen Copy();
		bool Equals(IAnlRuecklagen obj);
	}
}
