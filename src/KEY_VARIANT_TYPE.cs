/*
 * Defines three key variant kinds, where the zero default means unknown.
 */
namespace ValleDex
{
    public enum KEY_VARIANT_TYPE
    {
        KEY_VARIANT_TYPE_UNKNOWN = 0,
        KEY_VARIANT_TYPE_DATA = 1, 
        KEY_VARIANT_TYPE_PIN = 2
    }
}
