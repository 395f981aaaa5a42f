/*
 * Declares a public class with no fields, properties or methods.
 */
namespace BRANELOR.Components.CEPortability
{
    public class ConverterExtensions
    {
    }
}
