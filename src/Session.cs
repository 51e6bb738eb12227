/*
 * Keeps the DataRecord readings of one measuring session, along with a GUID, a timestamp, a name,
 * the file it was last loaded from or saved to, and a changed flag. Readings arrive through
 * AddValue, which can merge records of the same minute under one IDS group number, and GetValues
 * hands out a copy of the list. LoadData and SaveData move the session to and from an XML file of
 * the form xml/session with guid, date, name and a data element holding one child per record; both
 * clear the changed flag and remember the filename when they succeed. ExportData writes a .csv or
 * .txt table with one row per IDS, and createLine builds each row from values that GlobalsAccess
 * formats. Every method that touches the record list locks on the list object itself.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using MITEZA_GRAPH_CONTROL_001;
using MITEZA_CUSTOM_CONTROLS_001;
using MITEZA_TABLE_LIST_CONTROL_001;
using MITEZA_GLOBALS_001;
using TELROFEN.Communication;

namespace TELROFEN
{
    /// <summary>
    /// The record list doubles as the lock object, so code that reads the public _values list
    /// directly should lock that same list to stay in step with AddValue, LoadData and SaveData.
    /// </summary>
    public class Session : Communication.ISession
    {
        #region Fields

        /// <summary>
        /// Starts as the creation time; LoadData replaces it with the file's date when that date
        /// parses.
        /// </summary>
        DateTime _dt;
        /// <summary>
        /// A fresh GUID string per new session, overwritten by the guid element of a loaded file.
        /// </summary>
        string _guid;
        /// <summary>
        /// True while there are unsaved changes: the constructor, AddValue and a Timestamp change
        /// set it, and a successful LoadData or SaveData clears it.
        /// </summary>
        bool _bChanged;
        string _filename;
        string _name;
        /// <summary>
        /// Holds the session's records in insertion order; AddValue with date filtering can remove
        /// entries from it.
        /// </summary>
        public volatile List<DataRecord> _values;
        List<DataRecord> _prevalues;
        /// <summary>
        /// The session's device web page; nothing sets it yet.
        /// </summary>
        public SessionWeb m_pWeb;

        #endregion

        #region Properties

        public DateTime Timestamp
        {
            get { return _dt; }
            // Only a timestamp that differs from the current one marks the session changed;
            // setting the same value leaves the flag as it was.
            set { if (_dt != value) _bChanged = true; _dt = value; }
        }

        public string Identifier
        {
            // Read-only here; only LoadData can replace the GUID after construction.
            get { return _guid; }
        }

        public bool Changed
        {
            get { return _bChanged; }
            set { _bChanged = value; }
        }

        public string Name
        {
            get { return _name; }
            // Renaming does not set the changed flag, so a rename on its own is not reported as an
            // unsaved change.
            set { _name = value; }
        }

        public string Filename
        {
            get { return _filename; }
            // LoadData and SaveData also set this after they succeed.
            set { _filename = value; }
        }

        #endregion

        #region Constructor

        public Session()
        {
            _dt = DateTime.Now;
            _guid = Guid.NewGuid().ToString();
            // A new session starts as changed, so it counts as unsaved until it is first saved.
            _bChanged = true;
            _values = new List<DataRecord>();
            _prevalues = new List<DataRecord>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies the record references into a new list while holding the lock, so callers can
        /// iterate the result while other threads go on adding records.
        /// </summary>
        public List<Communication.ISessionValue> GetValues()
        {
            List<Communication.ISessionValue> sVals = new List<Communication.ISessionValue>();
            lock (_values)
            {
                for (int i = 0; i < _values.Count; i++)
                {
                    sVals.Add(_values[i]);
                }
            }
            return sVals;
        }

        /// <summary>
        /// The cast runs before the try block, so a value that is not a DataRecord throws instead
        /// of returning false. Returns true once the item is appended; any exception inside the try
        /// makes it return false.
        /// </summary>
        public bool AddValue(Communication.ISessionValue value, bool bFilterDates)
        {
            DataRecord item = (DataRecord)value;
            lock (_values)
            {
                try
                {
                    // With date filtering, records are grouped by the date, hour and minute of
                    // Parent; the seconds are ignored.
                    if (bFilterDates)
                    {
                        List<DataRecord> posDates;
                        lock (_values)
                        {
                            // The day is taken from Time but the hour and minute from Parent.
                            // Example: records whose Parent is 10:15:05 and 10:15:40 on the same
                            // date fall into one group.
                            posDates = _values.FindAll(x => x.Time.Date == item.Time.Date && x.Parent.Hour == item.Parent.Hour && x.Parent.Minute == item.Parent.Minute);
                        }

                        if (posDates.Count == 0)
                        {
                            // A new minute gets the highest IDS in the list plus one; an empty
                            // list starts at 0.
                            item.IDS = _values.Count > 0 ? _values.Max(x => x.IDS) + 1 : 0;
                        }
                        // One existing record in that minute: the new item joins its group and
                        // shares its IDS.
                        if (posDates.Count == 1)
                        {
                            item.IDS = posDates[0].IDS;
                        }
                        else if (posDates.Count > 1)
                        {
                            // Several matches: the new item takes the first match's IDS and every
                            // other match is removed. Example: three records in minute 10:15 with
                            // IDS 4 leave only the first of them plus the new item, both with IDS
                            // 4.
                            item.IDS = posDates[0].IDS;
                            for (int i = 1; i < posDates.Count; i++)
                            {
                                _values.Remove(posDates[i]);
                            }
                        }
                    }
                    // The item is appended in every case; without date filtering its IDS stays as
                    // the caller set it.
                    item.Changed = false;
                    _values.Add(item);
                    _bChanged = true;
                    return true;
                }
                catch (Exception ex)
                {
                }
            }
            return false;
        }

        /// <summary>
        /// For every record whose Time equals d.Parent.Time, copies d's field under the given label
        /// when it differs. It takes no lock itself, so the caller must hold the lock on _values.
        /// </summary>
        void AddValue(string label, ref DataRecord d)
        {
            for (int i = 0; i < _values.Count; i++)
            {
                if (_values[i].Time == d.Parent.Time && _values[i][label] != d[label])
                    _values[i][label] = d[label];
            }
        }

        /// <summary>
        /// Returns false when the file has no /xml/session element or when any exception occurs,
        /// such as malformed XML, a value element without a time attribute, or an id that is not an
        /// integer.
        /// </summary>
        public bool LoadData(string filename)
        {
            lock (_values)
            {
                try
                {
                    // The readings replace the old ones only once the whole file has been read, so
                    // a failed load keeps the session's readings.
                    List<DataRecord> values = new List<DataRecord>();
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external resources such as DTDs that the file references
                    // are not fetched.
                    doc.XmlResolver = null;
                    doc.Load(filename);

                    XmlNode session = doc.SelectSingleNode("/xml/session");
                    if (session == null)
                        return false;

                    XmlNode node = session.SelectSingleNode("guid");
                    // The guid, date and name are assigned as they are read, ahead of the records,
                    // so they can change even when a later record fails to parse. A missing
                    // element keeps the current value.
                    if (node != null)
                        _guid = node.InnerText;

                    node = session.SelectSingleNode("date");
                    DateTime date;
                    // The date is parsed in the current culture, matching the culture-formatted
                    // long date and time that SaveData writes; a date that does not parse keeps
                    // the current timestamp.
                    if (node != null && DateTime.TryParse(node.InnerText, out date))
                        _dt = date;

                    node = session.SelectSingleNode("name");
                    if (node != null)
                        _name = node.InnerText;

                    // each value element under data holds one record: its group, time and fields
                    foreach (XmlNode value in session.SelectNodes("data/*"))
                    {
                        // Element names under data are ignored, so records load in document order.
                        // The time is read with RoundtripKind to match the "o" format SaveData
                        // writes.
                        DataRecord rec = new DataRecord(DateTime.Parse(value.Attributes["time"].Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind));
                        foreach (XmlAttribute attr in value.Attributes)
                        {
                            // The id attribute sets the IDS group; every other attribute except
                            // time becomes a field named after the attribute.
                            if (attr.Name == "id")
                                rec.IDS = int.Parse(attr.Value);
                            else if (attr.Name != "time")
                                rec[attr.Name] = attr.Value;
                        }
                        values.Add(rec);
                    }
                    _values.Clear();
                    _values.AddRange(values);

                    // A freshly loaded session counts as unchanged and is tied to the file it came
                    // from.
                    _bChanged = false;
                    _filename = filename;
                    return true;
                }
                catch (Exception ex)
                {
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false on any exception, for example a path that cannot be written, and then
        /// leaves the changed flag and the filename as they were.
        /// </summary>
        public bool SaveData(string filename)
        {
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                // The using block closes the file also when a write throws.
                using (XmlWriter writer = XmlWriter.Create(filename, settings))
                {
                    // Written as the current culture's long date and long time, which is the form
                    // LoadData parses back.
                    string strdt = string.Format("{0} {1}", _dt.ToLongDateString(), _dt.ToLongTimeString());
                    // The true argument writes standalone="yes" in the XML declaration.
                    writer.WriteStartDocument(true);
                    writer.WriteStartElement("xml");                  // <xml>
                    writer.WriteStartElement("session");               //    <session>
                    writer.WriteElementString("guid", _guid);       //       <guid>'guid'</guid>     
                    writer.WriteElementString("date", strdt);    //       <date>'date'</date>
                    writer.WriteElementString("name", _name);    //       <name>'name'</name>
                    writer.WriteStartElement("data");            //        <data>
                    // Only the record loop holds the lock; the header elements come from fields
                    // written outside it.
                    lock (_values)
                    {
                        for (int y = 0; y < _values.Count; y++)
                        {
                            // Data
                            writer.WriteStartElement(string.Format("value{0}", y));
                            // Each record becomes an element named value0, value1 and so on by
                            // position, with id, then time, then one attribute per label. Labels
                            // must be valid XML names or the writer throws and the save returns
                            // false.
                            writer.WriteAttributeString("id", _values[y].IDS.ToString());
                            // The "o" round-trip format keeps the full precision and the
                            // DateTimeKind for LoadData.
                            writer.WriteAttributeString("time", _values[y].Time.ToString("o"));
                            foreach (string label in _values[y].Labels)
                                writer.WriteAttributeString(label, _values[y][label]);
                            writer.WriteEndElement();
                        }
                    }
                    // Finish and Close the file
                    writer.WriteEndElement(); // data
                    writer.WriteEndElement(); // session
                    writer.WriteEndElement(); // xml
                    writer.WriteEndDocument();
                    writer.Close();
                }
                // Reached only after the writer has been disposed without an exception, so the
                // flag is cleared only after a complete write.
                _bChanged = false;
                _filename = filename;
                return true;
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Returns false for an empty filename, a name not ending in .txt or .csv, or an empty
        /// session. The delimiter applies only to .csv. Exceptions from opening or writing the file
        /// are not caught here and reach the caller.
        /// </summary>
        public bool ExportData(string filename, GlobalDateFormat dtfmt, GlobalTimeFormat tmfmt, bool bSuperscript, string delimiter = ";")
        {
            if (filename.Length == 0 || (!filename.EndsWith(".txt") && !filename.EndsWith(".csv")))
                return false;

            List<DataRecord> values;
            lock (_values)
            {
                // Exports a copy, so the lock is not held while the file is written and records
                // added in the meantime do not appear in this export.
                values = new List<DataRecord>(_values);
            }

            if (values.Count == 0)
                return false;

            // StreamWriter creates the file or overwrites an existing one.
            using (StreamWriter sw = new StreamWriter(filename))
            {
                string strLine;
                // Both headers list the same 21 columns in the order createLine writes them; a
                // column added or moved here must change there as well. The .txt header separates
                // columns with double tabs.
                if (filename.EndsWith(".csv") == true)
                    strLine = "Date" + delimiter + "Time" + delimiter + "Time diff (s)" + delimiter + "Flow (" + GlobalsAccess.FlowUnit(bSuperscript) + ")" + // IDS
                          delimiter + "Velocity (" + GlobalsAccess.VelocityUnit(Guid.Empty) + ")" + // MPS 
                          delimiter + "Flow Rate (%)" + delimiter + "Level (" + GlobalsAccess.MeasureUnit(bSuperscript, Guid.Empty) + ")" + // Measured Distance
                          delimiter + "Level (" + GlobalsAccess.LevelUnit(bSuperscript, Guid.Empty) + ")" + // Level Value
                          delimiter + "Medium Temperature (" + GlobalsAccess.TemperatureUnit(Guid.Empty) + ")" + // Temperature
                          delimiter + "AI Pressure (%)" + // AUX IN Pressure
                          delimiter + "AC Pressure (%)" + // AUX CURRENT Pressure
                          delimiter + "V" + //Velocity
                          delimiter + "Positive Totalizer Value (" + GlobalsAccess.TotalizerUnit(bSuperscript, Guid.Empty) + ")" + // Totalizer Value
                          delimiter + "History Totalizer Value (" + GlobalsAccess.TotalizerUnit(bSuperscript, Guid.Empty) + ")" + // Totalizer Value
                          delimiter + "Totalizer Factor" +
                          delimiter + "Averaging Type" +
                          delimiter + "E1 Pressure (%)" + // Channel E1 Pressure 
                          delimiter + "E2 Pressure (%)" + // Channel E2 Pressure
                          delimiter + "E3 Pressure (%)" + // Channel E3 Pressure
                          delimiter + "E4 Pressure (%)" + // Channel E4 Pressure
                          delimiter + "A Pressure (%)";

                else
                    strLine = "Date\t\tTime\t\tTime diff (s)\t\tFlow (" + GlobalsAccess.FlowUnit(bSuperscript) + ")" + // IDS
                          "\t\tVelocity (" + GlobalsAccess.VelocityUnit(Guid.Empty) + ")" + // MPS 
                          "\t\tFlow Rate (%)" + "\t\tLevel (" + GlobalsAccess.MeasureUnit(bSuperscript, Guid.Empty) + ")" + // Measured Distance
                          "\t\tLevel (" + GlobalsAccess.LevelUnit(bSuperscript, Guid.Empty) + ")" + // Level Value
                          "\t\tMedium Temperature (" + GlobalsAccess.TemperatureUnit(Guid.Empty) + ")" + // Temperature
                          "\t\tAI Pressure (%)" + // AUX IN Pressure
                          "\t\tAC Pressure (%)" + // AUX CURRENT Pressure
                          "\t\tV" + //Velocity
                          "\t\tPositive Totalizer Value (" + GlobalsAccess.TotalizerUnit(bSuperscript, Guid.Empty) + ")" + // Totalizer Value
                          "\t\tHistory Totalizer Value (" + GlobalsAccess.TotalizerUnit(bSuperscript, Guid.Empty) + ")" + // Totalizer Value
                          "\t\tTotalizer Factor" +
                          "\t\tAveraging Type" +
                          "\t\tE1 Pressure (%)" + // Channel E1 Pressure 
                          "\t\tE2 Pressure (%)" + // Channel E2 Pressure
                          "\t\tE3 Pressure (%)" + // Channel E3 Pressure
                          "\t\tE4 Pressure (%)" + // Channel E4 Pressure
                          "\t\tA Pressure (%)";

                sw.WriteLine(strLine);
                sw.Flush();

                // Rows are looked up by IDS value from 0 to the highest IDS, so a gap in the IDS
                // sequence yields a dash row. Example: three records with IDS 0, 1 and 3 give rows
                // for 0, 1, a dash row for 2 and a row for 3.
                int maxIds = values.Max(x => x.IDS);
                // If every IDS is negative the loop never runs and only the header is written.
                for (int ids = 0; ids <= maxIds; ids++)
                {
                    List<DataRecord> difList = values.FindAll(x => x.IDS == ids);
                    // When several records share an IDS, only the first in list order is passed,
                    // so each IDS gives exactly one row.
                    createLine(filename, sw, ref values, (difList.Count > 0) ? difList[0] : null, delimiter, dtfmt, tmfmt, bSuperscript);
                }
                sw.Flush();
                sw.Close(); // Close() + Dispose() durch using wird automatisch erledigt
            }
            return true;
        }

        /// <summary>
        /// Writes exactly one row to sw. A null record gives a row of dashes; otherwise most
        /// columns are looked up through GlobalsAccess by the record's IDS, and only the date,
        /// time, velocity, totalizer factor and averaging type come from the record itself.
        /// </summary>
        static void createLine(string filename, StreamWriter sw, ref List<DataRecord> values, DataRecord recEntry, string delimiter, GlobalDateFormat dtfmt, GlobalTimeFormat tmfmt, bool bSuperscript)
        {

            // .txt rows use double tabs, as the header does
            if (!filename.EndsWith(".csv"))
                delimiter = "\t\t";
            // Dates always use a dot separator whatever format dtfmt picks.
            string strDate = (recEntry != null) ? recEntry.Parent.ToString(dtfmt, GlobalDateSeparator.Dot) : "-";
            string strTime = (recEntry != null) ? recEntry.Parent.ToString(tmfmt, true) : "-";
            // Every column starts as a dash, so a value that is not filled in below is written as
            // "-".
            string strTimeDif = "-";
            string strFlow = "-"; // IDS
            string strVelocity = "-"; //MPS
            string strFlowrate = "-";
            string strMeasdist = "-";
            string strLvlValue = "-";
            string strMedTemp = "-";
            string strAIPressure = "-";
            string strACPressure = "-";
            string strVel = "-";
            string strTot = "-";
            string strHisTot = "-";
            string strTotalizerFactor = "-";
            string strAveragingType = "-";
            string strChaPres_E1 = "-";
            string strChaPres_E2 = "-";
            string strChaPres_E3 = "-";
            string strChaPres_E4 = "-";
            string strIPressure_A = "-";                                                            

            if (recEntry != null)
            {
                DataRecord recOld = GlobalsAccess.GetLastRecordByIDS(values, recEntry.IDS);
                strFlow = GlobalsAccess.GetFlow(recEntry.IDS, bSuperscript);     // IDS
                strVelocity = GlobalsAccess.GetVelocity(recEntry.IDS);       // MPS
                strFlowrate = GlobalsAccess.GetFlowrate(recEntry.IDS);
                strMeasdist = GlobalsAccess.GetMeasuredDistance(recEntry.IDS, bSuperscript);
                strLvlValue = GlobalsAccess.GetLevelValue(recEntry.IDS, bSuperscript);
                strMedTemp = GlobalsAccess.GetMediumTemperature(recEntry.IDS);
                strAIPressure = GlobalsAccess.GetAuxInPressure(recEntry.IDS);
                strACPressure = GlobalsAccess.GetAuxCurrentPressure(recEntry.IDS);
                // The "0.0#" format keeps one or two decimals: 2.5 prints as "2.5" and 3 as "3.0".
                strVel = recEntry.Velocity.ToString("0.0#");
                // When the current form's jumper flag is true the four totalizer and averaging
                // columns stay dashes.
                if (GlobalsAccess.FrmCurrent.jumper == false)
                {
                    strTot = GlobalsAccess.GetTotalizerValue(recEntry.IDS, bSuperscript);
                    strHisTot = GlobalsAccess.GetTotalizerHistory(recEntry.IDS, bSuperscript);
                    // These two map the record's own TOTALIZERFACTOR and AVERAGING fields to
                    // display text.
                    strTotalizerFactor = GlobalsAccess.GetTotalizerFactorByName(recEntry[DataRecord.TOTALIZERFACTOR]);
                    strAveragingType = GlobalsAccess.GetAveragingTypeByName(recEntry[DataRecord.AVERAGING]);

                }
                strChaPres_E1 = GlobalsAccess.GetChannelPressure_E1(recEntry.IDS);
                strChaPres_E2 = GlobalsAccess.GetChannelPressure_E2(recEntry.IDS);
                strChaPres_E3 = GlobalsAccess.GetChannelPressure_E3(recEntry.IDS);
                strChaPres_E4 = GlobalsAccess.GetChannelPressure_E4(recEntry.IDS);
                strIPressure_A = GlobalsAccess.GetInternalPressure_A(recEntry.IDS);
                // A time difference is written only when GetLastRecordByIDS returns a record with
                // a different IDS. It is recEntry.Parent minus the Parent of the record at the
                // index GetLastIDSIndex returns, so a 90 second gap prints as 00:01:30.
                if (recOld != null && recOld.IDS != recEntry.IDS)
                {

                    TimeSpan diff = recEntry.Parent.Subtract(values[GlobalsAccess.GetLastIDSIndex(values, recEntry.IDS)].Parent);
                    strTimeDif = diff.ToString();
                }
                else
                {
                    // Otherwise a record that is alone in its IDS group gets "0:0:0", and a group
                    // of several records keeps "-".
                    if (values.FindAll(x => x.IDS == recEntry.IDS).Count == 1)
                        strTimeDif = "0:0:0";
                }
                // For .txt the delimiter was already replaced by a double tab, so this one
                // expression serves both formats.
                string strLine = strDate + delimiter + strTime + delimiter + strTimeDif + delimiter + strFlow + // IDS
                     delimiter + strVelocity + // MPS 
                 delimiter + strFlowrate + delimiter + strMeasdist + // Measured Distance
                 delimiter + strLvlValue + // Level Value
                 delimiter + strMedTemp + // Temperature
                 delimiter + strAIPressure + // AUX IN Pressure
                 delimiter + strACPressure + // AUX CURRENT Pressure
                 delimiter + strVel + //Velocity
                 delimiter + strTot + // Totalizer Value
                 delimiter + strHisTot + // Totalizer Value
                 delimiter + strTotalizerFactor +
                 delimiter + strAveragingType +
                 delimiter + strChaPres_E1 + // Channel E1 Pressure
                 delimiter + strChaPres_E2 + // Channel E2 Pressure
                 delimiter + strChaPres_E3 + // Channel E3 Pressure
                 delimiter + strChaPres_E4 + // Channel E4 Pressure
                 delimiter + strIPressure_A; // A Pressure
                sw.WriteLine(strLine);
                sw.Flush();
            }
            else
            {
                string strLine;
                // The dash row keeps all 21 columns, so rows for missing IDS values stay aligned
                // with the header in both formats.
                if (filename.EndsWith(".csv") == true)
                    strLine = strDate + delimiter + strTime + delimiter + strTimeDif + delimiter + strFlow + // IDS
                       delimiter + strVelocity + // MPS 
                   delimiter + strFlowrate + delimiter + strMeasdist + // Measured Distance
                   delimiter + strLvlValue + // Level Value
                   delimiter + strMedTemp + // Temperature
                   delimiter + strAIPressure + // AUX IN Pressure
                   delimiter + strACPressure + // AUX CURRENT Pressure
                   delimiter + strVel + //Velocity
                   delimiter + strTot + // Totalizer Value
                   delimiter + strHisTot + // Totalizer Value
                   delimiter + strTotalizerFactor +
                   delimiter + strAveragingType +
                   delimiter + strChaPres_E1 + // Channel E1 Pressure
                   delimiter + strChaPres_E2 + // Channel E2 Pressure
                   delimiter + strChaPres_E3 + // Channel E3 Pressure
                   delimiter + strChaPres_E4 + // Channel E4 Pressure
                   delimiter + strIPressure_A; // A Pressure

                else
                    strLine = strDate + "\t\t" + strTime + "\t\t" + strTimeDif + "\t\t" + strFlow + // IDS
                       "\t\t" + strVelocity + // MPS 
                   "\t\t" + strFlowrate + "\t\t" + strMeasdist + // Measured Distance
                   "\t\t" + strLvlValue + // Level Value
                   "\t\t" + strMedTemp + // Temperature
                   "\t\t" + strAIPressure + // AUX IN Pressure
                   "\t\t" + strACPressure + // AUX CURRENT Pressure
                   "\t\t" + strVel + //Velocity
                   "\t\t" + strTot + // Totalizer Value
                   "\t\t" + strHisTot + // Totalizer Value
                   "\t\t" + strTotalizerFactor +
                   "\t\t" + strAveragingType +
                   "\t\t" + strChaPres_E1 + // Channel E1 Pressure
                   "\t\t" + strChaPres_E2 + // Channel E2 Pressure
                   "\t\t" + strChaPres_E3 + // Channel E3 Pressure
                   "\t\t" + strChaPres_E4 + // Channel E4 Pressure
                   "\t\t" + strIPressure_A; // A Pressure
                sw.WriteLine(strLine);
                sw.Flush();
            }
        }

        #endregion

        #region Comparers
        public static int CompareByDateAsc(Session obj1, Session obj2)
        {
            // These four match Comparison<Session>, so they can be passed to List<Session>.Sort;
            // the descending versions just swap the arguments.
            return DateTime.Compare(obj1.Timestamp, obj2.Timestamp);
        }

        public static int CompareByDateDesc(Session obj1, Session obj2)
        {
            return DateTime.Compare(obj2.Timestamp, obj1.Timestamp);
        }

        public static int CompareByNameAsc(Session obj1, Session obj2)
        {
            // String.Compare is culture-sensitive and sorts a null name before any non-null name.
            return String.Compare(obj1.Name, obj2.Name);
        }

        public static int CompareByNameDesc(Session obj1, Session obj2)
        {
            return String.Compare(obj2.Name, obj1.Name);
        }
        #endregion
    }

    /// <summary>
    /// The device web page of a session.
    /// </summary>
    public class SessionWeb
    {
        public string Link { get; set; }
    }
}
