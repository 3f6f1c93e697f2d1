/*
 * Nine line cap styles numbered 0 to 8 without gaps, so default(LorrotorImagingCap) is Default.
 */
namespace Lorrotor
{
    public enum LorrotorImagingCap
    {
        LorrotorImagingCapTriangle = 8,
        LorrotorImagingCapRound = 7,
        LorrotorImagingCapPoint = 6,
        LorrotorImagingCapSquare = 5,
        LorrotorImagingCapDiamond = 4,
        LorrotorImagingCapCircle = 3,
        LorrotorImagingCapArrow = 2,
        LorrotorImagingCapNone = 1,
        LorrotorImagingCapDefault = 0
    };
}
