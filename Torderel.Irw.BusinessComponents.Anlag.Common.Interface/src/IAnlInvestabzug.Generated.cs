namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	
	
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInvestabzug in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlInvestabzug : Torderel.Irw.Kernel.IBaseObject
	{
		/// <summary>
		/// Gets or sets the 'MandantenId' value.
		/// </summary>
		int MdtId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'Bereich' value.
		/// </summary>
		short Bereich
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'Wirtschaftsjahr' value.
		/// </summary>
		short WjId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestAbzugId' value.
		/// </summary>
		int InvestId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'FlagStatus' value.
		/// </summary>
		Nullable<char> FlagStatus
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestJahr' value.
		/// </summary>
		Nullable<short> InvestJahr
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestBez' value.
		/// </summary>
		string InvestBez
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestAnfDat' value.
		/// </summary>
		Nullable<DateTime> InvestAnfDat
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestEndDat' value.
		/// </summary>
		Nullable<DateTime> InvestEndDat
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhk' value.
		/// </summary>
		Nullable<decimal> GeplAhk
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkSumme' value.
		/// </summary>
		Nullable<decimal> GeplAhkSumme
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkWjBeg' value.
		/// </summary>
		Nullable<decimal> GeplAhkWjBeg
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkWjEnd' value.
		/// </summary>
		Nullable<decimal> GeplAhkWjEnd
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkErhAkt' value.
		/// </summary>
		Nullable<decimal> GeplAhkErhAkt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkErh2' value.
		/// </summary>
		Nullable<decimal> GeplAhkErh2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkErh3' value.
		/// </summary>
		Nullable<decimal> GeplAhkErh3
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkAuflAkt' value.
		/// </summary>
		Nullable<decimal> GeplAhkAuflAkt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkAufl2' value.
		/// </summary>
		Nullable<decimal> GeplAhkAufl2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkAufl3' value.
		/// </summary>
		Nullable<decimal> GeplAhkAufl3
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkAufl4' value.
		/// </summary>
		Nullable<decimal> GeplAhkAufl4
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkUebAkt' value.
		/// </summary>
		Nullable<decimal> GeplAhkUebAkt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkUeb2' value.
		/// </summary>
		Nullable<decimal> GeplAhkUeb2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkUeb3' value.
		/// </summary>
		Nullable<decimal> GeplAhkUeb3
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkUeb4' value.
		/// </summary>
		Nullable<decimal> GeplAhkUeb4
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkErhDat2' value.
		/// </summary>
		Nullable<DateTime> GeplAhkErhDat2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkErhDat3' value.
		/// </summary>
		Nullable<DateTime> GeplAhkErhDat3
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkAuflDat2' value.
		/// </summary>
		Nullable<DateTime> GeplAhkAuflDat2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkAuflDat3' value.
		/// </summary>
		Nullable<DateTime> GeplAhkAuflDat3
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkAuflDat4' value.
		/// </summary>
		Nullable<DateTime> GeplAhkAuflDat4
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkUebDat2' value.
		/// </summary>
		Nullable<DateTime> GeplAhkUebDat2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkUebDat3' value.
		/// </summary>
		Nullable<DateTime> GeplAhkUebDat3
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'GeplAhkUebDat4' value.
		/// </summary>
		Nullable<DateTime> GeplAhkUebDat4
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'FlagInvest1' value.
		/// </summary>
		Nullable<char> FlagInvest1
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'FlagInvest2' value.
		/// </summary>
		Nullable<char> FlagInvest2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'FlagInvest3' value.
		/// </summary>
		Nullable<char> FlagInvest3
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestProz1' value.
		/// </summary>
		Nullable<decimal> InvestProz1
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestProz2' value.
		/// </summary>
		Nullable<decimal> InvestProz2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestProz3' value.
		/// </summary>
		Nullable<decimal> InvestProz3
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestProzGes' value.
		/// </summary>
		Nullable<decimal> InvestProzGes
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'Invest' value.
		/// </summary>
		Nullable<decimal> Invest
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestSumme' value.
		/// </summary>
		Nullable<decimal> InvestSumme
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestWjBeg' value.
		/// </summary>
		Nullable<decimal> InvestWjBeg
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestWjEnd' value.
		/// </summary>
		Nullable<decimal> InvestWjEnd
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestErhAkt' value.
		/// </summary>
		Nullable<decimal> InvestErhAkt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestErh2' value.
		/// </summary>
		Nullable<decimal> InvestErh2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestErh3' value.
		/// </summary>
		Nullable<decimal> InvestErh3
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestAuflAkt' value.
		/// </summary>
		Nullable<decimal> InvestAuflAkt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestAufl2' value.
		/// </summary>
		Nullable<decimal> InvestAufl2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestAufl3' value.
		/// </summary>
		Nullable<decimal> InvestAufl3
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestAufl4' value.
		/// </summary>
		Nullable<decimal> InvestAufl4
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestUebAkt' value.
		/// </summary>
		Nullable<decimal> InvestUebAkt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestUeb2' value.
		/// </summary>
		Nullable<decimal> InvestUeb2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestUeb3' value.
		/// </summary>
		Nullable<decimal> InvestUeb3
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestUeb4' value.
		/// </summary>
		Nullable<decimal> InvestUeb4
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestRueckJahr' value.
		/// </summary>
		Nullable<short> InvestRueckJahr
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the 'InvestGuid' value.
		/// </summary>
		Nullable<System.Guid> InvestGuid
		{
			get;
			set;
		}

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlInvestabzug Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlInvestabzug Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlInvestabzug obj);
	}
}
