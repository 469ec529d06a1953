/*
 * Reads a semicolon-separated report that is already in the output layout. It drops the first row
 * as a header, copies every other row cell by cell without conversion, and sorts by the first
 * column and then the second.
 */
using System;
using System.Collections.Generic;

namespace Reader {
    class StandardReader : ReaderBase {

        public StandardReader(string path, int type)
        {
            Type = type;
            matrix = new List<List<string>>();
            List<string> row = new List<string>();

            int rowCount = -1;
            using (CsvFileReader reader = new CsvFileReader(path, EmptyLineBehavior.Ignore))
            {
                reader.Delimiter = ';';
                while (reader.ReadRow(row))
                {
                    rowCount++;
                    if (!rowCount.Equals(0))
                    {
                        List<string> tmp = new List<string>();
                        foreach (string column in row)
                            tmp.Add(column);
                        matrix.Add(tmp);
                    }
                }
            }
            // Each row needs at least two cells, because the comparison reads x[1] whenever the
            // first cells are equal.
            matrix.Sort(delegate(List<string> x, List<string> y)
            {
                return x[0].CompareTo(y[0]) != 0 ? x[0].CompareTo(y[0]) : x[1].CompareTo(y[1]);
            });
        }
    }
}
