/*
 * Exposes image filters, font settings, histogram queries and drawing, and license details of a
 * LorrotorImaging instance as thin members that forward to CoreImaging* calls. Every method and
 * property passes the m_pCoreImaging field as the first argument, so all of them act on whatever
 * state sits behind that one field, and no member keeps state of its own. Most operations come as
 * overload ladders: each shorter overload fills fixed values into the trailing parameters and
 * calls the same CoreImaging function as the longest overload. Public enum types are turned into
 * CoreImaging enum types by plain casts, and text results returned as pointers are copied into
 * managed strings.
 */
using System;

namespace Lorrotor
{
    public partial class LorrotorImaging : IDisposable
    {
        /// <summary>
        /// The shortest FilterTileReflect overload fixes curvature at 1, turns alpha blending off
        /// and sends 0 for all four region values. The bool result comes straight from
        /// CoreImagingFilterTileReflect, with no checks of nAngle or nSize added at this layer.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterTileReflect(int nAngle, UInt32 nSize)
        {
            return CoreImagingFilterTileReflect(m_pCoreImaging, nAngle, nSize, 1, false, 0, 0, 0, 0);
        }



        /// <summary>
        /// nCurvature is signed, so a negative value reaches the core unchanged, while alpha
        /// blending stays false and the region stays 0, 0, 0, 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterTileReflect(int nAngle, UInt32 nSize, int nCurvature)
        {
            return CoreImagingFilterTileReflect(m_pCoreImaging, nAngle, nSize, nCurvature, false, 0, 0, 0, 0);
        }



        /// <summary>
        /// The U1 marshalling on bAlphaBlending and on the return value describes each bool as one
        /// byte for interop callers. Inside managed code the value is an ordinary bool.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterTileReflect(int nAngle, UInt32 nSize, int nCurvature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAlphaBlending)
        {
            return CoreImagingFilterTileReflect(m_pCoreImaging, nAngle, nSize, nCurvature, bAlphaBlending, 0, 0, 0, 0);
        }



