/*
 * Runs a splash screen that picks the active database, checks licence-style rows in the gradetemp
 * table, and then opens the next form. On load it reads the printdpath table to build
 * Global.connection and set netcom. It then stamps gradetemp, and labels the remaining days until
 * the expiry date stored in column 2. A timer advances a hidden progress bar, and when the bar is
 * full it matches gradetemp rows to this machine, runtime and OS. Based on those rows it hides the
 * splash and shows exactly one of unregistered, shop, active, login or helpcenter.
 */
namespace CALRARIX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.OleDb;

    public class splash : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Built from Global.connectionp at construction, so it can be opened before splash_Load
        /// replaces Global.connection.
        /// </summary>
        private OleDbConnection oc5 = new OleDbConnection(Global.connectionp);
        private Timer timer1;
        private ProgressBar progressBar1;
        private Label label2;
        private string sql5;
        private OleDbCommand od5;
        private OleDbDataReader dr5;
        /// <summary>
        /// Static, so a value read in splash_Load is kept for later instances; it stays "1" if no
        /// printdpath row matches.
        /// </summary>
        private static string netcom = "1";
        private string sql;
        private OleDbCommand od;
        private OleDbDataReader dr;
        private string sql1;
        private OleDbCommand od1;

        public splash()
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(splash));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // timer1
            //
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // progressBar1
            //
            this.progressBar1.Location = new System.Drawing.Point(1, 341);
            this.progressBar1.Maximum = 250;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(698, 11);
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Visible = false;
            //
            // label2
            //
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(199, 313);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(308, 33);
            this.label2.TabIndex = 9;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // splash
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(685, 417);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "splash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash Window";
            this.Load += new System.EventHandler(this.splash_Load);
            this.ResumeLayout(false);

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick adds 5 toward a Maximum of 250, so the check below runs on the 50th tick.
            this.progressBar1.Value += 5;
            if (this.progressBar1.Value == 250)
            {
                int n = 0;
                int x = 0;
                // OLE DB binds ? placeholders by position, so the AddWithValue calls must stay in
                // this order; their names are ignored.
                this.sql = "select * from gradetemp where  computer=? And netcom=? And version=? And osversion=? order by sn";
                OleDbConnection oc = new OleDbConnection(Global.connection);
                OleDbConnection oc1 = new OleDbConnection(Global.connection);
                this.od = new OleDbCommand(this.sql, oc);
                this.od.Parameters.AddWithValue("@computer", System.Environment.MachineName.ToString());
                this.od.Parameters.AddWithValue("@netcom", netcom);
                this.od.Parameters.AddWithValue("@version", System.Environment.Version.ToString());
                this.od.Parameters.AddWithValue("@osversion", System.Environment.OSVersion.ToString());
                this.od.Connection.Open();
                this.dr = this.od.ExecuteReader();
                while (this.dr.Read())
                {
                    // Round-tripping Now through a short date string drops the time of day, so a
                    // row expires only once the stored date is before today. A row also qualifies
                    // when column 3 holds 1.
                    if ((DateTime.Parse(DateTime.Now.ToShortDateString()) > DateTime.Parse(this.dr.GetString(2))) || (int.Parse(this.dr.GetValue(3).ToString()) == 1))
                    {
                        int yr = int.Parse(DateTime.Parse(this.dr.GetString(2)).Year.ToString());
                        // The sn is parsed to int before it is concatenated, so only a number
                        // enters the SQL text.
                        this.sql1 = "Update gradetemp set sid=1 where sn=" + int.Parse(this.dr.GetValue(0).ToString()) + " And netcom=?";
                        this.od1 = new OleDbCommand(this.sql1, oc1);
                        this.od1.Parameters.AddWithValue("@netcom", netcom);
                        this.od1.Connection.Open();
                        this.od1.ExecuteNonQuery();
                        this.od1.Connection.Close();
                        this.Hide();
                        // n guards only this branch, so a later qualifying row with column 5 "0"
                        // opens nothing. A row with any other value opens a new active form each
                        // time.
                        if (this.dr.GetString(5) == "0")
                        {
                            this.Hide();
                            if (n == 0)
                            {
                                if (this.dr.GetString(10) == "Yes")
                                {
                                    // With current year Y this writes fromyear Y, toyear Y+1 and
                                    // billno 1 to shop row 1 before the unregistered form opens.
                                    this.sql1 = "Update shop set fromyear='" + DateTime.Now.Year.ToString() + "',toyear='" + (double.Parse(DateTime.Now.Year.ToString()) + 1.0).ToString() + "',billno='1' where sn=1";
                                    this.od1 = new OleDbCommand(this.sql1, oc1);
                                    this.od1.Connection.Open();
                                    this.od1.ExecuteNonQuery();
                                    this.od1.Connection.Close();
                                    unregistered f = new unregistered();
                                    f.Show();
                                }
                                else
                                {
                                    shop f = new shop();
                                    f.Show();
                                }
                            }
                            n = 1;
                            this.timer1.Enabled = false;
                        }
                        else
                        {
                            this.Hide();
                            active f = new active();
                            f.Show();
                            n = 1;
                            this.timer1.Enabled = false;
                        }
                        // Stopping the timer here matters because another tick would push Value
                        // past Maximum, which ProgressBar rejects with an exception.
                        this.timer1.Enabled = false;
                        n = 1;
                    }
                    // x records that at least one row matched this machine, whether or not it
                    // qualified above.
                    x = 1;
                }
                this.od.Connection.Close();
                // n is still 0 when no row qualified. A matching row leads to login, and no
                // matching row at all leads to helpcenter.
                if (n == 0)
                {
                    if (x == 1)
                    {
                        this.Hide();
                        login f = new login();
                        f.Show();
                        this.timer1.Enabled = false;
                    }
                    else
                    {
                        this.Hide();
                        helpcenter f = new helpcenter();
                        f.Show();
                        this.timer1.Enabled = false;
                    }
                }
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void splash_Load(object sender, EventArgs e)
        {
            //Reads Database Path
            this.sql5 = "select * from printdpath where status='Yes' order by sn";
            this.od5 = new OleDbCommand(this.sql5, this.oc5);
            this.od5.Connection.Open();
            this.dr5 = this.od5.ExecuteReader();
            // Each row overwrites Global.connection and netcom, so the last row in sn order wins.
            while (this.dr5.Read())
            {
                // Column 2 is joined to Global.connectionpass with a space to form the full
                // connection string.
                Global.connection = this.dr5.GetString(2) + " " + Global.connectionpass;
                netcom = this.dr5.GetString(4);
            }
            this.od5.Connection.Close();

            OleDbConnection oc = new OleDbConnection(Global.connection);
            OleDbConnection oc1 = new OleDbConnection(Global.connection);
            this.sql = "select * from gradetemp where netcom=? order by sn";
            this.od = new OleDbCommand(this.sql, oc);
            this.od.Parameters.AddWithValue("@netcom", netcom);
            this.od.Connection.Open();
            this.dr = this.od.ExecuteReader();
            while (this.dr.Read())
            {
                // A column 4 of "0" updates every row with this netcom, not just the current row.
                // CDate is set ten days ahead in dd/MM/yyyy form, and wday and the environment
                // fields are set with it.
                if (this.dr.GetString(4) == "0")
                {
                    this.sql1 = "Update gradetemp set wday='1',CDate=?,computer=?,version=?,osversion=? where netcom=?";
                    this.od1 = new OleDbCommand(this.sql1, oc1);
                    this.od1.Parameters.AddWithValue("@CDate", DateTime.Now.Date.AddDays(10.0).ToString("dd/MM/yyyy"));
                    this.od1.Parameters.AddWithValue("@computer", System.Environment.MachineName.ToString());
                    this.od1.Parameters.AddWithValue("@version", System.Environment.Version.ToString());
                    this.od1.Parameters.AddWithValue("@osversion", System.Environment.OSVersion.ToString());
                    this.od1.Parameters.AddWithValue("@netcom", netcom);
                    this.od1.Connection.Open();
                    this.od1.ExecuteNonQuery();
                    this.od1.Connection.Close();
                }
                // Column 2 drives the label: a past date shows RENEWAL NOW. For example, a date
                // three days ahead gives Days 3 and shows "3 DAYS LEFT", while twelve days ahead
                // leaves the label empty.
                if (DateTime.Parse(DateTime.Now.ToShortDateString()) > DateTime.Parse(this.dr.GetString(2)))
                {
                    this.label2.Text = "RENEWAL NOW";
                }
                else if (DateTime.Parse(this.dr.GetString(2)).Subtract(DateTime.Parse(DateTime.Now.ToShortDateString())).Days <= 10)
                {
                    Label label = this.label2;
                    TimeSpan span = DateTime.Parse(this.dr.GetString(2)).Subtract(DateTime.Parse(DateTime.Now.ToShortDateString()));
                    label.Text = span.Days.ToString() + " DAYS LEFT";
                }
            }
            this.od.Connection.Close();
        }
    }
}
