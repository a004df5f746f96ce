// Stand-in for the kernel's refresh information: whether a service call changed data that open
// views show; results of several calls are merged with Add.
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class RefreshInfo
    {
        public bool HasChanges { get; set; }

        public int MdtId { get; set; }

        public int WjBegin { get; set; }

        public void Add(RefreshInfo other)
        {
            if (other == null)
            {
                return;
            }
            if (other.HasChanges)
            {
                HasChanges = true;
                MdtId = other.MdtId;
                WjBegin = other.WjBegin;
            }
        }
    }
}
