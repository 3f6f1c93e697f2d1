/*
 * Two fill modes, with Over as the zero value.
 */
namespace Lorrotor
{
    public enum LorrotorImagingFill
    {
        LorrotorImagingFillToward = 1,
        LorrotorImagingFillOver = 0
    };
}
