using MetroFramework.Controls;
using Xunit;

namespace JaltaTec.Tests
{
    public class LoginTests
    {
        [Fact]
        public void SignInScreenShowsTheTrialWhileNoLicenceIsSet()
        {
            using (var login = new Login())
            {
                Ui.Show(login);
                Assert.False(Globals.LicensedVersion);
                Assert.True(Ui.Field<MetroLabel>(login, "TrialMessageMetroLabel").Visible);
                Assert.True(Ui.Field<MetroButton>(login, "LicenseMetroButton").Visible);
            }
        }
    }
}
