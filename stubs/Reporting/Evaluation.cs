// Stand-in for the reporting library that the samples import: the [expressions] in label texts.
using System;
using System.Globalization;
using System.Text;
using MindFusion.Reporting.Data;

namespace MindFusion.Reporting.Evaluation
{
	internal class EvaluationContext
	{
		internal EvaluationContext(object record, int rangeItem, int page)
		{
			Record = record; RangeItem = rangeItem; Page = page;
		}

		internal readonly object Record;
		/// <summary>The record's number in its range, from 1.</summary>
		internal readonly int RangeItem;
		/// <summary>The paper page's number, from 1.</summary>
		internal readonly int Page;
	}

	/// <summary>Field names, numbers, strings, + - * / and parentheses, the functions Today(),
	/// PageCurrent() and RangeItemCurrent(), and an optional @ "format" at the end.</summary>
	internal class Evaluator
	{
		readonly string text;
		readonly EvaluationContext context;
		int pos;

		Evaluator(string text, EvaluationContext context)
		{
			this.text = text; this.context = context;
		}

		/// <summary>text with each [expression] replaced by its value; the rest stays as written.</summary>
		internal static string Expand(string text, EvaluationContext context)
		{
			StringBuilder result = new StringBuilder();
			int i = 0;
			while (i < text.Length)
			{
				int open = text.IndexOf('[', i);
				int close = open < 0 ? -1 : Close(text, open);
				if (close < 0)
					return result.Append(text, i, text.Length - i).ToString();
				result.Append(text, i, open - i).Append(Evaluate(text.Substring(open + 1, close - open - 1), context));
				i = close + 1;
			}
			return result.ToString();
		}

		/// <summary>The ']' that closes the '[' at open, passing over quoted strings.</summary>
		static int Close(string text, int open)
		{
			bool quoted = false;
			for (int i = open + 1; i < text.Length; i++)
			{
				if (text[i] == '"')
					quoted = !quoted;
				else if (text[i] == ']' && !quoted)
					return i;
			}
			return -1;
		}

		internal static string Evaluate(string expression, EvaluationContext context)
		{
			Evaluator evaluator = new Evaluator(expression, context);
			object value = evaluator.Sum();
			string format = evaluator.Next('@') ? evaluator.String() : null;
			evaluator.Skip();
			if (evaluator.pos < expression.Length)
				throw new FormatException("Unexpected '" + expression.Substring(evaluator.pos) + "' in '" + expression + "'.");
			return format != null && value is IFormattable formattable
				? formattable.ToString(format, CultureInfo.CurrentCulture)
				: Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		void Skip()
		{
			while (pos < text.Length && char.IsWhiteSpace(text[pos]))
				pos++;
		}

		/// <summary>Skips white space and takes c when it comes next.</summary>
		bool Next(char c)
		{
			Skip();
			if (pos < text.Length && text[pos] == c)
			{
				pos++;
				return true;
			}
			return false;
		}

		object Sum()
		{
			object value = Product();
			while (true)
			{
				if (Next('+'))
				{
					object right = Product();
					value = value is string || right is string ? string.Concat(value, right) : (object)(Number(value) + Number(right));
				}
				else if (Next('-'))
					value = Number(value) - Number(Product());
				else
					return value;
			}
		}

		object Product()
		{
			object value = Factor();
			while (true)
			{
				if (Next('*'))
					value = Number(value) * Number(Factor());
				else if (Next('/'))
					value = Number(value) / Number(Factor());
				else
					return value;
			}
		}

		object Factor()
		{
			if (Next('-'))
				return -Number(Factor());
			if (Next('('))
			{
				object value = Sum();
				Expect(')');
				return value;
			}
			if (pos < text.Length && text[pos] == '"')
				return String();
			int start = pos;
			if (pos < text.Length && char.IsDigit(text[pos]))
			{
				while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
					pos++;
				return double.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
			}
			while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_'))
				pos++;
			string name = text.Substring(start, pos - start);
			if (name.Length == 0)
				throw new FormatException("Expected a value at " + pos + " in '" + text + "'.");
			if (!Next('('))
				return DataBinding.Field(context.Record, name);
			Expect(')');
			switch (name)
			{
				case "Today": return DateTime.Today;
				case "PageCurrent": return context.Page;
				case "RangeItemCurrent": return context.RangeItem;
				default: throw new FormatException("Unknown function '" + name + "'.");
			}
		}

		string String()
		{
			Expect('"');
			int end = text.IndexOf('"', pos);
			if (end < 0)
				throw new FormatException("Unclosed string in '" + text + "'.");
			string value = text.Substring(pos, end - pos);
			pos = end + 1;
			return value;
		}

		void Expect(char c)
		{
			if (!Next(c))
				throw new FormatException("Expected '" + c + "' at " + pos + " in '" + text + "'.");
		}

		static double Number(object value)
		{
			return Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}
	}
}
