/*
 * Wraps one native imaging engine instance, held in the pointer m_pCoreImaging, and exposes its
 * geometry operations (rotate, round edges, shear, shrink, skew, thumbnail) and its export to
 * System.Drawing images. Every operation passes that same pointer to a NativeMethods entry point
 * and returns the engine's result unchanged. The overloads in each family differ only in which
 * trailing arguments take fixed defaults. Enum arguments are cast straight to the engine's own
 * enum types, so the numbers are kept. The constructor sets the pointer, and Dispose(true) zeroes
 * it after teardown, so any call made after Dispose passes a zero pointer to the engine.
 */
using System.Runtime.InteropServices;

namespace Lorrotor
{
    public partial class LorrotorImaging : System.IDisposable
    {
        /// <summary>
        /// Angle, mode and background values pass straight through to the engine. The cast to
        /// CoreImagingRotation keeps the number, so the engine receives the LorrotorImagingRotation
        /// value as it is.
        /// </summary>
        unsafe public bool Rotate(System.Single nDegrees, LorrotorImagingRotation nRotation, System.Int32 nBackgroundColor,
                System.Int32 nBackgroundOpacity)
        {
            return NativeMethods.LorrotorImaging_Rotate(m_pCoreImaging, nDegrees, (CoreImagingRotation)nRotation, nBackgroundColor, nBackgroundOpacity);
        }
        
        /// <summary>
        /// Unlike Rotate, this and RotateRight send only the instance pointer, so the caller can
        /// choose no angle, mode or background.
        /// </summary>
        unsafe public bool RotateLeft()
        {
            return NativeMethods.LorrotorImaging_RotateLeft(m_pCoreImaging);
        }
        
        unsafe public bool RotateRight()
        {
            return NativeMethods.LorrotorImaging_RotateRight(m_pCoreImaging);
        }
        
        /// <summary>
        /// The RoundEdges overloads form a ladder in which each one adds a single trailing
        /// parameter. Whatever is left out takes the same defaults: radius 10, anti-aliasing true,
        /// -1 for background color and opacity, and 0 for left, top, width and height. For example,
        /// RoundEdges(5, false) sends 5, false, -1, -1, 0, 0, 0, 0.
        /// </summary>
        unsafe public bool RoundEdges()
        {
            return NativeMethods.LorrotorImaging_RoundEdges(m_pCoreImaging, 10, true, -1, -1, 0, 0, 0, 0);
        }
        
        unsafe public bool RoundEdges(System.UInt32 nRadius)
        {
            return NativeMethods.LorrotorImaging_RoundEdges(m_pCoreImaging, nRadius, true, -1, -1, 0, 0, 0, 0);
        }
        
        unsafe public bool RoundEdges(System.UInt32 nRadius, System.Boolean bAntiAliasing)
        {
            return NativeMethods.LorrotorImaging_RoundEdges(m_pCoreImaging, nRadius, bAntiAliasing, -1, -1, 0, 0, 0, 0);
        }
        
        unsafe public bool RoundEdges(System.UInt32 nRadius, System.Boolean bAntiAliasing, System.Int32 nBackgroundColor)
        {
            return NativeMethods.LorrotorImaging_RoundEdges(m_pCoreImaging, nRadius, bAntiAliasing, nBackgroundColor, -1, 0, 0, 0, 0);
        }
        
        unsafe public bool RoundEdges(System.UInt32 nRadius, System.Boolean bAntiAliasing, System.Int32 nBackgroundColor,
                System.Int32 nBackgroundOpacity)
        {
            return NativeMethods.LorrotorImaging_RoundEdges(m_pCoreImaging, nRadius, bAntiAliasing, nBackgroundColor, nBackgroundOpacity, 0, 0, 0, 0);
        }
        
        unsafe public bool RoundEdges(System.UInt32 nRadius, System.Boolean bAntiAliasing, System.Int32 nBackgroundColor,
                System.Int32 nBackgroundOpacity, System.UInt32 nLeft)
        {
            return NativeMethods.LorrotorImaging_RoundEdges(m_pCoreImaging, nRadius, bAntiAliasing, nBackgroundColor, nBackgroundOpacity, nLeft, 0, 0, 0);
        }
        
        unsafe public bool RoundEdges(System.UInt32 nRadius, System.Boolean bAntiAliasing, System.Int32 nBackgroundColor,
                System.Int32 nBackgroundOpacity, System.UInt32 nLeft, System.UInt32 nTop)
        {
            return NativeMethods.LorrotorImaging_RoundEdges(m_pCoreImaging, nRadius, bAntiAliasing, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, 0, 0);
        }
        
