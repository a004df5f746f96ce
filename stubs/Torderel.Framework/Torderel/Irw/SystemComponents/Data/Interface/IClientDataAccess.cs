// Part of the host stand-in's data layer: client data that a stand-in keeps outside the database (the Sdd
// client of SddClient.xml). Where one is registered, the data access service reads and writes the lists it
// holds there, and its transaction number is the client data's.
using System;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IClientDataAccess
    {
        /// <summary>Whether the list type is one of the client data's lists.</summary>
        bool Holds(Type listType);

        /// <summary>All rows of the list type for the context's client.</summary>
        object ReadAll(Context context, Type listType);

        /// <summary>Stores the list's changes and accepts them; false when the list is not one of the client data's.</summary>
        bool Write(Context context, object list);

        long TransactionNumber { get; }
    }
}
