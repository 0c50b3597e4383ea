// Stand-in for the video server SDK's viewer (a renderer, kept plain): shows the last rendered
// YV12 buffer stretched over the control, then lets the owner draw over it.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GEUTEBRUECK.GeViScope.Wrapper.MediaPlayer
{
    public class CustomDrawCallbackEventArgs : EventArgs
    {
        public Graphics ViewerDC;
        public Rectangle ClientRect;
    }//CustomDrawCallbackEventArgs

    public class GscViewer : Control
    {
        private readonly object _PictureSync = new object();
        private Bitmap _Picture;

        public event EventHandler<CustomDrawCallbackEventArgs> CustomDrawCallback;

        public GscViewer()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        // may run on any thread: copies the picture, then asks the UI thread to paint without waiting
        public void RenderDecompressedImage(GscDecompBuffer Buffer)
        {
            Bitmap Picture;
            lock (Buffer.Sync)
            {
                if (Buffer.Width == 0)
                {
                    return;
                }
                Picture = new Bitmap(Buffer.Width, Buffer.Height, PixelFormat.Format24bppRgb);
                BitmapData Pixels = Picture.LockBits(new Rectangle(0, 0, Buffer.Width, Buffer.Height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                byte[] Rgb = new byte[Pixels.Stride * Buffer.Height];
                for (int Y = 0; Y < Buffer.Height; Y++)
                {
                    for (int X = 0; X < Buffer.Width; X++)
                    {
                        int C = (Y / 2) * Buffer.ChromaPitch + X / 2;
                        int L = Marshal.ReadByte(Buffer.YPlane, Y * Buffer.Width + X);
                        int U = Marshal.ReadByte(Buffer.UPlane, C) - 128;
                        int V = Marshal.ReadByte(Buffer.VPlane, C) - 128;
                        int I = Y * Pixels.Stride + X * 3;
                        Rgb[I] = Clamp(L + ((454 * U) >> 8));
                        Rgb[I + 1] = Clamp(L - ((88 * U + 183 * V) >> 8));
                        Rgb[I + 2] = Clamp(L + ((359 * V) >> 8));
                    }
                }
                Marshal.Copy(Rgb, 0, Pixels.Scan0, Rgb.Length);
                Picture.UnlockBits(Pixels);
            }
            SetPicture(Picture);
        }//RenderDecompressedImage

        private static byte Clamp(int Value)
        {
            return (byte)Math.Max(0, Math.Min(255, Value));
        }

        private void SetPicture(Bitmap Picture)
        {
            lock (_PictureSync)
            {
                if (_Picture != null)
                {
                    _Picture.Dispose();
                }
                _Picture = Picture;
            }
            if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(new MethodInvoker(Invalidate));
            }
        }//SetPicture

        public void ClearViewer()
        {
            SetPicture(null);
        }

        public void DestroyViewer()
        {
            ClearViewer();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            lock (_PictureSync)
            {
                if (_Picture == null)
                {
                    return;
                }
                e.Graphics.DrawImage(_Picture, ClientRectangle);
            }
            if (CustomDrawCallback != null)
            {
                CustomDrawCallback(this, new CustomDrawCallbackEventArgs() { ViewerDC = e.Graphics, ClientRect = ClientRectangle });
            }
        }//OnPaint
    }//GscViewer
}
