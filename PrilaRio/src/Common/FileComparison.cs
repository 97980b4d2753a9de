/*
 * Possible outcomes of comparing two files, including failure cases.
 */
namespace PrilaRio.Common
{
    public enum FileComparison { Same, Newer, Older, Error, File1DoesNotExist, File2DoesNotExist };
}
