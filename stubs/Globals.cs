// Stand-in for the program maker's globals library (MITEZA_GLOBALS_001) and the file names of its
// localizer (MITEZA_Localizer), which cannot be had: only the members the program uses.
namespace MITEZA_GLOBALS_001
{
    public enum GlobalDateFormat { DayMonthYear = 0, MonthDayYear = 1, YearMonthDay = 2 }

    // in the order ConfigDlg adds them to its time combo
    public enum GlobalTimeFormat { Off = 0, Hours24 = 1, Hours12 = 2 }

    public enum GlobalDelimiter { Semicolon = 0, Comma = 1, Tab = 2 }

    public enum GlobalDateSeparator { Dot = 0 }
}

namespace MITEZA_Localizer
{
    public static class Localizer
    {
        public const string FILE_LANGUAGE_DIALOGS = "language_dialogs.xml";
        public const string FILE_LANGUAGE_GLOBALS = "language_globals.xml";
    }
}
