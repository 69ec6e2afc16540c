using System;
using System.Collections;
using System.Globalization;

namespace Interop.Office.Core
{
    /// <summary>Conversions between texts, lists and typed values.</summary>
    class SerializeInfo
    {
        /// <summary>The value of type t written as text (invariant culture; byte[] as Base64).</summary>
        public static object ToType(Type t, string s)
        {
            if (t == typeof(string)) return s;
            if (t == typeof(byte[])) return Convert.FromBase64String(s);
            if (t == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
        }

        public string[] ArrayListToArr(ArrayList al)
        {
            string[] arr = new string[al.Count];
            for (int i = 0; i < al.Count; i++)
                arr[i] = al[i].ToString();
            return arr;
        }

        public object[] ArrayListToObj(ArrayList al)
        {
            return al.ToArray();
        }
    }
}
