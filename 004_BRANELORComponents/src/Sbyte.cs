/*
 * Passes value straight to sbyte.TryParse and returns its success flag and result.
 */
namespace BRANELOR.Components
{
    class Sbyte
    {
        public static bool TryParse(string value, out sbyte result)
        {
            return sbyte.TryParse(value, out result);
        }
    }
}
