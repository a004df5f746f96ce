// Stand-in for the framework's generic event data.
using System;

namespace Torderel.Framework.EventModel
{
    public class DataEventArgs<TData> : EventArgs
    {
        public DataEventArgs(TData data)
        {
            Data = data;
        }

        public TData Data { get; private set; }

        public override string ToString()
        {
            return Data == null ? base.ToString() : Data.ToString();
        }
    }
}
