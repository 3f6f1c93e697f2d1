/*
 * Four video patterns numbered 0 to 3, with Grid as 0.
 */
namespace Lorrotor
{
    public enum LorrotorImagingVideo
    {
        LorrotorImagingVideoDots = 3,
        LorrotorImagingVideoDiagonal = 2,
        LorrotorImagingVideoStripes = 1,
        LorrotorImagingVideoGrid = 0
    };
}
