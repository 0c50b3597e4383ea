/*
 * Managed declarations for native image-analysis objects: a contour point, a blurring mode,
 * callback delegates and six IUnknown interfaces covering privacy zones, focus analysis and simple
 * motion detection with two XML readers. Each callback is registered together with an Instance
 * pointer, and the callback's signature also takes that pointer. Every method uses PreserveSig, so
 * native results come back unchanged and no HRESULT becomes an exception.
 */
using System;
using System.Runtime.InteropServices;
using VCAAD_CSharp_Multitrigger_SN;

/// <summary>
/// Two 4-byte floats in declaration order, 8 bytes when marshalled.
/// </summary>
public struct TContourPoint
{
	public float X;
	public float Y;
}

/// <summary>
/// The values 1, 2 and 4 are distinct bits; cbmDummy is int.MaxValue.
/// </summary>
public enum CPZBlurringMode
{
	cbmBlack = 1,
	cbmBlur = 2,
	cbmPixelise =4,
	cbmDummy = 2147483647
}

/// <summary>
/// Native code gets this delegate as a function pointer, so the caller must keep it referenced
/// while it is registered, or the garbage collector may free it.
/// </summary>
public delegate void TFocusAnalyserReportCallBack([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance, [In] double CurrentFocus);

/// <summary>
/// Error text arrives as null-terminated UTF-16 and is marshalled into a managed string.
/// </summary>
public delegate void TFocusAnalyserErrorCallback([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance, [In, MarshalAs(UnmanagedType.LPWStr)] string Error);

public delegate void TSimpleMotionDetectionAlarmBeginCallback([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance);

public delegate void TSimpleMotionDetectionAlarmEndCallback([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance);

public delegate void TSimpleMotionDetectionErrorCallback([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance, [In, MarshalAs(UnmanagedType.LPWStr)] string Error);

public delegate void TSimpleMotionDetectionReportCallback([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance, [In, MarshalAs(UnmanagedType.LPWStr)] string XMLReport);

namespace VCA
{
	/// <summary>
	/// The Guid must match the native interface ID. With IUnknown layout, methods map to vtable
	/// slots in declaration order, so in every interface here members must not be reordered or
	/// inserted.
	/// </summary>
	[Guid("E2D5C0FB-6F20-437E-BAE6-CA6A78558F58")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCAClientPrivacyZones
	{
		[PreserveSig]
        void SetADParams([In, MarshalAs(UnmanagedType.LPStruct)] VCAADParams ADParams);
		
		[PreserveSig]
		void SetBlurringMode([In] CPZBlurringMode Mode);

		[PreserveSig]
		void SetRatioOneMeter([In]  double Ratio);
	}

	[Guid("3F78FCCB-138A-4297-8D83-11FDFDB53FD2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCAFocusAnalyser
	{
		/// <summary>
		/// The image is passed by reference, so native code gets the struct's address and reaches
		/// the pixels only through its IntPtr fields.
		/// </summary>
		[PreserveSig]
		void Analyze([In, MarshalAs(UnmanagedType.Struct)] ref T_YUV_Decompress_Helper Image);
		/// <summary>
		/// Analyze returns nothing, so focus values can only come back through this report
		/// callback.
		/// </summary>
		[PreserveSig]
		void SetFocusAnalyserReportCallBack([In, MarshalAs(UnmanagedType.FunctionPtr)] TFocusAnalyserReportCallBack CB, [In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance);
		[PreserveSig]
		void SetErrorCallBack([In, MarshalAs(UnmanagedType.FunctionPtr)] TFocusAnalyserErrorCallback CB, [In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance);
		[PreserveSig]
		void SetRegionOfInterest([In, MarshalAs(UnmanagedType.Struct)] ref TDoubleRect RegionOfInterest);
		[PreserveSig]
		void RemoveRegionOfInterest();
	}

	[Guid("74F46642-112B-42A4-8A00-D8C07552385A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCAMotionPrivacy
	{
		[PreserveSig]
		void SetDebugMode([In] Int32 Mode);
		[PreserveSig]
		void SetBlurringMode([In] CPZBlurringMode BlurMode);
		[PreserveSig]
		void SetRatioOneMeter([In] double dRatioOneMeter);
		[PreserveSig]
		void SetAssumeValue([In] double dAssumeValue);
		[PreserveSig]
		void SetResponsivityValue([In] double dResponsivityValue);
	}
	
	[Guid("51BA149B-47D2-480A-BEED-1F672D60C334")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCASimpleMotionDetection
	{
		/// <summary>
		/// U1 marshals the bool as one byte, with zero meaning false; without it the runtime
		/// expects a 4-byte Win32 BOOL.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool Analyze([In, MarshalAs(UnmanagedType.Struct)] ref T_YUV_Decompress_Helper Image);
		/// <summary>
		/// SizeConst tells the marshaller that the debug array holds exactly four image
		/// descriptors.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool DebugAnalyze([In, MarshalAs(UnmanagedType.Struct)] ref T_YUV_Decompress_Helper Image, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4)] ref T_YUV_Decompress_Helper[] DebugImages);
		/// <summary>
		/// SysUInt here is still pointer-sized, like the SysInt in the delegates.
		/// </summary>
		[PreserveSig]
		void SetAlarmBeginCallback([In, MarshalAs(UnmanagedType.FunctionPtr)] TSimpleMotionDetectionAlarmBeginCallback CB, [In, MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance);
		[PreserveSig]
		void SetAlarmEndCallback([In, MarshalAs(UnmanagedType.FunctionPtr)] TSimpleMotionDetectionAlarmEndCallback CB, [In, MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance);
		[PreserveSig]
		void SetErrorCallback([In, MarshalAs(UnmanagedType.FunctionPtr)] TSimpleMotionDetectionErrorCallback CB, [In, MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance);
		[PreserveSig]
		void SetReportCallback([In, MarshalAs(UnmanagedType.FunctionPtr)] TSimpleMotionDetectionReportCallback CB, [In, MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance);
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool SetXMLSetup([In, MarshalAs(UnmanagedType.LPWStr)] String XMLSetup);
		[PreserveSig]
		void Reset();
	}

	[Guid("AA577BBC-5DDC-46AA-A7BD-029D29C8DE56")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCASimpleMotionDetectionReportReader
	{
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		Boolean ReadXMLString([In, MarshalAs(UnmanagedType.LPWStr)] String XMLString);
		/// <summary>
		/// Getters return a one-byte bool and hand their value back through the out parameter.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		Boolean GetNumberGlobalChangeAlarmCells(out float Result);
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		Boolean IsInGlobalChangeMode([MarshalAs(UnmanagedType.U1)] out Boolean Result);
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		Boolean GetRelativeActivity([In] Int32 ID, out float Result);
		/// <summary>
		/// U2 carries an unsigned 16-bit value, from 0 to 65535.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		Boolean GetAbsoluteActivity([In] Int32 ID, [MarshalAs(UnmanagedType.U2)] out UInt16 Result);
	    [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetAlarmCount([In] Int32 ID, [MarshalAs(UnmanagedType.U2)] out UInt16 Result);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean UseTimePrefiltration([In] Int32 ID, [MarshalAs(UnmanagedType.U1)] out Boolean Result);
	}
	
	[Guid("B431DFD1-92BD-4AE8-988E-A6122E1A89B9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCASimpleMotionDetectionAnalyzeResultReader
	{
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool ReadXMLString([In, MarshalAs(UnmanagedType.LPWStr)] String XMLString);
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsAlarmArea([In] Int32 ID);
		/// <summary>
		/// Here the count is the return value itself, not an out parameter.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U2)]
		UInt16 GetNumberOfObjects([In] Int32 ID);
		/// <summary>
		/// ObjectIndex uses the same 16-bit type as that count, and the rectangle is written to the
		/// out TDoubleRect.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetObjectOfArea([In] Int32 ID, [In, MarshalAs(UnmanagedType.U2)] UInt16 ObjectIndex, [Out, MarshalAs(UnmanagedType.Struct)] out TDoubleRect Rect);
	}
}
