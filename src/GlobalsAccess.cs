/*
 * Turns the static unit selections into unit text and reads single fields of the current main
 * form's session for the export. Each unit method indexes one of the string arrays below with the
 * int value of a selected enum, so the array order has to follow the enum values and an
 * out-of-range value throws. All value getters go through getField, which reads FrmCurrent's
 * session, so FrmCurrent must be set before any of them runs. Missing data comes back as "-"
 * rather than null.
 */
using System;
using System.Collections.Generic;
using TELROFEN.Communication;

namespace TELROFEN
{
    /// <summary>
    /// The unit selections and the values of the current main form's session, as the export reads
    /// them.
    /// </summary>
    public static class GlobalsAccess
    {
        /// <summary>
        /// Indexed by the int value of SelectedFlowUnit; only the two cubic entries carry "³",
        /// which TotalizerUnit turns into a plain 3 when no superscript is wanted.
        /// </summary>
        static readonly string[] _volumeUnits = { "m³", "l", "g", "gal (imp)", "Mg", "ft³", "bbl", "bbl (imp)", "bbl (oil)" };
        static readonly string[] _timeUnits = { "d", "h", "min", "s" };
        static readonly string[] _velocityUnits = { "m/s", "ft/s" };
        static readonly string[] _lengthUnits = { "m", "ft" };

        /// <summary>
        /// Read by getField on every call; while it is null the value getters throw.
        /// </summary>
        public static fmMain FrmCurrent { get; set; }

        public static GlobalFlowUnit SelectedFlowUnit = GlobalFlowUnit.CubicMeter;
        public static GlobalFlowTimeUnit SelectedFlowTimeUnit = GlobalFlowTimeUnit.Hour;
        /// <summary>
        /// Also picks the length unit, since MeasureUnit and LevelUnit index _lengthUnits with it:
        /// index 1 gives "ft/s" and "ft".
        /// </summary>
        public static GlobalVelocityUnit SelectedVelocityUnit = GlobalVelocityUnit.MetersPerSecond;

        #region Units

        public static string FlowUnit(bool bSuperscript)
        {
            // Example: flow unit index 0 and time unit index 1 give "m3/h" without superscript.
            return TotalizerUnit(bSuperscript, Guid.Empty) + "/" + _timeUnits[(int)SelectedFlowTimeUnit];
        }

        public static string TotalizerUnit(bool bSuperscript, Guid guid)
        {
            string unit = _volumeUnits[(int)SelectedFlowUnit];
            return bSuperscript ? unit : unit.Replace("³", "3");
        }

        public static string VelocityUnit(Guid guid)
        {
            return _velocityUnits[(int)SelectedVelocityUnit];
        }

        public static string MeasureUnit(bool bSuperscript, Guid guid)
        {
            return _lengthUnits[(int)SelectedVelocityUnit];
        }

        public static string LevelUnit(bool bSuperscript, Guid guid)
        {
            return _lengthUnits[(int)SelectedVelocityUnit];
        }

        public static string TemperatureUnit(Guid guid)
        {
            return "°C";
        }

        #endregion

        #region Values

        public static string GetFlow(int ids, bool bSuperscript) { return getField(ids, GlobalGridColumns.COL_FLOW.ToString()); }
        public static string GetVelocity(int ids) { return getField(ids, GlobalGridColumns.COL_VELOCITY.ToString()); }
        public static string GetFlowrate(int ids) { return getField(ids, "FLOWRATE"); }
        public static string GetMeasuredDistance(int ids, bool bSuperscript) { return getField(ids, "MEASUREDDISTANCE"); }
        public static string GetLevelValue(int ids, bool bSuperscript) { return getField(ids, "LEVELVALUE"); }
        public static string GetMediumTemperature(int ids) { return getField(ids, "MEDIUMTEMPERATURE"); }
        public static string GetAuxInPressure(int ids) { return getField(ids, "AUXINPRESSURE"); }
        public static string GetAuxCurrentPressure(int ids) { return getField(ids, "AUXCURRENTPRESSURE"); }
        public static string GetTotalizerValue(int ids, bool bSuperscript) { return getField(ids, GlobalGridColumns.COL_POS.ToString()); }
        public static string GetTotalizerHistory(int ids, bool bSuperscript) { return getField(ids, GlobalGridColumns.COL_NET.ToString()); }
        public static string GetChannelPressure_E1(int ids) { return getField(ids, "CHANNELPRESSURE_E1"); }
        public static string GetChannelPressure_E2(int ids) { return getField(ids, "CHANNELPRESSURE_E2"); }
        public static string GetChannelPressure_E3(int ids) { return getField(ids, "CHANNELPRESSURE_E3"); }
        public static string GetChannelPressure_E4(int ids) { return getField(ids, "CHANNELPRESSURE_E4"); }
        public static string GetInternalPressure_A(int ids) { return getField(ids, "INTERNALPRESSURE_A"); }

        // one field of the first record with that IDS in the current session, "-" for none
        static string getField(int ids, string label)
        {
            // The cast needs every session value to be a DataRecord, and the first record with the
            // IDS decides, even when its field is missing and a later record with the same IDS has
            // it.
            foreach (ISessionValue value in FrmCurrent.Session.GetValues())
            {
                DataRecord rec = (DataRecord)value;
                if (rec.IDS == ids)
                    return rec[label] ?? "-";
            }
            return "-";
        }

        public static string GetTotalizerFactorByName(string name)
        {
            GlobalTotalizerFactor factor;
            if (!Enum.TryParse(name, out factor))
                return "-";
            // The enum value is used as a power of ten: a member valued 3 gives "1000", written in
            // the current culture. A numeric name parses too, even if no member has that value.
            return Math.Pow(10, (int)factor).ToString();
        }

        public static string GetAveragingTypeByName(string name)
        {
            return string.IsNullOrEmpty(name) ? "-" : name;
        }

        // the last record of the previous group (IDS one lower)
        public static DataRecord GetLastRecordByIDS(List<DataRecord> values, int ids)
        {
            int index = GetLastIDSIndex(values, ids);
            // Null when the previous group has no record.
            return index < 0 ? null : values[index];
        }

        public static int GetLastIDSIndex(List<DataRecord> values, int ids)
        {
            // Last by list position, not by time: IDS values 1,1,2,2,3 with ids 3 give index 3; -1
            // when none matches.
            return values.FindLastIndex(x => x.IDS == ids - 1);
        }

        #endregion
    }
}
