// Stand-in for the service overview's parameters.

namespace Torderel.Irw.BusinessComponents.Common.Senden.Interface
{
    public interface ILeistungsUebersichtParams : ILueBaseParams
    {
        bool InitIrwDbWithYear { get; set; }

        UseCase UseCase { get; set; }

        int WjBegin { get; set; }

        int WjEnd { get; set; }

        int Client { get; set; }

        int Consult { get; set; }
    }
}
