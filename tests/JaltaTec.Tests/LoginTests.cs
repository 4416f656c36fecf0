/*
 * Opens the Login form through Ui and reads its controls by name. One test checks that the trial
 * message and licence button show while Globals.LicensedVersion is false; the other checks that
 * activation with serials it does not accept leaves the trial in place. Dispose calls Ui.CloseAll
 * after each test.
 */
using MetroFramework.Controls;
using Xunit;

namespace JaltaTec.Tests
{
    public class LoginTests : System.IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void SignInScreenShowsTheTrialWhileNoLicenceIsSet()
        {
            var login = new Login();
            Ui.Show(login);
            Assert.False(Globals.LicensedVersion);
            Assert.True(Ui.Field<MetroLabel>(login, "TrialMessageMetroLabel").Visible);
            Assert.True(Ui.Field<MetroButton>(login, "LicenseMetroButton").Visible);
        }

        [Fact]
        public void ActivationIsRefusedAndTheTrialStays()
        {
            var login = new Login();
            Ui.Show(login);
            Ui.Field<MetroButton>(login, "LicenseMetroButton").PerformClick();
            for (int i = 1; i <= 4; i++)
            {
                // There are four serial boxes. The third gets only two characters, which the first
                // click is expected to refuse as an incorrect serial.
                Ui.Field<MetroTextBox>(login, "SerialNumber" + i + "MetroTextBox").Text = i == 3 ? "12" : "AB12";
            }
            var activate = Ui.Field<MetroButton>(login, "ActivateMetroButton");
            Assert.Equal(new[] { "Please enter correct serial number." }, Ui.Messages(activate.PerformClick));

            // With a four-character third part the serial gets past that first message, but
            // activation still fails and the trial label stays visible.
            Ui.Field<MetroTextBox>(login, "SerialNumber3MetroTextBox").Text = "CD34";
            Assert.Equal(new[] { "Failed to Activate. Please Contact the vendor." }, Ui.Messages(activate.PerformClick));
            Assert.True(Ui.Field<MetroLabel>(login, "TrialMessageMetroLabel").Visible);
        }
    }
}
