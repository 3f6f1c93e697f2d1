/*
 * Four thumbnail effects numbered 0 to 3. Default is 0, and Thumbnail uses it when none is given.
 */
namespace Lorrotor
{
    public enum LorrotorImagingThumbnail
    {
        LorrotorImagingThumbnailMirror3D = 3,
        LorrotorImagingThumbnailMirror = 2,
        LorrotorImagingThumbnailSkew3D = 1,
        LorrotorImagingThumbnailDefault = 0
    };
}
