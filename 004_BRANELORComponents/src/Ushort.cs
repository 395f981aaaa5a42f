/*
 * Wraps ushort.TryParse; text outside 0 to 65535 returns false and sets result to zero.
 */
namespace BRANELOR.Components
{
    class Ushort
    {
        public static bool TryParse(string value, out ushort result)
        {
            return ushort.TryParse(value, out result);
        }
    }
}
