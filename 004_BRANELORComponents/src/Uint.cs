/*
 * Wraps uint.TryParse; negative or overflowing text returns false and sets result to zero.
 */
namespace BRANELOR.Components
{
    class Uint
    {
        public static bool TryParse(string value, out uint result)
        {
            return uint.TryParse(value, out result);
        }
    }
}
