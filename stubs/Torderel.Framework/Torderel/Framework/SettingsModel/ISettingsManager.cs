// Stands in for the interface ISettingsManager of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.SettingsModel
{
    public interface ISettingsManager
    {
    }
}
