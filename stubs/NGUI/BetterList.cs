// Stand-in for NGUI (Tasharen's UI library): BetterList<T>, the list the widget fill code writes vertices into. Not the library; see README.
using System.Collections.Generic;

public class BetterList<T>
{
	List<T> mItems = new List<T>();

	public int size { get { return mItems.Count; } }

	public T this[int i] { get { return mItems[i]; } set { mItems[i] = value; } }

	public void Add (T item) { mItems.Add(item); }
}
