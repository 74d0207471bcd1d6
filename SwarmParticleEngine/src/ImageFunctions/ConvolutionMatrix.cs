using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace SwarmParticleEngine.ImageFunctions
{
    /// <summary>
    /// Convolution kernel.
    /// </summary>
    /// 
    public class ConvolutionMatrix
    {
        /// <summary>
        /// Set all coefficients to specified value.
        /// </summary>
        /// 
        /// <param name="nVal">Value to set.</param>
        /// 
        public void SetAll(int nVal)
        {
            BottomRight = BottomMid = BottomLeft = MidRight = Pixel = MidLeft = TopRight = TopMid = TopLeft = nVal;
        }

        /// <summary>
        /// Set convolution matrix.
        /// </summary>
        /// 
        /// <param name="m00">Element of the convolution matrix at position (0, 0).</param>
        /// <param name="m01">Element of the convolution matrix at position (0, 1).</param>
        /// <param name="m02">Element of the convolution matrix at position (0, 2).</param>
        /// <param name="m10">Element of the convolution matrix at position (1, 0).</param>
        /// <param name="m11">Element of the convolution matrix at position (1, 1).</param>
        /// <param name="m12">Element of the convolution matrix at position (1, 2).</param>
        /// <param name="m20">Element of the convolution matrix at position (2, 0).</param>
        /// <param name="m21">Element of the convolution matrix at position (2, 1).</param>
        /// <param name="m22">Element of the convolution matrix at position (2, 2).</param>
        /// 
        public void Set(
            int m00, int m01, int m02,
            int m10, int m11, int m12,
            int m20, int m21, int m22)
        {
            this.TopLeft = m00;
            this.TopMid = m01;
            this.TopRight = m02;

            this.MidLeft = m10;
            this.Pixel = m11;
            this.MidRight = m12;

            this.BottomLeft = m20;
            this.BottomMid = m21;
            this.BottomRight = m22;

        }
        
        /// <summary>
        /// Convolution matrix element [0, 0].
        /// </summary>
        public int TopLeft = 0;
        /// <summary>
        /// Convolution matrix element [0, 1].
        /// </summary>
        public int TopMid = 0;
        /// <summary>
        /// Convolution matrix element [0, 2].
        /// </summary>
        public int TopRight = 0;
        /// <summary>
        /// Convolution matrix element [1, 0].
        /// </summary>
        public int MidLeft = 0;
        /// <summary>
        /// Convolution matrix element [1, 1].
        /// </summary>
        public int Pixel = 1;
        /// <summary>
        /// Convolution matrix element [1, 2].
        /// </summary>
        public int MidRight = 0;
        /// <summary>
        /// Convolution matrix element [2, 0].
        /// </summary>
        public int BottomLeft = 0;
        /// <summary>
        /// Convolution matrix element [2, 1].
        /// </summary>
        public int BottomMid = 0;
        /// <summary>
        /// Convolution matrix element [2, 2].
        /// </summary>
        public int BottomRight = 0;

        /// <summary>
        /// Convolution kernel factor.
        /// </summary>
        /// 
        /// <remarks>The value is used to divide result of convolution.</remarks>
        /// 
        public int Factor = 1;

        /// <summary>
        /// Convolution kernel offset.
        /// </summary>
        /// 
        /// <remarks>The value is added to the result of convolution.</remarks>
        /// 
        public int Offset = 0;

        public bool ApplyMatrix(Bitmap b)
        {
            // A zero Factor would divide by zero inside the loop, so the bitmap is left untouched
            // and false is returned.
            if (0 == Factor) return false;

            // Reads come from this copy so every output pixel uses the original neighbours and not
            // values already written in this pass.
            Bitmap src = (Bitmap)b.Clone();

            // lock destination bitmap data
            BitmapData dstData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

            // lock source bitmap data
            BitmapData srcData = src.LockBits(new Rectangle(0, 0, src.Width, src.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

            // The stride of the destination is also used to step through the source; both are
            // locked as 24bpp at the same size.
            int srcStride = dstData.Stride;
            // Two rows down, which is where the bottom row of the 3x3 window starts.
            int srcOffset = srcStride * 2;

            unsafe
            {

                IntPtr scan0Ip = srcData.Scan0;
                IntPtr dstScan0Ip = dstData.Scan0;

                byte* src2 = (byte*)(void*)scan0Ip;
                byte* dstScan0 = (byte*)(void*)dstScan0Ip;

                // The bytes of a row that the window's left edge does not pass, the last two
                // pixels and the padding; adding it after a row moves the pointers to the start of
                // the next row.
                int offset = srcStride - (b.Width - 2) * 3;
                // The window is three pixels wide, so there are two fewer positions than pixels in
                // each direction. The outer one-pixel border is never written and keeps its
                // original values.
                int width = b.Width - 2;
                int height = b.Height - 2;

                // One variable is reused for the red, green and blue results.
                int R;

                // for each line
                for (int y = 0; y < height; y++)
                {
                    // for each pixel
                    for (int x = 0; x < width; x++, src2 += 3, dstScan0 += 3)
                    {
                        // ------------------- RED ------------------- 

                        R = (
                        src2[2] * TopLeft +
                        src2[(2 + 3)] * TopMid +
                        src2[(2 + 6)] * TopRight +

                        src2[(2 + srcStride)] * MidLeft +
                        src2[(2 + 3 + srcStride)] * Pixel +
                        src2[(2 + 6 + srcStride)] * MidRight +

                        src2[(2 + srcOffset)] * BottomLeft +
                        src2[(2 + 3 + srcOffset)] * BottomMid +
                        src2[(2 + 6 + srcOffset)] * BottomRight) / Factor + Offset;

                        // Clamps to a byte, because the weighted sum with Offset can fall outside
                        // 0 to 255.
                        if (R < 0) R = 0;
                        if (R > 255) R = 255;

                        // The result goes to the centre of the window, one row down and one pixel
                        // to the right of the pointer.
                        dstScan0[(2 + 3 + srcStride)] = (byte)R;


                        // ------------------- GREEN -------------------
                        R = (
                        src2[1] * TopLeft +
                        src2[(1 + 3)] * TopMid +
                        src2[(1 + 6)] * TopRight +

                        src2[(1 + srcStride)] * MidLeft +
                        src2[(1 + 3 + srcStride)] * Pixel +
                        src2[(1 + 6 + srcStride)] * MidRight +

                        src2[(1 + srcOffset)] * BottomLeft +
                        src2[(1 + 3 + srcOffset)] * BottomMid +
                        src2[(1 + 6 + srcOffset)] * BottomRight) / Factor + Offset;

                        if (R < 0) R = 0;
                        if (R > 255) R = 255;

                        dstScan0[(1 + 3 + srcStride)] = (byte)R;


                        // ------------------- BLUE -------------------
                        R = (
                        src2[0] * TopLeft +
                        src2[(0 + 3)] * TopMid +
                        src2[(0 + 6)] * TopRight +

                        src2[(0 + srcStride)] * MidLeft +
                        src2[(0 + 3 + srcStride)] * Pixel +
                        src2[(0 + 6 + srcStride)] * MidRight +

                        src2[(0 + srcOffset)] * BottomLeft +
                        src2[(0 + 3 + srcOffset)] * BottomMid +
                        src2[(0 + 6 + srcOffset)] * BottomRight) / Factor + Offset;

                        if (R < 0) R = 0;
                        if (R > 255) R = 255;

                        dstScan0[(0 + 3 + srcStride)] = (byte)R;

                    }
                    // The pointers have moved width*3 bytes, two pixels short of a full row; the
                    // offset takes them to the start of the next row.
                    src2 += offset;
                    dstScan0 += offset;
                }
                // unlock both images
                b.UnlockBits(dstData);
                src.UnlockBits(srcData);
                src.Dispose();

            }


            return true;
        }

        
    }
}
