/*
 * Provides an empty 685 by 417 sign-in window; closing it must stop the whole application, as the
 * splash that opened it is only hidden.
 */
namespace CALRARIX
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Sign-in form that splash opens after hiding itself; closing it ends the program.
    /// </summary>
    public class login : Form
    {
        private IContainer components = null;

        public login()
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
            // login
            //
            this.ClientSize = new System.Drawing.Size(685, 417);
            this.Name = "login";
            this.Text = "Login";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.login_FormClosed);
            this.ResumeLayout(false);

        }

        private void login_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the loop started in Main, which would otherwise wait for the hidden splash.
            Application.Exit();
        }
    }
}
