using System;
using System.Runtime.InteropServices;

namespace Lorrotor
{	
	/// <summary>
	/// Lorrotor Methods
	/// </summary>
	public partial class LorrotorImaging
	{
		/// <summary>
		/// Gets whether the license is valid
		/// </summary>
		public unsafe bool LicenseValid
		{
			// Nothing is cached on the managed side, so every property read goes to the engine
			// again and can change after any operation.
			get
			{
				// m_pCoreImaging is a CCoreImaging* pointer. That pointer is why each member is
				// marked unsafe, and the project must allow unsafe code.
				return LorrotorImagingLicenseValid(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Applies a mask to the image
		/// </summary>
		public unsafe bool Mask(uint nMaskColor)
		{
			// Opacity is a uint here, so -1 cannot mean "not given" and 100 is sent instead. That
			// makes Mask(c) the same call as Mask(c, 100). The literal 0 in the mask slot converts
			// to LorrotorImagingMask without a cast, which C# allows only for the constant zero.
			return LorrotorImagingMask(m_pCoreImaging, nMaskColor, 100, 0, 0, 0, 0, 0);
		}
		public unsafe bool Mask(uint nMaskColor, uint nMaskOpacity)
		{
			// The mask type and region are zero here, so Mask(c, o) equals Mask(c, o, 0, 0, 0, 0,
			// 0).
			return LorrotorImagingMask(m_pCoreImaging, nMaskColor, nMaskOpacity, 0, 0, 0, 0, 0);
		}
		public unsafe bool Mask(uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask)
		{
			return LorrotorImagingMask(m_pCoreImaging, nMaskColor, nMaskOpacity, nMask, 0, 0, 0, 0);
		}
		public unsafe bool Mask(uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask, uint nLeft)
		{
			return LorrotorImagingMask(m_pCoreImaging, nMaskColor, nMaskOpacity, nMask, nLeft, 0, 0, 0);
		}
		public unsafe bool Mask(uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask, uint nLeft, uint nTop)
		{
			return LorrotorImagingMask(m_pCoreImaging, nMaskColor, nMaskOpacity, nMask, nLeft, nTop, 0, 0);
		}
		public unsafe bool Mask(uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask, uint nLeft, uint nTop, uint nWidth)
		{
			return LorrotorImagingMask(m_pCoreImaging, nMaskColor, nMaskOpacity, nMask, nLeft, nTop, nWidth, 0);
		}
		public unsafe bool Mask(uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return LorrotorImagingMask(m_pCoreImaging, nMaskColor, nMaskOpacity, nMask, nLeft, nTop, nWidth, nHeight);
		}
		/// <summary>
		/// Sets default pen settings or
		/// Sets the pen color or
		/// Sets the pen color and opacity or
		/// Sets the pen color ,opacity and style or
		/// Sets the pen color, opacity, style and width or
		/// Sets the pen color, opacity, style, width and anti-aliasing or
		/// Sets the pen color, opacity, style, width, anti-aliasing and cap style
		/// </summary>
		public unsafe bool SetPen()
		{
			// When not given, color and opacity are sent as -1, style as 0, width as -1,
			// anti-aliasing as LorrotorImagingState.LorrotorImagingStateDefault and cap as 0. The constant 0 converts
			// to LorrotorImagingPen and LorrotorImagingDash without a cast.
			return LorrotorImagingSetPen(m_pCoreImaging, -1, -1, 0, -1, LorrotorImagingState.LorrotorImagingStateDefault, 0);
		}
		public unsafe bool SetPen(int nPenColor)
		{
			// Pen color is an int so that -1 can mean "not given". A color whose bits are
			// 0xFFFFFFFF becomes unchecked((int)0xFFFFFFFF) == -1, so it reaches the engine
			// exactly as it does from SetPen() and cannot be told apart from the default.
			return LorrotorImagingSetPen(m_pCoreImaging, nPenColor, -1, 0, -1, LorrotorImagingState.LorrotorImagingStateDefault, 0);
		}
		public unsafe bool SetPen(int nPenColor, int nPenOpacity)
		{
			return LorrotorImagingSetPen(m_pCoreImaging, nPenColor, nPenOpacity, 0, -1, LorrotorImagingState.LorrotorImagingStateDefault, 0);
		}
		public unsafe bool SetPen(int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
		{
			return LorrotorImagingSetPen(m_pCoreImaging, nPenColor, nPenOpacity, nPenStyle, -1, LorrotorImagingState.LorrotorImagingStateDefault, 0);
		}
		public unsafe bool SetPen(int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
		{
			return LorrotorImagingSetPen(m_pCoreImaging, nPenColor, nPenOpacity, nPenStyle, nPenWidth, LorrotorImagingState.LorrotorImagingStateDefault, 0);
		}
		public unsafe bool SetPen(int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
		{
			return LorrotorImagingSetPen(m_pCoreImaging, nPenColor, nPenOpacity, nPenStyle, nPenWidth, bPenAntiAliasing, 0);
		}
		public unsafe bool SetPen(int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing, LorrotorImagingDash nPenCap)
		{
			return LorrotorImagingSetPen(m_pCoreImaging, nPenColor, nPenOpacity, nPenStyle, nPenWidth, bPenAntiAliasing, nPenCap);
		}
		/// <summary>
		/// Gets or Sets the pen anti-aliasing setting
		/// </summary>
		public unsafe bool PenAntiAliasing
		{
			get
			{
				return LorrotorImagingPenAntiAliasing(m_pCoreImaging);
			}
			set
			{
				LorrotorImagingSetPenAntiAliasing(m_pCoreImaging, value);
			}
		}
		/// <summary>
		/// Gets or Sets the line cap style of the pen
		/// </summary>
		public unsafe LorrotorImagingDash PenCap
		{
			get
			{
				// An int-to-enum cast does no range check. A value from the engine that
				// LorrotorImagingDash does not define still comes back, so a switch on this
				// property needs a default branch.
				return (LorrotorImagingDash) LorrotorImagingPenCap(m_pCoreImaging);
			}
			set
			{
				// The setter converts the enum to int and the getter casts the int back, so both
				// must keep matching the engine's integer codes.
				LorrotorImagingSetPenCap(m_pCoreImaging, (int) value);
			}
		}
		/// <summary>
		/// Gets or Sets the color of the pen
		/// </summary>
		public unsafe uint PenColor
		{
			get
			{
				// PenColor is a uint while SetPen takes an int color. A value read here above
				// int.MaxValue, e.g. 0x80000000 = 2147483648, needs an unchecked cast before it
				// can be passed back to SetPen.
				return LorrotorImagingPenColor(m_pCoreImaging);
			}
			set
			{
				LorrotorImagingSetPenColor(m_pCoreImaging, value);
			}
		}
		/// <summary>
		/// Gets or sets the opacity of the pen
		/// </summary>
		public unsafe uint PenOpacity
		{
			get
			{
				// PenOpacity is a uint while SetPen and SetPixel take an int opacity, so a value
				// read here must be cast to go back through those overloads.
				return LorrotorImagingPenOpacity(m_pCoreImaging);
			}
			set
			{
				LorrotorImagingSetPenOpacity(m_pCoreImaging, value);
			}
		}
		/// <summary>
		/// Gets or Sets the style of the pen
		/// </summary>
		public unsafe LorrotorImagingPen PenStyle
		{
			get
			{
				return (LorrotorImagingPen) LorrotorImagingPenStyle(m_pCoreImaging);
			}
			set
			{
				LorrotorImagingSetPenStyle(m_pCoreImaging, value);
			}
		}
		/// <summary>
		/// Gets or sets the width of the pen
		/// </summary>
		public unsafe uint PenWidth
		{
			get
			{
				return LorrotorImagingPenWidth(m_pCoreImaging);
			}
			set
			{
				LorrotorImagingSetPenWidth(m_pCoreImaging, value);
			}
		}
		/// <summary>
		/// Returns the image in base64 or
		/// Returns the image in base64 starting at X coordinates
		/// or
		/// Returns the image in base64 starting at X and Y coordinates
		/// or
		/// Returns the image in base64 starting at the X and Y coordinates and a width of NN
		/// or
		/// Returns the image in base64 starting at the X and Y coordinates with a width and height of NN
		/// </summary>
		public unsafe string GetBase64String()
		{
			// Omitted region values are all zero, so GetBase64String() and GetBase64String(0, 0,
			// 0, 0) make identical calls.
			IntPtr retPtr = LorrotorImagingGetBase64String(m_pCoreImaging, 0, 0, 0, 0);
			// Marshal.PtrToStringAnsi copies the native characters into a new managed string and
			// returns null for IntPtr.Zero, so callers must allow a null result. Base64 text is
			// plain ASCII, so the ANSI code page does not change it.
			return Marshal.PtrToStringAnsi(retPtr);;
		}
		public unsafe string GetBase64String(uint nLeft)
		{
			IntPtr retPtr = LorrotorImagingGetBase64String(m_pCoreImaging, nLeft, 0, 0, 0);
			return Marshal.PtrToStringAnsi(retPtr);;
		}
		public unsafe string GetBase64String(uint nLeft, uint nTop)
		{
			IntPtr retPtr = LorrotorImagingGetBase64String(m_pCoreImaging, nLeft, nTop, 0, 0);
			return Marshal.PtrToStringAnsi(retPtr);;
		}
		public unsafe string GetBase64String(uint nLeft, uint nTop, uint nWidth)
		{
			IntPtr retPtr = LorrotorImagingGetBase64String(m_pCoreImaging, nLeft, nTop, nWidth, 0);
			return Marshal.PtrToStringAnsi(retPtr);;
		}
		public unsafe string GetBase64String(uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			IntPtr retPtr = LorrotorImagingGetBase64String(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
			return Marshal.PtrToStringAnsi(retPtr);;
		}
		/// <summary>
		/// Returns a GUID or
		/// Returns a GUID with separators
		/// </summary>
		public unsafe string GetGUID()
		{
			// False is sent, so this is the same call as GetGUID(false).
			IntPtr retPtr = LorrotorImagingGetGUID(m_pCoreImaging, false);
			return Marshal.PtrToStringAnsi(retPtr);;
		}
		public unsafe string GetGUID(bool bSeparators)
		{
			IntPtr retPtr = LorrotorImagingGetGUID(m_pCoreImaging, bSeparators);
			return Marshal.PtrToStringAnsi(retPtr);;
		}
		/// <summary>
		/// Gets the MIME type based on the set image format or
		/// Gets the MIME type based on the passed format
		/// </summary>
		public unsafe string GetMIMEFromFormat()
		{
			// Format 0 is sent, so this is the same call as
			// GetMIMEFromFormat((LorrotorImagingFormat)0).
			IntPtr retPtr = LorrotorImagingGetMIMEFromFormat(m_pCoreImaging, 0);
			return Marshal.PtrToStringAnsi(retPtr);;
		}
		public unsafe string GetMIMEFromFormat(LorrotorImagingFormat nFormat)
		{
			IntPtr retPtr = LorrotorImagingGetMIMEFromFormat(m_pCoreImaging, nFormat);
			return Marshal.PtrToStringAnsi(retPtr);;
		}
		/// <summary>
		/// Sets the background color of the image or
		/// Sets the background color of the image
		/// </summary>
		public unsafe void SetBackgroundColor(uint nColor)
		{
			// Opacity is sent as -1 when not given. nColor is a uint here, while Clear and Expand
			// take an int background color.
			LorrotorImagingSetBackgroundColor(m_pCoreImaging, nColor, -1);
		}
		public unsafe void SetBackgroundColor(uint nColor, int nOpacity)
		{
			LorrotorImagingSetBackgroundColor(m_pCoreImaging, nColor, nOpacity);
		}
		/// <summary>
		/// Sets the format of the image
		/// </summary>
		public unsafe bool SetFormat(LorrotorImagingFormat nFormat)
		{
			return LorrotorImagingSetFormat(m_pCoreImaging, nFormat);
		}
		/// <summary>
		/// Sets the default format to be used when saving the image
		/// </summary>
		public unsafe bool SetFormatDefault(LorrotorImagingFormat nFormat)
		{
			return LorrotorImagingSetFormatDefault(m_pCoreImaging, nFormat);
		}
		/// <summary>
		/// Sets a pixel on the image or
		/// Sets a pixel on the image with the passed color or
		/// Sets a pixel on the image with the passed color and opacity
		/// </summary>
		public unsafe bool SetPixel(uint nLeft, uint nTop)
		{
			// Color and opacity are both -1 when not given, so SetPixel(x, y) equals SetPixel(x,
			// y, -1, -1).
			return LorrotorImagingSetPixel(m_pCoreImaging, nLeft, nTop, -1, -1);
		}
		public unsafe bool SetPixel(uint nLeft, uint nTop, int nPenColor)
		{
			return LorrotorImagingSetPixel(m_pCoreImaging, nLeft, nTop, nPenColor, -1);
		}
		public unsafe bool SetPixel(uint nLeft, uint nTop, int nPenColor, int nPenOpacity)
		{
			return LorrotorImagingSetPixel(m_pCoreImaging, nLeft, nTop, nPenColor, nPenOpacity);
		}
		/// <summary>
		/// Sets the background to be transparent or
		/// Sets the background to be transparent with the passed mask color
		/// </summary>
		public unsafe bool SetTransparency(bool bTransparency)
		{
			// The mask is -1 when not given, so SetTransparency(b) equals SetTransparency(b, -1).
			return LorrotorImagingSetTransparency(m_pCoreImaging, bTransparency, -1);
		}
		public unsafe bool SetTransparency(bool bTransparency, int nMask)
		{
			return LorrotorImagingSetTransparency(m_pCoreImaging, bTransparency, nMask);
		}
		/// <summary>
		/// Gets the background color (not the same as pixel color) from the image
		/// </summary>
		public unsafe uint BackgroundColor
		{
			get
			{
				return LorrotorImagingBackgroundColor(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the opacity of the background
		/// </summary>
		public unsafe uint BackgroundOpacity
		{
			get
			{
				return LorrotorImagingBackgroundOpacity(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the bits per pixel which has been calculated from the image
		/// </summary>
		public unsafe uint BitsPerPixel
		{
			get
			{
				return LorrotorImagingBitsPerPixel(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the bits per pixel from the information header in the image only
		/// </summary>
		public unsafe uint BitsPerPixelFromInfo
		{
			get
			{
				return LorrotorImagingBitsPerPixelFromInfo(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the number of colors in the image
		/// </summary>
		public unsafe uint ColorCount
		{
			get
			{
				return LorrotorImagingColorCount(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets or sets the X cursor for drawing operations
		/// </summary>
		public unsafe int CursorX
		{
			get
			{
				return LorrotorImagingCursorX(m_pCoreImaging);
			}
			set
			{
				LorrotorImagingSetCursorX(m_pCoreImaging, value);
			}
		}
		/// <summary>
		/// Returns the current cursor position or
		/// Returns the current cursor position
		/// </summary>
		public unsafe int CursorY
		{
			get
			{
				return LorrotorImagingCursorY(m_pCoreImaging);
			}
			set
			{
				LorrotorImagingSetCursorY(m_pCoreImaging, value);
			}
		}
		/// <summary>
		/// Gets the format of the image
		/// </summary>
		public unsafe LorrotorImagingFormat Format
		{
			get
			{
				// The result is cast to the enum with no range check, as with PenCap, so an
				// undefined code still comes back as a LorrotorImagingFormat value.
				return (LorrotorImagingFormat) LorrotorImagingFormat(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the format as a string
		/// </summary>
		public unsafe string FormatAsString
		{
			get
			{
				IntPtr retPtr = LorrotorImagingFormatAsString(m_pCoreImaging);
				// This returns null rather than an empty string when the engine hands back
				// IntPtr.Zero.
				return Marshal.PtrToStringAnsi(retPtr);;
			}
		}
		/// <summary>
		/// Gets the format as a string from the information header in the image only
		/// </summary>
		public unsafe string FormatAsStringFromInfo
		{
			get
			{
				IntPtr retPtr = LorrotorImagingFormatAsStringFromInfo(m_pCoreImaging);
				return Marshal.PtrToStringAnsi(retPtr);;
			}
		}
		/// <summary>
		/// Gets the default format to be used when saving
		/// </summary>
		public unsafe LorrotorImagingFormat FormatDefault
		{
			get
			{
				return (LorrotorImagingFormat) LorrotorImagingFormatDefault(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the format of the image only from the information header in the image
		/// </summary>
		public unsafe LorrotorImagingFormat FormatFromInfo
		{
			get
			{
				return (LorrotorImagingFormat) LorrotorImagingFormatFromInfo(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the original image format
		/// </summary>
		public unsafe LorrotorImagingFormat FormatOriginal
		{
			get
			{
				return (LorrotorImagingFormat) LorrotorImagingFormatOriginal(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the original image format as a string
		/// </summary>
		public unsafe string FormatOriginalAsString
		{
			get
			{
				IntPtr retPtr = LorrotorImagingFormatOriginalAsString(m_pCoreImaging);
				// As with FormatAsString, a null pointer from the engine gives null here.
				return Marshal.PtrToStringAnsi(retPtr);;
			}
		}
		/// <summary>
		/// Gets the current frame number
		/// </summary>
		public unsafe uint Frame
		{
			get
			{
				return LorrotorImagingFrame(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the number of frames in the image
		/// </summary>
		public unsafe uint Frames
		{
			get
			{
				return LorrotorImagingFrames(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the number of frames from the information header in the image only
		/// </summary>
		public unsafe uint FramesFromInfo
		{
			get
			{
				return LorrotorImagingFramesFromInfo(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets a value indicating whether the image has multiple frames
		/// </summary>
		public unsafe bool HasMultipleFrames
		{
			get
			{
				return LorrotorImagingHasMultipleFrames(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets a value indicating whether the image has multiple frames from the info header only
		/// </summary>
		public unsafe bool HasMultipleFramesFromInfo
		{
			get
			{
				return LorrotorImagingHasMultipleFramesFromInfo(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the height of the image
		/// </summary>
		public unsafe uint Height
		{
			get
			{
				return LorrotorImagingHeight(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the height of the image from the info header only
		/// </summary>
		public unsafe uint HeightFromInfo
		{
			get
			{
				return LorrotorImagingHeightFromInfo(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets a value indicating whether the image is animated
		/// </summary>
		public unsafe bool IsAnimated
		{
			get
			{
				return LorrotorImagingIsAnimated(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets a value indicating whether the image is animated from the info header only
		/// </summary>
		public unsafe bool IsAnimatedFromInfo
		{
			get
			{
				return LorrotorImagingIsAnimatedFromInfo(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets a value indicating whether the image is in the CMYK color space
		/// </summary>
		public unsafe bool IsCMYK
		{
			get
			{
				return LorrotorImagingIsCMYK(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets a value indicating whether the image is in the CMYL color space frmo the inof header only
		/// </summary>
		public unsafe bool IsCMYKFromInfo
		{
			get
			{
				return LorrotorImagingIsCMYKFromInfo(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets a value indicating whether the image has been converted
		/// </summary>
		public unsafe bool IsConverted
		{
			get
			{
				return LorrotorImagingIsConverted(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets a value indicating whether the image is a JPEG file
		/// </summary>
		public unsafe bool IsJPEG
		{
			get
			{
				return LorrotorImagingIsJPEG(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets a value indicating whether the image has been loaded
		/// </summary>
		public unsafe bool IsLoaded
		{
			get
			{
				return LorrotorImagingIsLoaded(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets whether the current image format is supported or not
		/// </summary>
		public unsafe bool IsSupported
		{
			get
			{
				return LorrotorImagingIsSupported(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets whether the image format from the info header only is supported or not
		/// </summary>
		public unsafe bool IsSupportedFromInfo
		{
			get
			{
				return LorrotorImagingIsSupportedFromInfo(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets whether the original image format is supported or not
		/// </summary>
		public unsafe bool IsSupportedOriginal
		{
			get
			{
				return LorrotorImagingIsSupportedOriginal(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets a value indicating whether the image has a transparent background
		/// </summary>
		public unsafe bool IsTransparent
		{
			get
			{
				return LorrotorImagingIsTransparent(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets or sets progressive JPEG
		/// </summary>
		public unsafe bool JPEGProgressive
		{
			get
			{
				return LorrotorImagingJPEGProgressive(m_pCoreImaging);
			}
			set
			{
				LorrotorImagingSetJPEGProgressive(m_pCoreImaging, value);
			}
		}
		/// <summary>
		/// Gets or sets the JPEG quality
		/// </summary>
		public unsafe uint JPEGQuality
		{
			get
			{
				return LorrotorImagingJPEGQuality(m_pCoreImaging);
			}
			set
			{
				LorrotorImagingSetJPEGQuality(m_pCoreImaging, value);
			}
		}
		/// <summary>
		/// Gets the number of megapixels in the image
		/// </summary>
		public unsafe float MegaPixels
		{
			get
			{
				return LorrotorImagingMegaPixels(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the number of megapixels from the information header in the image only
		/// </summary>
		public unsafe float MegaPixelsFromInfo
		{
			get
			{
				return LorrotorImagingMegaPixelsFromInfo(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the MIME type of the image
		/// </summary>
		public unsafe string MIME
		{
			get
			{
				IntPtr retPtr = LorrotorImagingMIME(m_pCoreImaging);
				// A null pointer from the engine gives a null MIME string, not an empty one.
				return Marshal.PtrToStringAnsi(retPtr);;
			}
		}
		/// <summary>
		/// Gets the MIME type from the information header of the image only
		/// </summary>
		public unsafe string MIMEFromInfo
		{
			get
			{
				IntPtr retPtr = LorrotorImagingMIMEFromInfo(m_pCoreImaging);
				return Marshal.PtrToStringAnsi(retPtr);;
			}
		}
		/// <summary>
		/// Gets the number of pixels in an image
		/// </summary>
		public unsafe uint PixelCount
		{
			get
			{
				return LorrotorImagingPixelCount(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the transparency mask color
		/// </summary>
		public unsafe int Transparency
		{
			get
			{
				return LorrotorImagingTransparency(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets or sets whether to use the web filter
		/// </summary>
		public unsafe bool WebFilter
		{
			get
			{
				return LorrotorImagingWebFilter(m_pCoreImaging);
			}
			set
			{
				LorrotorImagingSetWebFilter(m_pCoreImaging, value);
			}
		}
		/// <summary>
		/// Gets the width of the image
		/// </summary>
		public unsafe uint Width
		{
			get
			{
				return LorrotorImagingWidth(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Gets the width of the image from the info header in the image only
		/// </summary>
		public unsafe uint WidthFromInfo
		{
			get
			{
				return LorrotorImagingWidthFromInfo(m_pCoreImaging);
			}
		}
		/// <summary>
		/// Clears the entire image with transparency or
		/// Clears the entire image with the passed background color
		/// or
		/// Clears the entire image with the passed background color and at the opacity of NN
		/// or
		/// Clears a section of the image with the passed color and opacity starting at the X position
		/// or
		/// Clears a section of the image with the passed color and opacity starting at the X and Y positions
		/// or
		/// Clears a section of the image with the passed color and opacity starting at the X and Y positions with a width of NN
		/// or
		/// Clears a section of the image with the passed color and opacity starting at the X and Y positions with a width and height of NN
		/// </summary>
		public unsafe bool Clear()
		{
			// Omitted color and opacity are -1 and omitted region values are 0, the same split the
			// other overload sets use. A new overload should keep it so that each shorter form
			// stays equal to the longest form with the defaults filled in.
			return LorrotorImagingClear(m_pCoreImaging, -1, -1, 0, 0, 0, 0);
		}
		public unsafe bool Clear(int nBackgroundColor)
		{
			// The same rule as for the pen applies: unchecked((int)0xFFFFFFFF) is -1, so that
			// background color reaches the engine as the no-color default of Clear().
			return LorrotorImagingClear(m_pCoreImaging, nBackgroundColor, -1, 0, 0, 0, 0);
		}
		public unsafe bool Clear(int nBackgroundColor, int nBackgroundOpacity)
		{
			return LorrotorImagingClear(m_pCoreImaging, nBackgroundColor, nBackgroundOpacity, 0, 0, 0, 0);
		}
		public unsafe bool Clear(int nBackgroundColor, int nBackgroundOpacity, uint nLeft)
		{
			return LorrotorImagingClear(m_pCoreImaging, nBackgroundColor, nBackgroundOpacity, nLeft, 0, 0, 0);
		}
		public unsafe bool Clear(int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop)
		{
			return LorrotorImagingClear(m_pCoreImaging, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, 0, 0);
		}
		public unsafe bool Clear(int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth)
		{
			return LorrotorImagingClear(m_pCoreImaging, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, 0);
		}
		public unsafe bool Clear(int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return LorrotorImagingClear(m_pCoreImaging, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, nHeight);
		}
		/// <summary>
		/// Crops the image at position X & Y or
		/// Crops the image at position X & Y and a width of NN
		/// or
		/// Crops the image at position X & Y with a width and height of NN
		/// </summary>
		public unsafe bool Crop(uint nLeft, uint nTop)
		{
			// Width and height are sent as zero when they are not given. Crop(10, 20, 0) sends the
			// same arguments as Crop(10, 20), so an explicit zero cannot ask for anything
			// different.
			return LorrotorImagingCrop(m_pCoreImaging, nLeft, nTop, 0, 0);
		}
		public unsafe bool Crop(uint nLeft, uint nTop, uint nWidth)
		{
			return LorrotorImagingCrop(m_pCoreImaging, nLeft, nTop, nWidth, 0);
		}
		public unsafe bool Crop(uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return LorrotorImagingCrop(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
		}
		/// <summary>
		/// Expands the frame of the image or
		/// Expands the frame of the image at the anchor posistion or
		/// Expands the frame of the image at the anchor position and with a background color or
		/// Expands the frame of the image at the anchor position with a background color and opacity of NN
		/// </summary>
		public unsafe bool Expand(uint nWidth, uint nHeight)
		{
			// When not given, the anchor is the constant 0 (it converts to LorrotorImagingAnchor
			// without a cast), and color and opacity are -1.
			return LorrotorImagingExpand(m_pCoreImaging, nWidth, nHeight, 0, -1, -1);
		}
		public unsafe bool Expand(uint nWidth, uint nHeight, LorrotorImagingAnchor nAnchor)
		{
			return LorrotorImagingExpand(m_pCoreImaging, nWidth, nHeight, nAnchor, -1, -1);
		}
		public unsafe bool Expand(uint nWidth, uint nHeight, LorrotorImagingAnchor nAnchor, int nBackgroundColor)
		{
			return LorrotorImagingExpand(m_pCoreImaging, nWidth, nHeight, nAnchor, nBackgroundColor, -1);
		}
		public unsafe bool Expand(uint nWidth, uint nHeight, LorrotorImagingAnchor nAnchor, int nBackgroundColor, int nBackgroundOpacity)
		{
			return LorrotorImagingExpand(m_pCoreImaging, nWidth, nHeight, nAnchor, nBackgroundColor, nBackgroundOpacity);
		}
		/// <summary>
		/// Flips the image horizontally or
		/// Flips a section of the image horizontally at position X
		/// or
		/// Flips a section of the image horizontally at position X & Y
		/// or
		/// Flips a section of the image horizontally at position X & Y and a width of NN
		/// or
		/// Flips a section of the image horizontally at position X & Y with a width and height of NN
		/// </summary>
		public unsafe bool FlipHorizontal()
		{
			// With every region value zero, this matches FlipHorizontal(0, 0, 0, 0).
			return LorrotorImagingFlipHorizontal(m_pCoreImaging, 0, 0, 0, 0);
		}
		public unsafe bool FlipHorizontal(uint nLeft)
		{
			return LorrotorImagingFlipHorizontal(m_pCoreImaging, nLeft, 0, 0, 0);
		}
		public unsafe bool FlipHorizontal(uint nLeft, uint nTop)
		{
			return LorrotorImagingFlipHorizontal(m_pCoreImaging, nLeft, nTop, 0, 0);
		}
		public unsafe bool FlipHorizontal(uint nLeft, uint nTop, uint nWidth)
		{
			return LorrotorImagingFlipHorizontal(m_pCoreImaging, nLeft, nTop, nWidth, 0);
		}
		public unsafe bool FlipHorizontal(uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return LorrotorImagingFlipHorizontal(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
		}
		/// <summary>
		/// Flips the image vertically or
		/// Flips a section of the image vertically at position X
		/// or
		/// Flips a section of the image vertically at position X & Y
		/// or
		/// Flips a section of the image vertically at position X & Y and a width of NN
		/// or
		/// Flips a secion of the image vertically at position X & Y with a width and height of NN
		/// </summary>
		public unsafe bool FlipVertical()
		{
			// With every region value zero, this matches FlipVertical(0, 0, 0, 0).
			return LorrotorImagingFlipVertical(m_pCoreImaging, 0, 0, 0, 0);
		}
		public unsafe bool FlipVertical(uint nLeft)
		{
			return LorrotorImagingFlipVertical(m_pCoreImaging, nLeft, 0, 0, 0);
		}
		public unsafe bool FlipVertical(uint nLeft, uint nTop)
		{
			return LorrotorImagingFlipVertical(m_pCoreImaging, nLeft, nTop, 0, 0);
		}
		public unsafe bool FlipVertical(uint nLeft, uint nTop, uint nWidth)
		{
			return LorrotorImagingFlipVertical(m_pCoreImaging, nLeft, nTop, nWidth, 0);
		}
		public unsafe bool FlipVertical(uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return LorrotorImagingFlipVertical(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
		}
		/// <summary>
		/// Sets the overall image opacity of the image or
		/// Sets the overall image opacity with the passed background color used with transparent images
		/// or
		/// Sets the overall image opacity with the passed background color and opacity used with transparent images
		/// or
		/// Sets the image opacity of a section of the image starting at position X
		/// or
		/// Sets the image opacity of a section of the image starting at position X & Y
		/// or
		/// Sets the image opacity of a section of the image starting at position X & Y and a width of NN
		/// or
		/// Sets the image opacity of a section of the image starting at position X & Y with a width and height of NN
		/// </summary>
		public unsafe bool Opacity(uint nOpacity)
		{
			// Background color and opacity are -1 and the region is all zero when not given, so
			// Opacity(n) equals Opacity(n, -1, -1, 0, 0, 0, 0).
			return LorrotorImagingOpacity(m_pCoreImaging, nOpacity, -1, -1, 0, 0, 0, 0);
		}
		public unsafe bool Opacity(uint nOpacity, int nBackgroundColor)
		{
			return LorrotorImagingOpacity(m_pCoreImaging, nOpacity, nBackgroundColor, -1, 0, 0, 0, 0);
		}
		public unsafe bool Opacity(uint nOpacity, int nBackgroundColor, int nBackgroundOpacity)
		{
			return LorrotorImagingOpacity(m_pCoreImaging, nOpacity, nBackgroundColor, nBackgroundOpacity, 0, 0, 0, 0);
		}
		public unsafe bool Opacity(uint nOpacity, int nBackgroundColor, int nBackgroundOpacity, uint nLeft)
		{
			return LorrotorImagingOpacity(m_pCoreImaging, nOpacity, nBackgroundColor, nBackgroundOpacity, nLeft, 0, 0, 0);
		}
		public unsafe bool Opacity(uint nOpacity, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop)
		{
			return LorrotorImagingOpacity(m_pCoreImaging, nOpacity, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, 0, 0);
		}
		public unsafe bool Opacity(uint nOpacity, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth)
		{
			return LorrotorImagingOpacity(m_pCoreImaging, nOpacity, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, 0);
		}
		public unsafe bool Opacity(uint nOpacity, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return LorrotorImagingOpacity(m_pCoreImaging, nOpacity, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, nHeight);
		}
		/// <summary>
		/// Resizes the image with NN width and height or
		/// Resizes the image with width and height and resize filter
		/// or
		/// Resizes the image with width and height, resize filter and resample filter
		/// </summary>
		public unsafe bool Resize(uint nWidth, uint nHeight)
		{
			// Both filters are sent as the constant 0 when not given, so Resize(w, h) equals
			// Resize(w, h, 0, 0).
			return LorrotorImagingResize(m_pCoreImaging, nWidth, nHeight, 0, 0);
		}
		public unsafe bool Resize(uint nWidth, uint nHeight, LorrotorImagingResize nResize)
		{
			return LorrotorImagingResize(m_pCoreImaging, nWidth, nHeight, nResize, 0);
		}
		public unsafe bool Resize(uint nWidth, uint nHeight, LorrotorImagingResize nResize, LorrotorImagingResample nResample)
		{
			return LorrotorImagingResize(m_pCoreImaging, nWidth, nHeight, nResize, nResample);
		}
		/// <summary>
		/// Rotates the image at NN degrees using one of the internal rotation methods or
		/// Rotates the image at NN degrees using the passed rotation method or
		/// Rotates the image at NN degrees using the passed rotation method and fills where it cannot map the image with the passed background color
		/// </summary>
		public unsafe bool Rotate(float nDegrees)
		{
			// The default method is Expand (2), not the enum's zero value, so Rotate(d) equals
			// Rotate(d, LorrotorImagingRotation.LorrotorImagingRotationExpand). No overload sets
			// the last argument, so it is always -1.
			return LorrotorImagingRotate(m_pCoreImaging, nDegrees, LorrotorImagingRotation.LorrotorImagingRotationExpand, -1, -1);
		}
		public unsafe bool Rotate(float nDegrees, LorrotorImagingRotation nRotation)
		{
			return LorrotorImagingRotate(m_pCoreImaging, nDegrees, nRotation, -1, -1);
		}
		public unsafe bool Rotate(float nDegrees, LorrotorImagingRotation nRotation, int nBackgroundColor)
		{
			return LorrotorImagingRotate(m_pCoreImaging, nDegrees, nRotation, nBackgroundColor, -1);
		}
	}
}
