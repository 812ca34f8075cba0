using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CL.Entity;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

namespace MellaZa.Forms
{
    public partial class SimulationListPanel : UserControl
    {

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SimulationListPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnSimulation);
            this.Name = "SimulationListPanel";
            this.Size = new System.Drawing.Size(940, 450);
            this.ResumeLayout(false);
            this.PerformLayout();
            // 
            //  KryptonButton
            // 
            this.btnSimulation.OverrideDefault.BackgroundImage = global::MellaZa.Properties.Resources.button_02;
            this.btnSimulation.OverrideDefault.Border.Color1 = System.Drawing.Color.Orange;
            this.btnSimulation.StatePressed.BackgroundImage = global::MellaZa.Properties.Resources.button_02_active;
            this.btnSimulation.StateTracking.BackgroundImage = global::MellaZa.Properties.Resources.button_02_hover;
            // 
            // btnSimulation
            // 
            this.btnSimulation.Click += new System.EventHandler(this.btnSimulation_Click);
            // 
            // imgFavorite
            // 
            this.imgFavorite.TabIndex = 11;
            this.imgFavorite.TabStop = false;
            // 
            // SimulationListPanel
            // 
            ((System.ComponentModel.ISupportInitialize)(this.imgFavorite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        private void btnSimulation_Click(object sender, EventArgs e)
        {
            // Clicks do nothing until EventLock.IsInfoCompleted is true.
            if (EventLock.IsInfoCompleted)
            {
                // The panel must sit exactly five parent levels below MainForm; any other nesting
                // makes mainForm null.
                MainForm mainForm = this.Parent.Parent.Parent.Parent.Parent as MainForm;
                mainForm.ShowAccessPanel(mainForm.SimulationPanel);
                mainForm.SimulationPanel.LoadPaperList(this.CourseId);
                this.Visible = false;
            }
        }
    }
}
