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
		public static string op_Addition(object a, string b) { return a + b; }
		public static IEnumerator GetEnumerator(object o) { return o == null ? Enumerable.Empty<object>().GetEnumerator() : ((IEnumerable)o).GetEnumerator(); }
	}
}

namespace UnityScript.Lang {
	public class Array : IEnumerable {
		readonly List<object> items = new List<object>();
		public Array() { }
		public Array(IEnumerable items) { foreach (object o in items) this.items.Add(o); }
		public Array(params object[] items) { this.items.AddRange(items); }
		public int length { get { return items.Count; } }
		public int Count { get { return items.Count; } }
		public object this[int i] { get { return items[i]; } set { while (items.Count <= i) items.Add(null); items[i] = value; } }
		public void Add(object o) { items.Add(o); }
		public int Push(object o) { items.Add(o); return items.Count; }
		public object Pop() { if (items.Count == 0) return null; object o = items[items.Count - 1]; items.RemoveAt(items.Count - 1); return o; }
		public object Shift() { if (items.Count == 0) return null; object o = items[0]; items.RemoveAt(0); return o; }
		public int Unshift(object o, params object[] more) { items.InsertRange(0, new[] { o }.Concat(more)); return items.Count; }
		public void RemoveAt(int i) { items.RemoveAt(i); }
		public void Remove(object o) { items.Remove(o); }
		public void Clear() { items.Clear(); }
		public IEnumerator GetEnumerator() { return items.ToList().GetEnumerator(); }
		public static implicit operator object[](Array a) { return a.items.ToArray(); }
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
