using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinGrid;
namespace ControlContainerEditor_CS
{
    partial class MainForm
    {
        private UltraGrid ultraGrid1;
        private UltraGauge ultraGauge1;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            LinearGauge linearGauge1 = new LinearGauge();
            LinearGaugeScale linearGaugeScale1 = new LinearGaugeScale();
            LinearGaugeBarMarker linearGaugeBarMarker1 = new LinearGaugeBarMarker();
            this.ultraGrid1 = new UltraGrid();
            this.ultraGauge1 = new UltraGauge();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.TabIndex = 0;
            // 
            // ultraGauge1
            // 
            linearGaugeScale1.Minimum = -20;
            linearGaugeScale1.Maximum = 40;
            linearGaugeScale1.Markers.Add(linearGaugeBarMarker1);
            linearGauge1.Scales.Add(linearGaugeScale1);
            this.ultraGauge1.Gauges.Add(linearGauge1);
            this.ultraGauge1.Name = "ultraGauge1";
            this.ultraGauge1.Size = new System.Drawing.Size(150, 30);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 272);
            this.Controls.Add(this.ultraGrid1);
            this.Name = "MainForm";
            this.Text = "ControlContainerEditor";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
