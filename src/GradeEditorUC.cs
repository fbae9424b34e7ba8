using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ControlContainerEditor_CS
{
    /// <summary>
    /// UserControl that allows the display and modification of 
    /// a collection of Grades objects.
    /// </summary>   
    public partial class GradeEditorUC : UserControl
    { 
        // A cached reference of the collection of grades being displayed.
        private List<Grades> cachedGrades;

        // Set while the editors are filled from the assigned list, so that filling them is not
        // taken for an edit that drops that list.
        private bool updatingUI;

        #region Constructors

        public GradeEditorUC()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the grades displayed by the control change.
        /// </summary>
        public event EventHandler GradesChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the collection of Grades that the 
        /// UserControl is displaying/editing.
        /// </summary>
        /// <remarks>
        /// Marked Browsable as False to indicate to the design-time environment 
        /// that this property should not be displayed in the property grid. 
        /// DesignerSerializationVisibility attribute is set to Hidden to prevent 
        /// the design-time environment from generating code for the property.
        /// </remarks>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<Grades> Grades
        {
            get
            {
                if (this.cachedGrades != null)
                    return this.cachedGrades;

                Grades grades = new Grades();
                // Build a one-item list from the three editors, a cleared editor giving 0, and
                // subscribe to it so later edits to that object also raise GradesChanged.
                grades.Fall = Convert.ToDouble(this.uneFall.Value);
                grades.Winter = Convert.ToDouble(this.uneWinter.Value);
                grades.Spring = Convert.ToDouble(this.uneSpring.Value);
                grades.PropertyChanged += new PropertyChangedEventHandler(GradeEditorUC_PropertyChanged);

                this.cachedGrades = new List<Grades>();
                this.cachedGrades.Add(grades);
                return this.cachedGrades;
            }
            set
            {
                // Assigning the same list again is skipped, so its handler is not attached a
                // second time.
                if (this.cachedGrades == value)
                    return;

                // Handlers are only attached to and detached from single-item lists. Lists of any
                // other size are stored but raise no change events.
                if (this.cachedGrades != null && this.cachedGrades.Count == 1)
                    this.cachedGrades[0].PropertyChanged -= new PropertyChangedEventHandler(GradeEditorUC_PropertyChanged);

                this.cachedGrades = value;
                if (this.cachedGrades != null && this.cachedGrades.Count == 1)
                    this.cachedGrades[0].PropertyChanged += new PropertyChangedEventHandler(GradeEditorUC_PropertyChanged); 

                // A null or empty list clears all three editors.
                this.updatingUI = true;
                this.UpdateUI();
                this.updatingUI = false;
            }
        }

        #endregion

        #region Methods

        private void FireGradesChanged()
        {
            // Detach before dropping the cache, so the discarded object no longer fires. The next
            // read of Grades then rebuilds the list from the editors.
            if (this.cachedGrades != null && this.cachedGrades.Count == 1)
                this.cachedGrades[0].PropertyChanged -= new PropertyChangedEventHandler(GradeEditorUC_PropertyChanged);

            this.cachedGrades = null;

            if (this.GradesChanged != null)
                this.GradesChanged(this, EventArgs.Empty);
        }

        private void UpdateUI()
        {
            if (this.cachedGrades == null || this.cachedGrades.Count == 0)
            {
                this.uneFall.Value = this.uneWinter.Value = this.uneSpring.Value = null;
                return;
            }

            // Only the first item is shown; any later items are ignored.
            Grades firstGrades = this.Grades[0];
            
            this.uneFall.Value = firstGrades.Fall;
            this.uneSpring.Value = firstGrades.Spring;
            this.uneWinter.Value = firstGrades.Winter;
        }

        #endregion

        #region Event Handlers

        private void GradeEditorUC_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.FireGradesChanged();
        }

        private void une_ValueChanged(object sender, EventArgs e)
        {
            if (!this.updatingUI)
                this.FireGradesChanged();
        }

        #endregion
    }
}
