/*
 * Holds year, month and day format parts plus an order code and a separator, and ToString joins
 * them into one date pattern string. The order code picks which part goes first, second and third,
 * and the separator goes between each pair.
 */
namespace TelbeVex
{
    /// <summary>
    /// Date With Format for SQL Server Table
    /// </summary>
    public class DateWithFormat
    {
        /// <summary>
        /// Backing fields for the properties below; they start null, and a null part is formatted
        /// as empty text by string.Format.
        /// </summary>
        private string _yearformat;
        private string _monthformat;
        private string _dayformat;
        private string _datesequence;
        private string _dateseprator;

        /// <summary>
        /// 
        /// </summary>
        public DateWithFormat() { }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="yearFormat"></param>
        /// <param name="monthFormat"></param>
        /// <param name="dayFormat"></param>
        /// <param name="dateSequence"></param>
        /// <param name="dateSeprator"></param>
        public DateWithFormat(string yearFormat, string monthFormat, string dayFormat, string dateSequence, string dateSeprator) { YearFormat = yearFormat; MonthFormat = monthFormat; DayFormat = dayFormat; DateSequence = dateSequence; DateSeprator = dateSeprator; }

        /// <summary>
        /// 
        /// </summary>
        public string YearFormat { get { return _yearformat; } set { _yearformat = value; } }
        /// <summary>
        /// 
        /// </summary>
        public string MonthFormat { get { return _monthformat; } set { _monthformat = value; } }
        /// <summary>
        /// 
        /// </summary>
        public string DayFormat { get { return _dayformat; } set { _dayformat = value; } }
        /// <summary>
        /// 
        /// </summary>
        public string DateSequence { get { return _datesequence; } set { _datesequence = value; } }
        /// <summary>
        /// 
        /// </summary>
        public string DateSeprator { get { return _dateseprator; } set { _dateseprator = value; } }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // DateSequence is matched case-sensitively against six codes, so "ymd" or null falls
            // to the default.
            switch (DateSequence)
            {
                // Each case orders its arguments so that {0}, {1} and {2} pick the parts named by
                // the code's letters; e.g. "YMD" with "yyyy", "MM", "dd" and "-" gives
                // "yyyy-MM-dd".
                case "DMY": { return string.Format("{0}{3}{1}{3}{2}", DayFormat, MonthFormat, YearFormat, DateSeprator); }
                // Here {2} is the year, so "DYM" with "dd", "MM", "yyyy" and "/" gives
                // "dd/yyyy/MM".
                case "DYM": { return string.Format("{0}{3}{2}{3}{1}", DayFormat, MonthFormat, YearFormat, DateSeprator); }
                case "YMD": { return string.Format("{0}{3}{1}{3}{2}", YearFormat, MonthFormat, DayFormat, DateSeprator); }
                case "YDM": { return string.Format("{0}{3}{2}{3}{1}", YearFormat, MonthFormat, DayFormat, DateSeprator); }
                case "MDY": { return string.Format("{0}{3}{1}{3}{2}", MonthFormat, DayFormat, YearFormat, DateSeprator); }
                case "MYD": { return string.Format("{0}{3}{2}{3}{1}", MonthFormat, DayFormat, YearFormat, DateSeprator); }
                // Any unknown code, including null, gives day-month-year order, the same output as
                // "DMY".
                default: { return string.Format("{0}{3}{1}{3}{2}", DayFormat, MonthFormat, YearFormat, DateSeprator); } //DMY
            };
        }
    }
}
