/*
 * Declares attribute conversion. Import takes a TransferStapel and returns one. Export reads
 * attributes either by batch and document id or by ZiConverterJoinParams. IsConvertable tests an
 * attribute name without a Context.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contract interface for the ZuschlagsConverter.
	/// </summary>
	public interface IZiConverterService
	{
		ServiceResultValueErrorContainerBase<TransferStapel> Import(Context context, TransferStapel transferStapel);

		ServiceResultValueErrorContainerBase<IZusatzattributOhneTypList> Export
			(Context context, int stapelidentifikator, int belegidentifikator);

		ServiceResultValueErrorContainerBase<IZusatzattributOhneTypList> Export
			(Context context, ZiConverterJoinParams param);

		ServiceResultValueBase<bool> IsConvertable(string zusatzattributName);
	}
}
