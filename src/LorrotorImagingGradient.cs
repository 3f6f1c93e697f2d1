/*
 * Four gradient directions numbered 0 to 3, with Horizontal as the zero value.
 */
namespace Lorrotor
{
    public enum LorrotorImagingGradient
    {
        LorrotorImagingGradientDiagonalBackward = 3,
        LorrotorImagingGradientDiagonalForward = 2,
        LorrotorImagingGradientVertical = 1,
        LorrotorImagingGradientHorizontal = 0
    };
}
