// Stand-in for the native VCA analysis library (no COM here): a managed focus analyser that
// scores sharpness as the mean squared gradient of the luminance inside the region of interest.
using System;
using System.Runtime.InteropServices;
using VCAAD_CSharp_Multitrigger_SN;

namespace VCA
{
    public static class VCADll
    {
        public static void CreateFocusAnalyserObject(out IVCAFocusAnalyser FocusAnalyser)
        {
            FocusAnalyser = new FocusAnalyser();
        }//CreateFocusAnalyserObject
    }//VCADll

    internal class FocusAnalyser : IVCAFocusAnalyser
    {
        private static readonly TDoubleRect WholeImage = new TDoubleRect() { Top = 0, Left = 0, Bottom = 1, Right = 1 };
        private TFocusAnalyserReportCallBack _Report;
        private IntPtr _ReportInstance;
        private TFocusAnalyserErrorCallback _Error;
        private IntPtr _ErrorInstance;
        private TDoubleRect _Region = WholeImage;

        public void Analyze(ref T_YUV_Decompress_Helper Image)
        {
            if (Image.YBuff == IntPtr.Zero || Image.YWidth < 2 || Image.YHeight < 2 || Image.YPitch < Image.YWidth)
            {
                Fail("The image cannot be read.");
                return;
            }
            if (_Region.Left < 0 || _Region.Top < 0 || _Region.Right > 1 || _Region.Bottom > 1)
            {
                Fail("The region of interest lies outside the image: " + _Region);
                return;
            }
            int Left = (int)(_Region.Left * Image.YWidth), Right = (int)(_Region.Right * Image.YWidth);
            int Top = (int)(_Region.Top * Image.YHeight), Bottom = (int)(_Region.Bottom * Image.YHeight);
            if (Right - Left < 2 || Bottom - Top < 2)
            {
                Fail("The region of interest is too small: " + _Region);
                return;
            }
            int Width = Right - Left, Height = Bottom - Top;
            byte[] Luma = new byte[Width * Height];
            for (int Y = 0; Y < Height; Y++)
            {
                Marshal.Copy(new IntPtr(Image.YBuff.ToInt64() + (Top + Y) * (long)Image.YPitch + Left), Luma, Y * Width, Width);
            }
            double Sum = 0;
            for (int Y = 0; Y < Height - 1; Y++)
            {
                for (int X = 0; X < Width - 1; X++)
                {
                    int Pixel = Luma[Y * Width + X];
                    int Dx = Luma[Y * Width + X + 1] - Pixel, Dy = Luma[(Y + 1) * Width + X] - Pixel;
                    Sum += Dx * Dx + Dy * Dy;
                }
            }
            if (_Report != null)
            {
                _Report(_ReportInstance, Sum / ((Width - 1) * (Height - 1)));
            }
        }//Analyze

        private void Fail(string Message)
        {
            if (_Error != null)
            {
                _Error(_ErrorInstance, Message);
            }
        }//Fail

        public void SetFocusAnalyserReportCallBack(TFocusAnalyserReportCallBack CB, IntPtr Instance)
        {
            _Report = CB;
            _ReportInstance = Instance;
        }

        public void SetErrorCallBack(TFocusAnalyserErrorCallback CB, IntPtr Instance)
        {
            _Error = CB;
            _ErrorInstance = Instance;
        }

        public void SetRegionOfInterest(ref TDoubleRect RegionOfInterest)
        {
            _Region = RegionOfInterest;
        }

        public void RemoveRegionOfInterest()
        {
            _Region = WholeImage;
        }
    }//FocusAnalyser
}
