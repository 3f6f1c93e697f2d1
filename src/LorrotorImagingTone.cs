/*
 * Three tone ranges numbered 0 to 2, with Shadows as 0.
 */
namespace Lorrotor
{
    public enum LorrotorImagingTone
    {
        LorrotorImagingToneHighlights = 2,
        LorrotorImagingToneMidtones = 1,
        LorrotorImagingToneShadows = 0
    };
}
