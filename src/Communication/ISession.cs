/*
 * Declares a session whose values can be listed, or added with a bool result.
 */
using System.Collections.Generic;

namespace TELROFEN.Communication
{
    public interface ISession
    {
        List<ISessionValue> GetValues();
        bool AddValue(ISessionValue value, bool bFilterDates);
    }
}
