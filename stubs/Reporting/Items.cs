// Stand-in for the reporting library that the samples import: the report, its pages and items.
using System;
using System.Collections.Generic;
using System.Drawing;
using MindFusion.Barcodes;

namespace MindFusion.Reporting
{
	public abstract class ReportItem
	{
		public string Name { get; set; }
		/// <summary>From the top left corner of the containing page area, section, row or container.</summary>
		public Location Location { get; set; }
		public Dimension? Size { get; set; }
		public MindFusion.Drawing.SolidBrush Background { get; set; }
		public Border Border { get; } = new Border();
		/// <summary>The field of the current record that the item shows.</summary>
		public string DataField { get; set; }
		/// <summary>Degrees, about the item's centre.</summary>
		public float RotationAngle { get; set; }
	}

	public abstract class ItemContainer : ReportItem
	{
		public List<ReportItem> Items { get; } = new List<ReportItem>();
	}

	public class Label : ReportItem
	{
		/// <summary>Text with [expressions]; where it is null, the DataField's value is shown.</summary>
		public string Text { get; set; }
		public Color Color { get; set; } = Color.Black;
		public string FontName { get; set; }
		public float? FontSize { get; set; }
		public FontStyle? FontStyle { get; set; }
		public StringAlignment Alignment { get; set; }
		public StringAlignment LineAlignment { get; set; }
		public Margins Padding { get; set; }
	}

	public class DrawCanvasEventArgs : EventArgs
	{
		internal DrawCanvasEventArgs(Graphics graphics, Rectangle bounds, object dataValue)
		{
			Graphics = graphics; Bounds = bounds; DataValue = dataValue;
		}

		/// <summary>Measures in device pixels.</summary>
		public Graphics Graphics { get; }
		public Rectangle Bounds { get; }
		/// <summary>The current record's DataField value as stored.</summary>
		public object DataValue { get; }
	}

	/// <summary>An item that the report draws itself in its RenderContents handler.</summary>
	public class Canvas : ReportItem
	{
		public event EventHandler<DrawCanvasEventArgs> RenderContents;

		internal void OnRenderContents(DrawCanvasEventArgs e)
		{
			RenderContents?.Invoke(this, e);
		}
	}

	public class Line : ReportItem
	{
		public Location StartPoint { get; set; }
		public Location EndPoint { get; set; }
		public Color Color { get; set; } = Color.Black;
		public float Width { get; set; }
	}

	/// <summary>The image whose bytes the DataField holds.</summary>
	public class Picture : ReportItem
	{
	}

	public class Barcode : ReportItem
	{
		public BarcodeFormat Format { get; set; }
	}

	/// <summary>Draws its items once per record, each record in a row of Size.</summary>
	public class DataRange : ItemContainer
	{
		public object DataSource { get; set; }
		/// <summary>The table or the property of DataSource that holds the records.</summary>
		public string DataMember { get; set; }
		/// <summary>The relation that gives the rows of the enclosing range's record.</summary>
		public string MasterDetailRelation { get; set; }
		/// <summary>Blank records to draw when there is no DataSource.</summary>
		public int Repeat { get; set; }
		/// <summary>Rows are never split across pages.</summary>
		public bool AllowSplit { get; set; }
		/// <summary>Rows go left to right and wrap, instead of stacking downward.</summary>
		public bool ArrangeByX { get; set; }
		/// <summary>Space kept around each row.</summary>
		public Margins Margin { get; set; }
		public MindFusion.Drawing.SolidBrush AlternatingBackground { get; set; }
		public DataRangeSection Header { get; set; }
	}

	public class DataRangeSection : ItemContainer
	{
	}

	public class PageSection : ItemContainer
	{
	}

	/// <summary>Ranges laid out side by side, each growing downward on its own.</summary>
	public class SideBySideContainer : ItemContainer
	{
	}

	public class Page : ItemContainer
	{
		/// <summary>Drawn at the bottom of every paper page.</summary>
		public PageSection Footer { get; set; }
		public PageOrientation PageOrientation { get; set; }
	}

	public class Report
	{
		public List<Page> Pages { get; } = new List<Page>();
		public List<ReportParameter> Parameters { get; } = new List<ReportParameter>();
		public string FontName { get; set; } = "Arial";
		public float FontSize { get; set; } = 10;
		public FontStyle FontStyle { get; set; }
		/// <summary>The unit of bare Location and Dimension values, and of the Graphics handed to
		/// a Canvas.</summary>
		public GraphicsUnit MeasureUnit { get; set; } = GraphicsUnit.Millimeter;

		/// <summary>Called before the report is laid out; the ranges read their data sources during
		/// layout, so the base has nothing to do.</summary>
		public virtual void Run()
		{
		}
	}
}
