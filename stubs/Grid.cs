/*
 * Stand-in for Syncfusion.Windows.Forms.Grid, a commercial grid library that no registry serves.
 * Only the members that DraftSurvey's table forms call or set are here. GridDataBoundGrid is a
 * DataGridView that edits its bound DataTable through the columns given in GridBoundColumns
 * (matched by MappingName); row 0 and column 0 of the grid's coordinates are the headers.
 */
using System;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
	[Flags]
	public enum DynamicSplitBars
	{
		None = 0,
		Horizontal = 1,
		Vertical = 2,
		Both = 3
	}
}

namespace Syncfusion.Windows.Forms.Grid
{
	public enum GridShowCurrentCellBorder
	{
		GotFocus,
		Persistent
	}

	public enum GridSortBehavior
	{
		None,
		DoubleClick
	}

	public enum GridHorizontalAlignment
	{
		Left,
		Center,
		Right
	}

	/// <summary>
	/// A grid bound to a DataTable; each committed cell edit is written to its row at once.
	/// </summary>
	public class GridDataBoundGrid : DataGridView
	{
		public GridDataBoundGrid()
		{
			AutoGenerateColumns = false;
			GridBoundColumns = new GridBoundColumnsCollection(this);
			CurrentCell = new GridCurrentCell(this);
			Model = new GridModel(this);
		}

		public GridBoundColumnsCollection GridBoundColumns { get; private set; }
		public new GridCurrentCell CurrentCell { get; private set; }
		public GridModel Model { get; private set; }
		public bool AllowDragSelectedCols { get; set; }
		public GridShowCurrentCellBorder ShowCurrentCellBorderBehavior { get; set; }

		public bool EnableAddNew
		{
			get { return AllowUserToAddRows; }
			set { AllowUserToAddRows = value; }
		}

		public GridSortBehavior SortBehavior { get; set; }

		public bool ThemesEnabled
		{
			get { return EnableHeadersVisualStyles; }
			set { EnableHeadersVisualStyles = value; }
		}

		public bool FillSplitterPane
		{
			get { return Dock == DockStyle.Fill; }
			set { Dock = value ? DockStyle.Fill : DockStyle.None; }
		}

		public void BeginUpdate()
		{
			SuspendLayout();
		}

		public void EndUpdate()
		{
			ResumeLayout();
		}

		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged(e);
			if (DataSource != null && e.RowIndex >= 0)
				BindingContext[DataSource].EndCurrentEdit();
		}
	}

	public class GridBoundColumnsCollection
	{
		readonly GridDataBoundGrid grid;

		internal GridBoundColumnsCollection(GridDataBoundGrid grid)
		{
			this.grid = grid;
		}

		/// <summary>
		/// Adds one grid column a bound column, in the order given.
		/// </summary>
		public void AddRange(GridBoundColumn[] columns)
		{
			foreach (GridBoundColumn c in columns)
			{
				DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
				col.Name = c.MappingName;
				col.DataPropertyName = c.MappingName;
				col.HeaderText = c.HeaderText;
				col.ReadOnly = c.ReadOnly;
				col.ValueType = c.StyleInfo.CellValueType;
				col.ToolTipText = c.StyleInfo.CellTipText;
				col.DefaultCellStyle.Format = c.StyleInfo.Format;
				col.DefaultCellStyle.Alignment = c.StyleInfo.HorizontalAlignment == GridHorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight
					: c.StyleInfo.HorizontalAlignment == GridHorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
				col.SortMode = grid.SortBehavior == GridSortBehavior.None ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
				grid.Columns.Add(col);
			}
			// Sized once all are in: a grid resizing while its rows lack the new cells fails.
			foreach (GridBoundColumn c in columns)
				grid.Columns[c.MappingName].AutoSizeMode = c.StyleInfo.AutoSize ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.NotSet;
		}
	}

	/// <summary>
	/// Which table column a grid column shows, and how.
	/// </summary>
	public class GridBoundColumn
	{
		public GridBoundColumn()
		{
			StyleInfo = new GridStyleInfo();
		}

		public string HeaderText { get; set; }
		public string MappingName { get; set; }
		public bool ReadOnly { get; set; }
		public GridStyleInfo StyleInfo { get; private set; }
	}

	public class GridStyleInfo
	{
		public bool AutoSize { get; set; }
		public Type CellValueType { get; set; }
		public GridHorizontalAlignment HorizontalAlignment { get; set; }
		public string CellTipText { get; set; }
		public bool Clickable { get; set; }
		public string Format { get; set; }
	}

	public class GridCurrentCell
	{
		readonly GridDataBoundGrid grid;

		internal GridCurrentCell(GridDataBoundGrid grid)
		{
			this.grid = grid;
		}

		/// <summary>
		/// Makes the cell at that grid row and column current; rows and columns past the data do
		/// nothing.
		/// </summary>
		public void MoveTo(int rowIndex, int colIndex)
		{
			if (rowIndex >= 1 && rowIndex <= grid.Rows.Count && colIndex >= 1 && colIndex <= grid.Columns.Count)
				((DataGridView)grid).CurrentCell = grid.Rows[rowIndex - 1].Cells[colIndex - 1];
		}
	}

	public class GridModel
	{
		internal GridModel(GridDataBoundGrid grid)
		{
			ColWidths = new GridColWidths(grid);
		}

		public GridColWidths ColWidths { get; private set; }
	}

	public class GridColWidths
	{
		readonly GridDataBoundGrid grid;

		internal GridColWidths(GridDataBoundGrid grid)
		{
			this.grid = grid;
		}

		/// <summary>
		/// Sizes the columns to the cells of the range: the header row, or every row.
		/// </summary>
		public void ResizeToFit(GridRangeInfo range)
		{
			grid.AutoResizeColumns(range.HeaderOnly ? DataGridViewAutoSizeColumnsMode.ColumnHeader : DataGridViewAutoSizeColumnsMode.AllCells);
		}
	}

	public class GridRangeInfo
	{
		internal bool HeaderOnly;

		public static GridRangeInfo Row(int rowIndex)
		{
			GridRangeInfo range = new GridRangeInfo();
			range.HeaderOnly = rowIndex == 0;
			return range;
		}
	}

	/// <summary>
	/// The panel that holds a grid in the table forms.
	/// </summary>
	public class GridRecordNavigationControl : Panel
	{
		public bool AllowAddNew { get; set; }
		public int MaxRecord { get; set; }
		public bool ShowToolTips { get; set; }
		public DynamicSplitBars SplitBars { get; set; }
		public bool ThemesEnabled { get; set; }
	}
}
