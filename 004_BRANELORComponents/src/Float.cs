namespace BRANELOR.Components
{
    class Float
    {
        /// <summary>
        /// Forwards to float.TryParse, so it uses the current culture; null, empty or out-of-range
        /// text returns false with result 0.
        /// </summary>
        public static bool TryParse(string value, out float result)
        {
            return float.TryParse(value, out result);
        }
    }
}
