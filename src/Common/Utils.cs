using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace ZenleVio.GoToTraining.Api.Common
{
    /// <summary> Helpers shared by the model classes </summary>
    public static class Utils
    {
        /// <summary>
        /// The text form of a field for the models' ToString: null (also a null list) gives null,
        /// so the line is left out; a list gives one "[a, b]" text for all its items; any other
        /// value, a false flag too, gives its invariant-culture text.
        /// </summary>
        public static string Stringify(object obj)
        {
            if (obj == null || obj is string)
            {
                return (string)obj;
            }
            var list = obj as IEnumerable;
            if (list != null)
            {
                var items = new List<string>();
                foreach (var item in list)
                {
                    items.Add(Stringify(item));
                }
                return "[" + string.Join(", ", items) + "]";
            }
            return Convert.ToString(obj, CultureInfo.InvariantCulture);
        }
    }
}
