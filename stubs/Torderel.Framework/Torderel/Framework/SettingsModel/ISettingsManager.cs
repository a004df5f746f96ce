// Stands in for the interface ISettingsManager of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.SettingsModel
{
    public interface ISettingsManager
    {
        dynamic ActiveSettingsContextKey { get; set; }
        dynamic ReadSettings<T>(dynamic a1, dynamic a2, dynamic a3, dynamic a4);
        dynamic WriteSettings(dynamic a1, dynamic a2, dynamic a3);
        dynamic AddNewSettingsContext(params object[] args);
        dynamic ReadSettings(params object[] args);
        void RemoveSettingsContext(string name);
        System.Collections.Generic.IEnumerable<ISettingsContext> SettingsContexts { get; }
    }
}
