/*
 * An observable collection that also carries a key, set only at construction.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SetApp.Models
{
	public class Grouping<K, T> : ObservableCollection<T>
	{
		public Grouping(K key)
		{
			Key = key;
		}

		public Grouping(K key, IEnumerable<T> items) : base(items)
		{
			Key = key;
		}

		public K Key { private set; get; }
	}
}
