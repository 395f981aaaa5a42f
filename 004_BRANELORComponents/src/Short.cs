/*
 * Wraps Int16.TryParse, which returns false and zero on unparsable or out-of-range input instead
 * of throwing.
 */
using System;

namespace BRANELOR.Components
{
  internal class Short
  {
    public static bool TryParse(string value, out Int16 result)
    {
      return Int16.TryParse(value, out result);
    }
  }
}
