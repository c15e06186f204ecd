/*
 * Converts between System.Drawing point, size and rectangle types. Float-to-int conversions
 * truncate toward zero, so (2.9, -1.7) becomes (2, -1).
 */
using System.Drawing;

namespace Utility
{
	public static class MyExtensionGraphics
	{
		public static Point ToPoint(this PointF pointF)
		{
			if (pointF != PointF.Empty)
				return new Point((int)pointF.X, (int)pointF.Y);
			else
				return Point.Empty;
		}

		public static SizeF ToSizeF(this Size size)
		{
			return new SizeF(size.Width, size.Height);
		}

		public static Rectangle ToRectangle(this RectangleF rectF)
		{
			return new Rectangle(rectF.Location.ToPoint(), rectF.Size.ToSize());
		}

	}
}
