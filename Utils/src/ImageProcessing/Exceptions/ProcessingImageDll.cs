using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Utils.ImageProcessing.Exceptions
{
	/// <summary>
	/// Base class for all image processing exceptions
	/// </summary>
	public class ImageProcessingException : Exception
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public ImageProcessingException()
			: base("An error occured during the image processing...")
		{ }

		/// <summary>
		/// Set a custom message to the exception
		/// </summary>
		/// <param name="_Message">Exception message to customs</param>
		public ImageProcessingException(string _Message)
			: base(_Message)
		{ }
	}

	/// <summary>
	/// Thrown when an exception related to the "Lock Bitmap" API functionality happens
	/// </summary>
	public class LockedBitmapException : ImageProcessingException
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public LockedBitmapException()
			: base("The image is already in use by another process...")
		{ }

		/// <summary>
		/// Set a custom message to the exception
		/// </summary>
		/// <param name="_Message">Exception message to customs</param>
		public LockedBitmapException(string _Message)
			: base(_Message)
		{ }
	}

	/// <summary>
	/// Thrown when an exception related to the bitmap format occured
	/// </summary>
	public class FormatBitmapException : ImageProcessingException
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public FormatBitmapException()
			: base("The processing attemped another image format")
		{ }

		/// <summary>
		/// Set a custom message to the exception
		/// </summary>
		/// <param name="_Message">Exception message to customs</param>
		public FormatBitmapException(string _Message)
			: base(_Message)
		{ }

		
	}
}
