/*
 * Parse CSV text held in a string: each extension method wraps the input in a new CSVReader,
 * returns either one row or a DataTable built from it, and disposes the reader when its using
 * block ends.
 */
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
namespace Excel_to_Outlook
{
    public static class CSVReaderExtension
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<object> ReadCSVLine(this string input)
        {
            using (var parseObject = new CSVReader(input))
            {
                // Only one row is read here, so any text after it is left unread when the reader
                // is disposed.
                return parseObject.ReadRow();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable ReadCSVTable(this string input, bool headerRow)
        {
            using (var parseObject = new CSVReader(input))
            {
                return parseObject.CreateDataTable(headerRow);
            }
        }
    }
}