        /// <summary>
        /// Region values are filled strictly left to right, so naming only nLeft sends top, width
        /// and height as 0. For example, FilterTileReflect(45, 8, 1, true, 10) reaches the core
        /// with region 10, 0, 0, 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterTileReflect(int nAngle, UInt32 nSize, int nCurvature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAlphaBlending, UInt32 nLeft)
        {
            return CoreImagingFilterTileReflect(m_pCoreImaging, nAngle, nSize, nCurvature, bAlphaBlending, nLeft, 0, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterTileReflect(int nAngle, UInt32 nSize, int nCurvature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAlphaBlending, UInt32 nLeft, UInt32 nTop)
        {
            return CoreImagingFilterTileReflect(m_pCoreImaging, nAngle, nSize, nCurvature, bAlphaBlending, nLeft, nTop, 0, 0);
        }



        /// <summary>
        /// Here only nHeight is still defaulted to 0. A caller who wants a height must use the full
        /// overload and repeat every earlier argument.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterTileReflect(int nAngle, UInt32 nSize, int nCurvature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAlphaBlending, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
        {
            return CoreImagingFilterTileReflect(m_pCoreImaging, nAngle, nSize, nCurvature, bAlphaBlending, nLeft, nTop, nWidth, 0);
        }



        /// <summary>
        /// The full overload forwards every argument untouched, so any range rules for angle, size,
        /// curvature or region belong to CoreImagingFilterTileReflect.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterTileReflect(int nAngle, UInt32 nSize, int nCurvature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAlphaBlending, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
        {
            return CoreImagingFilterTileReflect(m_pCoreImaging, nAngle, nSize, nCurvature, bAlphaBlending, nLeft, nTop, nWidth, nHeight);
        }



        /// <summary>
        /// FilterUnsharpMask has no optional effect settings, so its ladder only grows the region.
        /// FilterUnsharpMask(50, 2) reaches the core as amount 50, radius 2 and region 0, 0, 0, 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterUnsharpMask(UInt32 nAmount, UInt32 nRadius)
        {
            return CoreImagingFilterUnsharpMask(m_pCoreImaging, nAmount, nRadius, 0, 0, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterUnsharpMask(UInt32 nAmount, UInt32 nRadius, UInt32 nLeft)
        {
            return CoreImagingFilterUnsharpMask(m_pCoreImaging, nAmount, nRadius, nLeft, 0, 0, 0);
        }



        /// <summary>
        /// nLeft and nTop are replaced in order, so FilterUnsharpMask(50, 2, 5, 7) sends region 5,
        /// 7, 0, 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterUnsharpMask(UInt32 nAmount, UInt32 nRadius, UInt32 nLeft, UInt32 nTop)
        {
            return CoreImagingFilterUnsharpMask(m_pCoreImaging, nAmount, nRadius, nLeft, nTop, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterUnsharpMask(UInt32 nAmount, UInt32 nRadius, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
        {
            return CoreImagingFilterUnsharpMask(m_pCoreImaging, nAmount, nRadius, nLeft, nTop, nWidth, 0);
        }



        /// <summary>
        /// Amount, radius and all region values are UInt32 and are passed through without clamping.
        /// Any limits on them are applied only by CoreImagingFilterUnsharpMask.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterUnsharpMask(UInt32 nAmount, UInt32 nRadius, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
        {
            return CoreImagingFilterUnsharpMask(m_pCoreImaging, nAmount, nRadius, nLeft, nTop, nWidth, nHeight);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterVideo()
        {
            // With no arguments the video mode is Grid, so this call equals
            // FilterVideo(LorrotorImagingVideo.LorrotorImagingVideoGrid).
            return CoreImagingFilterVideo(m_pCoreImaging, CoreImagingVideo.Grid, 0, 0, 0, 0);
        }



        /// <summary>
        /// The cast to CoreImagingVideo keeps the numeric value, so members of LorrotorImagingVideo
        /// and CoreImagingVideo must line up value by value. C# enum casts do not validate, so an
        /// undefined value is forwarded without an exception.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterVideo(LorrotorImagingVideo nVideo)
        {
            return CoreImagingFilterVideo(m_pCoreImaging, (CoreImagingVideo)nVideo, 0, 0, 0, 0);
        }



        /// <summary>
        /// The video mode goes through the same cast as in the one-argument overload, and the
        /// region is filled in order as nLeft, 0, 0, 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterVideo(LorrotorImagingVideo nVideo, UInt32 nLeft)
        {
            return CoreImagingFilterVideo(m_pCoreImaging, (CoreImagingVideo)nVideo, nLeft, 0, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterVideo(LorrotorImagingVideo nVideo, UInt32 nLeft, UInt32 nTop)
        {
            return CoreImagingFilterVideo(m_pCoreImaging, (CoreImagingVideo)nVideo, nLeft, nTop, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterVideo(LorrotorImagingVideo nVideo, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
        {
            return CoreImagingFilterVideo(m_pCoreImaging, (CoreImagingVideo)nVideo, nLeft, nTop, nWidth, 0);
        }



        /// <summary>
        /// All four region values come from the caller here. The mode cast is the only conversion
        /// this wrapper performs.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterVideo(LorrotorImagingVideo nVideo, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
        {
            return CoreImagingFilterVideo(m_pCoreImaging, (CoreImagingVideo)nVideo, nLeft, nTop, nWidth, nHeight);
        }



        /// <summary>
        /// Anti-aliasing defaults to true for FilterWave, unlike the false alpha-blending default
        /// of FilterTileReflect. The region defaults to 0, 0, 0, 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWave(UInt32 nWave, UInt32 nAmplitude)
        {
            return CoreImagingFilterWave(m_pCoreImaging, nWave, nAmplitude, true, 0, 0, 0, 0);
        }



        /// <summary>
        /// Passing false here is the only way to turn anti-aliasing off while leaving the region at
        /// its zero defaults.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWave(UInt32 nWave, UInt32 nAmplitude, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing)
        {
            return CoreImagingFilterWave(m_pCoreImaging, nWave, nAmplitude, bAntiAliasing, 0, 0, 0, 0);
        }



        /// <summary>
        /// Once a region value is given, bAntiAliasing must be stated explicitly, because it comes
        /// earlier in the parameter list.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWave(UInt32 nWave, UInt32 nAmplitude, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft)
        {
            return CoreImagingFilterWave(m_pCoreImaging, nWave, nAmplitude, bAntiAliasing, nLeft, 0, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWave(UInt32 nWave, UInt32 nAmplitude, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop)
        {
            return CoreImagingFilterWave(m_pCoreImaging, nWave, nAmplitude, bAntiAliasing, nLeft, nTop, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWave(UInt32 nWave, UInt32 nAmplitude, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
        {
            return CoreImagingFilterWave(m_pCoreImaging, nWave, nAmplitude, bAntiAliasing, nLeft, nTop, nWidth, 0);
        }



        /// <summary>
        /// nWave and nAmplitude are unsigned and forwarded as they are. Their meaning and limits
        /// are up to CoreImagingFilterWave.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWave(UInt32 nWave, UInt32 nAmplitude, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
        {
            return CoreImagingFilterWave(m_pCoreImaging, nWave, nAmplitude, bAntiAliasing, nLeft, nTop, nWidth, nHeight);
        }



        /// <summary>
        /// nWhirl is signed, so negative values reach the core unchanged. Anti-aliasing defaults to
        /// true and the region to 0, 0, 0, 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirl(int nWhirl)
        {
            return CoreImagingFilterWhirl(m_pCoreImaging, nWhirl, true, 0, 0, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirl(int nWhirl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing)
        {
            return CoreImagingFilterWhirl(m_pCoreImaging, nWhirl, bAntiAliasing, 0, 0, 0, 0);
        }



        /// <summary>
        /// The region ladder matches the one for FilterWave: each added argument replaces one zero,
        /// in the order left, top, width, height.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirl(int nWhirl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft)
        {
            return CoreImagingFilterWhirl(m_pCoreImaging, nWhirl, bAntiAliasing, nLeft, 0, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirl(int nWhirl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop)
        {
            return CoreImagingFilterWhirl(m_pCoreImaging, nWhirl, bAntiAliasing, nLeft, nTop, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirl(int nWhirl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
        {
            return CoreImagingFilterWhirl(m_pCoreImaging, nWhirl, bAntiAliasing, nLeft, nTop, nWidth, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirl(int nWhirl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
        {
            return CoreImagingFilterWhirl(m_pCoreImaging, nWhirl, bAntiAliasing, nLeft, nTop, nWidth, nHeight);
        }



        /// <summary>
        /// Both nWhirl and nPinch are signed and forwarded as given. The two-argument call is the
        /// same as FilterWhirlPinch(nWhirl, nPinch, true, 0, 0, 0, 0).
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirlPinch(int nWhirl, int nPinch)
        {
            return CoreImagingFilterWhirlPinch(m_pCoreImaging, nWhirl, nPinch, true, 0, 0, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirlPinch(int nWhirl, int nPinch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing)
        {
            return CoreImagingFilterWhirlPinch(m_pCoreImaging, nWhirl, nPinch, bAntiAliasing, 0, 0, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirlPinch(int nWhirl, int nPinch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft)
        {
            return CoreImagingFilterWhirlPinch(m_pCoreImaging, nWhirl, nPinch, bAntiAliasing, nLeft, 0, 0, 0);
        }



        /// <summary>
        /// With nLeft and nTop given, width and height still go to the core as 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirlPinch(int nWhirl, int nPinch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop)
        {
            return CoreImagingFilterWhirlPinch(m_pCoreImaging, nWhirl, nPinch, bAntiAliasing, nLeft, nTop, 0, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirlPinch(int nWhirl, int nPinch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
        {
            return CoreImagingFilterWhirlPinch(m_pCoreImaging, nWhirl, nPinch, bAntiAliasing, nLeft, nTop, nWidth, 0);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FilterWhirlPinch(int nWhirl, int nPinch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
        {
            return CoreImagingFilterWhirlPinch(m_pCoreImaging, nWhirl, nPinch, bAntiAliasing, nLeft, nTop, nWidth, nHeight);
        }



        /// <summary>
        /// ReleaseFont passes on the core's bool result. ResetFont is void, so a caller gets no
        /// success flag from it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool ReleaseFont()
        {
            return CoreImagingReleaseFont(m_pCoreImaging);
        }



        public unsafe void ResetFont()
        {
            CoreImagingResetFont(m_pCoreImaging);
        }



        /// <summary>
        /// This overload takes no arguments and only forwards fixed values. To change a single
        /// setting, the Font* properties call a separate core setter for each one.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SetFont()
        {
            // The -1 values and CoreImagingState.Unchanged are passed through for every font
            // setting. The first argument is 0 and alignment is fixed to Left, so this overload
            // always sends Left rather than keeping the current alignment.
            return CoreImagingSetFont(m_pCoreImaging, 0, -1, -1, -1, CoreImagingState.Unchanged, CoreImagingState.Unchanged,
                CoreImagingState.Unchanged, CoreImagingState.Unchanged, CoreImagingState.Unchanged, CoreImagingAlignment.Left, -1);
        }



        /// <summary>
        /// Both accessors use plain enum casts, so LorrotorImagingAlignment and
        /// CoreImagingAlignment must agree value by value. The getter asks the core on every read
        /// and caches nothing.
        /// </summary>
        public unsafe LorrotorImagingAlignment FontAlignment
        {
            get { return (LorrotorImagingAlignment)CoreImagingFontAlignmentGet(m_pCoreImaging); }
            set { CoreImagingFontAlignmentSet(m_pCoreImaging, (CoreImagingAlignment)value); }
        }




        /// <summary>
        /// Getter and setter each make a core call on every access. The U1 attributes on the
        /// accessors describe the bool as one byte for interop.
        /// </summary>
        public unsafe bool FontAntiAliasing
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return CoreImagingFontAntiAliasingGet(m_pCoreImaging); }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { CoreImagingFontAntiAliasingSet(m_pCoreImaging, value); }
        }




        /// <summary>
        /// FontBold uses the same pattern as FontAntiAliasing: no backing field, and every read or
        /// write goes to the core.
        /// </summary>
        public unsafe bool FontBold
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return CoreImagingFontBoldGet(m_pCoreImaging); }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { CoreImagingFontBoldSet(m_pCoreImaging, value); }
        }




        /// <summary>
        /// The color is a raw UInt32 passed both ways unchanged. This layer neither splits it into
        /// channels nor validates it.
        /// </summary>
        public unsafe UInt32 FontColor
        {
            get { return CoreImagingFontColorGet(m_pCoreImaging); }
            set { CoreImagingFontColorSet(m_pCoreImaging, value); }
        }




        /// <summary>
        /// FontFace is read-only here. The getter copies the core's null-terminated text into a new
        /// managed string on each access, so the result does not point into the core's buffer.
        /// </summary>
        public unsafe string FontFace
        {
            get { return new string(CoreImagingFontFaceGet(m_pCoreImaging)); }
        }

        public unsafe bool FontItalic
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return CoreImagingFontItalicGet(m_pCoreImaging); }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { CoreImagingFontItalicSet(m_pCoreImaging, value); }
        }




        /// <summary>
        /// Opacity is forwarded as a UInt32 in both directions, with no range check at this layer.
        /// </summary>
        public unsafe UInt32 FontOpacity
        {
            get { return CoreImagingFontOpacityGet(m_pCoreImaging); }
            set { CoreImagingFontOpacitySet(m_pCoreImaging, value); }
        }




        /// <summary>
        /// Rotation is unsigned here, so a negative angle cannot be passed directly. Values reach
        /// the core as given.
        /// </summary>
        public unsafe UInt32 FontRotation
        {
            get { return CoreImagingFontRotationGet(m_pCoreImaging); }
            set { CoreImagingFontRotationSet(m_pCoreImaging, value); }
        }




        /// <summary>
        /// Size is read from and written to the core on every access, just like the other Font*
        /// properties.
        /// </summary>
        public unsafe UInt32 FontSize
        {
            get { return CoreImagingFontSizeGet(m_pCoreImaging); }
            set { CoreImagingFontSizeSet(m_pCoreImaging, value); }
        }




        /// <summary>
        /// FontStrikeout uses the same one-byte bool pattern as FontBold and FontItalic.
        /// </summary>
        public unsafe bool FontStrikeout
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return CoreImagingFontStrikeoutGet(m_pCoreImaging); }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { CoreImagingFontStrikeoutSet(m_pCoreImaging, value); }
        }




        /// <summary>
        /// FontUnderline follows the same pass-through as the other bool font properties. It
        /// performs no local state or validation.
        /// </summary>
        public unsafe bool FontUnderline
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return CoreImagingFontUnderlineGet(m_pCoreImaging); }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { CoreImagingFontUnderlineSet(m_pCoreImaging, value); }
        }




        /// <summary>
        /// The default range is 0 to 255 with channel All, and each longer overload replaces these
        /// in order. So GetHistogramAverage(10) asks for range 10 to 255 on all channels.
        /// </summary>
        public unsafe float GetHistogramAverage()
        {
            return CoreImagingGetHistogramAverage(m_pCoreImaging, 0, 255, CoreImagingChannel.All);
        }



        /// <summary>
        /// Only the lower bound changes. If nRangeFrom is above 255, the reversed range goes to the
        /// core as it is.
        /// </summary>
        public unsafe float GetHistogramAverage(UInt32 nRangeFrom)
        {
            return CoreImagingGetHistogramAverage(m_pCoreImaging, nRangeFrom, 255, CoreImagingChannel.All);
        }



        public unsafe float GetHistogramAverage(UInt32 nRangeFrom, UInt32 nRangeTo)
        {
            return CoreImagingGetHistogramAverage(m_pCoreImaging, nRangeFrom, nRangeTo, CoreImagingChannel.All);
        }



        /// <summary>
        /// The channel is converted by a plain enum cast, so LorrotorImagingChannel values must
        /// match CoreImagingChannel numerically.
        /// </summary>
        public unsafe float GetHistogramAverage(UInt32 nRangeFrom, UInt32 nRangeTo, LorrotorImagingChannel nChannel)
        {
            return CoreImagingGetHistogramAverage(m_pCoreImaging, nRangeFrom, nRangeTo, (CoreImagingChannel)nChannel);
        }



        /// <summary>
        /// GetHistogramCount uses the same defaults as GetHistogramAverage (0, 255 and
        /// CoreImagingChannel.All), and the count comes back as a UInt32 unchanged.
        /// </summary>
        public unsafe UInt32 GetHistogramCount()
        {
            return CoreImagingGetHistogramCount(m_pCoreImaging, 0, 255, CoreImagingChannel.All);
        }



        public unsafe UInt32 GetHistogramCount(UInt32 nRangeFrom)
        {
            return CoreImagingGetHistogramCount(m_pCoreImaging, nRangeFrom, 255, CoreImagingChannel.All);
        }



        public unsafe UInt32 GetHistogramCount(UInt32 nRangeFrom, UInt32 nRangeTo)
        {
            return CoreImagingGetHistogramCount(m_pCoreImaging, nRangeFrom, nRangeTo, CoreImagingChannel.All);
        }

        /// <summary>
        /// The channel cast works as in GetHistogramAverage, and an undefined channel value is
        /// forwarded without an error.
        /// </summary>
        public unsafe UInt32 GetHistogramCount(UInt32 nRangeFrom, UInt32 nRangeTo, LorrotorImagingChannel nChannel)
        {
            return CoreImagingGetHistogramCount(m_pCoreImaging, nRangeFrom, nRangeTo, (CoreImagingChannel)nChannel);
        }




        /// <summary>
        /// Unlike Average, Count and Percentile, the Mean calls take no channel argument.
        /// CoreImagingGetHistogramMean gets only the range, which defaults to 0 to 255.
        /// </summary>
        public unsafe float GetHistogramMean()
        {
            return CoreImagingGetHistogramMean(m_pCoreImaging, 0, 255);
        }



        public unsafe float GetHistogramMean(UInt32 nRangeFrom)
        {
            return CoreImagingGetHistogramMean(m_pCoreImaging, nRangeFrom, 255);
        }



        /// <summary>
        /// Both bounds come from the caller. GetHistogramMean(0, 255) makes the same call as
        /// GetHistogramMean().
        /// </summary>
        public unsafe float GetHistogramMean(UInt32 nRangeFrom, UInt32 nRangeTo)
        {
            return CoreImagingGetHistogramMean(m_pCoreImaging, nRangeFrom, nRangeTo);
        }




        /// <summary>
        /// GetHistogramPercentile uses the same range and channel defaults as GetHistogramAverage,
        /// and the float result is returned unchanged.
        /// </summary>
        public unsafe float GetHistogramPercentile()
        {
            return CoreImagingGetHistogramPercentile(m_pCoreImaging, 0, 255, CoreImagingChannel.All);
        }



        public unsafe float GetHistogramPercentile(UInt32 nRangeFrom)
        {
            return CoreImagingGetHistogramPercentile(m_pCoreImaging, nRangeFrom, 255, CoreImagingChannel.All);
        }



        public unsafe float GetHistogramPercentile(UInt32 nRangeFrom, UInt32 nRangeTo)
        {
            return CoreImagingGetHistogramPercentile(m_pCoreImaging, nRangeFrom, nRangeTo, CoreImagingChannel.All);
        }



        /// <summary>
        /// This is the only Percentile overload that can pick a channel; every shorter one sends
        /// CoreImagingChannel.All.
        /// </summary>
        public unsafe float GetHistogramPercentile(UInt32 nRangeFrom, UInt32 nRangeTo, LorrotorImagingChannel nChannel)
        {
            return CoreImagingGetHistogramPercentile(m_pCoreImaging, nRangeFrom, nRangeTo, (CoreImagingChannel)nChannel);
        }




        /// <summary>
        /// Like the Mean calls, GetHistogramPixels takes no channel and sends only a range,
        /// defaulting to 0 to 255.
        /// </summary>
        public unsafe UInt32 GetHistogramPixels()
        {
            return CoreImagingGetHistogramPixels(m_pCoreImaging, 0, 255);
        }



        public unsafe UInt32 GetHistogramPixels(UInt32 nRangeFrom)
        {
            return CoreImagingGetHistogramPixels(m_pCoreImaging, nRangeFrom, 255);
        }



        /// <summary>
        /// GetHistogramPixels(128, 255) reaches the core the same way as GetHistogramPixels(128).
        /// </summary>
        public unsafe UInt32 GetHistogramPixels(UInt32 nRangeFrom, UInt32 nRangeTo)
        {
            return CoreImagingGetHistogramPixels(m_pCoreImaging, nRangeFrom, nRangeTo);
        }




        /// <summary>
        /// nLeft and nTop are signed, unlike the UInt32 region of the filters, so negative
        /// positions can be passed. The two-argument form uses width 256, height 100, background
        /// and graph color 0, background opacity 0, graph opacity 100 and channel All.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool InsertHistogram(int nLeft, int nTop)
        {
            return CoreImagingInsertHistogram(m_pCoreImaging, nLeft, nTop, 256, 100, 0, 0, 0, 100, CoreImagingChannel.All);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool InsertHistogram(int nLeft, int nTop, UInt32 nWidth)
        {
            return CoreImagingInsertHistogram(m_pCoreImaging, nLeft, nTop, nWidth, 100, 0, 0, 0, 100, CoreImagingChannel.All);
        }



        /// <summary>
        /// With width and height given, both colors stay 0, background opacity stays 0 and graph
        /// opacity stays 100.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool InsertHistogram(int nLeft, int nTop, UInt32 nWidth, UInt32 nHeight)
        {
            return CoreImagingInsertHistogram(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, 0, 0, 0, 100, CoreImagingChannel.All);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool InsertHistogram(int nLeft, int nTop, UInt32 nWidth, UInt32 nHeight, UInt32 nBackgroundColor)
        {
            return CoreImagingInsertHistogram(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nBackgroundColor, 0, 0, 100, CoreImagingChannel.All);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool InsertHistogram(int nLeft, int nTop, UInt32 nWidth, UInt32 nHeight, UInt32 nBackgroundColor, UInt32 nGraphColor)
        {
            return CoreImagingInsertHistogram(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nBackgroundColor, nGraphColor, 0, 100, CoreImagingChannel.All);
        }



        /// <summary>
        /// Defaults are replaced strictly in parameter order. To set nGraphOpacity a caller must
        /// also pass both colors and nBackgroundOpacity, for example 0 to keep the default
        /// background opacity.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool InsertHistogram(int nLeft, int nTop, UInt32 nWidth, UInt32 nHeight, UInt32 nBackgroundColor, UInt32 nGraphColor, UInt32 nBackgroundOpacity)
        {
            return CoreImagingInsertHistogram(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nBackgroundColor, nGraphColor, nBackgroundOpacity, 100, CoreImagingChannel.All);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool InsertHistogram(int nLeft, int nTop, UInt32 nWidth, UInt32 nHeight, UInt32 nBackgroundColor, UInt32 nGraphColor, UInt32 nBackgroundOpacity, UInt32 nGraphOpacity)
        {
            return CoreImagingInsertHistogram(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nBackgroundColor, nGraphColor, nBackgroundOpacity, nGraphOpacity, CoreImagingChannel.All);
        }



        /// <summary>
        /// The channel is converted by a plain enum cast before it reaches
        /// CoreImagingInsertHistogram.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool InsertHistogram(int nLeft, int nTop, UInt32 nWidth, UInt32 nHeight, UInt32 nBackgroundColor, UInt32 nGraphColor, UInt32 nBackgroundOpacity, UInt32 nGraphOpacity, LorrotorImagingChannel nChannel)
        {
            return CoreImagingInsertHistogram(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nBackgroundColor, nGraphColor, nBackgroundOpacity, nGraphOpacity, (CoreImagingChannel)nChannel);
        }



        /// <summary>
        /// SaveHistogramToImage uses the same drawing defaults as InsertHistogram (width 256,
        /// height 100, colors 0, background opacity 0, graph opacity 100, channel All), but it has
        /// no position arguments.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SaveHistogramToImage()
        {
            return CoreImagingSaveHistogramToImage(m_pCoreImaging, 256, 100, 0, 0, 0, 100, CoreImagingChannel.All);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SaveHistogramToImage(UInt32 nWidth)
        {
            return CoreImagingSaveHistogramToImage(m_pCoreImaging, nWidth, 100, 0, 0, 0, 100, CoreImagingChannel.All);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SaveHistogramToImage(UInt32 nWidth, UInt32 nHeight)
        {
            return CoreImagingSaveHistogramToImage(m_pCoreImaging, nWidth, nHeight, 0, 0, 0, 100, CoreImagingChannel.All);
        }



        /// <summary>
        /// Only the width, height and background color come from the caller here. Graph color and
        /// background opacity stay 0 and graph opacity stays 100.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SaveHistogramToImage(UInt32 nWidth, UInt32 nHeight, UInt32 nBackgroundColor)
        {
            return CoreImagingSaveHistogramToImage(m_pCoreImaging, nWidth, nHeight, nBackgroundColor, 0, 0, 100, CoreImagingChannel.All);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SaveHistogramToImage(UInt32 nWidth, UInt32 nHeight, UInt32 nBackgroundColor, UInt32 nGraphColor)
        {
            return CoreImagingSaveHistogramToImage(m_pCoreImaging, nWidth, nHeight, nBackgroundColor, nGraphColor, 0, 100, CoreImagingChannel.All);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SaveHistogramToImage(UInt32 nWidth, UInt32 nHeight, UInt32 nBackgroundColor, UInt32 nGraphColor, UInt32 nBackgroundOpacity)
        {
            return CoreImagingSaveHistogramToImage(m_pCoreImaging, nWidth, nHeight, nBackgroundColor, nGraphColor, nBackgroundOpacity, 100, CoreImagingChannel.All);
        }



        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SaveHistogramToImage(UInt32 nWidth, UInt32 nHeight, UInt32 nBackgroundColor, UInt32 nGraphColor, UInt32 nBackgroundOpacity, UInt32 nGraphOpacity)
        {
            return CoreImagingSaveHistogramToImage(m_pCoreImaging, nWidth, nHeight, nBackgroundColor, nGraphColor, nBackgroundOpacity, nGraphOpacity, CoreImagingChannel.All);
        }



        /// <summary>
        /// The full overload forwards everything as given, with only the channel passed through the
        /// enum cast.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SaveHistogramToImage(UInt32 nWidth, UInt32 nHeight, UInt32 nBackgroundColor, UInt32 nGraphColor, UInt32 nBackgroundOpacity, UInt32 nGraphOpacity, LorrotorImagingChannel nChannel)
        {
            return CoreImagingSaveHistogramToImage(m_pCoreImaging, nWidth, nHeight, nBackgroundColor, nGraphColor, nBackgroundOpacity, nGraphOpacity, (CoreImagingChannel)nChannel);
        }




        /// <summary>
        /// LicenseVerify sends 0 for both of the core call's extra arguments and returns the core's
        /// bool result as it is.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool LicenseVerify()
        {
            return CoreImagingLicenseVerify(m_pCoreImaging, 0, 0);
        }



        /// <summary>
        /// LicenseCode copies the core's null-terminated text into a new managed string on every
        /// read.
        /// </summary>
        public unsafe string LicenseCode
        {
            get { return new string(CoreImagingLicenseCodeGet(m_pCoreImaging)); }
        }



        /// <summary>
        /// The date comes back as a raw long from the core. This layer does no conversion to
        /// DateTime, so callers must know the core's encoding.
        /// </summary>
        public unsafe long LicenseDateCreated
        {
            get { return CoreImagingLicenseDateCreatedGet(m_pCoreImaging); }
        }



        /// <summary>
        /// LicenseDateExpired is returned in the same raw long form as LicenseDateCreated.
        /// </summary>
        public unsafe long LicenseDateExpired
        {
            get { return CoreImagingLicenseDateExpiredGet(m_pCoreImaging); }
        }



        /// <summary>
        /// LicenseDateRenewed is likewise a raw long, read from the core on each access.
        /// </summary>
        public unsafe long LicenseDateRenewed
        {
            get { return CoreImagingLicenseDateRenewedGet(m_pCoreImaging); }
        }



        /// <summary>
        /// LicenseExpired is read from the core on each access rather than being computed here from
        /// LicenseDateExpired.
        /// </summary>
        public unsafe bool LicenseExpired
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return CoreImagingLicenseExpiredGet(m_pCoreImaging); }
        }



        /// <summary>
        /// LicenseName is copied into a managed string on each read, like the other License text
        /// properties.
        /// </summary>
        public unsafe string LicenseName
        {
            get { return new string(CoreImagingLicenseNameGet(m_pCoreImaging)); }
        }



        public unsafe string LicenseProduct
        {
            get { return new string(CoreImagingLicenseProductGet(m_pCoreImaging)); }
        }



        /// <summary>
        /// LicenseProductKey is copied from the core's text without any formatting or masking at
        /// this layer.
        /// </summary>
        public unsafe string LicenseProductKey
        {
            get { return new string(CoreImagingLicenseProductKeyGet(m_pCoreImaging)); }
        }



        /// <summary>
        /// LicenseProductVersion is a UInt32 taken from the core unchanged.
        /// </summary>
        public unsafe UInt32 LicenseProductVersion
        {
            get { return CoreImagingLicenseProductVersionGet(m_pCoreImaging); }
        }



        public unsafe string LicensePublisher
        {
            get { return new string(CoreImagingLicensePublisherGet(m_pCoreImaging)); }
        }



        /// <summary>
        /// LicenseReference is copied into a managed string in the same way as LicenseCode and
        /// LicenseName.
        /// </summary>
        public unsafe string LicenseReference
        {
            get { return new string(CoreImagingLicenseReferenceGet(m_pCoreImaging)); }
        }
    }
}
