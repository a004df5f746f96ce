/*
 * The value of CheckService.CheckBelege: the batch that went in and the batch the checks gave back.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	public class Checkergebnis
	{
		public TransferStapel InpTransferStapel { get; set; }

		public TransferStapel OutTransferStapel { get; set; }
	}
}
