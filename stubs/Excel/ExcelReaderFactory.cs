// Shim for the workbook reader API that Form1.LoadExcelData calls (namespace Excel). That library version is
// not served here: the reading is handed on to ExcelDataReader 3.6.0, and the DataSet is built here.
using System;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
namespace Excel
{
	public interface IExcelDataReader
	{
		bool IsFirstRowAsColumnNames { get; set; }

		DataSet AsDataSet(bool convertOADateTime);

		void Close();
	}

	public static class ExcelReaderFactory
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IExcelDataReader CreateBinaryReader(Stream fileStream)
		{
			return new WorkbookReader(global::ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(fileStream));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IExcelDataReader CreateOpenXmlReader(Stream fileStream)
		{
			return new WorkbookReader(global::ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(fileStream));
		}
	}

	internal class WorkbookReader : IExcelDataReader
	{
		private global::ExcelDataReader.IExcelDataReader reader;

		public bool IsFirstRowAsColumnNames { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public WorkbookReader(global::ExcelDataReader.IExcelDataReader reader)
		{
			this.reader = reader;
		}

		/// <summary>One table a sheet, named after the sheet; cell values as the library reads them.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet AsDataSet(bool convertOADateTime)
		{
			DataSet dataSet = new DataSet();
			do
			{
				DataTable table = dataSet.Tables.Add(reader.Name);
				bool headerPending = IsFirstRowAsColumnNames;
				for (int index = 0; index < reader.FieldCount; index++)
				{
					table.Columns.Add(null, typeof(object));
				}
				while (reader.Read())
				{
					object[] values = new object[reader.FieldCount];
					for (int index = 0; index < values.Length; index++)
					{
						values[index] = reader.GetValue(index);
					}
					if (headerPending)
					{
						for (int index = 0; index < values.Length; index++)
						{
							string columnName = Convert.ToString(values[index]);
							if (columnName != "")
							{
								table.Columns[index].ColumnName = columnName;
							}
						}
						headerPending = false;
					}
					else
					{
						table.Rows.Add(values);
					}
				}
			}
			while (reader.NextResult());
			return dataSet;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Close()
		{
			reader.Close();
		}
	}
}
