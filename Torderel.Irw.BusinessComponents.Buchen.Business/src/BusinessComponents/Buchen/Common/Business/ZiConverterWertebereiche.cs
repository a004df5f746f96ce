/*
 * Translates Zahlweise codes between internal short values and their short display texts, using
 * the values of one single-value enumeration data element. The values are read once, in the
 * constructor; after that, both directions look them up in a dictionary keyed by the internal
 * value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Torderel.Framework.Dataelements;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;


namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
  class ZiConverterWertebereiche
  {
    private Dictionary<short, string> deZahlweiseDict = new Dictionary<short, string>();

    public ZiConverterWertebereiche(IMetaDataService metaDataService)
    {
      ISingleValueEnumerationDataelement dataelement = metaDataService.GetDataelement<ISingleValueEnumerationDataelement>(2630);

      if (dataelement != null)
      {
        // The dictionary is created only when the element exists and has at least one value;
        // otherwise the field keeps its initial empty dictionary.
        if (dataelement.SingleValues != null && dataelement.SingleValues.Count > 0)
        {
          deZahlweiseDict = new Dictionary<short, string>();
          foreach (ISingleValue x in dataelement.SingleValues)
          {
            // The internal value is converted with the invariant culture, so "3" becomes 3
            // whatever the server locale. Dictionary.Add throws if two values convert to the same
            // code.
            deZahlweiseDict.Add(Convert.ToInt16(x.InternalValue, CultureInfo.InvariantCulture), x.ShortMeaningValue);
          }
        }
      }
    }

    internal string ZahlweiseToOberflaeche(short zahlweiseNum)
    {
      string zahlweiseStr;

      // A code with no entry yields null rather than an exception.
      if (deZahlweiseDict.TryGetValue(zahlweiseNum, out zahlweiseStr))
      {
        return zahlweiseStr;
      }

      return null;
    }

    /// <summary>
    /// Searches the values linearly with case-sensitive equality. The first matching entry wins,
    /// and -1 is returned when no text matches.
    /// </summary>
    internal short ZahlweiseToIntern(string zahlweiseStr)
    {
      short zahlweiseNum = -1;

      foreach (KeyValuePair<short, string> zahlweiseKvp in deZahlweiseDict)
      {
        if (zahlweiseStr.Equals(zahlweiseKvp.Value))
        {
          zahlweiseNum = zahlweiseKvp.Key;
          break;
        }
      }

      return zahlweiseNum;
    }
  }
}
