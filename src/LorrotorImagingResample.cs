/*
 * Five resampling modes numbered 0 to 4. Bicubic is 0, and Thumbnail uses it when none is given.
 */
namespace Lorrotor
{
    public enum LorrotorImagingResample
    {
        LorrotorImagingResampleNearestNeighbor = 4,
        LorrotorImagingResampleBilinear = 3,
        LorrotorImagingResampleBicubicSharper = 2,
        LorrotorImagingResampleBicubicSmoother = 1,
        LorrotorImagingResampleBicubic = 0
    };
}