        unsafe public bool RoundEdges(System.UInt32 nRadius, System.Boolean bAntiAliasing, System.Int32 nBackgroundColor,
                System.Int32 nBackgroundOpacity, System.UInt32 nLeft, System.UInt32 nTop, System.UInt32 nWidth)
        {
            return NativeMethods.LorrotorImaging_RoundEdges(m_pCoreImaging, nRadius, bAntiAliasing, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, 0);
        }
        
        /// <summary>
        /// This is the full form, and every shorter RoundEdges overload reduces to this same native
        /// call with defaults filled in. A change to the native signature therefore touches all
        /// eight overloads.
        /// </summary>
        unsafe public bool RoundEdges(System.UInt32 nRadius, System.Boolean bAntiAliasing, System.Int32 nBackgroundColor,
                System.Int32 nBackgroundOpacity, System.UInt32 nLeft, System.UInt32 nTop, System.UInt32 nWidth, System.UInt32 nHeight)
        {
            return NativeMethods.LorrotorImaging_RoundEdges(m_pCoreImaging, nRadius, bAntiAliasing, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, nHeight);
        }
        
        /// <summary>
        /// The Shear overloads follow the same ladder as RoundEdges. High quality defaults to true,
        /// background color and opacity to -1, and the region to 0, 0, 0, 0. For example, Shear(3,
        /// 0, false) sends 3, 0, false, -1, -1, 0, 0, 0, 0.
        /// </summary>
        unsafe public bool Shear(System.Int32 nShearX, System.Int32 nShearY)
        {
            return NativeMethods.LorrotorImaging_Shear(m_pCoreImaging, nShearX, nShearY, true, -1, -1, 0, 0, 0, 0);
        }
        
        unsafe public bool Shear(System.Int32 nShearX, System.Int32 nShearY, System.Boolean bHighQuality)
        {
            return NativeMethods.LorrotorImaging_Shear(m_pCoreImaging, nShearX, nShearY, bHighQuality, -1, -1, 0, 0, 0, 0);
        }
        
        unsafe public bool Shear(System.Int32 nShearX, System.Int32 nShearY, System.Boolean bHighQuality, System.Int32 nBackgroundColor)
        {
            return NativeMethods.LorrotorImaging_Shear(m_pCoreImaging, nShearX, nShearY, bHighQuality, nBackgroundColor, -1, 0, 0, 0, 0);
        }
        
        unsafe public bool Shear(System.Int32 nShearX, System.Int32 nShearY, System.Boolean bHighQuality, System.Int32 nBackgroundColor,
                System.Int32 nBackgroundOpacity)
        {
            return NativeMethods.LorrotorImaging_Shear(m_pCoreImaging, nShearX, nShearY, bHighQuality, nBackgroundColor, nBackgroundOpacity, 0, 0, 0, 0);
        }
        
        unsafe public bool Shear(System.Int32 nShearX, System.Int32 nShearY, System.Boolean bHighQuality, System.Int32 nBackgroundColor,
                System.Int32 nBackgroundOpacity, System.UInt32 nLeft)
        {
            return NativeMethods.LorrotorImaging_Shear(m_pCoreImaging, nShearX, nShearY, bHighQuality, nBackgroundColor, nBackgroundOpacity, nLeft, 0, 0, 0);
        }
        
        unsafe public bool Shear(System.Int32 nShearX, System.Int32 nShearY, System.Boolean bHighQuality, System.Int32 nBackgroundColor,
                System.Int32 nBackgroundOpacity, System.UInt32 nLeft, System.UInt32 nTop)
        {
            return NativeMethods.LorrotorImaging_Shear(m_pCoreImaging, nShearX, nShearY, bHighQuality, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, 0, 0);
        }
        
        unsafe public bool Shear(System.Int32 nShearX, System.Int32 nShearY, System.Boolean bHighQuality, System.Int32 nBackgroundColor,
                System.Int32 nBackgroundOpacity, System.UInt32 nLeft, System.UInt32 nTop, System.UInt32 nWidth)
        {
            return NativeMethods.LorrotorImaging_Shear(m_pCoreImaging, nShearX, nShearY, bHighQuality, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, 0);
        }
        
        /// <summary>
        /// This is the only Shear overload that sets every native argument.
        /// </summary>
        unsafe public bool Shear(System.Int32 nShearX, System.Int32 nShearY, System.Boolean bHighQuality, System.Int32 nBackgroundColor,
                System.Int32 nBackgroundOpacity, System.UInt32 nLeft, System.UInt32 nTop, System.UInt32 nWidth, System.UInt32 nHeight)
        {
            return NativeMethods.LorrotorImaging_Shear(m_pCoreImaging, nShearX, nShearY, bHighQuality, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, nHeight);
        }
        
