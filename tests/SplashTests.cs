/*
 * Drives splash against a temporary copy of database.db: each test seeds gradetemp, printdpath or
 * shop rows, shows splash or runs Main, then checks the label, the form opened and the rows
 * written back. The constructor points the Global connection strings at that copy and resets
 * netcom before any splash exists; Dispose removes every form left open. Sql reaches the file
 * directly through SQLite, outside the program.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CALRARIX.Tests
{
    /// <summary>
    /// Each test works on its own copy of the shipped empty database, with the rows it writes itself.
    /// </summary>
    public class SplashTests : IDisposable
    {
        /// <summary>
        /// xUnit creates an instance per test, so each test gets its own copy before the
        /// constructor runs.
        /// </summary>
        private readonly string file = NewCopy();

        public SplashTests()
        {
            Global.connectionp = Global.connection = ConnectionFor(this.file);
            // A new process starts with netcom "1"; an earlier test may have read another one.
            typeof(splash).GetField("netcom", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "1");
        }

        public void Dispose()
        {
            // Copied to an array first, since disposing a form removes it from OpenForms
            // mid-enumeration.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ProgramShowsTheSplashThenTheHelpCenterWhenNoRowMatchesThisMachine()
        {
            // Only row names ANOTHER-PC, so nothing matches this computer.
            this.Grade(-1, 1, "1", "0", "Yes", "ANOTHER-PC");
            bool splashShown = false;
            bool timedOut = false;
            string opened = null;
            DateTime end = DateTime.Now.AddSeconds(20);
            // A Forms timer made on this thread ticks inside the loop Main starts below, so the
            // test can watch while Invoke blocks.
            using (System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 100 })
            {
                watch.Tick += (sender, e) =>
                {
                    splash shown = Application.OpenForms.OfType<splash>().FirstOrDefault(f => f.Visible);
                    // The |= keeps true after splash hides; it only has to be seen once with its
                    // image and icon.
                    splashShown |= shown != null && shown.BackgroundImage != null && shown.Icon != null;
                    Form next = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is splash) && f.Visible);
                    if (next != null)
                    {
                        // Closing the form that splash opened must end the program.
                        opened = next.Name;
                        // Its handler calls Application.Exit, ending the loop so Invoke returns.
                        next.Close();
                    }
                    else if (DateTime.Now > end)
                    {
                        timedOut = true;
                        // Ends the loop after 20 seconds with no other form, so the test fails
                        // instead of hanging.
                        Application.Exit();
                    }
                };
                watch.Start();

                typeof(splash).Assembly.EntryPoint.Invoke(null, null);
            }

            Assert.False(timedOut);
            Assert.True(splashShown);
            Assert.Equal("helpcenter", opened);
        }

        [Fact]
        public void LoadTakesTheDatabasePathAndNetcomFromTheLastRowMarkedYes()
        {
            string main = NewCopy();
            // Rows 1 and 2 say Yes, row 3 No; row 2 is the last Yes, so its path and netcom '7'
            // must win.
            Sql(this.file, "insert into printdpath values (1, 'p', ?, 'pc', '5', 'Yes')", ConnectionFor("/missing/first.db"));
            Sql(this.file, "insert into printdpath values (2, 'p', ?, 'pc', '7', 'Yes')", ConnectionFor(main));
            Sql(this.file, "insert into printdpath values (3, 'p', ?, 'pc', '9', 'No')", ConnectionFor("/missing/no.db"));
            // Its eighth value '7' equals row 2's netcom; wday moving from '0' to '1' shows splash
            // wrote to this second file.
            Sql(main, "insert into gradetemp values (1, 'a', ?, 0, '0', '0', 'pc', '7', 'v', 'os', 'No')", Day(5));

            Show();

            Assert.Equal(ConnectionFor(main) + " " + Global.connectionpass, Global.connection);
            Assert.Equal("1", Sql(main, "select wday from gradetemp")[0][0]);
        }

        [Fact]
        public void LoadStampsAnUnstampedRowAndCountsDownToItsDate()
        {
            // wday '0' leaves the row unstamped; its eighth value '1' equals the reset netcom.
            Sql(this.file, "insert into gradetemp values (1, 'a', ?, 0, '0', '0', 'old-pc', '1', 'v', 'os', 'No')", Day(3));

            splash shown = Show();

            // The label counts from the stored date three days ahead, while the row is rewritten
            // with today plus ten, this computer and runtime.
            Assert.Equal("3 DAYS LEFT", shown.Controls["label2"].Text);
            object[] expected = { "1", Day(10), Environment.MachineName, Environment.Version.ToString(), Environment.OSVersion.ToString() };
            Assert.Equal(expected, Sql(this.file, "select wday, CDate, computer, version, osversion from gradetemp")[0]);
        }

        /// <summary>
        /// With wday '1' these rows count as stamped: one day past gives RENEWAL NOW, eleven days
        /// ahead, beyond the ten-day countdown, a blank label.
        /// </summary>
        [Theory]
        [InlineData(-1, "RENEWAL NOW")]
        [InlineData(11, "")]
        public void LoadLabelOutsideTheTenDayCountdown(int days, string label)
        {
            this.Grade(days, 0, "1", "0", "No", Environment.MachineName);

            Assert.Equal(label, Show().Controls["label2"].Text);
        }

        /// <summary>
        /// sidAfter is a long because SQLite returns integers as Int64, and a boxed int would not
        /// equal it.
        /// </summary>
        [Theory]
        [InlineData(3, 0, "0", "Yes", "login", 0)]
        [InlineData(3, 1, "0", "Yes", "unregistered", 1)]
        [InlineData(-1, 0, "0", "No", "shop", 1)]
        [InlineData(-1, 0, "1", "Yes", "active", 1)]
        public void TimerOpensTheFormThatTheMatchingRowCallsFor(int days, int sid, string kind, string newyear, string form, long sidAfter)
        {
            this.Grade(days, sid, "1", kind, newyear, Environment.MachineName);
            // A preset shop row; only the unregistered case expects it reset to this year, next
            // year and bill number 1.
            Sql(this.file, "insert into shop values (1, '2000', '2001', '57')");
            splash shown = Show();

            DateTime end = DateTime.Now.AddSeconds(20);
            // timer1 only ticks while messages are pumped, so they are pumped here until splash
            // hides, for at most 20 seconds.
            while (shown.Visible && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            Assert.False(shown.Visible);
            Assert.False(((System.Windows.Forms.Timer)typeof(splash).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shown)).Enabled);
            Assert.Equal(new[] { form }, Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.Name));
            Assert.Equal(sidAfter, Sql(this.file, "select sid from gradetemp")[0][0]);
            int year = DateTime.Now.Year;
            object[] shop = form == "unregistered" ? new object[] { year.ToString(), (year + 1).ToString(), "1" } : new object[] { "2000", "2001", "57" };
            Assert.Equal(shop, Sql(this.file, "select fromyear, toyear, billno from shop")[0]);
        }

        /// <summary>
        /// Show raises Load before returning, so callers see its label and database writes at once.
        /// </summary>
        private static splash Show()
        {
            splash shown = new splash();
            shown.Show();
            return shown;
        }

        private void Grade(int days, int sid, string wday, string kind, string newyear, string computer)
        {
            // Placeholders bind in order: date, sid, wday, kind, computer, version, OS version,
            // newyear.
            Sql(this.file, "insert into gradetemp values (1, 'a', ?, ?, ?, ?, ?, '1', ?, ?, ?)", Day(days), sid, wday, kind, computer, Environment.Version.ToString(), Environment.OSVersion.ToString(), newyear);
        }

        private static string Day(int days)
        {
            // Days 3 gives the date three days from today as day, month and four-digit year.
            return DateTime.Now.Date.AddDays(days).ToString("dd/MM/yyyy");
        }

        private static string NewCopy()
        {
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database.db"), copy);
            return copy;
        }

        private static string ConnectionFor(string path)
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";";
        }

        private static object[][] Sql(string path, string sql, params object[] values)
        {
            // The '?' markers take the values in the order given; inserts also run through
            // ExecuteReader and return no rows.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Journal Mode=WAL"))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                foreach (object value in values)
                {
                    command.Parameters.Add(new SqliteParameter { Value = value });
                }
                connection.Open();
                List<object[]> rows = new List<object[]>();
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
                return rows.ToArray();
            }
        }
    }
}
