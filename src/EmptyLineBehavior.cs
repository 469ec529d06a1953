/// <summary>
/// Choices for how CsvFileReader treats blank lines; every reader shown here passes Ignore.
/// </summary>
public enum EmptyLineBehavior {
    NoColumns, EmptyColumn, Ignore, EndOfFile
}
