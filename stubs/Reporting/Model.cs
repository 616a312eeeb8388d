// Stand-in for the reporting library that the samples import: units, positions, margins, borders,
// parameters and brushes.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace MindFusion.Reporting
{
	public enum MeasureUnit { Millimeter, Point, Percent }

	public enum PageOrientation { Portrait }

	public enum ReportParameterType { Numeric }

	internal static class Units
	{
		/// <summary>How many of a unit make an inch; a pixel is 1/96 inch.</summary>
		internal static float PerInch(GraphicsUnit unit)
		{
			switch (unit)
			{
				case GraphicsUnit.Millimeter: return 25.4f;
				case GraphicsUnit.Point: return 72;
				case GraphicsUnit.Inch: return 1;
				case GraphicsUnit.Document: return 300;
				case GraphicsUnit.Display: return 100;
				default: return 96;
			}
		}

		/// <summary>A value given in unit (null: the report's own) in the report's unit; a percentage
		/// is of whole.</summary>
		internal static float Resolve(float value, MeasureUnit? unit, float whole, GraphicsUnit reportUnit)
		{
			if (unit == null)
				return value;
			if (unit == MeasureUnit.Percent)
				return value * whole / 100;
			return value / (unit == MeasureUnit.Millimeter ? 25.4f : 72) * PerInch(reportUnit);
		}
	}

	public struct Location
	{
		internal readonly float X, Y;
		internal readonly MeasureUnit? XUnit, YUnit;

		public Location(float x, float y)
		{
			X = x; Y = y; XUnit = YUnit = null;
		}

		public Location(float x, MeasureUnit xUnit, float y, MeasureUnit yUnit)
		{
			X = x; Y = y; XUnit = xUnit; YUnit = yUnit;
		}

		/// <summary>The point in the report's unit, from the top left corner of parent.</summary>
		internal PointF Resolve(RectangleF parent, GraphicsUnit unit)
		{
			return new PointF(parent.X + Units.Resolve(X, XUnit, parent.Width, unit),
				parent.Y + Units.Resolve(Y, YUnit, parent.Height, unit));
		}
	}

	public struct Dimension
	{
		internal readonly float Width, Height;
		internal readonly MeasureUnit? WidthUnit, HeightUnit;

		public Dimension(float width, float height)
		{
			Width = width; Height = height; WidthUnit = HeightUnit = null;
		}

		public Dimension(float width, MeasureUnit widthUnit, float height, MeasureUnit heightUnit)
		{
			Width = width; Height = height; WidthUnit = widthUnit; HeightUnit = heightUnit;
		}

		internal SizeF Resolve(SizeF parent, GraphicsUnit unit)
		{
			return new SizeF(Units.Resolve(Width, WidthUnit, parent.Width, unit),
				Units.Resolve(Height, HeightUnit, parent.Height, unit));
		}
	}

	public struct Margins
	{
		public Margins(float all) : this(all, all, all, all)
		{
		}

		public Margins(float left, float top, float right, float bottom)
		{
			Left = left; Top = top; Right = right; Bottom = bottom;
		}

		public float Left { get; }
		public float Top { get; }
		public float Right { get; }
		public float Bottom { get; }

		internal Margins Scale(float factor)
		{
			return new Margins(Left * factor, Top * factor, Right * factor, Bottom * factor);
		}

		internal RectangleF Deflate(RectangleF rect)
		{
			return RectangleF.FromLTRB(rect.Left + Left, rect.Top + Top, rect.Right - Right, rect.Bottom - Bottom);
		}
	}

	/// <summary>The four sides drawn around an item, each where it is visible.</summary>
	public class Border
	{
		public Color LeftColor { get; set; } = Color.Black;
		public Color TopColor { get; set; } = Color.Black;
		public Color RightColor { get; set; } = Color.Black;
		public Color BottomColor { get; set; } = Color.Black;
		public bool LeftVisible { get; set; }
		public bool TopVisible { get; set; }
		public bool RightVisible { get; set; }
		public bool BottomVisible { get; set; }
		public DashStyle LeftDashStyle { get; set; }
		public DashStyle TopDashStyle { get; set; }
		public DashStyle RightDashStyle { get; set; }
		public DashStyle BottomDashStyle { get; set; }

		internal void Draw(Graphics g, RectangleF r)
		{
			Side(g, LeftVisible, LeftColor, LeftDashStyle, r.Left, r.Top, r.Left, r.Bottom);
			Side(g, TopVisible, TopColor, TopDashStyle, r.Left, r.Top, r.Right, r.Top);
			Side(g, RightVisible, RightColor, RightDashStyle, r.Right, r.Top, r.Right, r.Bottom);
			Side(g, BottomVisible, BottomColor, BottomDashStyle, r.Left, r.Bottom, r.Right, r.Bottom);
		}

		static void Side(Graphics g, bool visible, Color color, DashStyle style, float x1, float y1, float x2, float y2)
		{
			if (!visible)
				return;
			using (Pen pen = new Pen(color, 0) { DashStyle = style })
				g.DrawLine(pen, x1, y1, x2, y2);
		}
	}

	public class ReportParameter
	{
		public string Name { get; set; }
		public ReportParameterType Type { get; set; }
		public object Value { get; set; }
	}
}

namespace MindFusion.Drawing
{
	public class SolidBrush
	{
		internal readonly Color Color;

		/// <param name="color">"#AARRGGBB"</param>
		public SolidBrush(string color)
		{
			Color = Color.FromArgb(unchecked((int)uint.Parse(color.TrimStart('#'), NumberStyles.HexNumber)));
		}
	}
}

namespace MindFusion.Barcodes
{
	/// <summary>
	/// Only UPCA is defined in this stub, while the MindFusion barcode library has many more
	/// formats.
	/// </summary>
	public enum BarcodeFormat { UPCA }
}
