// Stand-in for the DevExpress grid (not served): a GridControl on DataGridView showing the bound
// rows in the columns of its GridView, with per-cell styling and horizontal scroll offset.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        private object dataSource;

        public GridControl()
        {
            ViewCollection = new List<BaseView>();
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; private set; }

        public new object DataSource
        {
            get { return dataSource; }
            // Setting the source binds nothing here. Rows appear only when the grid becomes
            // visible, so GetRowCellValue returns null before then. DevExpress binds the source as
            // soon as it is set.
            set { dataSource = value; }
        }

        /// <summary>
        /// The view's columns and options are applied each time the grid is shown, after the
        /// form's Load handler has set them.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Columns are rebuilt from the view each time the grid is shown, so column changes
            // made while it is shown take effect only when it is shown again. DevExpress applies
            // them at once.
            GridView view = MainView as GridView;
            if (Visible && view != null)
            {
                base.DataSource = null;
                view.ApplyTo(this);
                base.DataSource = dataSource;
            }
            base.OnVisibleChanged(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            GridView view = MainView as GridView;
            if (view != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                view.StyleCell(e, ContainsFocus);
        }

        private static readonly MethodInfo scrollBarOnScroll = typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Scrolls sideways to a pixel offset the way a user's scroll does, since Mono's
        /// DataGridView does not redraw for a HorizontalScrollingOffset set in code.
        /// </summary>
        internal void ScrollTo(int offset)
        {
            int old = HorizontalScrollBar.Value;
            offset = Math.Max(HorizontalScrollBar.Minimum, Math.Min(offset, HorizontalScrollBar.Maximum));
            if (offset == old)
                return;
            HorizontalScrollBar.Value = offset;
            scrollBarOnScroll.Invoke(HorizontalScrollBar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, old, offset, ScrollOrientation.HorizontalScroll) });
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            GridView view = MainView as GridView;
            if (view != null && e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                view.OnLeftCoordChanged();
        }
    }

    public class StyleFormatCondition
    {
        public StyleFormatCondition()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public GridColumn()
        {
            VisibleIndex = -1;
        }

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent in this stub, so a visible column left at index
        /// -1 sorts first. In DevExpress, showing a column gives it a visible index, and a hidden
        /// column has -1.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn ColumnByFieldName(string fieldName)
        {
            return Find(c => c.FieldName == fieldName);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
    }

    public class GridOptionsView
    {
        public GridOptionsView()
        {
            ColumnAutoWidth = true;
            ShowGroupPanel = true;
            ShowIndicator = true;
        }

        public bool ColumnAutoWidth { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
    }

    public class GridOptionsBehavior
    {
        public GridOptionsBehavior()
        {
            Editable = true;
        }

        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceHideSelection { get; set; }
    }

    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            HideSelectionRow = new AppearanceObject();
        }

        /// <summary>The selected row while the grid has no focus.</summary>
        public AppearanceObject HideSelectionRow { get; private set; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(GridColumn column, int rowHandle, object cellValue)
        {
            Column = column;
            RowHandle = rowHandle;
            CellValue = cellValue;
            Appearance = new AppearanceObject();
        }

        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection();
            FormatConditions = new List<StyleFormatCondition>();
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsSelection = new GridOptionsSelection();
            Appearance = new GridViewAppearances();
        }

        public GridControl GridControl { get; set; }
        public GridColumnCollection Columns { get; private set; }
        /// <summary>
        /// Conditions added here are never applied in this stub. DevExpress paints matching cells
        /// with the condition's appearance.
        /// </summary>
        public List<StyleFormatCondition> FormatConditions { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        /// <summary>
        /// This is ignored in this stub, as is OptionsView.ShowGroupPanel. DevExpress draws the
        /// focus rectangle in this style.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event RowCellStyleEventHandler RowCellStyle;
        public event EventHandler LeftCoordChanged;

        /// <summary>The horizontal scroll position, in pixels.</summary>
        public int LeftCoord
        {
            get { return GridControl.HorizontalScrollingOffset; }
            set { GridControl.ScrollTo(value); }
        }

        public void Invalidate()
        {
            GridControl.Invalidate();
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (rowHandle < 0 || rowHandle >= GridControl.Rows.Count)
                return null;
            object row = GridControl.Rows[rowHandle].DataBoundItem;
            PropertyDescriptor property = row == null ? null : TypeDescriptor.GetProperties(row)[fieldName];
            return property == null ? null : property.GetValue(row);
        }

        internal void ApplyTo(DataGridView grid)
        {
            grid.Columns.Clear();
            List<GridColumn> visible = Columns.FindAll(c => c.Visible);
            visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            foreach (GridColumn column in visible)
            {
                DataGridViewTextBoxColumn dgvColumn = new DataGridViewTextBoxColumn();
                dgvColumn.Name = column.Name;
                dgvColumn.DataPropertyName = column.FieldName;
                dgvColumn.HeaderText = column.Caption ?? column.FieldName;
                dgvColumn.Tag = column;
                grid.Columns.Add(dgvColumn);
            }
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.ReadOnly = OptionsBehavior.ReadOnly || !OptionsBehavior.Editable;
        }

        /// <summary>Raises RowCellStyle for a cell and draws it in the colours the handler set.</summary>
        internal void StyleCell(DataGridViewCellFormattingEventArgs e, bool focused)
        {
            GridColumn column = (GridColumn)GridControl.Columns[e.ColumnIndex].Tag;
            RowCellStyleEventArgs args = new RowCellStyleEventArgs(column, e.RowIndex, GetRowCellValue(e.RowIndex, column.FieldName));
            if (RowCellStyle != null)
                RowCellStyle(this, args);
            // Only the colours the handler set are applied. A Font set in the event arguments is
            // ignored here, whereas DevExpress draws the cell with it.
            if (!args.Appearance.BackColor.IsEmpty)
                e.CellStyle.BackColor = args.Appearance.BackColor;
            if (!args.Appearance.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = args.Appearance.ForeColor;
            if (!focused && OptionsSelection.EnableAppearanceHideSelection)
            {
                Color hidden = Appearance.HideSelectionRow.BackColor;
                e.CellStyle.SelectionBackColor = args.Appearance.BackColor.IsEmpty && !hidden.IsEmpty ? hidden : e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }

        internal void OnLeftCoordChanged()
        {
            if (LeftCoordChanged != null)
                LeftCoordChanged(this, EventArgs.Empty);
        }
    }
}
