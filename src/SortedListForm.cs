using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// A list of players or teams. A click on a column re-sorts the list through that column's
/// sorter; a second click takes the column's other order, when it has one. Opening a row hands
/// its id to the form's opener.
/// </summary>
public sealed class SortedListForm<T> : BaseForm
{
	private sealed class Column
	{
		public Func<T, object> Value;
		public Func<List<T>> Sort;
		public Func<List<T>> OtherSort;
	}

	private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
	private readonly List<Column> columns = new List<Column>();
	private readonly Func<T, int> idOf;
	private int sortColumn;
	private bool otherOrder;

	public SortedListForm(string title, Func<T, int> idOf, Action<int> open)
	{
		this.Text = title;
		this.ClientSize = new Size(1000, 600);
		this.idOf = idOf;
		this.list.ColumnClick += (s, e) => SortBy(e.Column, e.Column == this.sortColumn && !this.otherOrder);
		this.list.ItemActivate += (s, e) => open((int)this.list.SelectedItems[0].Tag);
		this.Controls.Add(this.list);
		this.Controls.Add(this.Options);
	}

	/// <summary>The bar above the list, for the controls that choose what it holds.</summary>
	public FlowLayoutPanel Options { get; } = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };

	/// <summary>The ids of the selected rows.</summary>
	public List<int> SelectedIDs
	{
		get { return this.list.SelectedItems.Cast<ListViewItem>().Select(a => (int)a.Tag).ToList(); }
	}

	/// <summary>The ids of the rows, top to bottom.</summary>
	public List<int> RowIDs
	{
		get { return this.list.Items.Cast<ListViewItem>().Select(a => (int)a.Tag).ToList(); }
	}

	/// <summary>A column; one with no sorter does not re-sort the list.</summary>
	public void AddColumn(string header, Func<T, object> value, Func<List<T>> sort = null, Func<List<T>> otherSort = null, int width = 65)
	{
		this.columns.Add(new Column { Value = value, Sort = sort, OtherSort = otherSort });
		this.list.Columns.Add(header, width);
	}

	/// <summary>Fills the list in the order of the column's sorter, or of its other one.</summary>
	public void SortBy(int column, bool other)
	{
		Func<List<T>> sort = other && this.columns[column].OtherSort != null ? this.columns[column].OtherSort : this.columns[column].Sort;
		if (sort == null)
			return;
		this.sortColumn = column;
		this.otherOrder = sort == this.columns[column].OtherSort;
		this.list.BeginUpdate();
		this.list.Items.Clear();
		foreach (T item in sort())
			this.list.Items.Add(new ListViewItem(this.columns.Select(a => Convert.ToString(a.Value(item))).ToArray()) { Tag = this.idOf(item) });
		this.list.EndUpdate();
	}

	/// <summary>Fills the list again in the order last chosen, after an option changed.</summary>
	public void Resort()
	{
		SortBy(this.sortColumn, this.otherOrder);
	}
}
