/*
 * Wraps int.TryParse and adds an overload that only checks whether the text parses.
 */
namespace BRANELOR.Components
{
    class Int
    {
        public static bool TryParse(string value, out int result)
        {
            return int.TryParse(value, out result);
        }

        public static bool TryParse(string value)
        {
            // The initial value is overwritten, and the number is discarded.
            int result = 0;
            return TryParse(value, out result);
        }
    }
}
