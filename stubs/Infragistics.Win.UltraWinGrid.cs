// Stand-in for the control library's Infragistics.Win.UltraWinGrid namespace, which no registry
// serves: a plain WinForms control that draws a DataTable, its editor columns through their
// ControlContainerEditor, and edits a cell of such a column when it is clicked.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : Control
    {
        private const int HeaderHeight = 20;
        private DataTable table;
        private ControlContainerEditor editing;

        public UltraGrid()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        public object DataSource
        {
            get { return table; }
            set
            {
                // Only a DataTable can be bound here: null throws NullReferenceException and any
                // other source throws InvalidCastException, whereas UltraGrid accepts null to
                // unbind and also binds lists, views and data sets.
                table = (DataTable)value;
                UltraGridBand band = new UltraGridBand();
                foreach (DataColumn column in table.Columns)
                    band.Columns.Add(column.ColumnName, new UltraGridColumn());
                DisplayLayout.Bands.Clear();
                DisplayLayout.Bands.Add(band);
                Invalidate();
            }
        }

        private ControlContainerEditor Editor(int column)
        {
            return DisplayLayout.Bands[0].Columns[table.Columns[column].ColumnName].Editor;
        }

        // Rows and columns are sized to fit the editors' controls.
        private Size CellSize(int column)
        {
            ControlContainerEditor editor = Editor(column);
            if (editor == null)
                return new Size(100, HeaderHeight);
            Size size = editor.RenderingControl.Size;
            if (editor.EditingControl != null)
                size = new Size(Math.Max(size.Width, editor.EditingControl.Width), Math.Max(size.Height, editor.EditingControl.Height));
            return size;
        }

        private int RowHeight
        {
            get
            {
                int height = HeaderHeight;
                for (int column = 0; column < table.Columns.Count; column++)
                    height = Math.Max(height, CellSize(column).Height);
                return height;
            }
        }

        private Rectangle CellBounds(int row, int column)
        {
            int x = 0;
            for (int i = 0; i < column; i++)
                x += CellSize(i).Width;
            if (row < 0)
                return new Rectangle(x, 0, CellSize(column).Width, HeaderHeight);
            return new Rectangle(x, HeaderHeight + row * RowHeight, CellSize(column).Width, RowHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (table == null)
                return;
            for (int column = 0; column < table.Columns.Count; column++)
            {
                Rectangle header = CellBounds(-1, column);
                e.Graphics.FillRectangle(SystemBrushes.Control, header);
                e.Graphics.DrawString(table.Columns[column].ColumnName, Font, SystemBrushes.ControlText, header);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, header);
                ControlContainerEditor editor = Editor(column);
                for (int row = 0; row < table.Rows.Count; row++)
                {
                    Rectangle cell = CellBounds(row, column);
                    if (editor != null)
                        editor.Draw(e.Graphics, cell, table.Rows[row][column]);
                    else
                        e.Graphics.DrawString(Convert.ToString(table.Rows[row][column]), Font, SystemBrushes.ControlText, cell);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, cell);
                }
            }
        }

        // A click on a cell whose editor has an EditingControl edits it; any other click ends the edit.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (editing != null)
            {
                Focus();
                editing.EndEdit();
                editing = null;
                Invalidate();
            }
            for (int row = 0; table != null && row < table.Rows.Count; row++)
                for (int column = 0; column < table.Columns.Count; column++)
                {
                    ControlContainerEditor editor = Editor(column);
                    if (editor == null || editor.EditingControl == null || !CellBounds(row, column).Contains(e.Location))
                        continue;
                    DataRow dataRow = table.Rows[row];
                    int dataColumn = column;
                    editing = editor;
                    editor.BeginEdit(this, CellBounds(row, column), dataRow[column], delegate(object value)
                    {
                        dataRow[dataColumn] = value;
                        Invalidate();
                    });
                }
        }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> Bands { get; } = new List<UltraGridBand>();
    }

    public class UltraGridBand
    {
        public Dictionary<string, UltraGridColumn> Columns { get; } = new Dictionary<string, UltraGridColumn>();
    }

    public class UltraGridColumn
    {
        public ControlContainerEditor Editor { get; set; }
    }
}
