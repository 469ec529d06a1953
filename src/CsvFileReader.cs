using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// Reads a delimited text file row by row. A field that starts with the quote runs to its closing
/// quote and may hold the delimiter and line breaks; a doubled quote inside it stands for one
/// quote. The text is iso-8859-2, as frmMain writes its reports, unless a byte-order mark says
/// otherwise.
/// </summary>
public class CsvFileReader : CsvFileCommon, IDisposable
{
    private StreamReader reader;
    private EmptyLineBehavior emptyLineBehavior;

    public CsvFileReader(string path, EmptyLineBehavior emptyLineBehavior)
    {
        this.reader = new StreamReader(path, Encoding.GetEncoding("iso-8859-2"), true);
        this.emptyLineBehavior = emptyLineBehavior;
    }

    /// <summary>
    /// Clears columns and fills it with the next row's fields; returns false at the end of the file.
    /// </summary>
    public bool ReadRow(List<string> columns)
    {
        columns.Clear();
        string line = reader.ReadLine();
        while (line != null && line.Length == 0)
        {
            switch (emptyLineBehavior)
            {
                case EmptyLineBehavior.NoColumns:
                    return true;
                case EmptyLineBehavior.EmptyColumn:
                    columns.Add("");
                    return true;
                case EmptyLineBehavior.EndOfFile:
                    return false;
            }
            line = reader.ReadLine();
        }
        if (line == null)
            return false;

        StringBuilder field = new StringBuilder();
        bool quoted = false;
        int pos = 0;
        while (true)
        {
            if (pos == line.Length)
            {
                // A quoted field goes on in the next line of the file.
                if (!quoted || (line = reader.ReadLine()) == null)
                    break;
                field.Append('\n');
                pos = 0;
                continue;
            }
            char c = line[pos++];
            if (quoted)
            {
                if (c != Quote)
                    field.Append(c);
                else if (pos < line.Length && line[pos] == Quote)
                    field.Append(line[pos++]);
                else
                    quoted = false;
            }
            else if (c == Quote && field.Length == 0)
                quoted = true;
            else if (c == Delimiter)
            {
                columns.Add(field.ToString());
                field.Length = 0;
            }
            else
                field.Append(c);
        }
        columns.Add(field.ToString());
        return true;
    }

    public void Dispose()
    {
        reader.Dispose();
    }
}
