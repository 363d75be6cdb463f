/*
 * Pins the CSV reading and writing rules through the ReadCSVLine and ReadCSVTable extensions and
 * Form1.CreateCSVFile, comparing literal inputs with exact expected results.
 */
using System.Data;
using System.Linq;
using Xunit;
using static Excel_to_Outlook.Tests.Ui;
namespace Excel_to_Outlook.Tests
{
	/// <summary>The CSV rules that the library calls and the file loading rest on.</summary>
	public class CSVReaderTests
	{
		[Fact]
		public void ReadCSVLine_QuotedFieldsKeepCommasDoubledQuotesAndLineBreaks_OnlyTheFirstRow()
		{
			// The outer quotes are dropped and each doubled quote becomes one, so the middle field
			// reads b,"c".
			Assert.Equal(new object[] { "a", "b,\"c\"", "d" }, "a,\"b,\"\"c\"\"\",d".ReadCSVLine());
			// Reading stops at the first line end outside quotes: the CRLF inside the quotes stays
			// in the value, the empty field after the trailing comma is kept, and next,row is
			// never read.
			Assert.Equal(new object[] { "x\r\ny", "" }, "\"x\r\ny\",\r\nnext,row".ReadCSVLine());
		}

		[Fact]
		public void ReadCSVTable_HeaderRowNamesTheColumnsOrColumnN_AShortRowLeavesTheRestEmpty()
		{
			DataTable withHeader = "h1,h2\r\n1,2\r\n3\r\n".ReadCSVTable(true);
			Assert.Equal(new[] { "h1", "h2" }, withHeader.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
			Assert.Equal(2, withHeader.Rows.Count);
			Assert.Equal("3", withHeader.Rows[1]["h1"]);
			Assert.Equal("", withHeader.Rows[1]["h2"].ToString());
			DataTable noHeader = "h1,h2\n1,2".ReadCSVTable(false);
			Assert.Equal(new[] { "Column1", "Column2" }, noHeader.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
			Assert.Equal(new object[] { "h1", "h2" }, noHeader.Rows[0].ItemArray);
			Assert.Equal(2, noHeader.Rows.Count);
		}

		[Fact]
		public void CreateCSVFile_QuotesEveryFieldAndDoublesQuotes()
		{
			DataTable table = new DataTable();
			table.Columns.Add("A");
			table.Columns.Add("B");
			table.Rows.Add("x" + Key(230) + "y", " z ");
			// The quote and separator come from Key, so the expected text is built from the same
			// strings; the field's quote must come out as Key(288), and z loses its surrounding
			// spaces.
			string quote = Key(230), separator = Key(224);
			string expected = quote + "A" + quote + separator + quote + "B" + quote + System.Environment.NewLine
				+ quote + "x" + Key(288) + "y" + quote + separator + quote + "z" + quote + System.Environment.NewLine;
			using (Form1 form = new Form1())
			{
				Assert.Equal(expected, form.CreateCSVFile(table, "", separator));
			}
		}
	}
}
