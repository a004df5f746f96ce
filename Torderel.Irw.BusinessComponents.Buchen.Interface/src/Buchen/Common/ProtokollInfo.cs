/*
 * Holds a ComplProtokollObject and a processing flag string for a protocol, and Clone returns a
 * new instance carrying both values.
 */
using System;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common
{
	#region ProtokollInfo

	public class ProtokollInfo : ICloneable
	{
		// membervariables
		private ComplProtokollObject complProtokollObject;
		private string verarbKennzeichen;

		#region properties

		public ComplProtokollObject ComplProtokollObject
		{
			get { return this.complProtokollObject; }
			set { this.complProtokollObject = value; }
		}

		public string VerarbKennzeichen
		{
			get { return verarbKennzeichen; }
			set { verarbKennzeichen = value; }
		}
		#endregion properties

		#region ICloneable

		/// <summary>
		/// Builds the copy by writing the private fields of the new instance directly rather than
		/// going through the properties.
		/// </summary>
		public object Clone()
		{
			ProtokollInfo protokollInfo = new ProtokollInfo();

			protokollInfo.complProtokollObject = this.complProtokollObject;
			// The null check keeps Clone from being called on a null string, so a missing flag
			// stays null in the copy.
			protokollInfo.verarbKennzeichen = this.verarbKennzeichen == null ? null : (this.verarbKennzeichen.Clone() as string);

			return protokollInfo;
		}
		#endregion ICloneable
	}

	#endregion ProtokollInfo
}
