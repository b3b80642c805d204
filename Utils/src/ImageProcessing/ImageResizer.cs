using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Utils.ImageProcessing
{
	/// <summary>
	/// Resizes pictures (thumbnails of the photos)
	/// </summary>
	public static class ImageResizer
	{
		/// <summary>
		/// Returns a new picture of the source at a percentage of its size
		/// </summary>
		/// <param name="_Source">Picture to resize (left as it is)</param>
		/// <param name="_Percent">Size of the result, in percent of the source</param>
		/// <returns>The resized picture (24 bits, can be saved as JPEG)</returns>
		public static Image Resize(Bitmap _Source, int _Percent)
		{
			int width = Math.Max(1, _Source.Width * _Percent / 100);
			int height = Math.Max(1, _Source.Height * _Percent / 100);
			Bitmap result = new Bitmap(width, height, PixelFormat.Format24bppRgb);
			using (Graphics g = Graphics.FromImage(result))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage(_Source, 0, 0, width, height);
			}
			return result;
		}
	}
}
