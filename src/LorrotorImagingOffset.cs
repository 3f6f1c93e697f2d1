/*
 * Three offset modes numbered 0 to 2, with Wrap as 0.
 */
namespace Lorrotor
{
    public enum LorrotorImagingOffset
    {
        LorrotorImagingOffsetRepeatEdge = 2,
        LorrotorImagingOffsetBackground = 1,
        LorrotorImagingOffsetWrap = 0
    };
}
