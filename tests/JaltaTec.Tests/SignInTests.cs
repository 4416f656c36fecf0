/*
 * Drives the real sign-in screen through the Ui helpers. Each test fills the Login form's private
 * text boxes, clicks its button while Ui.Messages closes and collects any message boxes, then asks
 * Ui.Open which screen came up. Dispose closes every form after each test, so one test's leftover
 * screens are not found by the next.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;

namespace JaltaTec.Tests
{
    /// <summary>Signing in, the MDI's ribbon and the error log, against the SQL Server stand-in.</summary>
    public class SignInTests : System.IDisposable
    {
        /// <summary>
        /// xUnit calls this after each test; without it a JaltaTecMDI left open would make the next
        /// test's Assert.Null(Ui.Open&lt;JaltaTecMDI&gt;()) fail.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// The form is shown before typing so its controls exist; clicking is left to the caller,
        /// which may wrap it in Ui.Messages.
        /// </summary>
        static Login SignIn(string user, string password)
        {
            var login = new Login();
            Ui.Show(login);
            Ui.Field<MetroTextBox>(login, "UserNameMetroTextBox").Text = user;
            Ui.Field<MetroTextBox>(login, "PasswordMetroTextBox").Text = password;
            return login;
        }

        /// <summary>
        /// Searches only the ribbon's grandchild controls for a button whose Tag is a panel with
        /// that caption; null if none, so the caller's PerformClick would throw.
        /// </summary>
        static Button PanelButton(Ribbon ribbon, string caption)
        {
            return ribbon.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>()
                .FirstOrDefault(b => b.Tag is RibbonPanel && ((RibbonPanel)b.Tag).Text == caption);
        }

        [Fact]
        public void AdministratorGetsTheRibbonAndItsPanelsOpenScreens()
        {
            var login = SignIn("admin", "admin");
            Assert.Empty(Ui.Messages(() => Ui.Field<MetroButton>(login, "LoginMetroButton").PerformClick()));

            var mdi = Ui.Open<JaltaTecMDI>();
            Assert.NotNull(mdi);
            Assert.Equal("Logged in as : admin", Ui.Field<StatusStrip>(mdi, "MainStatusStrip").Items["LoggedInMessageToolStripStatusLabel"].Text);
            var ribbon = Ui.Field<Ribbon>(mdi, "mainMenuRibbon");
            Assert.Equal(7, ribbon.Tabs.Count);

            PanelButton(ribbon, "PRODUCT").PerformClick();
            // Lets the queued work from the click run before MdiChildren is read.
            Application.DoEvents();
            Assert.IsType<ProductForm>(mdi.MdiChildren.Single());

            // EXIT ends the program's message loop, which runs on the sign-in screen as Program.Main starts it.
            var exit = new Timer { Interval = 100 };
            // The timer stops itself first so the last tab's last panel is clicked once, from
            // inside the loop Application.Run has started.
            exit.Tick += (s, e) => { exit.Stop(); ribbon.Tabs.Last().Panels.Last().PerformClick(); };
            exit.Start();
            Application.Run(login);
            Assert.True(mdi.IsDisposed);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            var login = SignIn("admin", "wrong");
            var messages = Ui.Messages(() => Ui.Field<MetroButton>(login, "LoginMetroButton").PerformClick());
            Assert.StartsWith("User Name or Password is incorrect.", messages.Single());
            Assert.Null(Ui.Open<JaltaTecMDI>());
        }

        [Fact]
        public void SignInThatFailsSaysSo()
        {
            // two employees given the same user name and password: the sign-in can't tell which one it is
            string name = Ui.Unique("TWIN");
            // Ui.Unique keeps these rows from matching employees added by earlier runs.
            using (var db = new DataBaseEntities())
            {
                db.Employees.Add(new Employee { Name = name, UserName = name, Password = name, StoreId = 1, StatusId = 1 });
                db.Employees.Add(new Employee { Name = name, UserName = name, Password = name, StoreId = 1, StatusId = 1 });
                db.SaveChanges();
            }
            var login = SignIn(name, name);
            Assert.StartsWith("Login failed.", Ui.Messages(() => Ui.Field<MetroButton>(login, "LoginMetroButton").PerformClick()).Single());
            Assert.Null(Ui.Open<JaltaTecMDI>());
        }

        [Fact]
        public void SalesPersonGoesStraightToSales()
        {
            var login = SignIn("sales", "sales");
            Ui.Field<MetroButton>(login, "LoginMetroButton").PerformClick();
            Assert.NotNull(Ui.Open<SalesForm>());
            Assert.Null(Ui.Open<JaltaTecMDI>());
            // The sign-in screen is hidden, not closed.
            Assert.False(login.Visible);
        }

        [Fact]
        public void ErrorsAreLoggedWithTheSignedInUser()
        {
            Globals.UserName = "admin";
            HelperDBAccess.WriteErrorLog("Function : SignInTests Error : a test failure");
            DataTable log = HelperDBAccess.GetDataSet("Select LoginUser, ErrorDescription from ErrorLog Where ErrorDescription like '%SignInTests%'", "ErrorLog").Tables[0];
            // Last row, since earlier runs leave rows with the same description.
            Assert.Equal("admin", log.Rows.Cast<DataRow>().Last()["LoginUser"]);
        }
    }
}
