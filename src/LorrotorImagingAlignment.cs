/*
 * Four alignment choices numbered 0 to 3, with Default as 0.
 */
namespace Lorrotor
{
    public enum LorrotorImagingAlignment
    {
        LorrotorImagingAlignmentRight = 3,
        LorrotorImagingAlignmentCenter = 2,
        LorrotorImagingAlignmentLeft = 1,
        LorrotorImagingAlignmentDefault = 0
    };
}
