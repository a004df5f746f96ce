namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

	/// <summary>
	/// API for dealing with AnlMdtUser
	/// </summary>
	[GeneratedCode("Cockpit","")]
    public interface IAnlMdtUser  : Torderel.Irw.Kernel.IBaseObject 
	{

    #region Properties

		/// <summary>
		/// API for property <em>MdtId</em> (Mandanten-ID)
		/// </summary>
		int MdtId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WgId</em> (Waregruppe-ID)
		/// </summary>
		int WgId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AufrufDatum</em> (Zeitpunkt des Aufrufs)
		/// </summary>
		DateTime AufrufDatum 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KzExclusiv</em> (Exklusiv-Kennzeichen)
		/// </summary>
		Nullable<Char> KzExclusiv 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>UserName</em> (Torderel-Name)
		/// </summary>
		string UserName 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ConnectionId</em> (Verbindungs-Id)
		/// </summary>
		Nullable<Int32> ConnectionId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Workstation</em> (Bezeichnung der Workstation am Netz)
		/// </summary>
		string Workstation 
		{
			get; set;
		}

    #endregion

    #region Interface

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlMdtUser Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlMdtUser Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlMdtUser obj);

    #endregion
	}
}
