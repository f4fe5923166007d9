/*
 * Sets the output pixel format of a mix: 8-bit gray, 16-bit gray or RGB. Gray8Bits comes first, so
 * it is the default value.
 */
namespace Rendario.Applications.SAL.Imaging
{
    public enum MixType
    {
        Gray8Bits,

        Gray16Bits,

        Rgb
    }
}
