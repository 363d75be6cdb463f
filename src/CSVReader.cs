/*
 * Parses CSV text held in memory into rows of string fields and then into a DataTable. ReadRow is
 * a small state machine over the one TextReader that every call shares, so each call resumes where
 * the last one stopped; CreateDataTable calls it until it returns null. ReadCSVFile instead hands
 * the whole file's text to the ReadCSVTable extension.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
namespace Excel_to_Outlook
{
	/// <summary>
	/// Reads comma-separated text row by row. A field in double quotes may hold commas, line breaks and
	/// doubled double quotes, which stand for one; values come back without their quotes.
	/// </summary>
	public class CSVReader : IDisposable
	{
		private TextReader reader;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSVReader(string input)
		{
			reader = new StringReader(input);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable ReadCSVFile(string path, bool headerRow)
		{
			return File.ReadAllText(path).ReadCSVTable(headerRow);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<object> ReadRow()
		{
			// Empty input, or a reader already at its end, yields null, which ends the loop in
			// CreateDataTable.
			if (reader.Peek() < 0)
			{
				return null;
			}
			List<object> fields = new List<object>();
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			int next;
			while ((next = reader.Read()) >= 0)
			{
				char current = (char)next;
				if (quoted)
				{
					if (current != '"')
					{
						field.Append(current);
					}
					else if (reader.Peek() == '"')
					{
						// Inside quotes two quotes in a row stand for one: the second is consumed
						// and kept, so "a""b" gives a"b.
						field.Append((char)reader.Read());
					}
					else
					{
						quoted = false;
					}
				}
				else if (current == '"')
				{
					quoted = true;
				}
				else if (current == ',')
				{
					fields.Add(field.ToString());
					field.Length = 0;
				}
				else if (current == '\r' || current == '\n')
				{
					// A CRLF pair is one line end; without consuming the LF, the next call would
					// stop at once and return an extra row holding one empty field.
					if (current == '\r' && reader.Peek() == '\n')
					{
						reader.Read();
					}
					break;
				}
				else
				{
					field.Append(current);
				}
			}
			fields.Add(field.ToString());
			return fields;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataTable CreateDataTable(bool headerRow)
		{
			DataTable table = new DataTable();
			List<object> row = ReadRow();
			if (headerRow && row != null)
			{
				foreach (object columnName in row)
				{
					table.Columns.Add(columnName.ToString());
				}
				row = ReadRow();
			}
			for (; row != null; row = ReadRow())
			{
				// A row longer than any before adds columns named from the current count, so one
				// header h1 and a row 1,2 add Column2; a shorter row leaves its remaining cells
				// unset.
				while (table.Columns.Count < row.Count)
				{
					table.Columns.Add("Column" + (table.Columns.Count + 1));
				}
				table.Rows.Add(row.ToArray());
			}
			return table;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
			reader.Dispose();
		}
	}
}
