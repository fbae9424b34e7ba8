/*
 * Drives MainForm as a user would, with xUnit creating a new form for every test. It finds the
 * form's single grid and its bound table, then clicks cells by calling the grid's protected
 * OnMouseDown. During an edit the editing control is a child of the grid. A later click elsewhere
 * removes it, after each change has already been written to the row. The assembly attribute runs
 * the tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ControlContainerEditor_CS.Tests
{
    // Each cell editor, run through MainForm as a user runs it.
    public class MainFormTests : IDisposable
    {
        private readonly MainForm form = new MainForm();
        private readonly UltraGrid grid;
        private readonly DataTable table;

        public MainFormTests()
        {
            this.grid = this.form.Controls.OfType<UltraGrid>().Single();
            this.table = (DataTable)this.grid.DataSource;
        }

        public void Dispose()
        {
            this.form.Dispose();
        }

        /// <summary>
        /// Invoking Control's protected OnMouseDown through reflection still dispatches to
        /// UltraGrid's override, so this acts like a real left click at (x, y).
        /// </summary>
        private void Click(int x, int y)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(this.grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void StartShowsThreeRowsOfDateGradesAndTemperature()
        {
            Assert.Equal(new[] { "Date", "Grades", "Temperature" }, this.table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(3, this.table.Rows.Count);
        }

        [Fact]
        public void TemperatureBarsFollowTheirValuesWithinTheGaugeRange()
        {
            // Layout gives the docked grid the form's client size before drawing, so the bitmap
            // covers every row.
            this.form.PerformLayout();
            List<int> lengths = new List<int>();
            using (Bitmap bitmap = new Bitmap(this.grid.Width, this.grid.Height))
            {
                this.grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                // Each pixel row's red count is kept only when it differs from the last kept
                // count, so the several pixel rows of one bar collapse to a single length.
                for (int y = 0; y < bitmap.Height; y++)
                {
                    int red = Enumerable.Range(0, bitmap.Width).Count(x => bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb());
                    if (red > 0 && (lengths.Count == 0 || lengths[lengths.Count - 1] != red))
                        lengths.Add(red);
                }
            }

            // The gauge's range is -20 to 40, so each bar's length over its share is the same.
            double[] shares = this.table.Rows.Cast<DataRow>().Select(r => ((double)r["Temperature"] + 20) / 60).ToArray();
            // Temperatures -5, 12 and 33 give shares 0.25, 0.533 and 0.883; each length divided by
            // its share must match the last bar's within 3 pixels.
            Assert.Equal(3, lengths.Count);
            for (int i = 0; i < 3; i++)
                Assert.InRange(lengths[i] / shares[i], lengths[2] / shares[2] - 3, lengths[2] / shares[2] + 3);
        }

        [Fact]
        public void DateCellEditWritesTheChosenDayAtTheTypedTime()
        {
            // The header is 20 pixels high, so (5, 25) falls in row 0 of the first column, Date.
            this.Click(5, 25);
            DateTimeUC editor = this.grid.Controls.OfType<DateTimeUC>().Single();
            editor.Controls.OfType<UltraDateTimeEditor>().Single().DateTime = new DateTime(2030, 1, 2, 9, 0, 0);
            // The typed time carries .750 seconds, and the assertion below expects the written
            // date to drop them.
            editor.Controls.OfType<UltraMaskedEdit>().Single().Text = "14:30:15.750";
            // A click at y = 1 hits only the header, so it ends the edit without opening another;
            // Assert.Empty then checks that the editing control was removed.
            this.Click(5, 1);

            Assert.Empty(this.grid.Controls);
            Assert.Equal(new DateTime(2030, 1, 2, 14, 30, 15), this.table.Rows[0]["Date"]);
        }

        [Fact]
        public void GradesCellEditWritesANewListHeldWithinRange()
        {
            List<Grades> before = (List<Grades>)this.table.Rows[1]["Grades"];
            // This opens the Date editor in row 0 only to read its bounds: its Right is where the
            // Grades column starts, and its Bottom is where row 1 starts. The next click ends that
            // edit before opening Grades in row 1.
            this.Click(5, 25);
            int gradesX = this.grid.Controls[0].Right + 5;
            this.Click(gradesX, this.grid.Controls[0].Bottom + 5);
            GradeEditorUC editor = this.grid.Controls.OfType<GradeEditorUC>().Single();
            UltraNumericEditor winter = (UltraNumericEditor)editor.Controls["uneWinter"];
            // The test expects 150 to read back as 100, the Winter editor's upper limit.
            winter.Text = "150";
            Assert.Equal(100.0, winter.Value);
            this.Click(gradesX, 1);

            // The row must now hold a different list object, with only Winter changed to the
            // clamped 100.
            List<Grades> after = (List<Grades>)this.table.Rows[1]["Grades"];
            Assert.NotSame(before, after);
            Assert.Equal(new[] { before[0].Fall, 100.0, before[0].Spring }, new[] { after[0].Fall, after[0].Winter, after[0].Spring });
        }
    }
}
