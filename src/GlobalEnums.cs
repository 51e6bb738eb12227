/*
 * Declares the shared enums for flow and velocity units, flow time bases, grid column positions,
 * record types, totalizer factors and value-access operations; only GlobalTotalizerFactor has
 * negative members.
 */
namespace TELROFEN
{
    public enum GlobalFlowTimeUnit
    {
        Day = 0,
        Hour = 1,
        Minute = 2,
        Second = 3,
    }

    public enum GlobalFlowUnit
    {
        CubicMeter = 0,
        Liter = 1,
        Gram = 2,
        ImperialGallon = 3,
        Megagram = 4,
        CubicFoot = 5,
        Barrel = 6,
        ImperialBarrel = 7,
        OilBarrel = 8,
    }

    /// <summary>
    /// Members run from 0 to 13 without gaps, one value per grid column position.
    /// </summary>
    public enum GlobalGridColumns
    {
        COL_DATE = 0,
        COL_TIME = 1,
        COL_FLOW = 2,
        COL_VELOCITY = 3,
        COL_NET = 4,
        COL_POS = 5,
        COL_NEG = 6,
        COL_STATE = 7,
        COL_TIMER = 8,
        COL_TODAY = 9,
        COL_UP = 10,
        COL_DOWN = 11,
        COL_QUALITY = 12,
        COL_JUNK = 13,
    }

    /// <summary>
    /// UNKNOWN is 0, so it is the default value of any unset field or new array element of this
    /// type.
    /// </summary>
    public enum GlobalRecordType
    {
        UNKNOWN = 0,
        DATE_TIME = 1,
        SYSTEM_STATE = 2,
        FLOW_RATE = 3,
        VELOCITY = 4,
        NET = 5,
        POS = 6,
        NEG = 7,
        SIGNAL_STRENGTH = 8,
        WORKING_TIMER = 9,
        FLOW_TODAY = 10,
        JUNK = 11,
    }

    /// <summary>
    /// Enum.GetNames orders by unsigned value, so the negative members would be listed after
    /// ZEHNTAUSEND, not first.
    /// </summary>
    public enum GlobalTotalizerFactor
    {
        TAUSENDSTEL = -3,
        HUNDERTSTEL = -2,
        ZEHNTEL = -1,
        EINS = 0,
        ZEHN = 1,
        HUNDERT = 2,
        TAUSEND = 3,
        ZEHNTAUSEND = 4,
    }

    public enum GlobalValueAccess
    {
        VALUE_COUNT = 0,
        VALUE_ADD = 1,
        VALUE_GET = 2,
        VALUE_NEW = 3,
    }

    public enum GlobalVelocityUnit
    {
        MetersPerSecond = 0,
        fps = 1,
    }
}
