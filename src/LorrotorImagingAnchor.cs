/*
 * Nine anchor positions numbered 0 to 8. Center takes 0, which is also the anchor Shrink uses when
 * none is given.
 */
namespace Lorrotor
{
    public enum LorrotorImagingAnchor
    {
        LorrotorImagingAnchorBottomRight = 8,
        LorrotorImagingAnchorBottomCenter = 7,
        LorrotorImagingAnchorBottomLeft = 6,
        LorrotorImagingAnchorMiddleRight = 5,
        LorrotorImagingAnchorMiddleLeft = 4,
        LorrotorImagingAnchorTopRight = 3,
        LorrotorImagingAnchorTopCenter = 2,
        LorrotorImagingAnchorTopLeft = 1,
        LorrotorImagingAnchorCenter = 0
    };
}
