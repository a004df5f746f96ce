/*
 * Shows zero payment amounts in a data object list as blank. AttachConverterToList registers this
 * converter with CanConvert as its filter, and CanConvert accepts only the five named amount
 * properties and only while the converter is enabled. Enable and Disable switch the flag that
 * CanConvert reads. Conversion runs only from value to display form; CanConvertFrom refuses every
 * source type, so the converter never parses input back.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Globalization;
  using Torderel.Framework.Data;
  using Torderel.Framework.Data.Daly;
  using Torderel.Framework.Data.Daly.DataObjects;
  using Torderel.Framework.Dataelements;
  using Torderel.Framework.PresentationModel;
  using Torderel.Irw.Kernel;

  using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
  using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
  using Torderel.Irw.BusinessComponents.Common.Common.Interface;

  /// <summary>
  /// OposZahlungenTypeConverter
  /// </summary>
  [SuppressMessage("Microsoft.MSInternal", "CA903:InternalNamespaceShouldNotContainPublicTypes", Justification = "APP reference")]
  public class OposZahlungenTypeConverter : TypeConverterBase
  {
    #region Fields
    /// <summary>
    /// Von außen ermöglichen, dass der Typumwandler deaktiviert wird.
    /// </summary>
    private bool enabled = true;
    #endregion

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="OposZahlungenTypeConverter"/> class.
    /// </summary>
    public OposZahlungenTypeConverter()
    {
    }

    #endregion

    #region public Methods

    /// <summary>
    /// Enable typeconverter
    /// </summary>
    public void Enable()
    {
      this.enabled = true;
    }

    /// <summary>
    /// Disable typeconverter
    /// </summary>
    public void Disable()
    {
      this.enabled = false;
    }

    /// <summary>
    /// Attaches the converter to list.
    /// </summary>
    /// <param name="list">The list.</param>
    public void AttachConverterToList(DataObjectList list)
    {
      // Passes CanConvert as a delegate bound to this instance, so it reads the current enabled
      // flag each time it is called.
      AttachConverterToList(list, this, this.CanConvert);
    }

    /// <summary>
    /// Prüft, welche Properties die gewünschten sind.
    /// </summary>
    /// <param name="propertyDescriptor">The Property Descriptor.</param>
    /// <returns>true if this is a property to be handled; otherwise false.</returns>
    private bool CanConvert(PropertyDescriptor propertyDescriptor)
    {
      // Names are compared exactly and case-sensitively; any other property, and every property
      // while disabled, is rejected.
      return this.enabled &&
        (
        (propertyDescriptor.Name == "GebRechnungen") ||
        (propertyDescriptor.Name == "Restzahlbetrag") ||
        (propertyDescriptor.Name == "SelRechnungen") ||
        (propertyDescriptor.Name == "ZahlbetragAnteilig") ||
        (propertyDescriptor.Name == "ZahlbetragGesamt"));
    }

    /// <summary>
    /// ConvertFrom effektiv auf nicht ermöglichen.
    /// </summary>
    /// <param name="context">Format or the type conversion.</param>
    /// <param name="sourceType">TThe type from which the value should be converted.</param>
    /// <returns>
    /// Returns always false
    /// </returns>
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      // Always false, so a value shown blank is never turned back into zero by this converter.
      return false;
    }

    /// <summary>
    /// ConvertTo effektiv auf nur bestimmte Attributnamen ermöglichen.
    /// </summary>
    /// <param name="context">Format or the type conversion.</param>
    /// <param name="destinationType">The type to which the value should be converted to.</param>
    /// <returns>
    /// Returns true if the value can be converted; otherwise false.
    /// </returns>
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      // With a context, the answer depends only on the property and the enabled flag, not on
      // destinationType; without a context, the base class decides.
      if (context != null)
      {
        return this.CanConvert(context.PropertyDescriptor);
      }

      return base.CanConvertTo(context, destinationType);
    }

    /// <summary>
    /// Converts the given value object to the specified type, using the specified context and culture information.
    /// </summary>
    /// <param name="context">Format or the type conversion.</param>
    /// <param name="culture">Culture information</param>
    /// <param name="value">Value to be converted.</param>
    /// <param name="destinationType">The type to convert the value to.</param>
    /// <returns>
    /// An <see cref="T:System.Object"></see> that represents the converted value.
    /// </returns>
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (context != null)
      {
        PropertyDescriptor pd = context.PropertyDescriptor;

        if (pd != null)
        {
          // The enabled flag is not read here; the property name alone decides.
          switch (pd.Name)
          {
            case "GebRechnungen":
            case "Restzahlbetrag":
            case "SelRechnungen":
            case "ZahlbetragAnteilig":
            case "ZahlbetragGesamt":
              // Any decimal equal to zero, such as 0m or 0.00m, becomes an empty string. Null,
              // non-decimal values and non-zero amounts go to the base conversion.
              if (value is decimal && (decimal)value == 0)
              {
                return "";
              }

              break;
          }
        }
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }

    #endregion
  }
}
