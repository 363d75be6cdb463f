// Replacement for the Paravit list control behind Form1's preview and mapping lists; that library is not
// served here. A ListView over model objects, with only the members that Form1 uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Paravit
{
	public class ObjectListView : ListView, ISupportInitialize
	{
		private List<object> objects = new List<object>();

		public event EventHandler<FormatRowEventArgs> FormatRow;

		public bool CellEditUseWholeCell { get; set; }

		public Color HighlightBackgroundColor { get; set; }

		public Color HighlightForegroundColor { get; set; }

		public string EmptyListMsg { get; set; }

		public bool ShowImagesOnSubItems { get; set; }

		public ListViewItem SelectedItem
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return SelectedIndices.Count > 0 ? Items[SelectedIndices[0]] : null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddObjects(ICollection modelObjects)
		{
			foreach (object modelObject in modelObjects)
			{
				objects.Add(modelObject);
			}
			VirtualListSize = objects.Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Reset()
		{
			objects.Clear();
			VirtualListSize = 0;
			Columns.Clear();
		}

		/// <summary>Builds a row from its model: a cell a column, the model's value under the column's AspectName.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
		{
			DataRow model = (DataRow)objects[e.ItemIndex];
			ListViewItem item = new ListViewItem();
			for (int index = 0; index < Columns.Count; index++)
			{
				string cellText = model[((OLVColumn)Columns[index]).AspectName].ToString();
				if (index == 0)
				{
					item.Text = cellText;
				}
				else
				{
					item.SubItems.Add(cellText);
				}
			}
			FormatRow?.Invoke(this, new FormatRowEventArgs(item));
			e.Item = item;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void BeginInit()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void EndInit()
		{
		}
	}

	/// <summary>The list Form1 creates: InitializeComponent turns VirtualMode on, so its rows are built on demand.</summary>
	public class FastObjectListView : ObjectListView
	{
	}

	public class OLVColumn : ColumnHeader
	{
		public string AspectName { get; set; }

		public bool Groupable { get; set; }

		public Color HeaderForeColor { get; set; }

		public bool Searchable { get; set; }

		public bool UseFiltering { get; set; }
	}

	public class FormatRowEventArgs : EventArgs
	{
		public ListViewItem Item { get; private set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormatRowEventArgs(ListViewItem item)
		{
			Item = item;
		}
	}
}
