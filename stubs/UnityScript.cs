// Stand-in for the Boo and UnityScript runtimes (Boo.Lang.dll, UnityScript.Lang.dll) that code converted from
// UnityScript calls: coercion, the growable Array, parseInt, and the
// enumerator helpers of a "for (x in array)" loop.
using System;
using System.Collections;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static object Coerce (object value, Type toType) {
			if (value == null || toType.IsInstanceOfType(value)) return value;
			return Convert.ChangeType(value, toType);
		}
	}
}

namespace UnityScript.Lang
{
	public class Array : CollectionBase
	{
		public Array (params object[] items) { foreach (object o in items) InnerList.Add(o); }
		public int length {
			get { return Count; }
			set {
				while (Count > value) InnerList.RemoveAt(Count - 1);
				while (Count < value) InnerList.Add(null);
			}
		}
		public object this[int index] { get { return InnerList[index]; } set { InnerList[index] = value; } }
		public override string ToString () {
			var parts = new string[Count];
			for (int i = 0; i < Count; i++) parts[i] = InnerList[i] == null ? "null" : InnerList[i].ToString();
			return string.Join(",", parts);
		}
	}

	public static class UnityBuiltins
	{
		public static int parseInt (float value) { return (int)value; }
	}

	public static class UnityRuntimeServices
	{
		// A list's enumerator lets the loop write the current element back (Update).
		public static IEnumerator GetEnumerator (object obj) { return obj is IList ? new List_Enumerator((IList)obj) : ((IEnumerable)obj).GetEnumerator(); }
		public static void Update (IEnumerator e, object newValue) { var l = e as List_Enumerator; if (l != null) l.list[l.index] = newValue; }
		class List_Enumerator : IEnumerator
		{
			internal IList list; internal int index = -1;
			internal List_Enumerator (IList list) { this.list = list; }
			public object Current { get { return list[index]; } }
			public bool MoveNext () { return ++index < list.Count; }
			public void Reset () { index = -1; }
		}
	}
}
