// Stand-in for the Varwin platform's Blockly runtime helpers, which can't be had here: the arithmetic, comparison,
// list, text and conversion blocks that the scene logics call, doing their real work.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

namespace Varwin
{
    // Angles are in degrees; an unset value counts as 0.
    public static class VMath
    {
        public static dynamic Sum(dynamic a, dynamic b) => (a ?? 0) + (b ?? 0);

        public static dynamic Subtraction(dynamic a, dynamic b) => (a ?? 0) - (b ?? 0);

        public static dynamic Multiply(dynamic a, dynamic b) => (a ?? 0) * (b ?? 0);

        public static double Sin(object degrees) => Math.Sin(Convert.ToDouble(degrees) * Math.PI / 180);

        public static double Cos(object degrees) => Math.Cos(Convert.ToDouble(degrees) * Math.PI / 180);

        // A whole number from min to max, both included.
        public static int RandomInt(int min, int max) => Random.Shared.Next(min, max + 1);
    }

    public static class VCompare
    {
        public static bool NotEmpty(object value) => value is bool flag ? flag : value != null;

        // Numbers are equal by value, whatever their types.
        public static new bool Equals(object a, object b) => IsNumber(a) && IsNumber(b) ? Convert.ToDouble(a) == Convert.ToDouble(b) : object.Equals(a, b);

        public static bool NotEquals(object a, object b) => !Equals(a, b);

        static bool IsNumber(object value) => value is int || value is float || value is double;
    }

    public static class VList
    {
        public static dynamic GetItem(IList list, int index, bool remove)
        {
            var item = list[index];
            if (remove)
                list.RemoveAt(index);
            return item;
        }
    }

    public static class VString
    {
        public static string Concat(params object[] values) => string.Concat(values);
    }

    public static class DynamicCast
    {
        public static Vector3 ConvertToVector3(object x, object y, object z) => new Vector3(Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(z));
    }

    public static class DynamicValueDictionary
    {
        // "Namespace.Enum.Value" gives that value of that enum.
        public static dynamic Get(string key)
        {
            var dot = key.LastIndexOf('.');
            var type = AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(key.Substring(0, dot))).First(found => found != null);
            return Enum.Parse(type, key.Substring(dot + 1));
        }
    }
}