        /// <summary>
        /// The anchor defaults to center, which is also value 0 of LorrotorImagingAnchor.
        /// </summary>
        unsafe public bool Shrink(System.UInt32 nWidth, System.UInt32 nHeight)
        {
            return NativeMethods.LorrotorImaging_Shrink(m_pCoreImaging, nWidth, nHeight, CoreImagingAnchor.CoreImagingAnchorCenter);
        }
        
        /// <summary>
        /// The cast keeps the anchor's number, so the engine sees the LorrotorImagingAnchor value
        /// as is; renumbering members changes what it receives.
        /// </summary>
        unsafe public bool Shrink(System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingAnchor nAnchor)
        {
            return NativeMethods.LorrotorImaging_Shrink(m_pCoreImaging, nWidth, nHeight, (CoreImagingAnchor)nAnchor);
        }
        
        /// <summary>
        /// The Skew overloads take the four corners in the order left-top, left-bottom, right-top,
        /// right-bottom, giving X and then Y for each. Any coordinate left out is sent as 0, and
        /// background color and opacity default to -1. For example, Skew(4, 2) sends 4, 2, 0, 0, 0,
        /// 0, 0, 0, -1, -1.
        /// </summary>
        unsafe public bool Skew(System.UInt32 nLeftTopX, System.UInt32 nLeftTopY)
        {
            return NativeMethods.LorrotorImaging_Skew(m_pCoreImaging, nLeftTopX, nLeftTopY, 0, 0, 0, 0, 0, 0, -1, -1);
        }
        
        unsafe public bool Skew(System.UInt32 nLeftTopX, System.UInt32 nLeftTopY, System.UInt32 nLeftBottomX)
        {
            return NativeMethods.LorrotorImaging_Skew(m_pCoreImaging, nLeftTopX, nLeftTopY, nLeftBottomX, 0, 0, 0, 0, 0, -1, -1);
        }
        
        unsafe public bool Skew(System.UInt32 nLeftTopX, System.UInt32 nLeftTopY, System.UInt32 nLeftBottomX, System.UInt32 nLeftBottomY)
        {
            return NativeMethods.LorrotorImaging_Skew(m_pCoreImaging, nLeftTopX, nLeftTopY, nLeftBottomX, nLeftBottomY, 0, 0, 0, 0, -1, -1);
        }
        
        unsafe public bool Skew(System.UInt32 nLeftTopX, System.UInt32 nLeftTopY, System.UInt32 nLeftBottomX, System.UInt32 nLeftBottomY,
                System.UInt32 nRightTopX)
        {
            return NativeMethods.LorrotorImaging_Skew(m_pCoreImaging, nLeftTopX, nLeftTopY, nLeftBottomX, nLeftBottomY, nRightTopX, 0, 0, 0, -1, -1);
        }
        
        unsafe public bool Skew(System.UInt32 nLeftTopX, System.UInt32 nLeftTopY, System.UInt32 nLeftBottomX, System.UInt32 nLeftBottomY,
                System.UInt32 nRightTopX, System.UInt32 nRightTopY)
        {
            return NativeMethods.LorrotorImaging_Skew(m_pCoreImaging, nLeftTopX, nLeftTopY, nLeftBottomX, nLeftBottomY, nRightTopX, nRightTopY, 0, 0, -1, -1);
        }
        
        unsafe public bool Skew(System.UInt32 nLeftTopX, System.UInt32 nLeftTopY, System.UInt32 nLeftBottomX, System.UInt32 nLeftBottomY,
                System.UInt32 nRightTopX, System.UInt32 nRightTopY, System.UInt32 nRightBottomX)
        {
            return NativeMethods.LorrotorImaging_Skew(m_pCoreImaging, nLeftTopX, nLeftTopY, nLeftBottomX, nLeftBottomY, nRightTopX, nRightTopY,
                nRightBottomX, 0, -1, -1);
        }
        
        unsafe public bool Skew(System.UInt32 nLeftTopX, System.UInt32 nLeftTopY, System.UInt32 nLeftBottomX, System.UInt32 nLeftBottomY,
                System.UInt32 nRightTopX, System.UInt32 nRightTopY, System.UInt32 nRightBottomX, System.UInt32 nRightBottomY)
        {
            return NativeMethods.LorrotorImaging_Skew(m_pCoreImaging, nLeftTopX, nLeftTopY, nLeftBottomX, nLeftBottomY, nRightTopX, nRightTopY,
                nRightBottomX, nRightBottomY, -1, -1);
        }
        
