// Stand-in for the framework's designer component that holds a view's display informations
// (e.g. a WindowSmartPartInfo) and hands out the one of a requested type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Torderel.Framework.PresentationModel.SmartParts
{
    public class SmartPartInfoProvider : Component, ISmartPartInfoProvider
    {
        private readonly List<ISmartPartInfo> items = new List<ISmartPartInfo>();

        public SmartPartInfoProvider() { }

        public SmartPartInfoProvider(IContainer container)
        {
            container.Add(this);
        }

        public List<ISmartPartInfo> Items
        {
            get { return items; }
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return items.FirstOrDefault(smartPartInfoType.IsInstanceOfType);
        }
    }
}
