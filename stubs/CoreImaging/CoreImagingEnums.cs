// Stand-in for the native imaging engine: its core enums. The wrapper (src/) casts each public
// enum to its core enum by number, so every core enum mirrors its public enum's numbers; the
// names the wrapper uses are aliases on those numbers.
namespace Lorrotor
{
    public enum CoreImagingChannel
    {
        Red = 1,
        Green = 2,
        Blue = 4,
        All = 7,
        CIMGCH_ALL = 7,
        Color = 7,
        Gray = 16,
        Alpha = 32
    }

    public enum CoreImagingPen
    {
        Default = 0,
        Solid = 1,
        CIMGPN_SOLID = 1,
        Dash = 2,
        Dot = 3,
        DashDot = 4,
        DashDotDot = 5
    }

    public enum CoreImagingState
    {
        Default = -1,
        Unchanged = -1,
        CIMGS_NOTCHANGE = -1,
        False = 0,
        True = 1
    }

    public enum CoreImagingFormat
    {
        Default = 0,
        Bitmap = 1,
        JPEG = 2,
        PNG = 3,
        GIF = 4,
        TIFF = 5,
        HDR = 6,
        Icon = 7,
        Photoshop = 8,
        JNG = 9,
        KOALA = 10,
        IFF = 11,
        MNG = 12,
        PBM = 13,
        PBMRAW = 14,
        PCD = 15,
        PCX = 16,
        PGM = 17,
        PGMRAW = 18,
        PPM = 19,
        PPMRAW = 20,
        RAS = 21,
        TARGA = 22,
        WBMP = 23,
        CUT = 24,
        XBM = 25,
        XPM = 26,
        DDS = 27,
        FAXG3 = 28,
        SGI = 29
    }

    public enum CoreImagingAlignment
    {
        Default = 0,
        Left = 1,
        Center = 2,
        Right = 3
    }

    public enum CoreImagingVideo
    {
        Grid = 0,
        Stripes = 1,
        Diagonal = 2,
        Dots = 3
    }

    public enum CoreImagingColorType
    {
        Normal = 0,
        Gray = 1,
        Black = 2
    }

    public enum CoreImagingTone
    {
        Shadows = 0,
        Midtones = 1,
        Highlights = 2
    }

    public enum CoreImagingGradient
    {
        Horizontal = 0,
        Vertical = 1,
        DiagonalForward = 2,
        DiagonalBackward = 3
    }

    public enum CoreImagingCap
    {
        Default = 0,
        None = 1,
        CIMGCP_ARROW = 2,
        Circle = 3,
        Diamond = 4,
        Square = 5,
        Point = 6,
        CIMGCP_ROUND = 7,
        Triangle = 8
    }

    public enum CoreImagingAnchor
    {
        CoreImagingAnchorCenter = 0,
        TopLeft = 1,
        TopCenter = 2,
        TopRight = 3,
        MiddleLeft = 4,
        MiddleRight = 5,
        BottomLeft = 6,
        BottomCenter = 7,
        BottomRight = 8
    }

    public enum CoreImagingThumbnail
    {
        CoreImagingThumbnailDefault = 0,
        Skew3D = 1,
        Mirror = 2,
        Mirror3D = 3
    }

    public enum CoreImagingResample
    {
        CoreImagingResampleBicubic = 0,
        BicubicSmoother = 1,
        BicubicSharper = 2,
        Bilinear = 3,
        NearestNeighbor = 4
    }

    public enum CoreImagingRotation
    {
        Fit = 0,
        Resize = 1,
        Expand = 2,
        Crop = 3,
        Mask = 4
    }

    public enum CoreImagingOffset
    {
        Wrap = 0,
        Background = 1,
        RepeatEdge = 2
    }

    public enum CoreImagingMask
    {
        Normal = 0,
        Invert = 1,
        Overlay = 2
    }

    public enum CoreImagingFill
    {
        Over = 0,
        Toward = 1
    }

    public enum CoreImagingOrientation
    {
        TopBottom = 0,
        BottomTop = 1,
        LeftRight = 2,
        RightLeft = 3
    }
}
