// Stand-in for the reporting library that the samples import: lays a report out on paper pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using MindFusion.Reporting.Data;
using MindFusion.Reporting.Evaluation;

namespace MindFusion.Reporting
{
	/// <summary>An item as placed on a paper page, in the report's unit.</summary>
	internal class Placed
	{
		internal ReportItem Item;
		/// <summary>For a Line: its start point, and the extent to its end point.</summary>
		internal RectangleF Bounds;
		internal RectangleF Clip;
		/// <summary>A label's text; the DataField value of any other item.</summary>
		internal object Value;
		/// <summary>A range row that takes the AlternatingBackground.</summary>
		internal bool Alternate;
	}

	internal class Layout
	{
		internal readonly Report Report;
		internal readonly SizeF PageSize;
		internal readonly List<List<Placed>> Pages = new List<List<Placed>>();
		readonly RectangleF area;
		float bottom;

		/// <summary>Lays report out on paper of pageSize less margins, both in the report's unit.
		/// Each of the report's pages takes as many paper pages as its content needs.</summary>
		internal Layout(Report report, SizeF pageSize, Margins margins)
		{
			Report = report;
			PageSize = pageSize;
			area = margins.Deflate(new RectangleF(PointF.Empty, pageSize));
			foreach (Page page in report.Pages)
			{
				int first = Pages.Count;
				Pages.Add(new List<Placed>());
				float footer = page.Footer?.Size?.Resolve(area.Size, Unit).Height ?? 0;
				bottom = area.Bottom - footer;
				foreach (ReportItem item in page.Items)
				{
					if (item is SideBySideContainer container)
					{
						RectangleF rect = Rect(container, area);
						foreach (DataRange range in container.Items)
							Flow(range, rect, first, null, new RectangleF(rect.X, area.Y, rect.Width, area.Height), null);
					}
					else if (item is DataRange range)
						Flow(range, area, first, null, area, null);
					else
						Place(item, area, new EvaluationContext(null, 0, first + 1), area, Pages[first]);
				}
				for (int i = first; page.Footer != null && i < Pages.Count; i++)
				{
					RectangleF rect = new RectangleF(area.X, bottom, area.Width, footer);
					Place(page.Footer, rect, new EvaluationContext(null, 0, i + 1), rect, Pages[i]);
				}
			}
		}

		GraphicsUnit Unit
		{
			get { return Report.MeasureUnit; }
		}

		RectangleF Rect(ReportItem item, RectangleF parent)
		{
			return new RectangleF(item.Location.Resolve(parent, Unit), item.Size?.Resolve(parent.Size, Unit) ?? SizeF.Empty);
		}

		/// <summary>Lays out range's header and a row per record from its Location down. Rows go
		/// to 'into' when the range is nested in a row; else a row that doesn't fit the rest of the
		/// paper page moves whole to the next one. Returns the bottom of the range.</summary>
		float Flow(DataRange range, RectangleF parent, int page, object parentRecord, RectangleF clip, List<Placed> into)
		{
			PointF start = range.Location.Resolve(parent, Unit);
			SizeF size = range.Size?.Resolve(parent.Size, Unit) ?? SizeF.Empty;
			Margins m = range.Margin;
			float x = start.X, y = start.Y, line = 0;
			if (range.Header != null)
				y = Place(range.Header, new RectangleF(start, parent.Size), new EvaluationContext(parentRecord, 0, page + 1), clip, into ?? Pages[page]).Bottom;
			IList records = DataBinding.Records(range, parentRecord);
			for (int i = 0; i < records.Count; i++)
			{
				if (range.ArrangeByX && x > start.X && x + m.Left + size.Width > parent.Right)
				{
					x = start.X;
					y += line;
					line = 0;
				}
				List<Placed> row = into ?? new List<Placed>();
				float height = Row(range, records, i, new RectangleF(x + m.Left, y + m.Top, size.Width, size.Height), page, clip, row);
				if (into == null)
				{
					if (y + m.Top + height > bottom && y > area.Top)
					{
						if (++page == Pages.Count)
							Pages.Add(new List<Placed>());
						y = area.Top;
						row.Clear();
						height = Row(range, records, i, new RectangleF(x + m.Left, y + m.Top, size.Width, size.Height), page, clip, row);
					}
					Pages[page].AddRange(row);
				}
				if (range.ArrangeByX)
				{
					x += m.Left + size.Width + m.Right;
					line = Math.Max(line, m.Top + height + m.Bottom);
				}
				else
					y += m.Top + height + m.Bottom;
			}
			return y + line;
		}

		/// <summary>Places the row of records[index]; the row grows to hold a range nested in it.
		/// Returns its height.</summary>
		float Row(DataRange range, IList records, int index, RectangleF row, int page, RectangleF clip, List<Placed> into)
		{
			EvaluationContext context = new EvaluationContext(records[index], index + 1, page + 1);
			Placed self = Add(range, row, clip, null, into);
			self.Alternate = index % 2 == 1;
			RectangleF inner = RectangleF.Intersect(row, clip);
			foreach (ReportItem item in range.Items)
			{
				if (item is DataRange nested)
				{
					RectangleF column = new RectangleF(row.X, clip.Y, row.Width, clip.Height);
					row.Height = Math.Max(row.Height, Flow(nested, row, page, records[index], column, into) - row.Y);
				}
				else
					Place(item, row, context, inner, into);
			}
			self.Bounds = row;
			return row.Height;
		}

		/// <summary>Places item in parent, a section with its items. Unrotated items are trimmed
		/// to clip. Returns the item's rectangle.</summary>
		RectangleF Place(ReportItem item, RectangleF parent, EvaluationContext context, RectangleF clip, List<Placed> into)
		{
			RectangleF rect = Rect(item, parent);
			if (item is Line line)
			{
				PointF a = line.StartPoint.Resolve(parent, Unit), b = line.EndPoint.Resolve(parent, Unit);
				rect = new RectangleF(a.X, a.Y, b.X - a.X, b.Y - a.Y);
			}
			else if (item.RotationAngle == 0)
				rect.Intersect(clip);
			object value;
			if (item is Label label)
				value = label.Text != null ? Evaluator.Expand(label.Text, context)
					: label.DataField != null ? Convert.ToString(DataBinding.Field(context.Record, label.DataField)) : "";
			else
				value = item.DataField != null ? DataBinding.Field(context.Record, item.DataField) : null;
			Add(item, rect, clip, value, into);
			if (item is ItemContainer section)
				foreach (ReportItem child in section.Items)
					Place(child, rect, context, RectangleF.Intersect(rect, clip), into);
			return rect;
		}

		static Placed Add(ReportItem item, RectangleF bounds, RectangleF clip, object value, List<Placed> into)
		{
			Placed placed = new Placed { Item = item, Bounds = bounds, Clip = clip, Value = value };
			into.Add(placed);
			return placed;
		}
	}
}
