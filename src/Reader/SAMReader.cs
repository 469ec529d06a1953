/*
 * Reads a SAM broadcaster CSV export. The first kept row is the header, and column positions are
 * located by header name. Each later row is mapped to the 13-cell layout: date, start, end, title,
 * type code, blanks, artist, composer, year. The rows are then sorted by date and start time. Rows
 * whose first cell starts with "#" are skipped, except one that reads "# NO" in any case.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Reader {
    public class SAMReader : ReaderBase
    {
        /// <summary>
        /// Each index stays -1 when its header is absent. Optional columns then yield empty cells,
        /// but the date and title columns are read unconditionally and must be present.
        /// </summary>
        int colDate = -1;
        int colDuration = -1;
        int colTitle = -1;
        int colArtist = -1;
        int colComposer = -1;
        int colYear = -1;
        int colAlbum = -1;
        int colType = -1;

       

        public SAMReader(string path, int type)
        {
            Type = type;
            matrix = new List<List<string>>();
            List<string> row = new List<string>();
            
                // Starting at -1 makes the first kept row number 0, the header. Data rows count
                // from 1, and that count is the number shown in the error messages below.
                int rowCount = -1;
                using (CsvFileReader reader = new CsvFileReader(path, EmptyLineBehavior.Ignore))
                {
                    while (reader.ReadRow(row))
                    {
                        if (!row[0].StartsWith("#") || row[0].ToUpper().Equals("# NO"))
                        {
                            rowCount++;
                            if (rowCount.Equals(0))
                                getColumns(row);
                            else
                            {
                                List<string> tmp = new List<string>();
                                // On a failed conversion, each of these three steps names the row,
                                // clears matrix and rethrows. The caller in frmMain therefore
                                // shows its own message as well.
                                try { tmp.Add(getDateTime(row[colDate], "yyyy-MM-dd")); } catch { MessageBox.Show("Nem tudom átkonvertálni a dátumot a " + rowCount + ". sorban"); matrix.Clear(); throw; }
                                try { tmp.Add(getDateTime(row[colDate], "HH:mm:ss")); } catch { MessageBox.Show("Nem tudom átkonvertálni a kezdési időpontot a " + rowCount + ". sorban"); matrix.Clear(); throw;}
                                // The end time is computed from the date and duration cells only
                                // when a DURATION column exists; otherwise it stays empty.
                                try { tmp.Add(colDuration > -1 ? getStopTime(row[colDate], row[colDuration]) : ""); } catch { MessageBox.Show("Nem tudom átkonvertálni a vége időpontot a " + rowCount + ". sorban"); matrix.Clear(); throw;}
                                tmp.Add(row[colTitle]);
                                if (colType > -1)
                                {
                                    // The SAM type letters are case-sensitive: N→H, S→Z, J→S, A→R,
                                    // P→O, and anything else gives an empty code.
                                    switch (row[colType])
                                    {
                                        case "N":
                                            tmp.Add("H");
                                            break;
                                        case "S":
                                            tmp.Add("Z");
                                            break;
                                        case "J":
                                            tmp.Add("S");
                                            break;
                                        case "A":
                                            tmp.Add("R");
                                            break;
                                        case "P":
                                            tmp.Add("O");
                                            break;
                                        default:
                                            tmp.Add("");
                                            break;
                                    }
                                }
                                else
                                    tmp.Add("");
                                tmp.Add("");
                                tmp.Add("");
                                tmp.Add("");
                                // Artist, composer and year fill cells 8–10 when their columns
                                // exist.
                                tmp.Add(colArtist > -1 ? row[colArtist] : "");
                                tmp.Add(colComposer > -1 ? row[colComposer] : "");
                                tmp.Add(colYear > -1 ? row[colYear] : "");
                                tmp.Add("");
                                tmp.Add("");
                                matrix.Add(tmp);
                            }
                        }

                    }
                }
                // Sorts by the date text, then by the time text. This matches chronological order
                // only because of the zero-padded yyyy-MM-dd and HH:mm:ss formats produced above.
                matrix.Sort(delegate(List<string> x, List<string> y) 
                    { 
                        return x[0].CompareTo(y[0]) != 0 ? x[0].CompareTo(y[0]) : x[1].CompareTo(y[1]); 
                    });  
        }

        /// <summary>
        /// Header names are upper-cased with spaces turned into underscores, so "Date Played"
        /// matches DATE_PLAYED. Unknown headers are ignored, and if a name repeats, the last
        /// position wins.
        /// </summary>
        private void getColumns(List<string> columns)
        {
            string col;
            for (int i = 0; i < columns.Count; i++)
            {
                col = columns[i].ToUpper().Replace(' ', '_');
                switch (col)
                {
                    case "DATE_PLAYED":
                        colDate = i;
                        break;
                    case "ARTIST":
                        colArtist = i;
                        break;
                    case "COMPOSER":
                        colComposer = i;
                        break;
                    case "TITLE":
                        colTitle = i;
                        break;
                    case "ALBUM":
                        colAlbum = i;
                        break;
                    case "YEAR":
                        colYear = i;
                        break;
                    case "DURATION":
                        colDuration = i;
                        break;
                    case "TYPE":
                        colType = i;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
