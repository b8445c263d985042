/*
 * Declares the VideoFormat enumeration, which has no members.
 */
namespace Lib.AVFormat
{
    public enum VideoFormat
    {
    }
}
