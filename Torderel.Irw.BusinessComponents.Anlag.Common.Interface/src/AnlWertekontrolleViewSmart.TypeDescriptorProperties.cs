//@@smartobject@@
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Modulliste

	#region Using-Direktiven

	using System.ComponentModel;
	using System.Linq;
	using System.Reflection;
	using System;
	using System.Collections.Generic;

	using Torderel.Irw.Kernel;

	using Torderel.Framework.Data.Daly.DataObjects;

	#endregion
	#endregion

#region Smartklasse - CockpitTest!

	public sealed partial class AnlWertekontrolleViewSmart : Torderel.Irw.Kernel.SmartDataObject,Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlWertekontrolleView, Torderel.Irw.Kernel.IBaseObject
	{
		#region TypeDescriptionOverrides
		
		sealed partial class AnlWertekontrolleViewSmartTypeDescriptor : System.ComponentModel.CustomTypeDescriptor {
			/// <summary>
			/// Gives data binding and grids the row's property list. Each column comes back as a
			/// typed wrapper around the descriptor the base call reports under the same name, and
			/// each wrapper carries a getter and setter delegate that read or assign that property
			/// on an AnlWertekontrolleViewSmart instance. Only the names listed below appear in the
			/// result. A property the base call reports but that is missing from the list
			/// disappears from the view. So a new column on this object needs an entry here as
			/// well.
			/// </summary>
			public override PropertyDescriptorCollection GetProperties() {
				// Used only as a lookup by name. The PropertyDescriptorCollection string indexer
				// matches names case-sensitively and returns null when no property has that name.
				// So each string below must match the base property name exactly, for example
				// "StandWjBegAhk" and not "standWjBegAhk". The wrapper is then built around
				// whatever the lookup returned.
				PropertyDescriptorCollection descriptors = base.GetProperties();
				
				// The list order becomes the order of the returned collection, because nothing
				// sorts it afterwards. The second type argument of each entry must match the
				// declared type of its property, because the lambdas assign and return it
				// directly. MdtId and WgId take int, Bereich and WjId take short, and Status,
				// KontoNr, the amounts, AhkDatum and the useful-life counts take nullable types. A
				// mismatch fails to compile instead of failing at bind time. For example, a grid
				// reading the ZugangAhk column gets back the decimal? from obj => obj.ZugangAhk,
				// which may be null.
				var modifiedDescriptors = new List<PropertyDescriptor> {
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, int>(descriptors["MdtId"], (obj, value) => obj.MdtId = value, obj => obj.MdtId),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, short>(descriptors["Bereich"], (obj, value) => obj.Bereich = value, obj => obj.Bereich),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, short>(descriptors["WjId"], (obj, value) => obj.WjId = value, obj => obj.WjId),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, int>(descriptors["WgId"], (obj, value) => obj.WgId = value, obj => obj.WgId),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, short?>(descriptors["Status"], (obj, value) => obj.Status = value, obj => obj.Status),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, int?>(descriptors["KontoNr"], (obj, value) => obj.KontoNr = value, obj => obj.KontoNr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, string>(descriptors["KBez"], (obj, value) => obj.KBez = value, obj => obj.KBez),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, string>(descriptors["InventarNr"], (obj, value) => obj.InventarNr = value, obj => obj.InventarNr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, string>(descriptors["InventarBez"], (obj, value) => obj.InventarBez = value, obj => obj.InventarBez),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, string>(descriptors["KontoNrKBez"], (obj, value) => obj.KontoNrKBez = value, obj => obj.KontoNrKBez),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["StandWjBegAhk"], (obj, value) => obj.StandWjBegAhk = value, obj => obj.StandWjBegAhk),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZugangAhk"], (obj, value) => obj.ZugangAhk = value, obj => obj.ZugangAhk),

					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["AbgangAhk"], (obj, value) => obj.AbgangAhk = value, obj => obj.AbgangAhk),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchungPlusAhk"], (obj, value) => obj.UmbuchungPlusAhk = value, obj => obj.UmbuchungPlusAhk),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchungMinusAhk"], (obj, value) => obj.UmbuchungMinusAhk = value, obj => obj.UmbuchungMinusAhk),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["KumulierteAbschr"], (obj, value) => obj.KumulierteAbschr = value, obj => obj.KumulierteAbschr), 
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZugangAbschrSumme"], (obj, value) => obj.ZugangAbschrSumme = value, obj => obj.ZugangAbschrSumme),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZuschrAhkSumme"], (obj, value) => obj.ZuschrAhkSumme = value, obj => obj.ZuschrAhkSumme),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["StandWjEndBW"], (obj, value) => obj.StandWjEndBW = value, obj => obj.StandWjEndBW),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["StandWjBegBW"], (obj, value) => obj.StandWjBegBW = value, obj => obj.StandWjBegBW),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, int?>(descriptors["FilialNr"], (obj, value) => obj.FilialNr = value, obj => obj.FilialNr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, string>(descriptors["KstNr"], (obj, value) => obj.KstNr = value, obj => obj.KstNr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, string>(descriptors["KtrNr"], (obj, value) => obj.KtrNr = value, obj => obj.KtrNr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, DateTime?>(descriptors["AhkDatum"], (obj, value) => obj.AhkDatum = value, obj => obj.AhkDatum),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, string>(descriptors["AfAArt"], (obj, value) => obj.AfAArt = value, obj => obj.AfAArt),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, int?>(descriptors["GesNd"], (obj, value) => obj.GesNd = value, obj => obj.GesNd),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, int?>(descriptors["GesRestNd"], (obj, value) => obj.GesRestNd = value, obj => obj.GesRestNd),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["AfARestProz"], (obj, value) => obj.AfARestProz = value, obj => obj.AfARestProz), 
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZuschreibungAhk"], (obj, value) => obj.ZuschreibungAhk = value, obj => obj.ZuschreibungAhk),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["StandWjEndAhk"], (obj, value) => obj.StandWjEndAhk = value, obj => obj.StandWjEndAhk),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["StandWjBegAbschr"], (obj, value) => obj.StandWjBegAbschr = value, obj => obj.StandWjBegAbschr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZugangAbschr"], (obj, value) => obj.ZugangAbschr = value, obj => obj.ZugangAbschr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZugangAbschrTeilwert"], (obj, value) => obj.ZugangAbschrTeilwert = value, obj => obj.ZugangAbschrTeilwert),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZugangAbschrSoAfa"], (obj, value) => obj.ZugangAbschrSoAfa = value, obj => obj.ZugangAbschrSoAfa),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZugangAbschrAhkAbzug"], (obj, value) => obj.ZugangAbschrAhkAbzug = value, obj => obj.ZugangAbschrAhkAbzug),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["AbgangAbschr"], (obj, value) => obj.AbgangAbschr = value, obj => obj.AbgangAbschr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchungPlusAbschr"], (obj, value) => obj.UmbuchungPlusAbschr = value, obj => obj.UmbuchungPlusAbschr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchungMinusAbschr"], (obj, value) => obj.UmbuchungMinusAbschr = value, obj => obj.UmbuchungMinusAbschr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZuschreibungAbschr"], (obj, value) => obj.ZuschreibungAbschr = value, obj => obj.ZuschreibungAbschr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["StandWjEndAbschr"], (obj, value) => obj.StandWjEndAbschr = value, obj => obj.StandWjEndAbschr),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZugangBW"], (obj, value) => obj.ZugangBW = value, obj => obj.ZugangBW),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["AbgangBW"], (obj, value) => obj.AbgangBW = value, obj => obj.AbgangBW),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchungPlusBW"], (obj, value) => obj.UmbuchungPlusBW = value, obj => obj.UmbuchungPlusBW),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchungMinusBW"], (obj, value) => obj.UmbuchungMinusBW = value, obj => obj.UmbuchungMinusBW),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["AbschreibungBW"], (obj, value) => obj.AbschreibungBW = value, obj => obj.AbschreibungBW),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["AbschreibungBWTeilwert"], (obj, value) => obj.AbschreibungBWTeilwert = value, obj => obj.AbschreibungBWTeilwert),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["AbschreibungBWSoAfa"], (obj, value) => obj.AbschreibungBWSoAfa = value, obj => obj.AbschreibungBWSoAfa),

					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZuschreibungBW"], (obj, value) => obj.ZuschreibungBW = value, obj => obj.ZuschreibungBW),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["StandWjBegSoPo"], (obj, value) => obj.StandWjBegSoPo = value, obj => obj.StandWjBegSoPo),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZugangSoPo"], (obj, value) => obj.ZugangSoPo = value, obj => obj.ZugangSoPo),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["AbgangSoPo"], (obj, value) => obj.AbgangSoPo = value, obj => obj.AbgangSoPo),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchungPlusSoPo"], (obj, value) => obj.UmbuchungPlusSoPo = value, obj => obj.UmbuchungPlusSoPo),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchungMinusSoPo"], (obj, value) => obj.UmbuchungMinusSoPo = value, obj => obj.UmbuchungMinusSoPo),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["AbschreibungSoPoAufl"], (obj, value) => obj.AbschreibungSoPoAufl = value, obj => obj.AbschreibungSoPoAufl),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["ZuschreibungSoPo"], (obj, value) => obj.ZuschreibungSoPo = value, obj => obj.ZuschreibungSoPo),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["StandWjEndSoPo"], (obj, value) => obj.StandWjEndSoPo = value, obj => obj.StandWjEndSoPo),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchKontoPlusAhk"], (obj, value) => obj.UmbuchKontoPlusAhk = value, obj => obj.UmbuchKontoPlusAhk),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchKontoMinusAhk"], (obj, value) => obj.UmbuchKontoMinusAhk = value, obj => obj.UmbuchKontoMinusAhk),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchKontoPlusBW"], (obj, value) => obj.UmbuchKontoPlusBW = value, obj => obj.UmbuchKontoPlusBW),
					
					new SmartObjectPropertyDescriptor<AnlWertekontrolleViewSmart, decimal?>(descriptors["UmbuchKontoMinusBW"], (obj, value) => obj.UmbuchKontoMinusBW = value, obj => obj.UmbuchKontoMinusBW)
				};
				
				// ToArray copies the list into the array that the collection is built from.
				// Passing true makes the collection read-only, so a caller that tries to add or
				// remove descriptors gets a NotSupportedException instead of altering the view.
				// Nothing is cached. Every call to GetProperties runs the base lookup again and
				// builds a fresh set of wrappers and delegates.
				return new PropertyDescriptorCollection(modifiedDescriptors.ToArray(), true);
			}
		}
		#endregion
	}
	
#endregion
}
