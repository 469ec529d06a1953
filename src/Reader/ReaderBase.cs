/*
 * Holds a table of programme rows, each a list of thirteen text columns, and renders it as
 * semicolon-separated text whose column set depends on Type. mergeIMAR reads an existing semicolon
 * file and keeps its ordinary rows. Each row whose fourth column equals a pattern is swapped for
 * the table rows inside that row's time window, shifted by an offset. The sorted result becomes
 * the table, so ToString then prints the merged report; the table must be filled before merging,
 * since the swap reads it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Reader
{
    public class ReaderBase : IDisposable
    {
        public const int __TYPE_RKOZOSSEGI__ = 1;
        public const int __TYPE_RKERESKEDELMI__ = 2;

        protected string Date;
        /// <summary>
        /// Picks the layout in ToString: __TYPE_RKERESKEDELMI__ gives thirteen columns, any other
        /// value gives twelve.
        /// </summary>
        protected int Type;
        protected List<List<String>> matrix;

        protected List<List<String>> IMAR;

        public void setDate(string date)
        {
            this.Date = date;
        }

        /// <summary>
        /// Formats a parseable date-time with a custom pattern, so part HH:mm turns 10:05:30 into
        /// 10:05; null or empty input gives an empty string.
        /// </summary>
        protected String getDateTime(String datetime, String part)
        {
            if (datetime == null || datetime == "")
                return "";
            DateTime dt = DateTime.Parse(datetime);

            return String.Format("{0:" + part + "}", dt);
        }

        /// <summary>
        /// Returns start plus length as HH:mm:ss. An m:s or h:m:s length is counted in seconds,
        /// then turned into milliseconds, and a bare number is taken as milliseconds: start
        /// 10:00:00 with 1:30 gives 90000 ms, so 10:01:30, and with 1500 it gives 10:00:01. An
        /// empty length returns the start time.
        /// </summary>
        protected String getStopTime(String datetime, String len)
        {
            if (datetime == null || datetime == "")
                return "";
            DateTime dt = DateTime.Parse(datetime);

            if (len != null && len != "")
            {
                int lenn = 0;
                if (Regex.IsMatch(len, "^\\d+:\\d+(:\\d+)?$"))
                {
                    string[] p = len.Split(':');
                    if (p.Length == 3)
                        lenn = Int32.Parse(p[0]) * 3600 + Int32.Parse(p[1]) * 60 + Int32.Parse(p[2]);
                    else
                        if (p.Length == 2)
                        lenn = Int32.Parse(p[0]) * 60 + Int32.Parse(p[1]);
                    lenn *= 1000;
                }
                else
                {
                    lenn = Int32.Parse(len);
                }
                dt = dt.AddMilliseconds(lenn);
            }
            return String.Format("{0:HH:mm:ss}", dt);
        }

        protected virtual string getKereskedelmi()
        {
            string res = "Dátum;Kezdés;Vége;Cím;Típus;Korhatári besorolás;Besorolható Mttv. 83. §;Közszolgálat;Előadó;Szerző(k);Kiadás éve;Származás;Megjegyzés\n";

            for (int i = 0; i < matrix.Count; i++)
            {
                res += matrix[i][0] + ";";
                res += matrix[i][1] + ";";
                res += matrix[i][2] + ";";
                res += matrix[i][3] + ";";
                res += matrix[i][4] + ";";
                res += matrix[i][5] + ";";
                res += matrix[i][6] + ";";
                res += matrix[i][7] + ";";
                res += matrix[i][8] + ";";
                res += matrix[i][9] + ";";
                res += matrix[i][10] + ";";
                res += matrix[i][11] + ";";
                res += matrix[i][12] + ";";
                res += "\n";

                Application.DoEvents();
            }
            return res;
        }

        /// <summary>
        /// Skips column 7, but rows still need all thirteen entries.
        /// </summary>
        protected virtual string getKozossegi()
        {
            string res = "Dátum;Kezdés;Vége;Cím;Típus;Korhatári besorolás;Besorolható Mttv. 83. §;Előadó;Szerző(k);Kiadás éve;Származás;Saját gyártású;Megjegyzés\n";

            for (int i = 0; i < matrix.Count; i++)
            {
                res += matrix[i][0] + ";";
                res += matrix[i][1] + ";";
                res += matrix[i][2] + ";";
                res += matrix[i][3] + ";";
                res += matrix[i][4] + ";";
                res += matrix[i][5] + ";";
                res += matrix[i][6] + ";";
                res += matrix[i][8] + ";";
                res += matrix[i][9] + ";";
                res += matrix[i][10] + ";";
                res += matrix[i][11] + ";";
                res += matrix[i][12] + ";";
                res += "\n";
            }
            return res;
        }

        public string ToString()
        {
            if (this.Type == __TYPE_RKERESKEDELMI__)
                return getKereskedelmi();
            else return getKozossegi();
        }

        /// <summary>
        /// Shifts in place every table row lying wholly inside the window by absSeconds and appends
        /// it to IMAR; a row with no end time uses its start as end. The date moves too, so
        /// 23:30:00 shifted by 3600 becomes 00:30:00 of the next day, and an empty end stays empty.
        /// </summary>
        private void replaceMatrix(DateTime start_dt, DateTime stop_dt, long absSeconds)
        {
            foreach (List<string> line in matrix)
            {
                DateTime start = DateTime.Parse(line[0] + " " + line[1]);
                DateTime stop = DateTime.Parse(line[0] + " " + (line[2].Equals("") ? line[1] : line[2]));

                if (start >= start_dt && stop <= stop_dt)
                {
                    line[0] = String.Format("{0:yyyy-MM-dd}", start.AddSeconds(absSeconds));
                    line[1] = String.Format("{0:HH:mm:ss}", start.AddSeconds(absSeconds));
                    line[2] = line[2].Equals("") ? "" : String.Format("{0:HH:mm:ss}", stop.AddSeconds(absSeconds));

                    IMAR.Add(line);
                }
            }
        }

        /// <summary>
        /// Reads the offset as a time of day in seconds, so 01:30 gives 5400; empty or unparsable
        /// text gives 0, meaning no shift.
        /// </summary>
        private long getSeconds(string absTime)
        {
            if (absTime.Equals(""))
                return 0;
            try
            {
                string[] time = String.Format("{0:HH:mm:ss}", DateTime.Parse(absTime)).Split(':');
                return Int32.Parse(time[0]) * 3600 + Int32.Parse(time[1]) * 60 + Int32.Parse(time[2]);
            }
            catch
            {
                return 0;
            }
        }

        public void mergeIMAR(string path, string pattern, string absTime)
        {
            this.IMAR = new List<List<string>>();

            List<string> line = new List<string>();
            long absSeconds = getSeconds(absTime);
            using (CsvFileReader reader = new CsvFileReader(path, EmptyLineBehavior.Ignore))
            {
                // Starts at -1 so the header row gets index 0 and is skipped; columns are split on
                // semicolons, not the default comma.
                int i = -1;
                reader.Delimiter = ';';
                while (reader.ReadRow(line))
                {
                    i++;
                    if (i == 0)
                        continue;
                    // The same list goes to every ReadRow call, so each row is copied before it is
                    // edited or kept.
                    List<string> new_line = new List<string>();
                    new_line.AddRange(line);

                    new_line[0] = String.Format("{0:yyyy-MM-dd}", DateTime.Parse(new_line[0]));


                    // Times written like :10::00::00: become 10:00:00 by dropping the first and
                    // last character and collapsing double colons.
                    if (Regex.IsMatch(new_line[1], ":\\d+::\\d+::\\d+:"))
                        new_line[1] = new_line[1].Substring(1, new_line[1].Length - 2).Replace("::",":");

                    if (Regex.IsMatch(new_line[2], ":\\d+::\\d+::\\d+:"))
                        new_line[2] = new_line[2].Substring(1, new_line[2].Length - 2).Replace("::", ":");

                    // A marker row is not kept: the table rows in its window take its place. If
                    // its times cannot be parsed, the marker row is kept as it stands.
                    if (new_line[3] == pattern)
                    {
                        try
                        {
                            replaceMatrix(DateTime.Parse(new_line[0] + " " + new_line[1]), DateTime.Parse(new_line[0] + " " + new_line[2]), absSeconds);
                        }
                        catch
                        {
                            IMAR.Add(new_line);
                        }
                    }
                    else
                    {
                        IMAR.Add(new_line);
                    }

                }
            }

            // Sorts by date, then by start time, as plain text; this orders correctly because both
            // are zero-padded and fixed-width.
            IMAR.Sort(delegate(List<string> x, List<string> y)
            {
                if (x[0].CompareTo(y[0]) != 0)
                {
                    return x[0].CompareTo(y[0]);
                }
                else
                {
                    return x[1].CompareTo(y[1]);
                }
            });

            matrix = IMAR;
        }

        /// <summary>
        /// After a merge, IMAR is the same list, so it is emptied as well.
        /// </summary>
        public void Dispose()
        {
            for (int i = 0; i < matrix.Count; i++)
            {
                matrix[i].Clear();
            }
            matrix.Clear();
        }
    }
}
