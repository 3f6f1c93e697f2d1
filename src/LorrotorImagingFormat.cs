/*
 * Image file formats numbered 0 to 29 without gaps, thirty members in all. Unknown is 0, so an
 * unset LorrotorImagingFormat field reads as Unknown.
 */
namespace Lorrotor
{
    public enum LorrotorImagingFormat
    {
        LorrotorImagingFormatSGI = 29,
        LorrotorImagingFormatFAXG3 = 28,
        LorrotorImagingFormatDDS = 27,
        LorrotorImagingFormatXPM = 26,
        LorrotorImagingFormatXBM = 25,
        LorrotorImagingFormatCUT = 24,
        LorrotorImagingFormatWBMP = 23,
        LorrotorImagingFormatTARGA = 22,
        LorrotorImagingFormatRAS = 21,
        LorrotorImagingFormatPPMRAW = 20,
        LorrotorImagingFormatPPM = 19,
        LorrotorImagingFormatPGMRAW = 18,
        LorrotorImagingFormatPGM = 17,
        LorrotorImagingFormatPCX = 16,
        LorrotorImagingFormatPCD = 15,
        /// <summary>
        /// Each RAW variant is one above its plain form: PBM is 13 and PBMRAW 14, PGM is 17 and
        /// PGMRAW 18, PPM is 19 and PPMRAW 20.
        /// </summary>
        LorrotorImagingFormatPBMRAW = 14,
        LorrotorImagingFormatPBM = 13,
        LorrotorImagingFormatMNG = 12,
        LorrotorImagingFormatIFF = 11,
        LorrotorImagingFormatKOALA = 10,
        LorrotorImagingFormatJNG = 9,
        LorrotorImagingFormatPhotoshop = 8,
        LorrotorImagingFormatIcon = 7,
        LorrotorImagingFormatHDR = 6,
        LorrotorImagingFormatTIFF = 5,
        LorrotorImagingFormatGIF = 4,
        LorrotorImagingFormatPNG = 3,
        LorrotorImagingFormatJPEG = 2,
        LorrotorImagingFormatBitmap = 1,
        LorrotorImagingFormatUnknown = 0
    };
}
