using System;
using System.Collections.Generic;
using System.Globalization;
using MITEZA_GLOBALS_001;
using TELROFEN.Communication;

namespace TELROFEN
{
    /// <summary>
    /// One row of readings. Its fields are keyed by the names of GlobalGridColumns (date and time
    /// come from Parent) and by the labels below; a missing field reads as null.
    /// </summary>
    public class DataRecord : ISessionValue
    {
        public const string TOTALIZERFACTOR = "TOTALIZERFACTOR";
        public const string AVERAGING = "AVERAGING";

        Dictionary<string, string> _fields = new Dictionary<string, string>();

        public DataRecord(DateTime dt)
        {
            Parent = new RecordTime(dt);
        }

        // the group of the record within its session
        public int IDS { get; set; }

        public bool Changed { get; set; }

        // the date and time of the row
        public RecordTime Parent { get; private set; }

        public DateTime Time
        {
            get { return Parent.Time; }
        }

        public double Velocity
        {
            get
            {
                double v;
                double.TryParse(this[GlobalGridColumns.COL_VELOCITY.ToString()], NumberStyles.Float, CultureInfo.InvariantCulture, out v);
                return v;
            }
        }

        public string this[string label]
        {
            get
            {
                string value;
                return _fields.TryGetValue(label, out value) ? value : null;
            }
            set { _fields[label] = value; }
        }

        public ICollection<string> Labels
        {
            get { return _fields.Keys; }
        }
    }

    /// <summary>
    /// The date and time of a DataRecord.
    /// </summary>
    public class RecordTime
    {
        public RecordTime(DateTime dt)
        {
            Time = dt;
        }

        public DateTime Time { get; private set; }

        public int Hour
        {
            get { return Time.Hour; }
        }

        public int Minute
        {
            get { return Time.Minute; }
        }

        public TimeSpan Subtract(RecordTime other)
        {
            return Time - other.Time;
        }

        public string ToString(GlobalDateFormat format, GlobalDateSeparator separator)
        {
            string dd = Time.ToString("dd"), mm = Time.ToString("MM"), yyyy = Time.ToString("yyyy");
            // Dot is the only separator
            switch (format)
            {
                case GlobalDateFormat.MonthDayYear:
                    return mm + "." + dd + "." + yyyy;
                case GlobalDateFormat.YearMonthDay:
                    return yyyy + "." + mm + "." + dd;
                default:
                    return dd + "." + mm + "." + yyyy;
            }
        }

        public string ToString(GlobalTimeFormat format, bool withSeconds)
        {
            if (format == GlobalTimeFormat.Off)
                return "";
            string sFormat = (format == GlobalTimeFormat.Hours12 ? "hh:mm" : "HH:mm") + (withSeconds ? ":ss" : "") + (format == GlobalTimeFormat.Hours12 ? " tt" : "");
            return Time.ToString(sFormat, CultureInfo.InvariantCulture);
        }
    }
}
