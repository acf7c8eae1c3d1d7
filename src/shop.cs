/*
 * Displays a control-free 685 by 417 window whose FormClosed handler shuts the program down, since
 * the splash behind it is hidden, not closed.
 */
namespace CALRARIX
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Shop form that splash opens after hiding itself; closing it ends the program.
    /// </summary>
    public class shop : Form
    {
        private IContainer components = null;

        public shop()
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
            // shop
            //
            this.ClientSize = new System.Drawing.Size(685, 417);
            this.Name = "shop";
            this.Text = "Shop";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.shop_FormClosed);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Attached in InitializeComponent, so it runs however the window is closed.
        /// </summary>
        private void shop_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
