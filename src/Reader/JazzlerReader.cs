/*
 * Parses a Jazler text export, where each line holds a start time, a four-letter item type and
 * "artist - title (length)" at fixed offsets. Each line becomes a 13-cell row in the shared
 * matrix, in the same cell order the SAM reader uses. Every row gets the date given to the
 * constructor, and the rows are then ordered by start time.
 */
using System;
using System.Collections.Generic;

namespace Reader {
    public class JazzlerReader : ReaderBase
    {
        
        
        /// <summary>
        /// setDate must run before reading because splitLine copies Date into the first cell of
        /// every row.
        /// </summary>
        public JazzlerReader(string path, string date, int type)
        {
            Type = type;
            setDate(date);
            matrix = new List<List<string>>();
            List<string> row = new List<string>();
           
                using (CsvFileReader reader = new CsvFileReader(path, EmptyLineBehavior.Ignore))
                {
                    // A line is one field: a comma or quote in a title is no delimiter.
                    reader.Delimiter = '\n';
                    while (reader.ReadRow(row))
                    {
                        List<string> tmp = new List<string>();
                        // The returned list replaces row, and ReadRow then refills that new list
                        // on the next pass.
                        row = splitLine(row[0]);
                        if (row == null) return;
                        if (row.Count != 4)
                        {
                            tmp.AddRange(row);
                            matrix.Add(tmp);
                        }
                    }
                }
                
            // Orders rows by start-time text; any exception from the comparison is swallowed so
            // construction still completes.
            try { matrix.Sort(delegate(List<string> x, List<string> y) { return x[1].CompareTo(y[1]); }); }
            catch { }

        }

        /// <summary>
        /// Walks backwards from the closing parenthesis and collects characters up to and including
        /// the '('. For example, "Artist - Title (3:45)" yields "(3:45)". Index 0 is never
        /// examined, so if no '(' appears after it, everything but the first character is returned.
        /// The line must be non-empty.
        /// </summary>
        private string getLength(string line)
        {
            if (line[line.Length - 1] == ')')
            {
                string len = "";
                for (int k = line.Length - 1; k > 0; k--)
                {
                    len = line[k] + len;
                    if (line[k].Equals('('))
                        break;
                }
                return len;
            }
            return "";
        }

        /// <summary>
        /// Worked example: "08:15:00 SONG Artist - Title (3:45)" gives time "08:15:00" and type
        /// "SONG". The text from offset 14 is "Artist - Title (3:45)", which loses "(3:45)" and is
        /// split into artist "Artist" and title "Title", with type code "Z". Non-empty lines
        /// shorter than 14 characters make Substring throw.
        /// </summary>
        private List<string> splitLine(string line)
        {
            List<string> tmp = new List<string>();
            if (line == "") return tmp;
            string time = line.Substring(0, 8);
            string type = line.Substring(9, 4);
            line = line.Substring(14);
            string length = getLength(line);
            line = line.Substring(0, line.Length - length.Length).TrimEnd();
            string artist = ""; 
            string title = "";
            // AUFI items keep the whole text as title even if it contains " - ".
            if (type.Equals("AUFI"))
                title = line;
            else if (System.Text.RegularExpressions.Regex.IsMatch(line, @" - "))
            {
                // The limit of 2 splits only at the first " - ", so "A - B - C" gives artist "A"
                // and title "B - C".
                string[] parts = new System.Text.RegularExpressions.Regex(" - ").Split(line, 2);
                artist = parts[0];
                title = parts[1];
            }
            else
                title = line;
            // Cell order: date, start time, empty end time, title, type code, three blanks,
            // artist, four blanks, for 13 cells in all.
            tmp.Add(Date);
            tmp.Add(time);
            tmp.Add("");
            tmp.Add(title); //Song title
            switch (type)
            {
                case "SONG":
                case "AUFI":
                    tmp.Add("Z");
                    break;
                case "JING":
                    tmp.Add("S");
                    break;
                case "TRSW":
                    tmp.Add("A");
                    break;
                case "SPOT":
                    // A spot titled "hirek" or "hírek" in any letter case is coded "M"; every
                    // other spot is coded "R".
                    if (title.ToLower().Equals("hirek") || title.ToLower().Equals("hírek"))
                        tmp.Add("M");
                    else
                        tmp.Add("R");
                    break;
                case "EVEN":
                    tmp.Add("A");
                    break;
                default:
                    tmp.Add("");
                    break;
            }
            tmp.Add("");
            tmp.Add("");
            tmp.Add("");
            tmp.Add(artist);
            tmp.Add("");
            tmp.Add("");
            tmp.Add("");
            tmp.Add("");
            return tmp;
        }
    }
}
