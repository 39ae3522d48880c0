/*
 * Copies a raw 24-bit frame from unmanaged memory into a Bitmap, reusing the given bitmap when its
 * size matches. The whole buffer is copied into a managed array first, then written row by row
 * into the locked bitmap memory.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace norraRia.easyMarker.Utils {
    public static class ImageUtils {

        //http://stackoverflow.com/questions/21669230/converting-byte-array-to-color-bitmap-without-mutating-image#21689911
        public static Bitmap ConvertToBitmap(RawImageInfo info, Bitmap updateThisBitmap) {
            var pixelFormat = PixelFormat.Format24bppRgb;

            // The buffer size is stride times height; for example, stride 1920 and height 480 give
            // 921600 bytes.
            var bytes = new byte[info.stride * info.height];
                Marshal.Copy(info.data, bytes, 0, info.stride * info.height);
            
            Bitmap newBitmap = null;
            
            // Reuse checks only width and height, not pixel format, and a reused bitmap is
            // overwritten in place.
            if(updateThisBitmap != null && updateThisBitmap.Width == info.width && updateThisBitmap.Height == info.height) {
                // try use existing bitmap
                newBitmap = updateThisBitmap;
               
            } else {
                newBitmap = new Bitmap(info.width, info.height, pixelFormat);
            }

            fillBitmap(newBitmap, bytes, info);
            return newBitmap;
        }

        
        
        private static void fillBitmap(Bitmap dstBmp, byte[] bytes, RawImageInfo info) {

            //http://stackoverflow.com/questions/9622746/convert-a-byte-array-to-bitmap-in-c-sharp
            //http://stackoverflow.com/questions/24701703/c-sharp-faster-alternatives-to-setpixel-and-getpixel-for-bitmaps-for-windows-f
            var bitmapData = dstBmp.LockBits(
                       new Rectangle(0, 0, dstBmp.Width, dstBmp.Height),
                       ImageLockMode.WriteOnly, dstBmp.PixelFormat);

            var ptr = bitmapData.Scan0;

            int padding = 0;
            for (int y = 0; y < bitmapData.Height; ++y) {
                //Copy(src, srcOffset, dst, dstOffset, count)
                Marshal.Copy(bytes, padding, ptr, info.width * info.channels);
                padding += info.stride;
                ptr = new IntPtr(ptr.ToInt64() + bitmapData.Stride);
            }

            // Unlocking commits the written pixels and must follow every LockBits.
            dstBmp.UnlockBits(bitmapData);
        }
    }
}
