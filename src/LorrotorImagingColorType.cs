/*
 * Three color types numbered 0 to 2, with White as 0.
 */
namespace Lorrotor
{
    public enum LorrotorImagingColorType
    {
        LorrotorImagingColorTypeBlack = 2,
        LorrotorImagingColorTypeGray = 1,
        LorrotorImagingColorTypeWhite = 0
    };
}
