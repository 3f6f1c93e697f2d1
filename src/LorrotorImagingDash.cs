/*
 * Three dash styles numbered 0 to 2, with Default as 0.
 */
namespace Lorrotor
{
    public enum LorrotorImagingDash
    {
        LorrotorImagingDashRound = 2,
        LorrotorImagingDashFlat = 1,
        LorrotorImagingDashDefault = 0
    };
}
