/*
 * The trace opcodes of the Anlag business objects: one static readonly OPCode per traced class, handed to
 * TraceScope together with the operation's name. All come from Create, which fixes the domain, product and
 * component of this module; the module number tells the classes apart.
 */
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
	internal sealed class TracingOpcodes
	{
		private const int Product = 5;
		private const int Component = 7;

		private TracingOpcodes() { }

		public static readonly OPCode CInventar = Create(1);
		public static readonly OPCode CInventarDienste = Create(2);
		public static readonly OPCode CInventarDialoge = Create(3);
		public static readonly OPCode CBewegungen = Create(4);
		public static readonly OPCode CKostenstelle = Create(5);
		public static readonly OPCode CMdtEinstellungen = Create(6);
		public static readonly OPCode CAhkAbzuege = Create(7);
		public static readonly OPCode CFoerderungen = Create(8);
		public static readonly OPCode CUmsatzsteuer = Create(9);
		public static readonly OPCode CPauschAfaVert = Create(10);

		private static OPCode Create(int module)
		{
			return new OPCode(OPDomain.Business, Product, Component, module, 1, default(OPCodeTags));
		}
	}
}
