/*
 * Captures the primary screen to an image file named by the first argument, or desktop.png by
 * default, then prints its width and height to the console as JSON.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace PrintScreen2
{
	internal class Program
	{
		private static void Main(string[] args)
		{
			string fileName = "desktop.png";
			if (args.Length > 0)
			{
				fileName = args[0];
			}
			PrintScreen2(fileName);
		}

		private static void PrintScreen2(string fileName)
		{
			Size size = Screen.PrimaryScreen.Bounds.Size;
			Bitmap bitmap = new Bitmap(size.Width, size.Height);
			Graphics graphics = Graphics.FromImage(bitmap);
			// Copies a block the size of the primary screen, starting at screen point (0,0), into
			// the bitmap's top-left corner.
			graphics.CopyFromScreen(0, 0, 0, 0, size);
			bitmap.Save(fileName, ImageFormat.Jpeg);
			graphics.Dispose();
			bitmap.Dispose();
			Console.Write(string.Concat(new object[]
			{
				"{\"width\":",
				size.Width,
				",\"height\":",
				size.Height,
				"}"
			}));
		}
	}
}
