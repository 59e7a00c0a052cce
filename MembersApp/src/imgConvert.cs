namespace MembersApp
{
	using System;
	using System.IO;
	using System.Drawing;

	internal  class imgConvert
	{
		/// <summary>
		///  主要功能：将BMP格式的图片转化为Jpg格式。并保存。
		/// </summary>
		/// <param name="bmpFileName">BMP格式的图片文件名。</param>
		/// <param name="jpgFileName">Jpg格式的图片文件名</param>
		public static void BMPToJPG(string bmpFileName, string jpgFileName)
		{
			Image bitmap = ReturnPhoto(bmpFileName);
			//以第二个参数指定的格式，保存第一个参数指定的Image，保存到第三个参数指定的路径
			// Through a FileStream, so that Mono maps the backslash path (GDI+ saving a file name does not).
			using (FileStream fs = File.Create(jpgFileName))
				bitmap.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
		}

		/// <summary>
		/// 主要功能：将bmp格式的图片转化为Image类对象。
		/// </summary>
		/// <param name="bmpFileName">Bmp格式的图片文件名。</param>
		/// <returns>返回转化后Image对象。</returns>
		private static Image ReturnPhoto(string bmpFileName)
		{
			// The stream stays open until the full-size copy is made, because a Bitmap built from
			// a stream reads from it while in use.
			FileStream fs = System.IO.File.OpenRead(bmpFileName);
			//尝试从指定的数据流创建一个新的Bitmap类对象
			Bitmap imgPhoto = new Bitmap(fs);
			//将前面创建的Bitmap类对象赋给一个Image类对象
			Image image = imgPhoto;
			//以原来的图片格式、宽度、高度创建一个新的Image对象
			Image outImage = image.GetThumbnailImage(imgPhoto.Width,
				imgPhoto.Height, null, new IntPtr());
			//用刚刚创建的Image类对象，实例化一个新的Graphics类对象。
			Graphics g = Graphics.FromImage(outImage);
			//执行绘制操作，使用第一个参数指定的Image类对象，绘制到第二个参数指定的
			//矩形区域内。DrawImage的方法有多种，这种方法不缩放要绘制的图片
			g.DrawImage(outImage, 0, 0, outImage.Width, outImage.Height);
			//释放Graphics对象所占的资源。
			g.Dispose();
			//释放资源
			fs.Close();
			return outImage;
		}
	}
}
