// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
	/// <summary>A list of (data value, display text) items shown as the drop-down of a grid column.</summary>
	public class ValueList
	{
		private readonly string m_Key;
		private readonly ValueListItemsCollection m_Items = new ValueListItemsCollection();
		private int m_MaxDropDownItems = 8;

		public ValueList(string key)
		{
			m_Key = key;
		}

		internal string Key
		{
			get { return m_Key; }
		}

		public ValueListItemsCollection ValueListItems
		{
			get { return m_Items; }
		}

		/// <summary>Number of items the drop-down shows without scrolling.</summary>
		public int MaxDropDownItems
		{
			get { return m_MaxDropDownItems; }
			set { m_MaxDropDownItems = value; }
		}
	}

	/// <summary>One entry of a ValueList.</summary>
	public class ValueListItem
	{
		private readonly string m_DisplayText;

		public ValueListItem(string displayText)
		{
			m_DisplayText = displayText;
		}

		public string DisplayText
		{
			get { return m_DisplayText; }
		}

		public override string ToString()
		{
			return m_DisplayText;
		}
	}

	/// <summary>The items of a ValueList, in the order added.</summary>
	public class ValueListItemsCollection : IEnumerable
	{
		private readonly List<ValueListItem> m_Items = new List<ValueListItem>();

		/// <summary>Adds an item whose display text is the value's text.</summary>
		public ValueListItem Add(object dataValue)
		{
			return Add(dataValue, dataValue == null ? string.Empty : dataValue.ToString());
		}

		public ValueListItem Add(object dataValue, string displayText)
		{
			ValueListItem item = new ValueListItem(displayText);
			m_Items.Add(item);
			return item;
		}

		public int Count
		{
			get { return m_Items.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}
	}

	/// <summary>Value lists of a grid layout, by key.</summary>
	public class ValueListsCollection
	{
		private readonly List<ValueList> m_Lists = new List<ValueList>();

		/// <summary>Creates and adds a list under a key not yet in use.</summary>
		public ValueList Add(string key)
		{
			if( Exists(key) ) {
				throw new ArgumentException("A value list with the key '" + key + "' already exists.", "key");
			}
			ValueList list = new ValueList(key);
			m_Lists.Add(list);
			return list;
		}

		public bool Exists(string key)
		{
			return IndexOf(key) >= 0;
		}

		public void Remove(string key)
		{
			int index = IndexOf(key);
			if( index >= 0 ) {
				m_Lists.RemoveAt(index);
			}
		}

		private int IndexOf(string key)
		{
			for( int i = 0; i < m_Lists.Count; i++ ) {
				if( string.Equals(m_Lists[i].Key, key, StringComparison.OrdinalIgnoreCase) ) {
					return i;
				}
			}
			return -1;
		}
	}
}
