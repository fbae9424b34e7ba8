/*
 * Tests DateTimeUC and GradeEditorUC on their own, without the grid. They check that each property
 * reads back what was set and that a typed change raises the change event. They also check that an
 * edit yields a new Grades list and that cleared inputs read as zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Xunit;

namespace ControlContainerEditor_CS.Tests
{
    // The rules that the Date and Grades editors rest on.
    public class UserControlTests
    {
        [Fact]
        public void DateTimeRereadsTheEditorsAfterEachChangeAndAnEmptyTimeIsMidnight()
        {
            DateTimeUC dateTime = new DateTimeUC();
            UltraMaskedEdit time = dateTime.Controls.OfType<UltraMaskedEdit>().Single();
            int changes = 0;
            dateTime.Date = new DateTime(2030, 1, 2, 9, 5, 7);
            // The handler is attached after Date is set, so only the changes typed into the time
            // box are counted.
            dateTime.DateChanged += delegate { changes++; };

            Assert.Equal(new DateTime(2030, 1, 2, 9, 5, 7), dateTime.Date);
            time.Text = "18:45:30";
            Assert.Equal(1, changes);
            Assert.Equal(new DateTime(2030, 1, 2, 18, 45, 30), dateTime.Date);
            // An empty time box has a null Value, and the test expects Date to fall back to
            // midnight of the chosen day.
            time.Text = "";
            Assert.Equal(2, changes);
            Assert.Equal(new DateTime(2030, 1, 2), dateTime.Date);
        }

        private static List<Grades> OneGrades(double fall, double winter, double spring)
        {
            return new List<Grades> { new Grades { Fall = fall, Winter = winter, Spring = spring } };
        }

        private static double[] Editors(GradeEditorUC gradeEditor)
        {
            // Unboxing to double throws on a cleared editor whose Value is null, so this helper
            // suits only filled editors.
            return new[] { "uneFall", "uneWinter", "uneSpring" }.Select(name => (double)((UltraNumericEditor)gradeEditor.Controls[name]).Value).ToArray();
        }

        [Fact]
        public void GradesAreShownFromTheListAndAnEditReadsBackAsANewList()
        {
            GradeEditorUC gradeEditor = new GradeEditorUC();
            List<Grades> grades = OneGrades(80, 70.5, 60);
            gradeEditor.Grades = grades;
            Assert.Equal(new[] { 80, 70.5, 60 }, Editors(gradeEditor));
            // Right after a set, Grades returns the very list that was given rather than a copy;
            // after an edit it returns a new one.
            Assert.Same(grades, gradeEditor.Grades);

            int changes = 0;
            gradeEditor.GradesChanged += delegate { changes++; };
            ((UltraNumericEditor)gradeEditor.Controls["uneSpring"]).Value = 42.0;

            Assert.Equal(1, changes);
            Assert.NotSame(grades, gradeEditor.Grades);
            Assert.Equal(new[] { 80, 70.5, 42 }, new[] { gradeEditor.Grades[0].Fall, gradeEditor.Grades[0].Winter, gradeEditor.Grades[0].Spring });
        }

        [Fact]
        public void AChangeToTheGradesObjectRaisesGradesChanged()
        {
            GradeEditorUC gradeEditor = new GradeEditorUC();
            // A new GradeEditorUC already holds one Grades entry, which this test changes
            // directly.
            Grades grades = gradeEditor.Grades[0];
            int changes = 0;
            gradeEditor.GradesChanged += delegate { changes++; };

            grades.Winter = 12;
            Assert.Equal(1, changes);
            grades.Winter = 13;
            // A second change to the same Grades object is expected not to raise GradesChanged
            // again.
            Assert.Equal(1, changes);
        }

        [Fact]
        public void AnEmptyOrNullListClearsTheEditorsAndClearedEditorsReadAsZero()
        {
            GradeEditorUC gradeEditor = new GradeEditorUC();
            // Each pass first loads real values, so the clearing by an empty list and then by null
            // can be seen in the editors' text.
            foreach (List<Grades> cleared in new[] { new List<Grades>(), null })
            {
                gradeEditor.Grades = OneGrades(80, 70, 60);
                gradeEditor.Grades = cleared;
                Assert.All(new[] { "uneFall", "uneWinter", "uneSpring" }, name => Assert.Equal("", gradeEditor.Controls[name].Text));
            }

            // After clearing, Grades still reads back as one entry, with all three grades zero.
            Assert.Equal(new[] { 0.0, 0.0, 0.0 }, new[] { gradeEditor.Grades[0].Fall, gradeEditor.Grades[0].Winter, gradeEditor.Grades[0].Spring });
        }
    }
}
