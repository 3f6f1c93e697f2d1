/*
 * Six pen styles numbered 0 to 5 without gaps, with Default as 0.
 */
namespace Lorrotor
{
    public enum LorrotorImagingPen
    {
        LorrotorImagingPenDashDotDot = 5,
        LorrotorImagingPenDashDot = 4,
        LorrotorImagingPenDot = 3,
        LorrotorImagingPenDash = 2,
        LorrotorImagingPenSolid = 1,
        LorrotorImagingPenDefault = 0
    };
}
