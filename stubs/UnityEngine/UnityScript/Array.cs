// A plain stand-in for UnityScript's Array, written from the game's calls.
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array
	{
		readonly List<object> items;

		public Array(params object[] items) { this.items = new List<object>(items); }

		public int length => items.Count;

		public object this[int index]
		{
			get => items[index];
			set => items[index] = value;
		}

		public static implicit operator Array(System.Array array)
		{
			object[] items = new object[array.Length];
			array.CopyTo(items, 0);
			return new Array(items);
		}
	}
}
