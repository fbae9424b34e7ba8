using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
namespace ControlContainerEditor_CS
{
    partial class DateTimeUC 
    {
        private UltraLabel ultraLabel1;
        private UltraDateTimeEditor dteDate;
        private UltraLabel ultraLabel2;
        private UltraMaskedEdit umeTime;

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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new UltraLabel();
            this.dteDate = new UltraDateTimeEditor();
            this.ultraLabel2 = new UltraLabel();
            this.umeTime = new UltraMaskedEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Date:";
            // 
            // dteDate
            // 
            this.dteDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dteDate.Location = new System.Drawing.Point(75, 3);
            this.dteDate.Name = "dteDate";
            this.dteDate.Size = new System.Drawing.Size(108, 21);
            this.dteDate.TabIndex = 1;
            this.dteDate.ValueChanged += new EventHandler(this.DateValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Time:";
            // 
            // umeTime
            // 
            this.umeTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.umeTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.umeTime.Location = new System.Drawing.Point(75, 33);
            this.umeTime.Name = "umeTime";
            this.umeTime.Size = new System.Drawing.Size(108, 20);
            this.umeTime.TabIndex = 2;
            this.umeTime.Text = ": ";
            this.umeTime.ValueChanged += new EventHandler(this.DateValueChanged);
            // 
            // DateTimeUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.umeTime);
            this.Controls.Add(this.dteDate);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "DateTimeUC";
            this.Size = new System.Drawing.Size(199, 62);
            ((System.ComponentModel.ISupportInitialize)(this.dteDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
