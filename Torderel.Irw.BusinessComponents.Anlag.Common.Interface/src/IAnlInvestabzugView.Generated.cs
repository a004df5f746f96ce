namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	
	
	/// <summary>
	/// There are no comments for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInvestabzugView in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public interface IAnlInvestabzugView : Torderel.Irw.Kernel.IBaseObject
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
		/// Gets or sets the 'Status' value.
		/// </summary>
		string Status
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
		/// Gets or sets the 'InvestAuflAkt' value.
		/// </summary>
		Nullable<decimal> InvestAuflAkt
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
		/// Gets or sets the 'Inventar' value.
		/// </summary>
		string Inventar
		{
			get;
			set;
		}

		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		new IAnlInvestabzugView Clone();

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>The copied object.</returns>
		new IAnlInvestabzugView Copy();

		/// <summary>
		/// Compares this object with another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>true if the two objects are identic.</returns>
		bool Equals(IAnlInvestabzugView obj);
	}
}
