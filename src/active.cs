/*
 * Shows an empty 685 by 417 form whose only behaviour is ending the program when closed, since the
 * hidden splash would otherwise keep the message loop alive.
 */
namespace CALRARIX
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Activation form that splash opens after hiding itself; closing it ends the program.
    /// </summary>
    public class active : Form
    {
        private IContainer components = null;

        public active()
        {
            this.InitializeComponent();
        }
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
            // active
            //
            this.ClientSize = new System.Drawing.Size(685, 417);
            this.Name = "active";
            this.Text = "Active";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.active_FormClosed);
            this.ResumeLayout(false);

        }

        private void active_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exit closes every open form, the hidden splash too, so Application.Run in Main
            // returns.
            Application.Exit();
        }
    }
}
