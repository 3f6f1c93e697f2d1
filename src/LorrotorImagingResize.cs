/*
 * Three resize modes numbered 0 to 2, with Exact as 0.
 */
namespace Lorrotor
{
    public enum LorrotorImagingResize
    {
        LorrotorImagingResizeZoom = 2,
        LorrotorImagingResizeFit = 1,
        LorrotorImagingResizeExact = 0
    };
}
