/*
 * Four orientations numbered 0 to 3, with TopBottom as the zero value.
 */
namespace Lorrotor
{
    public enum LorrotorImagingOrientation
    {
        LorrotorImagingOrientationRightLeft = 3,
        LorrotorImagingOrientationLeftRight = 2,
        LorrotorImagingOrientationBottomTop = 1,
        LorrotorImagingOrientationTopBottom = 0
    };
}
