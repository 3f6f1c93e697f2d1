/*
 * Default is -1, so default(LorrotorImagingState) is False rather than Default.
 */
namespace Lorrotor
{
    public enum LorrotorImagingState
    {
        LorrotorImagingStateTrue = 1,
        LorrotorImagingStateFalse = 0,
        LorrotorImagingStateDefault = -1
    };
}