        unsafe public bool Skew(System.UInt32 nLeftTopX, System.UInt32 nLeftTopY, System.UInt32 nLeftBottomX, System.UInt32 nLeftBottomY,
                System.UInt32 nRightTopX, System.UInt32 nRightTopY, System.UInt32 nRightBottomX, System.UInt32 nRightBottomY,
                System.Int32 nBackgroundColor)
        {
            return NativeMethods.LorrotorImaging_Skew(m_pCoreImaging, nLeftTopX, nLeftTopY, nLeftBottomX, nLeftBottomY, nRightTopX, nRightTopY,
                nRightBottomX, nRightBottomY, nBackgroundColor, -1);
        }
        
        /// <summary>
        /// This is the only Skew overload that lets the caller set the background opacity; all the
        /// others send -1.
        /// </summary>
        unsafe public bool Skew(System.UInt32 nLeftTopX, System.UInt32 nLeftTopY, System.UInt32 nLeftBottomX, System.UInt32 nLeftBottomY,
                System.UInt32 nRightTopX, System.UInt32 nRightTopY, System.UInt32 nRightBottomX, System.UInt32 nRightBottomY,
                System.Int32 nBackgroundColor, System.Int32 nBackgroundOpacity)
        {
            return NativeMethods.LorrotorImaging_Skew(m_pCoreImaging, nLeftTopX, nLeftTopY, nLeftBottomX, nLeftBottomY, nRightTopX, nRightTopY,
                nRightBottomX, nRightBottomY, nBackgroundColor, nBackgroundOpacity);
        }
        
        /// <summary>
        /// When only a width is given, the height goes as 0. The effect defaults to
        /// CoreImagingThumbnailDefault, resampling to bicubic and the factor to 50, and every
        /// shorter Thumbnail overload keeps whichever of these it does not take.
        /// </summary>
        unsafe public bool Thumbnail(System.UInt32 nWidth)
        {
            return NativeMethods.LorrotorImaging_Thumbnail(m_pCoreImaging, nWidth, 0, CoreImagingThumbnail.CoreImagingThumbnailDefault,
                CoreImagingResample.CoreImagingResampleBicubic, 50);
        }
        
        unsafe public bool Thumbnail(System.UInt32 nWidth, System.UInt32 nHeight)
        {
            return NativeMethods.LorrotorImaging_Thumbnail(m_pCoreImaging, nWidth, nHeight, CoreImagingThumbnail.CoreImagingThumbnailDefault,
                CoreImagingResample.CoreImagingResampleBicubic, 50);
        }
        
        /// <summary>
        /// The effect is cast by number to CoreImagingThumbnail, and the overloads below cast the
        /// resample mode to CoreImagingResample in the same way.
        /// </summary>
        unsafe public bool Thumbnail(System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingThumbnail nEffect)
        {
            return NativeMethods.LorrotorImaging_Thumbnail(m_pCoreImaging, nWidth, nHeight, (CoreImagingThumbnail)nEffect,
                CoreImagingResample.CoreImagingResampleBicubic, 50);
        }
        
        unsafe public bool Thumbnail(System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingThumbnail nEffect,
                LorrotorImagingResample nResample)
        {
            return NativeMethods.LorrotorImaging_Thumbnail(m_pCoreImaging, nWidth, nHeight, (CoreImagingThumbnail)nEffect, (CoreImagingResample)nResample, 50);
        }
        
        /// <summary>
        /// This is the only Thumbnail overload that replaces the factor 50.
        /// </summary>
        unsafe public bool Thumbnail(System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingThumbnail nEffect,
                LorrotorImagingResample nResample, System.UInt32 nFactor)
        {
            return NativeMethods.LorrotorImaging_Thumbnail(m_pCoreImaging, nWidth, nHeight, (CoreImagingThumbnail)nEffect, (CoreImagingResample)nResample, nFactor);
        }
        
        /// <summary>
        /// Wraps the engine's bitmap handle in a new System.Drawing.Image, which holds its own copy
        /// of the pixels, and deletes the handle.
        /// </summary>
        private static System.Drawing.Image ImageFromHbitmap(global::System.IntPtr hBitmap)
        {
            // The finally block runs either after FromHbitmap has made its copy or after it
            // throws. So the handle is deleted on both paths and never reaches the caller.
            try
            {
                return System.Drawing.Image.FromHbitmap(hBitmap);
            }
            finally
            {
                NativeMethods.DeleteObject(hBitmap);
            }
        }

