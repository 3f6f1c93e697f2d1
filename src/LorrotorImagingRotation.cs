/*
 * Five rotation modes numbered 0 to 4. Rotate passes the chosen value to the engine by number.
 */
namespace Lorrotor
{
    public enum LorrotorImagingRotation
    {
        LorrotorImagingRotationMask = 4,
        LorrotorImagingRotationCrop = 3,
        LorrotorImagingRotationExpand = 2,
        LorrotorImagingRotationResize = 1,
        LorrotorImagingRotationFit = 0
    };
}
