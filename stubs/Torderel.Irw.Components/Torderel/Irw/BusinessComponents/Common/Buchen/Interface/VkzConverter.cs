// Stands in for the static class VkzConverter of the product outside the repository: a processing code (Vkz) in its
// three-character form, as part 002's Conversion.ConvertFrom writes it (the number offset by 5*36*36 in the low three
// base-36 digits A-Z, 0-9: 0 is "FAA", 1 "FAB", 36 "FBA"); the area does not change it.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class VkzConverter
    {
        private const string Ziffern = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        public static string ConvertFrom(short vkz, short bereichsId)
        {
            int i = vkz + 5 * 36 * 36;
            return new string(new[] { Ziffern[(i / 36 / 36) % 36], Ziffern[(i / 36) % 36], Ziffern[i % 36] });
        }
    }
}
