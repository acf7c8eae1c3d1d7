/*
 * Shows an empty 685 by 417 window and ends the program when it closes; without that, the hidden
 * splash would leave the message loop running with nothing on screen.
 */
namespace CALRARIX
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Unregistered copy form that splash opens after hiding itself; closing it ends the program.
    /// </summary>
    public class unregistered : Form
    {
        private IContainer components = null;

        public unregistered()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Only the base form is disposed, as components stays null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // unregistered
            //
            this.ClientSize = new System.Drawing.Size(685, 417);
            this.Name = "unregistered";
            this.Text = "Unregistered";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.unregistered_FormClosed);
            this.ResumeLayout(false);

        }

        private void unregistered_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
