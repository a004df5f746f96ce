// Stands in for the interface ISettings of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.SettingsModel
{
    public interface ISettings
    {
    }
}
