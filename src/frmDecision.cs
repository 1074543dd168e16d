/*
 * Shows an incoming cable record and an existing one side by side in two read-only grids so the
 * user can pick which to keep. The caller sets IncomingCable and ExistingCable, shows the form as
 * a dialog, and reads Selected and SelectionMadeDontShow after it closes. Scrolling either grid
 * sideways scrolls the other to the same offset, and any cell whose value differs from the same
 * field in the other grid is painted yellow. If the form is closed without using a button,
 * Selected keeps its prior value, which is None unless the caller set it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WireCAD.ProjectFile.DAL;
using WireCAD;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics;

namespace WELVITOR.BELLATRO
{
    public partial class frmDecision : XtraForm
    {
        private Workspace workSpace;
        /// <summary>
        /// Holds the user's choice; it stays None until a button handler sets it.
        /// </summary>
        private SelectionModes _selected;

        public frmDecision(Workspace ws)
        {
            InitializeComponent();
            workSpace = ws;
            Icon = ws.ProgramIcon;

            MinimizeBox = false;
            MaximizeBox = false;
        }

        #region Public Properties

        /// <summary>
        /// The getter returns null when the binding source holds anything other than a Cables
        /// object, such as the type assigned in the designer.
        /// </summary>
        public Cables IncomingCable
        {
            get
            {
                return incomingCableBS.DataSource as Cables;
            }
            set
            {
                incomingCableBS.DataSource = value;
            }
        }

        public Cables ExistingCable
        {
            get
            {
                return existingCableBS.DataSource as Cables;
            }
            set
            {
                existingCableBS.DataSource = value;
            }
        }

        public SelectionModes Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        /// <summary>
        /// Reads and writes the check box directly; its caption offers to apply this choice to all
        /// later conflicts in the same import.
        /// </summary>
        public bool SelectionMadeDontShow
        {
            get
            {
                return ceForAll.Checked;
            }
            set
            {
                ceForAll.Checked = value;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Both views are made read-only, with no focus rectangle or row indicator. A white
        /// hidden-selection colour keeps an unfocused grid from showing a highlighted row.
        /// </summary>
        private void frmDecision_Load(object sender, EventArgs e)
        {
            //Incoming Grid View Settings
            gvIncoming.OptionsSelection.EnableAppearanceHideSelection = true;
            gvIncoming.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gvIncoming.OptionsBehavior.Editable = false;
            gvIncoming.OptionsBehavior.ReadOnly = true;
            gvIncoming.OptionsView.ShowIndicator = false;
            gvIncoming.Appearance.HideSelectionRow.BackColor = Color.FromArgb(255, 255, 255, 255);

            //Existing Grid View Settings
            gvExisting.OptionsSelection.EnableAppearanceHideSelection = true;
            gvExisting.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gvExisting.OptionsBehavior.Editable = false;
            gvExisting.OptionsBehavior.ReadOnly = true;
            gvExisting.OptionsView.ShowIndicator = false;
            gvExisting.Appearance.HideSelectionRow.BackColor = Color.FromArgb(255, 255, 255, 255);

        }

        /// <summary>
        /// Copies the horizontal offset so that matching columns stay aligned. Setting LeftCoord on
        /// the other view can raise its own LeftCoordChanged, which only writes back the same
        /// value.
        /// </summary>
        private void gvIncoming_LeftCoordChanged(object sender, EventArgs e)
        {
            gvExisting.LeftCoord = gvIncoming.LeftCoord;
            gvExisting.Invalidate();
        }

        private void gvExisting_LeftCoordChanged(object sender, EventArgs e)
        {
            gvIncoming.LeftCoord = gvExisting.LeftCoord;
            gvIncoming.Invalidate();
        }

        /// <summary>
        /// Selected is set before DialogResult so the caller finds the choice filled in once the
        /// modal form returns OK.
        /// </summary>
        private void butUseIncoming_Click(object sender, EventArgs e)
        {
            Selected = SelectionModes.UseIncoming;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void butUseExisting_Click(object sender, EventArgs e)
        {
            Selected = SelectionModes.UseExisting;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        /// <summary>
        /// Compares each cell with the same field at the same row handle in the existing grid, so
        /// rows are paired by position. Null against null is left plain. A value against null is
        /// highlighted. Otherwise Equals decides, so a Length of 10 against 12 turns yellow.
        /// </summary>
        private void gvIncoming_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            Debug.Assert(e.Column != null);
            GridColumn col = gvExisting.Columns.ColumnByFieldName(e.Column.FieldName);
            object data;
            if (col != null)
            {
                data = gvExisting.GetRowCellValue( e.RowHandle, col.FieldName );
                if (data == null && e.CellValue == null)
                    return;

                if(data == null && e.CellValue != null)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }

                if(data!=null && !data.Equals(e.CellValue))
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
        }

        /// <summary>
        /// Mirrors gvIncoming_RowCellStyle with the grids swapped, so a differing field is
        /// highlighted in both grids.
        /// </summary>
        private void gvExisting_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            Debug.Assert(e.Column != null);
            GridColumn col = gvIncoming.Columns.ColumnByFieldName(e.Column.FieldName);
            object data;
            if (col != null)
            {
                data = gvIncoming.GetRowCellValue(e.RowHandle, col.FieldName);
                if (data == null && e.CellValue == null)
                    return;

                if (data == null && e.CellValue != null)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }

                if (data != null && !data.Equals(e.CellValue))
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
        }

        /// <summary>
        /// None is the starting state; only the two buttons set the other values.
        /// </summary>
        public enum SelectionModes
        {
            None = 0,
            UseExisting = 1,
            UseIncoming = 2,
        }
    }
}