        /// <summary>
        /// Each call asks the engine for a new bitmap handle, wraps it in a new
        /// System.Drawing.Image, which the caller owns and should dispose, and deletes the handle.
        /// An omitted region value goes as 0. The last native argument is always 0, and no
        /// overload exposes it.
        /// </summary>
        unsafe public System.Drawing.Image SaveToImage()
        {
            return ImageFromHbitmap(NativeMethods.LorrotorImaging_SaveToImage(m_pCoreImaging, 0, 0, 0, 0, 0));
        }
        
        unsafe public System.Drawing.Image SaveToImage(System.UInt32 nLeft)
        {
            return ImageFromHbitmap(NativeMethods.LorrotorImaging_SaveToImage(m_pCoreImaging, nLeft, 0, 0, 0, 0));
        }
        
        unsafe public System.Drawing.Image SaveToImage(System.UInt32 nLeft, System.UInt32 nTop)
        {
            return ImageFromHbitmap(NativeMethods.LorrotorImaging_SaveToImage(m_pCoreImaging, nLeft, nTop, 0, 0, 0));
        }
        
        unsafe public System.Drawing.Image SaveToImage(System.UInt32 nLeft, System.UInt32 nTop, System.UInt32 nWidth)
        {
            return ImageFromHbitmap(NativeMethods.LorrotorImaging_SaveToImage(m_pCoreImaging, nLeft, nTop, nWidth, 0, 0));
        }
        
        unsafe public System.Drawing.Image SaveToImage(System.UInt32 nLeft, System.UInt32 nTop, System.UInt32 nWidth, System.UInt32 nHeight)
        {
            return ImageFromHbitmap(NativeMethods.LorrotorImaging_SaveToImage(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, 0));
        }
        
        /// <summary>
        /// This property makes the same call as SaveToImage() with no region. Each read makes and
        /// returns a new Image, so each result needs its own disposal, and reading the property
        /// twice gives two separate images.
        /// </summary>
        unsafe public System.Drawing.Image Image
        {
            get
            {
                return ImageFromHbitmap(NativeMethods.LorrotorImaging_SaveToImage(m_pCoreImaging, 0, 0, 0, 0, 0));
            }
        }

        /// <summary>
        /// Has the engine allocate and construct its instance; Dispose or the finalizer destroys
        /// and frees it.
        /// </summary>
        unsafe public LorrotorImaging()
        {
            // This allocates sizeof(CCoreImaging) bytes through the engine, and the next line runs
            // the engine's construction on that memory.
            CCoreImaging* pCoreImaging = (CCoreImaging*)NativeMethods.newNoThrow((ulong)sizeof(CCoreImaging));
            NativeMethods.CoreImaging_Construct(pCoreImaging);
            // This is the only place the field takes a non-zero value, and it is set only after
            // construction has run. Other methods therefore see either a constructed instance or
            // zero.
            this.m_pCoreImaging = pCoreImaging;
        }

        /// <summary>
        /// The finalizer and Dispose(false) use this method. It destroys and frees the instance
        /// but, unlike Dispose(true), leaves the field unchanged.
        /// </summary>
        private unsafe void ImplDispose()
        {
            CCoreImaging* pCoreImaging = this.m_pCoreImaging;
            if (pCoreImaging != (CCoreImaging*)0)
            {
                // The teardown runs on the instance's memory, so it must come before deleteNoThrow
                // releases that memory.
                NativeMethods.CoreImaging_Destroy(pCoreImaging);
                NativeMethods.deleteNoThrow((void*)pCoreImaging);
            }
        }

        /// <summary>
        /// This runs when the GC finalizes an object that Dispose() did not reach, because
        /// Dispose() suppresses finalization once it has released the instance.
        /// </summary>
        unsafe ~LorrotorImaging()
        {
            this.ImplDispose();
        }

        /// <summary>
        /// When disposing is true, the instance is destroyed, then freed, then the field is zeroed,
        /// so a later Dispose() finds zero and does nothing. When disposing is false, the work goes
        /// to ImplDispose.
        /// </summary>
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                CCoreImaging* pCoreImaging = this.m_pCoreImaging;
                if (pCoreImaging != (CCoreImaging*)0)
                {
                    NativeMethods.CoreImaging_Destroy(pCoreImaging);
                    NativeMethods.deleteNoThrow((void*)pCoreImaging);
                    // Zeroing the field here is what lets repeated Dispose() calls free the memory
                    // only once.
                    this.m_pCoreImaging = (CCoreImaging*)0;
                }
            }
            else
            {
                this.ImplDispose();
            }
        }

        /// <summary>
        /// Dispose(true) releases the engine instance first. SuppressFinalize then keeps the
        /// finalizer from running ImplDispose on memory that has already been freed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
