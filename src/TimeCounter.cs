internal sealed class TimeCounter
{
    /// <summary>
    /// Values are not range-checked. Tick resets any seconds or minutes value of 59 or more and
    /// carries.
    /// </summary>
    public TimeCounter(byte h, byte m, byte s)
    {
        Hours = h;
        Minutes = m;
        Seconds = s;
    }

    public string ToTimeString()
    {
        System.Text.StringBuilder StrBld = new System.Text.StringBuilder();

        // Pads to two digits, so hours set above 99 print with three.
        if (Hours < 10)
            StrBld.Append('0');
        StrBld.Append(Hours);

        StrBld.Append(':');

        if (Minutes < 10)
            StrBld.Append('0');
        StrBld.Append(Minutes);

        StrBld.Append(':');

        if (Seconds < 10)
            StrBld.Append('0');
        StrBld.Append(Seconds);

        return StrBld.ToString();
    }

    public void Reset() { Hours = 0; Minutes = 0; Seconds = 0; }

    public void Tick()
    {
        // Carries seconds into minutes and minutes into hours. Hours wrap from 99 to 0, so the
        // range is 00:00:00 to 99:59:59.
        if (Seconds < 59)
        {
            ++Seconds;
        }
        else
        {
            Seconds = 0;
            if (Minutes < 59)
            {
                ++Minutes;
            }
            else
            {
                Minutes = 0;
                if (Hours < 99)
                {
                    ++Hours;
                }
                else
                {
                    Hours = 0;
                }
            }
        }
    }

    public string FormatHours() { if (Hours < 10) return "0" + Hours; else return Hours.ToString(); }
    public string FormatMinutes() { if (Minutes < 10) return "0" + Minutes; else return Minutes.ToString(); }
    public string FormatSeconds() { if (Seconds < 10) return "0" + Seconds; else return Seconds.ToString(); }

    public byte Hours, Minutes, Seconds;
}
