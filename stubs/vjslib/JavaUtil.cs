// Stand-in for the J# class library's java.util classes: only the members that src/ calls, with
// Java's meaning.
namespace java.util
{
	public class Stack
	{
		private System.Collections.ArrayList items = new System.Collections.ArrayList();

		public object push(object item)
		{
			items.Add(item);
			return item;
		}

		public object peek()
		{
			if (items.Count == 0)
				throw new System.InvalidOperationException("Stack is empty.");
			return items[items.Count - 1];
		}

		public object pop()
		{
			object item = peek();
			items.RemoveAt(items.Count - 1);
			return item;
		}

		public bool empty()
		{
			return items.Count == 0;
		}

		public void clear()
		{
			items.Clear();
		}
	}

	/// <summary> Keys are compared with Equals; get answers null for a key it lacks.</summary>
	public class HashMap
	{
		private System.Collections.Hashtable table = new System.Collections.Hashtable();

		public object put(object key, object value)
		{
			object old = table[key];
			table[key] = value;
			return old;
		}

		public object get(object key)
		{
			return table[key];
		}
	}

	public interface Observer
	{
		void update(Observable o, object arg);
	}

	public class Observable
	{
		private System.Collections.ArrayList observers = new System.Collections.ArrayList();
		private bool changed;

		public void addObserver(Observer o)
		{
			if (!observers.Contains(o))
				observers.Add(o);
		}

		protected void setChanged()
		{
			changed = true;
		}

		/// <summary> Calls update on every observer, only when setChanged came first.</summary>
		public void notifyObservers(object arg)
		{
			if (!changed)
				return;
			changed = false;
			foreach (Observer o in observers.ToArray())
				o.update(this, arg);
		}
	}
}
