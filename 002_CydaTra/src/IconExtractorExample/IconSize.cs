/*
 * Declares two icon sizes: Small, with value 0, and Large, with value 1.
 */
namespace IconExtractorExample
{
    public enum IconSize { Small, Large };
}
