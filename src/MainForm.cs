/*
 * Builds a three-row table of a date, a one-entry list of Grades and a temperature, and binds it
 * to the grid. It then gives the Date and Grades columns a ControlContainerEditor each. That
 * editor draws cells with one user control and edits them with another, reaching the value through
 * a property named like the column. The Temperature column instead gets a TemperatureGaugeRenderer
 * built on the designer's gauge.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;

namespace ControlContainerEditor_CS
{
    /// <summary>
    /// Main window: a grid whose Date, Grades and Temperature cells are drawn and edited by
    /// user controls through ControlContainerEditors.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Constructors

        public MainForm()
        {
            InitializeComponent();

            DataTable table = new DataTable();
            table.Columns.Add("Date", typeof(DateTime));
            table.Columns.Add("Grades", typeof(List<Grades>));
            table.Columns.Add("Temperature", typeof(double));
            table.Rows.Add(new DateTime(2024, 9, 3, 8, 15, 0), OneGrades(85, 90, 78), -5.0);
            table.Rows.Add(new DateTime(2024, 12, 2, 13, 45, 30), OneGrades(72.5, 66, 91), 12.0);
            table.Rows.Add(new DateTime(2025, 3, 17, 10, 0, 0), OneGrades(100, 95.25, 88), 33.0);
            // The grid builds Bands[0] and its columns from the table when DataSource is set, so
            // the editor assignments below must come after this line.
            this.ultraGrid1.DataSource = table;

            // Separate instances draw and edit, so drawing a cell never sets the value of the
            // control that is being edited.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["Date"].Editor = CreateEditor(new DateTimeUC(), new DateTimeUC(), "Date");
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["Grades"].Editor = CreateEditor(new GradeEditorUC(), new GradeEditorUC(), "Grades");
            // The gauge, with its scale of -20 to 40 set in InitializeComponent, is handed to the
            // renderer rather than placed among the form's controls.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["Temperature"].Editor = new TemperatureGaugeRenderer(this.ultraGauge1);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The Grades column holds List&lt;Grades&gt;, so each row's grades are wrapped in a list;
        /// OneGrades(85, 90, 78) gives one Grades with Fall 85, Winter 90 and Spring 78.
        /// </summary>
        private static List<Grades> OneGrades(double fall, double winter, double spring)
        {
            Grades grades = new Grades();
            grades.Fall = fall;
            grades.Winter = winter;
            grades.Spring = spring;
            return new List<Grades> { grades };
        }

        /// <summary>
        /// Both property names take the same value because each pair of controls is one user
        /// control type, read and written through one property.
        /// </summary>
        private static ControlContainerEditor CreateEditor(Control editingControl, Control renderingControl, string propertyName)
        {
            ControlContainerEditor editor = new ControlContainerEditor();
            editor.EditingControl = editingControl;
            editor.RenderingControl = renderingControl;
            editor.EditingControlPropertyName = propertyName;
            editor.RenderingControlPropertyName = propertyName;
            return editor;
        }

        #endregion
    }
}
