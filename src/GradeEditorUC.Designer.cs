using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
namespace ControlContainerEditor_CS
{
    partial class GradeEditorUC 
    {
        private UltraLabel ultraLabel1;
        private UltraNumericEditor uneFall;
        private UltraLabel ultraLabel2;
        private UltraNumericEditor uneWinter;
        private UltraLabel ultraLabel3;
        private UltraNumericEditor uneSpring;

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new UltraLabel();
            this.uneFall = new UltraNumericEditor();
            this.ultraLabel2 = new UltraLabel();
            this.uneWinter = new UltraNumericEditor();
            this.ultraLabel3 = new UltraLabel();
            this.uneSpring = new UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.uneFall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneWinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSpring)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(4, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Fall:";
            // 
            // uneFall
            // 
            this.uneFall.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.uneFall.Location = new System.Drawing.Point(65, 3);
            this.uneFall.MaskInput = "nnn.nn";
            this.uneFall.MaxValue = 100;
            this.uneFall.MinValue = 0;
            this.uneFall.Name = "uneFall";
            this.uneFall.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneFall.Size = new System.Drawing.Size(82, 21);
            this.uneFall.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneFall.TabIndex = 1;
            this.uneFall.ValueChanged += new EventHandler(this.une_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(4, 30);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Winter:";
            // 
            // uneWinter
            // 
            this.uneWinter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.uneWinter.Location = new System.Drawing.Point(65, 30);
            this.uneWinter.MaskInput = "nnn.nn";
            this.uneWinter.MaxValue = 100;
            this.uneWinter.MinValue = 0;
            this.uneWinter.Name = "uneWinter";
            this.uneWinter.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneWinter.Size = new System.Drawing.Size(82, 21);
            this.uneWinter.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneWinter.TabIndex = 1;
            this.uneWinter.ValueChanged += new EventHandler(this.une_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(4, 57);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Spring:";
            // 
            // uneSpring
            // 
            this.uneSpring.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.uneSpring.Location = new System.Drawing.Point(65, 57);
            this.uneSpring.MaskInput = "nnn.nn";
            this.uneSpring.MaxValue = 100;
            this.uneSpring.MinValue = 0;
            this.uneSpring.Name = "uneSpring";
            this.uneSpring.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneSpring.Size = new System.Drawing.Size(82, 21);
            this.uneSpring.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneSpring.TabIndex = 1;
            this.uneSpring.ValueChanged += new EventHandler(this.une_ValueChanged);
            // 
            // GradeEditorUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uneSpring);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.uneWinter);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.uneFall);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(150, 84);
            ((System.ComponentModel.ISupportInitialize)(this.uneFall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneWinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSpring)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
