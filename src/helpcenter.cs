/*
 * Holds a blank 685 by 417 window with no controls; its FormClosed handler is what ends the
 * program, because splash stays hidden rather than closed.
 */
namespace CALRARIX
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Help center form that splash opens after hiding itself; closing it ends the program.
    /// </summary>
    public class helpcenter : Form
    {
        private IContainer components = null;

        public helpcenter()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// components is never assigned here, so only the base form is disposed.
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
            // helpcenter
            //
            this.ClientSize = new System.Drawing.Size(685, 417);
            this.Name = "helpcenter";
            this.Text = "Help Center";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.helpcenter_FormClosed);
            this.ResumeLayout(false);

        }

        private void helpcenter_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
