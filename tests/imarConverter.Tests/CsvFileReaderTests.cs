/*
 * Drives CsvFileReader over small files written by ReaderTests.Write in iso-8859-2. ReadAll
 * collects every row as a copy, and the tests compare those rows with the quoting rules, the four
 * empty-line behaviours and the byte-order-mark check.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Reader;
using Xunit;

namespace imarConverter.Tests
{
    public class CsvFileReaderTests
    {
        private static List<List<string>> ReadAll(string path, EmptyLineBehavior behavior)
        {
            List<List<string>> rows = new List<List<string>>();
            List<string> row = new List<string>();
            using (CsvFileReader reader = new CsvFileReader(path, behavior))
            {
                // ReadRow clears and refills the same list on each call, so each row is copied
                // before it is kept; storing row itself would leave every entry pointing at one
                // list, which the final call empties.
                while (reader.ReadRow(row))
                    rows.Add(new List<string>(row));
            }
            return rows;
        }

        [Fact]
        public void QuotedFields_HoldDelimiterDoubledQuoteAndLineBreak()
        {
            // The first record runs over two physical lines because "two is still quoted at the
            // line end, and its trailing comma yields a fifth, empty field; on the next line ""
            // opens and at once closes a quote, giving an empty field.
            string path = ReaderTests.Write("a,\"b,c\",\"say \"\"hi\"\"\",\"two\nlines\",\n\"\",x\n");

            List<List<string>> rows = ReadAll(path, EmptyLineBehavior.NoColumns);

            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "a", "b,c", "say \"hi\"", "two\nlines", "" }, rows[0]);
            Assert.Equal(new[] { "", "x" }, rows[1]);
        }

        [Theory]
        [InlineData(EmptyLineBehavior.NoColumns, "a|-|b")]
        [InlineData(EmptyLineBehavior.EmptyColumn, "a||b")]
        [InlineData(EmptyLineBehavior.Ignore, "a|b")]
        [InlineData(EmptyLineBehavior.EndOfFile, "a")]
        public void EmptyLine_FollowsTheBehaviourGiven(EmptyLineBehavior behavior, string expected)
        {
            // The blank middle line gives an empty row (shown as -), a row with one empty string,
            // no row at all, or a stop before b.
            string path = ReaderTests.Write("a\n\nb\n");

            List<string> seen = new List<string>();
            foreach (List<string> row in ReadAll(path, behavior))
                seen.Add(row.Count == 0 ? "-" : string.Join(",", row));
            Assert.Equal(expected, string.Join("|", seen));
        }

        [Fact]
        public void Encoding_ReportReadsBackWithHungarianLettersAndByteOrderMarkDecides()
        {
            string report = ReaderTests.Kereskedelmi + "2024-03-01;10:00:00;10:01:00;Őszi dal;Z;;;;Űrhajós;;;;;\n";
            string path = ReaderTests.Write(report);
            Assert.Equal(report, new StandardReader(path, ReaderBase.__TYPE_RKERESKEDELMI__).ToString());

            // A UTF-8 byte-order mark makes the reader decode as UTF-8 instead of iso-8859-2.
            File.WriteAllText(path, "Őszi,Ű\n", new UTF8Encoding(true));
            Assert.Equal(new[] { "Őszi", "Ű" }, ReadAll(path, EmptyLineBehavior.NoColumns)[0]);
        }
    }
}
