// Stand-in for the maker's Welravia.Library (not in this repository): the members the data-access code calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace Welravia.Library.Utils
{
    public static class CLibraryUtils
    {
        public static int ForceInt(object value)
        {
            return ForceInt(value, 0);
        }

        /// <summary>The value as an int, or defaultValue when it is null or no whole number.</summary>
        public static int ForceInt(object value, int defaultValue)
        {
            return int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out int result) ? result : defaultValue;
        }
    }
}

namespace Welravia.Library.Entities
{
    /// <summary>An action that a caller asks a data-access class to perform.</summary>
    public interface IServiceAction
    {
    }

    /// <summary>A dynamic query: its SQL selects from SelectFrom, which the data-access class sets to its entity's view.</summary>
    public interface IQueryAction<T> : IServiceAction
    {
        string SelectFrom { get; set; }
        bool IgnoreUserPermission { get; }
        IEnumerable<CSQLParam> Params { get; }
        string ToSQL();
    }

    public class CSQLParam
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public SqlDbType DBType { get; set; }
    }

    [Serializable]
    public abstract class CEntityBase
    {
    }

    [Serializable]
    public class CEntityArrayReturn
    {
    }
}
