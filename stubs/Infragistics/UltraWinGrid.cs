// Stand-in for the Infragistics WinForms controls: the grid's layout, bands, columns, rows, cells,
// summaries and events (namespace Infragistics.Win.UltraWinGrid), own code written from how the
// ACH Wizard files call them. The control itself is in UltraWinGrid.Control.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinGrid
{
	public enum AllowAddNew { Default, Yes, No }
	public enum AllowGroupMoving { Default, NotAllowed, WithinBand }
	public enum AllowGroupSwapping { Default, NotAllowed, WithinBand }
	public enum AllowRowSummaries { Default, False, True }
	public enum CardStyle { StandardLabels }
	public enum CellClickAction { Default, Edit, RowSelect }
	public enum ColumnStyle { Default, Edit, CheckBox, DropDown, DropDownList, DropDownValidate }
	public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
	public enum ScrollStyle { Deferred, Immediate }
	public enum SelectType { Default, None, Single, Extended }
	public enum SortIndicator { None, Ascending, Disabled }
	public enum ViewStyle { SingleBand, MultiBand }
	/// <summary>
	/// Only sum and count exist in this stub, while Infragistics also offers summary types such as
	/// average, minimum and maximum.
	/// </summary>
	public enum SummaryType { Sum, Count }

	public delegate void RowEventHandler(object sender, RowEventArgs e);
	public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
	public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

	/// <summary>
	/// Carries no row in this stub, unlike Infragistics, whose RowEventArgs gives the affected row
	/// through its Row property.
	/// </summary>
	public class RowEventArgs : EventArgs
	{
	}

	public class BeforeCellUpdateEventArgs : CancelEventArgs
	{
		public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
		public UltraGridCell Cell { get; private set; }
		public object NewValue { get; private set; }
	}

	public class AfterSelectChangeEventArgs : EventArgs
	{
	}

	/// <summary>Behaviour settings of a layout or a band; a band's Default values fall back to the layout's.</summary>
	public class UltraGridOverride
	{
		public AllowAddNew AllowAddNew;
		public DefaultableBoolean AllowDelete, AllowGroupBy, AllowRowFiltering, AllowUpdate, RowSelectors;
		public AllowGroupMoving AllowGroupMoving;
		public AllowGroupSwapping AllowGroupSwapping;
		public AllowRowSummaries AllowRowSummaries;
		public CellClickAction CellClickAction;
		public HeaderClickAction HeaderClickAction;
		public string NullText;
		public Appearance RowAlternateAppearance;
		public SelectType SelectTypeCell, SelectTypeCol, SelectTypeGroupByRow, SelectTypeRow;
	}

	public class AddNewBox { public string Prompt; }
	public class GroupByBox { public string Prompt; }
	public class CardSettings { public CardStyle Style; }
	public class RowLayoutColumnInfo { public int OriginX, OriginY, SpanX, SpanY; }
	public class ColumnHeader
	{
		public string Caption;
		public int VisiblePosition = -1;
	}

	public class UltraGridLayout
	{
		internal UltraGrid Grid;
		public UltraGridLayout() { Bands = new BandsCollection(this); }
		public UltraGridLayout(string key) : this() { Key = key; }
		public string Key;
		public readonly AddNewBox AddNewBox = new AddNewBox();
		public readonly GroupByBox GroupByBox = new GroupByBox();
		public Appearance Appearance;
		public Appearance CaptionAppearance;
		public readonly AppearancesCollection Appearances = new AppearancesCollection();
		public readonly ValueListsCollection ValueLists = new ValueListsCollection();
		public readonly UltraGridOverride Override = new UltraGridOverride();
		public UIElementBorderStyle BorderStyleCaption;
		public int MaxColScrollRegions, MaxRowScrollRegions;
		public ScrollStyle ScrollStyle;
		public ViewStyle ViewStyle = ViewStyle.MultiBand;
		/// <summary>The bands shown: band 0 is the bound table, then its relations' bands.</summary>
		public readonly BandsCollection Bands;
		/// <summary>Bands laid out at design time; they take the place of the bound band of the same key.</summary>
		public readonly BandsSerializerCollection BandsSerializer = new BandsSerializerCollection();
	}

	public class BandsSerializerCollection : CollectionBase
	{
		internal event EventHandler Changed;
		public void Add(UltraGridBand band) { List.Add(band); if (Changed != null) Changed(this, EventArgs.Empty); }
	}

	public class BandsCollection : IEnumerable
	{
		readonly UltraGridLayout layout;
		internal readonly List<UltraGridBand> List = new List<UltraGridBand>();
		internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }
		List<UltraGridBand> Items
		{
			get
			{
				if (layout.Grid != null) layout.Grid.EnsureBands();
				else if (List.Count == 0) foreach (UltraGridBand b in layout.BandsSerializer) List.Add(b);
				return List;
			}
		}
		public UltraGridBand this[int index] { get { return Items[index]; } }
		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
	}

	public class UltraGridLayoutsCollection : CollectionBase
	{
		public void Add(UltraGridLayout layout) { List.Add(layout); }
	}

	public class UltraGridBand
	{
		internal UltraGrid Grid;
		internal DataTable Table;
		internal DataRelation Relation;
		internal int ParentIndex;
		public UltraGridBand(string key, int parentIndex)
		{
			Key = key;
			ParentIndex = parentIndex;
			Columns = new ColumnsCollection(this);
			Summaries = new SummarySettingsCollection(this);
		}
		public string Key { get; internal set; }
		public int Index { get; internal set; }
		public UltraGridBand ParentBand { get; internal set; }
		public bool Hidden;
		public bool UseRowLayout;
		public string SummaryFooterCaption;
		public readonly CardSettings CardSettings = new CardSettings();
		public readonly UltraGridOverride Override = new UltraGridOverride();
		public ColumnsCollection Columns { get; private set; }
		public SummarySettingsCollection Summaries { get; private set; }

		/// <summary>Visible bound columns in their visible order.</summary>
		internal List<UltraGridColumn> VisibleColumns()
		{
			List<UltraGridColumn> list = new List<UltraGridColumn>();
			foreach (UltraGridColumn c in Columns)
				if (!c.Hidden && c.DataColumn != null) list.Add(c);
			list.Sort((a, b) => a.Position != b.Position ? a.Position.CompareTo(b.Position) : a.Index.CompareTo(b.Index));
			return list;
		}
		internal List<UltraGridBand> ChildBandList()
		{
			List<UltraGridBand> list = new List<UltraGridBand>();
			if (Grid != null)
				foreach (UltraGridBand b in Grid.DisplayLayout.Bands)
					if (b.ParentBand == this) list.Add(b);
			return list;
		}
		internal bool AllowUpdate
		{
			get
			{
				DefaultableBoolean v = Override.AllowUpdate != DefaultableBoolean.Default ? Override.AllowUpdate : Grid.DisplayLayout.Override.AllowUpdate;
				return v != DefaultableBoolean.False;
			}
		}
		internal bool AllowDelete
		{
			get
			{
				DefaultableBoolean v = Override.AllowDelete != DefaultableBoolean.Default ? Override.AllowDelete : Grid.DisplayLayout.Override.AllowDelete;
				return v != DefaultableBoolean.False;
			}
		}
		internal SelectType SelectTypeRow
		{
			get
			{
				SelectType t = Override.SelectTypeRow != SelectType.Default ? Override.SelectTypeRow : Grid.DisplayLayout.Override.SelectTypeRow;
				return t == SelectType.Default ? SelectType.Extended : t;
			}
		}
	}

	public class ColumnsCollection : IEnumerable
	{
		readonly UltraGridBand band;
		readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
		internal ColumnsCollection(UltraGridBand band) { this.band = band; }
		public UltraGridColumn this[int index] { get { return list[index]; } }
		public UltraGridColumn this[string key]
		{
			get
			{
				UltraGridColumn c = list.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
				if (c == null) throw new ArgumentException("No column '" + key + "' in band '" + band.Key + "'.");
				return c;
			}
		}
		internal bool Exists(string key) { return list.Exists(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
		public UltraGridColumn Add(UltraGridColumn column)
		{
			column.Band = band;
			column.Index = list.Count;
			list.Add(column);
			return column;
		}
		public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UltraGridColumn
	{
		internal int ValueListId;
		internal DataColumn DataColumn;
		public UltraGridColumn(string key) { Key = key; }
		public UltraGridColumn(string key, int index, int valueListId) : this(key) { ValueListId = valueListId; }
		/// <summary>
		/// The index, sort index and sort indicator arguments are dropped in this stub, so a column
		/// built here never starts sorted; in Infragistics a designer column given
		/// SortIndicator.Ascending sorts by that column.
		/// </summary>
		public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key)
		{
			if (valueList is int) ValueListId = (int)valueList;
			Hidden = hidden;
		}
		public string Key { get; private set; }
		public int Index { get; internal set; }
		public UltraGridBand Band { get; internal set; }
		public readonly ColumnHeader Header = new ColumnHeader();
		public readonly RowLayoutColumnInfo RowLayoutColumnInfo = new RowLayoutColumnInfo();
		public bool Hidden;
		public int Width;
		public string Format;
		public ColumnStyle Style;
		public Appearance CellAppearance;
		public IValueList ValueList;

		internal int Position { get { return Header.VisiblePosition >= 0 ? Header.VisiblePosition : Index; } }
		internal string Caption
		{
			get { return Header.Caption ?? (DataColumn != null && DataColumn.Caption.Length > 0 ? DataColumn.Caption : Key); }
		}
		/// <summary>The value list set on the column, or the layout's list named by the designer id or by the column key.</summary>
		internal ValueList GetValueList()
		{
			if (ValueList != null || Band == null || Band.Grid == null) return ValueList as ValueList;
			ValueList byKey = null;
			foreach (object o in Band.Grid.DisplayLayout.ValueLists)
			{
				ValueList v = o as ValueList;
				if (v == null) continue;
				if (ValueListId != 0 && object.Equals(IdOf(v), ValueListId)) return v;
				if (v.Key == Key) byKey = v;
			}
			if (byKey != null || ValueListId == 0) return byKey;
			// Without the ids, the designer's lists follow the order of the distinct ids its columns name.
			List<int> ids = new List<int>();
			foreach (UltraGridBand b in Band.Grid.DisplayLayout.Bands)
				foreach (UltraGridColumn c in b.Columns)
					if (c.ValueListId != 0 && !ids.Contains(c.ValueListId)) ids.Add(c.ValueListId);
			int i = ids.IndexOf(ValueListId);
			return i < Band.Grid.DisplayLayout.ValueLists.Count ? Band.Grid.DisplayLayout.ValueLists[i] : null;
		}
		static object IdOf(ValueList v)
		{
			const System.Reflection.BindingFlags all = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.IgnoreCase;
			System.Reflection.FieldInfo f = typeof(ValueList).GetField("id", all);
			if (f != null) return f.GetValue(v);
			System.Reflection.PropertyInfo p = typeof(ValueList).GetProperty("id", all);
			return p != null ? p.GetValue(v, null) : null;
		}
		internal bool IsCheckBox { get { return Style == ColumnStyle.CheckBox || (DataColumn != null && DataColumn.DataType == typeof(bool)); } }
		internal bool Editable
		{
			get { return DataColumn != null && !DataColumn.ReadOnly && !DataColumn.AutoIncrement && DataColumn.Expression.Length == 0 && Band.AllowUpdate; }
		}

		/// <summary>The text a cell shows for a value: value-list display text, else the column format.</summary>
		internal string GetText(object value)
		{
			if (value == null || value is DBNull)
			{
				string nullText = Band != null && Band.Grid != null ? Band.Grid.DisplayLayout.Override.NullText : null;
				return nullText ?? "";
			}
			ValueList list = GetValueList();
			if (list != null) return list.GetText(value);
			if (Format != null && value is IFormattable) return ((IFormattable)value).ToString(Format, null);
			if (value is DateTime && ((DateTime)value).TimeOfDay == TimeSpan.Zero) return ((DateTime)value).ToShortDateString();
			return Convert.ToString(value);
		}
	}

	public class SummarySettings
	{
		internal SummarySettings(SummaryType type, UltraGridColumn column) { SummaryType = type; SourceColumn = column; }
		public SummaryType SummaryType;
		public UltraGridColumn SourceColumn;
		public string DisplayFormat;
		public readonly Appearance Appearance = new Appearance();

		internal string GetText(RowsCollection rows)
		{
			decimal total = 0;
			int count = 0;
			foreach (UltraGridRow r in rows)
			{
				object v = r.Cells[SourceColumn.Key].Value;
				if (v == null || v is DBNull) continue;
				count++;
				if (SummaryType == SummaryType.Sum) total += Convert.ToDecimal(v);
			}
			object result = SummaryType == SummaryType.Count ? (object)count : total;
			return string.Format(DisplayFormat ?? (SummaryType + " = {0}"), result);
		}
	}

	public class SummarySettingsCollection : IEnumerable
	{
		readonly UltraGridBand band;
		readonly List<SummarySettings> list = new List<SummarySettings>();
		internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }
		public int Count { get { return list.Count; } }
		/// <summary>
		/// The key argument is not kept in this stub, unlike Infragistics, which stores it as the
		/// summary's Key so the summary can be found by it later.
		/// </summary>
		public SummarySettings Add(string key, SummaryType summaryType, UltraGridColumn sourceColumn)
		{
			SummarySettings s = new SummarySettings(summaryType, sourceColumn);
			list.Add(s);
			if (band.Grid != null) band.Grid.Invalidate();
			return s;
		}
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	/// <summary>Rows of one band under one parent (or the grid's top rows).</summary>
	public class RowsCollection : IEnumerable
	{
		readonly List<UltraGridRow> list;
		internal RowsCollection(List<UltraGridRow> list) { this.list = list; }
		public int Count { get { return list.Count; } }
		public UltraGridRow this[int index] { get { return list[index]; } }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	/// <summary>The rows of one child band under a row.</summary>
	public class UltraGridChildBand
	{
		readonly UltraGridRow parent;
		internal UltraGridChildBand(UltraGridRow parent, UltraGridBand band) { this.parent = parent; Band = band; }
		public UltraGridBand Band { get; private set; }
		public string Key { get { return Band.Key; } }
		public RowsCollection Rows { get { return parent.Grid.ChildRows(parent, Band); } }
	}

	public class ChildBandsCollection : IEnumerable
	{
		readonly List<UltraGridChildBand> list = new List<UltraGridChildBand>();
		internal ChildBandsCollection(UltraGridRow row)
		{
			foreach (UltraGridBand b in row.Band.ChildBandList()) list.Add(new UltraGridChildBand(row, b));
		}
		public UltraGridChildBand this[int index] { get { return list[index]; } }
		public UltraGridChildBand this[string key] { get { return list.Find(c => c.Key == key); } }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UltraGridRow
	{
		internal readonly UltraGrid Grid;
		internal readonly DataRow DataRow;
		internal UltraGridRow(UltraGrid grid, UltraGridBand band, DataRow dataRow, UltraGridRow parent)
		{
			Grid = grid; Band = band; DataRow = dataRow; ParentRow = parent;
			Cells = new CellsCollection(this);
		}
		public UltraGridBand Band { get; private set; }
		public UltraGridRow ParentRow { get; private set; }
		public CellsCollection Cells { get; private set; }
		public ChildBandsCollection ChildBands { get { return new ChildBandsCollection(this); } }
		public bool Expanded;
		internal int ChildVersion = -1;
		internal Dictionary<UltraGridBand, RowsCollection> ChildCache;
		internal bool IsGone { get { return DataRow.RowState == DataRowState.Deleted || DataRow.RowState == DataRowState.Detached; } }

		/// <summary>Expands this row and every row under it.</summary>
		public void ExpandAll()
		{
			Expanded = true;
			foreach (UltraGridChildBand cb in ChildBands)
				foreach (UltraGridRow r in cb.Rows) r.ExpandAll();
			Grid.Invalidate();
		}
		/// <summary>Deletes the bound row (asking first unless noPrompt), then raises AfterRowsDeleted.</summary>
		public bool Delete(bool noPrompt) { return Grid.DeleteRows(new List<UltraGridRow> { this }, noPrompt); }
	}

	public class CellsCollection
	{
		readonly UltraGridRow row;
		internal CellsCollection(UltraGridRow row) { this.row = row; }
		public UltraGridCell this[string key] { get { return new UltraGridCell(row, row.Band.Columns[key]); } }
		public UltraGridCell this[UltraGridColumn column] { get { return new UltraGridCell(row, column); } }
	}

	public class UltraGridCell
	{
		internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
		public UltraGridRow Row { get; private set; }
		public UltraGridColumn Column { get; private set; }
		/// <summary>The bound row's value. Setting it raises BeforeCellUpdate, writes the row, then raises AfterRowUpdate.</summary>
		public object Value
		{
			// A column with no DataColumn always reads null here, unlike Infragistics, where an
			// unbound column's cells keep the values set on them.
			get { return Column.DataColumn == null ? null : Row.DataRow[Column.DataColumn]; }
			set { Row.Grid.UpdateCell(this, value); }
		}
	}

	public class SelectedRowsCollection : IEnumerable
	{
		internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
		public int Count { get { return List.Count; } }
		public UltraGridRow this[int index] { get { return List[index]; } }
		/// <summary>Enumerates a copy, so callers may delete the rows while they walk the selection.</summary>
		public IEnumerator GetEnumerator() { return List.ToArray().GetEnumerator(); }
	}

	public class Selected
	{
		readonly UltraGrid grid;
		readonly SelectedRowsCollection rows = new SelectedRowsCollection();
		internal Selected(UltraGrid grid) { this.grid = grid; }
		internal List<UltraGridRow> List { get { return rows.List; } }
		public SelectedRowsCollection Rows
		{
			get { rows.List.RemoveAll(r => r.IsGone); return rows; }
		}
	}
}
