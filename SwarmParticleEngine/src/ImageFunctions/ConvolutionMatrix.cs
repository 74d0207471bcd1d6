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

                byte* srcPtr = (byte*)srcData.Scan0;
                byte* dstPtr = (byte*)dstData.Scan0;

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
                int value;

                // for each line
                for (int y = 0; y < height; y++)
                {
                    // for each pixel
                    for (int x = 0; x < width; x++, srcPtr += 3, dstPtr += 3)
                    {
                        // ------------------- RED ------------------- 

                        value = (
                        srcPtr[2] * TopLeft +
                        srcPtr[(2 + 3)] * TopMid +
                        srcPtr[(2 + 6)] * TopRight +

                        srcPtr[(2 + srcStride)] * MidLeft +
                        srcPtr[(2 + 3 + srcStride)] * Pixel +
                        srcPtr[(2 + 6 + srcStride)] * MidRight +

                        srcPtr[(2 + srcOffset)] * BottomLeft +
                        srcPtr[(2 + 3 + srcOffset)] * BottomMid +
                        srcPtr[(2 + 6 + srcOffset)] * BottomRight) / Factor + Offset;

                        // Clamps to a byte, because the weighted sum with Offset can fall outside
                        // 0 to 255.
                        if (value < 0) value = 0;
                        if (value > 255) value = 255;

                        // The result goes to the centre of the window, one row down and one pixel
                        // to the right of the pointer.
                        dstPtr[(2 + 3 + srcStride)] = (byte)value;


                        // ------------------- GREEN -------------------
                        value = (
                        srcPtr[1] * TopLeft +
                        srcPtr[(1 + 3)] * TopMid +
                        srcPtr[(1 + 6)] * TopRight +

                        srcPtr[(1 + srcStride)] * MidLeft +
                        srcPtr[(1 + 3 + srcStride)] * Pixel +
                        srcPtr[(1 + 6 + srcStride)] * MidRight +

                        srcPtr[(1 + srcOffset)] * BottomLeft +
                        srcPtr[(1 + 3 + srcOffset)] * BottomMid +
                        srcPtr[(1 + 6 + srcOffset)] * BottomRight) / Factor + Offset;

                        if (value < 0) value = 0;
                        if (value > 255) value = 255;

                        dstPtr[(1 + 3 + srcStride)] = (byte)value;


                        // ------------------- BLUE -------------------
                        value = (
                        srcPtr[0] * TopLeft +
                        srcPtr[(0 + 3)] * TopMid +
                        srcPtr[(0 + 6)] * TopRight +

                        srcPtr[(0 + srcStride)] * MidLeft +
                        srcPtr[(0 + 3 + srcStride)] * Pixel +
                        srcPtr[(0 + 6 + srcStride)] * MidRight +

                        srcPtr[(0 + srcOffset)] * BottomLeft +
                        srcPtr[(0 + 3 + srcOffset)] * BottomMid +
                        srcPtr[(0 + 6 + srcOffset)] * BottomRight) / Factor + Offset;

                        if (value < 0) value = 0;
                        if (value > 255) value = 255;

                        dstPtr[(0 + 3 + srcStride)] = (byte)value;

                    }
                    // The pointers have moved width*3 bytes, two pixels short of a full row; the
                    // offset takes them to the start of the next row.
                    srcPtr += offset;
                    dstPtr += offset;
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
