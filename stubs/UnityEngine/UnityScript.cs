// Stand-in for the Boo and UnityScript runtimes that decompiled UnityScript calls: RuntimeServices (Coerce, string
// addition, GetEnumerator) and UnityScript.Lang's Array (a growable list), Extensions and UnityRuntimeServices.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
		public static object Coerce(object value, Type type) {
			if (value == null || type.IsInstanceOfType(value)) return value;
			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type)) return Convert.ChangeType(value, type);
			throw new InvalidCastException("Cannot coerce " + value.GetType().Name + " to " + type.Name);
		}
		public static string op_Addition(string a, string b) { return a + b; }
		public static string op_Addition(string a, object b) { return a + b; }
		public static IEnumerator GetEnumerator(object o) { return o == null ? Enumerable.Empty<object>().GetEnumerator() : ((IEnumerable)o).GetEnumerator(); }
	}
}

namespace UnityScript.Lang {
	public class Array : CollectionBase {
		public Array() { }
		public Array(IEnumerable items) { foreach (object o in items) InnerList.Add(o); }
		public int length { get { return Count; } }
		public object this[int i] { get { return InnerList[i]; } set { while (Count <= i) InnerList.Add(null); InnerList[i] = value; } }
		public void Add(object o) { InnerList.Add(o); }
		public object Shift() { if (Count == 0) return null; object o = InnerList[0]; InnerList.RemoveAt(0); return o; }
		public int Unshift(object o, params object[] more) { InnerList.InsertRange(0, new[] { o }.Concat(more).ToList()); return Count; }
	}

	public static class Extensions {
		public static int get_length(System.Array a) { return a.Length; }
		public static int get_length(string s) { return s.Length; }
	}

	public static class UnityRuntimeServices {
		public static IEnumerator GetEnumerator(object o) { return Boo.Lang.Runtime.RuntimeServices.GetEnumerator(o); }
		public static void Update(IEnumerator e, object value) { }
	}
}
