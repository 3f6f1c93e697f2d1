/*
 * Three mask modes numbered 0 to 2, with Normal as 0.
 */
namespace Lorrotor
{
    public enum LorrotorImagingMask
    {
        LorrotorImagingMaskOverlay = 2,
        LorrotorImagingMaskInvert = 1,
        LorrotorImagingMaskNormal = 0
    };
}
