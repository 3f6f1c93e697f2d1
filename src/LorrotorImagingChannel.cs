/*
 * Red, Green and Blue are bits 1, 2 and 4, and RGB is their OR, 7. No member is 0.
 */
namespace Lorrotor
{
    public enum LorrotorImagingChannel
    {
        LorrotorImagingChannelAlpha = 32,
        LorrotorImagingChannelGray = 16,
        LorrotorImagingChannelBlue = 4,
        LorrotorImagingChannelGreen = 2,
        LorrotorImagingChannelRed = 1,
        LorrotorImagingChannelRGB = 7
    };
}
