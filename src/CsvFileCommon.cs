/// <summary>
/// Keeps the delimiter and quote in one array, so Delimiter and Quote read and write its first two
/// slots; the defaults are comma and double quote.
/// </summary>
public abstract class CsvFileCommon
{
    private const int DelimiterIndex = 0;
    private const int QuoteIndex = 1;

    public char Delimiter
    {
        get
        {
            return SpecialChars[DelimiterIndex];
        }
        set
        {
            SpecialChars[DelimiterIndex] = value;
        }
    }

    public char Quote
    {
        get
        {
            return SpecialChars[QuoteIndex];
        }
        set
        {
            SpecialChars[QuoteIndex] = value;
        }
    }

    protected char[] SpecialChars = new char[] { ',', '"', '\r', '\n' };
}
