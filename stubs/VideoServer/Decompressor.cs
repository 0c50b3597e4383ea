// Stand-in for the video server SDK: decodes a frame's image file (System.Drawing) into YV12 planes.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using GEUTEBRUECK.GeViScope.Wrapper.DBI;

namespace GEUTEBRUECK.GeViScope.Wrapper.MediaPlayer
{
    public enum GscDecompBufferFormat { GscDecompBufferFormat_YV12 }

    public class GscDecompressor
    {
        public bool DecompressImage(GscDecompBuffer Buffer, GscMediaDesc MediaDesc, GscDecompBufferFormat Format)
        {
            byte[] Bytes = new byte[MediaDesc.DataSize];
            Marshal.Copy(MediaDesc.Data, Bytes, 0, Bytes.Length);
            using (Bitmap Image = new Bitmap(new MemoryStream(Bytes)))
            {
                BitmapData Pixels = Image.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                byte[] Rgb = new byte[Pixels.Stride * Image.Height];
                Marshal.Copy(Pixels.Scan0, Rgb, 0, Rgb.Length);
                Image.UnlockBits(Pixels);
                lock (Buffer.Sync)
                {
                    Buffer.SetSize(Image.Width, Image.Height);
                    for (int Y = 0; Y < Buffer.Height; Y++)
                    {
                        for (int X = 0; X < Buffer.Width; X++)
                        {
                            // stored as B, G, R; full range BT.601
                            int I = Y * Pixels.Stride + X * 3;
                            int B = Rgb[I], G = Rgb[I + 1], R = Rgb[I + 2];
                            Marshal.WriteByte(Buffer.YPlane, Y * Buffer.Width + X, (byte)((77 * R + 150 * G + 29 * B) >> 8));
                            if ((X % 2 == 0) && (Y % 2 == 0))
                            {
                                int C = (Y / 2) * Buffer.ChromaPitch + X / 2;
                                Marshal.WriteByte(Buffer.UPlane, C, (byte)(((-43 * R - 85 * G + 128 * B) >> 8) + 128));
                                Marshal.WriteByte(Buffer.VPlane, C, (byte)(((128 * R - 107 * G - 21 * B) >> 8) + 128));
                            }
                        }
                    }
                }
            }
            return true;
        }//DecompressImage
    }//GscDecompressor

    // YV12 planes in unmanaged memory: Y at full size, U and V at half size
    public class GscDecompBuffer : IDisposable
    {
        internal readonly object Sync = new object();
        internal int Width, Height;
        internal IntPtr YPlane, UPlane, VPlane;

        internal int ChromaPitch { get { return (Width + 1) / 2; } }
        internal int ChromaHeight { get { return (Height + 1) / 2; } }

        internal void SetSize(int NewWidth, int NewHeight)
        {
            if (NewWidth != Width || NewHeight != Height)
            {
                Dispose();
                Width = NewWidth;
                Height = NewHeight;
                YPlane = Marshal.AllocHGlobal(Width * Height);
                UPlane = Marshal.AllocHGlobal(ChromaPitch * ChromaHeight);
                VPlane = Marshal.AllocHGlobal(ChromaPitch * ChromaHeight);
            }
        }//SetSize

        // copies the source's planes, scaled to this buffer's size (the source's while it has none)
        public void CopyAndScaleYUV(GscDecompBuffer Source)
        {
            lock (Source.Sync)
            {
                lock (Sync)
                {
                    if (Width == 0)
                    {
                        SetSize(Source.Width, Source.Height);
                    }
                    Scale(Source.YPlane, Source.Width, Source.Height, YPlane, Width, Height);
                    Scale(Source.UPlane, Source.ChromaPitch, Source.ChromaHeight, UPlane, ChromaPitch, ChromaHeight);
                    Scale(Source.VPlane, Source.ChromaPitch, Source.ChromaHeight, VPlane, ChromaPitch, ChromaHeight);
                }
            }
        }//CopyAndScaleYUV

        private static void Scale(IntPtr From, int FromWidth, int FromHeight, IntPtr To, int ToWidth, int ToHeight)
        {
            for (int Y = 0; Y < ToHeight; Y++)
            {
                for (int X = 0; X < ToWidth; X++)
                {
                    Marshal.WriteByte(To, Y * ToWidth + X, Marshal.ReadByte(From, (Y * FromHeight / ToHeight) * FromWidth + X * FromWidth / ToWidth));
                }
            }
        }//Scale

        public void GetYBufPointer(out IntPtr Buffer, out long YWidth, out long YHeight, out long YPitch)
        {
            Buffer = YPlane;
            YWidth = Width;
            YHeight = Height;
            YPitch = Width;
        }//GetYBufPointer

        public void Dispose()
        {
            foreach (IntPtr Plane in new[] { YPlane, UPlane, VPlane })
            {
                if (Plane != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(Plane);
                }
            }
            YPlane = UPlane = VPlane = IntPtr.Zero;
            Width = Height = 0;
        }//Dispose
    }//GscDecompBuffer
}
