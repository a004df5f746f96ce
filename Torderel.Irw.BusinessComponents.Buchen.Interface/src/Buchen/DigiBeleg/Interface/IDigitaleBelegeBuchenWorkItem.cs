/*
 * Contract for the work item that links scanned receipts to a cash batch. The caller hands it the
 * batch through BuchungsstapelInfo, starts it under a parent smart part with Run, and then reads
 * or writes receipt fields chosen by BUBI_BELEGVIEW_FIELD_TYPES. Most methods report their outcome
 * as a BUBI_ErrorCodes value, where BUBI_OK is 0 and a user cancel is 201. Data comes back through
 * ref parameters, as in GetBelegField and GetBuchungsModus. Progress and focus requests reach the
 * caller through the two events.
 */
using System;
using System.Collections.Generic;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.Interface
{
	/// <summary>
	/// WorkItem to provide the functionality for the IrLink control
	///  to link a digital document to a cash batch.
	/// </summary>
	public interface IDigitaleBelegeBuchenWorkItem
	{
		
		/// <summary>
		/// Event to change the Status 
		/// </summary>
		event EventHandler<AsyncStatusNotifyEventArgs> AsyncStatusNotify;

		/// <summary>
		/// Event to the the focus on the first table entry
		/// </summary>
		event EventHandler SetFocusBuchungszeile;

		/// <summary>
		/// This property can only be written, so a caller cannot read the batch view back from the
		/// work item. The implementation keeps whatever reference was set last.
		/// </summary>
		IBuchungsstapelView BuchungsstapelInfo{ set;}


		/// <summary>
		/// Takes the parent smart part, the same shape as IBabuConnectorWorkItem.ShowBankBuch and
		/// IBuchenPropertiesWorkItem.Run. The other members take no parent smart part.
		/// </summary>
		void Run(ISmartPart parentSmartPart);
		
		/// <summary>
		///	Returns Value of a field of the current Beleg. RECHNUNGSNUMMER is now BELEGFELD1 !
		/// </summary>
		BUBI_ErrorCodes GetBelegField( BUBI_BELEGVIEW_FIELD_TYPES typ,  ref object pFieldValue );

		/// <summary>
		/// If the DigiLink window is open and displaying a Beleg, BuchungsModus = True. This can happen in 2 cases:<ol>
		/// <li>In IrBuchen from Wiedervorlage or</li>
		/// <li>In DigiLink from IrLink Control.</li>
		/// </ol>
		/// </summary>
		BUBI_ErrorCodes GetBuchungsModus( ref bool bBuchungsModusAktiv );
		
		/// <summary>
		/// Opens the first Buchungsbeleg.
		/// </summary>
		BUBI_ErrorCodes MoveFirst( );
		
		/// <summary>
		/// Opens the next Buchungsbeleg.
		/// </summary>
		BUBI_ErrorCodes MoveNext( );
		
		/// <summary>
		/// Writes the Buchungszeilen-fields to the current Beleg.<BR/>
		///  RECHNUNGSNUMMER is now BELEGFELD1 !
		/// </summary>
		/// <param name="typ">field type</param>
		/// <param name="FieldValue">field Value as String</param>
		BUBI_ErrorCodes SetBelegField( BUBI_BELEGVIEW_FIELD_TYPES typ,  object FieldValue, BelegLink Beleglink );
		
		/// <summary>
		/// Sets the Beleg as "gebucht". <BR/>
		/// With this command the corresponding entry is written in the Belege-Table with the setting
		///  "gebucht". In that case this Beleg is not shown within the DigiLink Windows any more.
		/// </summary>
		/// <returns>ERROR CODES</returns>
		BUBI_ErrorCodes SetGebuchtKennzeichen(BelegLink Beleglink);
		
		/// <summary>
		/// Sets multiple Beleg as "gebucht". <BR/>
		/// </summary>
		void SetMultipleGebuchtKennzeichen(IList<BelegLink> beleglinks);

		/// <summary>
		///	Noch nicht implementiert für Listen
		/// </summary>
		BUBI_ErrorCodes GetVerschlagwortungVorhanden( );

		/// <summary>
		/// returns true if DigiLink desktop is still running
		/// </summary>
		bool IsBelegExplorerRunning( );

		/// <summary>
		/// shows the DigiLink Desktop belegviewer to link Digilink belege with the current cash batch
		/// </summary>
		void ShowBelegUebersicht( );


	}
}
