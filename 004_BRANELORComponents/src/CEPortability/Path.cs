/*
 * Joins any number of path segments by folding System.IO.Path.Combine left to right, starting from
 * path1.
 */
using System.Linq;

namespace BRANELOR.Components.CEPortability
{
    public class Path
    {
        public static string Combine(string path1, params string[] paths)
        {
            return paths.Aggregate(path1, System.IO.Path.Combine);
        }
    }
}
