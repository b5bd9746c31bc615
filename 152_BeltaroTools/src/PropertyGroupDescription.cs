/*
 * Groups items in a collection view by the value of one named public property, read through
 * reflection on each item's runtime type.
 */
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Animation;

namespace Beltaro.Tools
{
  public class PropertyGroupDescription : GroupDescription
  {
    public string PropertyName { get; private set; }

    public PropertyGroupDescription(string propertyName)
    {
      PropertyName = propertyName;
    }

    public override object GroupNameFromItem(object item, int level, CultureInfo culture)
    {
      var pi = item.GetType().GetProperty(PropertyName);
      if (pi != null)
      {
        return pi.GetValue(item, null);
      }

      // An item whose type lacks the property falls into the null group rather than raising an
      // error.
      return null;
    }
  }

}
