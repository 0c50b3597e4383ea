/*
 * Three image planes, each a pointer with width, height and pitch, plus a timestamp.
 */
using System;

public struct T_YUV_Decompress_Helper
{
	public IntPtr YBuff;
    public uint YWidth, YHeight, YPitch;
    public IntPtr UBuff;
    public uint UWidth, UHeight, UPitch;
    public IntPtr VBuff;
    public uint VWidth, VHeight, VPitch;
    public ulong ImageTimeStamp;
}
