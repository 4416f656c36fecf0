/*
 * Runs the sign-in and trial-licence screen of a MetroFramework WinForms app. On load,
 * formLoadSettings compares the decrypted LicensedMachineId app setting with the current machine
 * id to set Globals.LicensedVersion, and shows or hides the License button and trial label to
 * match. Login checks credentials through HelperFunctions.LoginCheck, fills Globals with user,
 * counter and role data, then opens one of three forms by role and hides itself. The License
 * button reveals the serial-number group, whose Activate button posts the machine id and serial to
 * a web service and, on success, writes the encrypted machine id back into the executable's
 * config.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class Login : MetroForm
    {
        public Login()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The licence state is worked out here, before the user can interact with the form.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void LoginMetroButton_Click(object sender, EventArgs e)
        {
            try
            {

                AppSettingsReader settingsReader = new AppSettingsReader();
                // GetValue throws if the key is missing from app settings; the catch below logs it
                // and reports the login as failed.
                string salescounterName = Convert.ToString(settingsReader.GetValue("SalesCounterName", typeof(string)));

                // Any id greater than zero counts as a successful login; zero or a negative id is
                // treated as wrong credentials.
                long EmployeeId = HelperFunctions.LoginCheck(UserNameMetroTextBox.Text.Trim(), PasswordMetroTextBox.Text.Trim());
                if (EmployeeId > 0)
                {
                    // Trimmed values are stored, matching what was passed to LoginCheck, so later
                    // forms see the same user name and password.
                    Globals.UserName = UserNameMetroTextBox.Text.Trim();
                    Globals.Password = PasswordMetroTextBox.Text.Trim();
                    Globals.EmployeeId = EmployeeId;
                    // Doubling apostrophes keeps a counter name such as O'Neil a literal inside
                    // the SQL string ('O''Neil').
                    Globals.CounterId = HelperDBAccess.GetDBValueINT16(string.Format("Select CounterId from SalesCounter Where Name='{0}'", salescounterName.Replace("'", "''")));
                    // Each of these two queries returns the role name only when the employee holds
                    // that role; the results pick the form to open below.
                    Globals.PrimaryRole = HelperDBAccess.GetDBValue(string.Format("Select b.Name from EmployeeRole a inner join role b on a.roleid=b.roleid and a.EmployeeId={0} AND b.Name='{1}'", EmployeeId, "Sales Person"));
                    Globals.SalesPersonRestaurant = HelperDBAccess.GetDBValue(string.Format("Select b.Name from EmployeeRole a inner join role b on a.roleid=b.roleid and a.EmployeeId={0} AND b.Name='{1}'", EmployeeId, "SALES PERSON RESTAURANT"));
                    Globals.FOODANDBEVERAGESCategoryName = HelperDBAccess.GetDBValue(string.Format("Select Value from Setting Where Name = 'FOODANDBEVERAGES'"));

                    // Sales Person is tested first, so an employee holding both roles gets
                    // SalesForm; one with neither gets the MDI window. In every branch the login
                    // form is hidden, not closed.
                    if (Globals.PrimaryRole.ToUpper() == "SALES PERSON")
                    {
                        SalesForm salesForm = new SalesForm();
                        salesForm.Show();
                        this.Hide();
                    }
                    else if (Globals.SalesPersonRestaurant.ToUpper() == "SALES PERSON RESTAURANT")
                    {
                        SalesRestaurantForm salesRestaurantForm = new SalesRestaurantForm();
                        salesRestaurantForm.Show();
                        this.Hide();
                    }
                    else
                    {
                        JaltaTecMDI jaltaTecMDI = new JaltaTecMDI();
                        jaltaTecMDI.Show();
                        this.Hide();
                    }
                }
                else
                {
                    MessageBox.Show("User Name or Password is incorrect. Please enter the correct user name and password.", "Message");
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookups is logged with this function name and shown to the
                // user with the exception message.
                string functionName = " LoginMetroButton_Click ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                    functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                MessageBox.Show(string.Format("Login failed. {0}", ex.Message), "Message");
            }

        }
        /// <summary>
        /// Decides whether this machine is licensed: an empty LicensedMachineId setting means
        /// trial, otherwise the decrypted setting must equal the current machine id.
        /// </summary>
        private void formLoadSettings()
        {
            try
            {
                AppSettingsReader settingsReader = new AppSettingsReader();
                string licensedMachineId = Convert.ToString(settingsReader.GetValue("LicensedMachineId", typeof(string)));
                Globals.LicensedMachineIdEcrypted = licensedMachineId.Trim();
                // Reset up front so only a successful match further down turns the licensed state
                // on.
                Globals.LicensedVersion = false;

                LicenseGroupBox.Visible = false;

                if (licensedMachineId.Trim() == string.Empty)
                {
                    Globals.LicensedVersion = false;
                }
                else
                {
                    // Must be computed the same way as in LicenseCheck, because the value stored
                    // at activation is what gets compared here.
                    string machineId = HelperMachineId.getUniqueID("C");
                    machineId = machineId.Trim();
                    Globals.MachineId = machineId;

                    string licMachineIdDeCrypted = string.Empty;
                    // A setting that fails to decrypt is turned into an empty string instead of
                    // aborting, so it simply fails to match a non-empty machine id.
                    try
                    {
                         licMachineIdDeCrypted = HelperSecurity.Decrypt(licensedMachineId.Trim(), true);
                    }
                    catch
                    {

                        licMachineIdDeCrypted = string.Empty;
                    }
                   

                    Globals.LicensedMachineIdDeCrypted = licMachineIdDeCrypted;

                    if (machineId == licMachineIdDeCrypted)
                    {
                        Globals.LicensedVersion = true;
                    }

                }

                // Licensed installs hide the License button and trial label; trial installs show
                // both.
                if (Globals.LicensedVersion)
                {
                    LicenseMetroButton.Visible = false;
                    TrialMessageMetroLabel.Visible = false;

                }
                else
                {
                    LicenseMetroButton.Visible = true;
                    TrialMessageMetroLabel.Visible = true;
                }

            }
            catch (Exception ex)
            {
                // Errors are only logged; the form still opens with the designer's visibility
                // settings.
                string functionName = "Login formLoadSettings";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                    functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// Activates the licence online: validates the four serial boxes, posts the machine id and
        /// serial, and acts on the message the server returns.
        /// </summary>
        private void LicenseCheck()
        {
            try
            {
                if (ValidData())
                {
                    var url = "http://www.calmedex.example/LicenseCheck.aspx";

                    var client = new WebClient();
                    var values = new NameValueCollection();

                    var machineId = HelperMachineId.getUniqueID("C");

                    // Boxes holding AB12, CD34, EF56 and GH78 give the serial AB12-CD34-EF56-GH78.
                    var srNo = string.Format("{0}-{1}-{2}-{3}",
                        SerialNumber1MetroTextBox.Text.Trim(),
                        SerialNumber2MetroTextBox.Text.Trim(),
                        SerialNumber3MetroTextBox.Text.Trim(),
                        SerialNumber4MetroTextBox.Text.Trim());

                    values.Add("machineid", machineId);
                    values.Add("serialnumber", srNo);

                    // Sends the values as a form POST and blocks the UI thread until the server
                    // answers.
                    var response = client.UploadValues(url, values);

                    var responseString = Encoding.ASCII.GetString(response);
                    // A reply such as "...-MessageStart-Activated Successfully-MessageEnd-..."
                    // yields "Activated Successfully", which is then compared in upper case.
                    var _log = StringBetween(responseString, "-MessageStart-", "-MessageEnd-");

                    // A reply matching none of the four expected texts shows no message.
                    if (_log.ToUpper() == "ACTIVATED SUCCESSFULLY")
                    {
                        // Remove then Add replaces any existing key; the machine id is stored
                        // encrypted, the form formLoadSettings decrypts on the next load.
                        // Globals.LicensedVersion itself is not changed here.
                        Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                        config.AppSettings.Settings.Remove("LicensedMachineId");
                        config.AppSettings.Settings.Add("LicensedMachineId", HelperSecurity.Encrypt(machineId, true));
                        config.Save(ConfigurationSaveMode.Modified);

                        LicenseMetroButton.Visible = false;
                        
                        TrialMessageMetroLabel.Visible = false;


                        MessageBox.Show("CalmeDex application activated successfully in this machine.", "Message");
                    }
                    else if (_log.ToUpper() == "ACTIVATED ALREADY")
                    {
                        MessageBox.Show("The serial number activated already in this machine.", "Message");
                        SerialNumber1MetroTextBox.Focus();
                    }
                    else if (_log.ToUpper() == "ACTIVATION FAILED")
                    {
                        MessageBox.Show("Failed to Activate. Please Contact the vendor.", "Message");
                        SerialNumber1MetroTextBox.Focus();
                    }
                    else if (_log.ToUpper() == "SERIAL NUMBER IS NOT CORRECT")
                    {
                        MessageBox.Show("Please check the serial number entered is correct Or Contact the vendor.", "Message");
                        SerialNumber1MetroTextBox.Focus();
                    }
           

                }
            }
            catch (Exception ex)
            {
                // Network errors and replies missing the markers end up here and are only logged,
                // with no message to the user.
                string functionName = "Login LicenseCheck";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                    functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }

        }
        /// <summary>
        /// Pos1 is the index just after FirstString and Pos2 the first index of LastString. For
        /// "x-A-hi-B-" with "-A-" and "-B-": Pos1 = 1 + 3 = 4, Pos2 = 6, result "hi". If either
        /// marker is absent, IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public string StringBetween(string Text, string FirstString, string LastString)
        {
            string STR = Text;
            int Pos1 = STR.IndexOf(FirstString) + FirstString.Length;
            int Pos2 = STR.IndexOf(LastString);
            return STR.Substring(Pos1, Pos2 - Pos1);
        }
        /// <summary>
        /// Each serial box, after trimming, must hold exactly four characters; the first box that
        /// fails gets a message and focus, and false is returned at once.
        /// </summary>
        private bool ValidData()
        {
            bool isValid = true;
            // The designer caps each box at four characters, so this mainly rejects short entries,
            // including ones padded with spaces that trimming removes.
            if (SerialNumber1MetroTextBox.Text.Trim() == string.Empty || SerialNumber1MetroTextBox.Text.Trim().Length != 4)
            {
                MessageBox.Show("Please enter correct serial number.");
                SerialNumber1MetroTextBox.Focus();
                isValid = false;
                return isValid;
            }
            if (SerialNumber2MetroTextBox.Text.Trim() == string.Empty || SerialNumber2MetroTextBox.Text.Trim().Length != 4)
            {
                MessageBox.Show("Please enter correct serial number.");
                SerialNumber2MetroTextBox.Focus();
                isValid = false;
                return isValid;
            }
            if (SerialNumber3MetroTextBox.Text.Trim() == string.Empty || SerialNumber3MetroTextBox.Text.Trim().Length != 4)
            {
                MessageBox.Show("Please enter correct serial number.");
                SerialNumber3MetroTextBox.Focus();
                isValid = false;
                return isValid;
            }
            if (SerialNumber4MetroTextBox.Text.Trim() == string.Empty || SerialNumber4MetroTextBox.Text.Trim().Length != 4)
            {
                MessageBox.Show("Please enter correct serial number.");
                SerialNumber4MetroTextBox.Focus();
                isValid = false;
                return isValid;
            }

            return isValid;

        }

        private void CancelMetroButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the "website" app setting through the shell; a blank setting does nothing. The
        /// link label below behaves the same way.
        /// </summary>
        private void LogoPictureBox_Click(object sender, EventArgs e)
        {
            AppSettingsReader settingsReader = new AppSettingsReader();
            string website = Convert.ToString(settingsReader.GetValue("website", typeof(string)));
            if (website.Trim() != string.Empty)
            {
                Process.Start(website);
            }

        }

        /// <summary>
        /// All activation work, including validation, happens in LicenseCheck.
        /// </summary>
        private void ActivateMetroButton_Click(object sender, EventArgs e)
        {
            LicenseCheck();
        }

        private void metroTextBox2_Click(object sender, EventArgs e)
        {

        }

        private void metroTextBox1_Click(object sender, EventArgs e)
        {

        }

        private void metroTextBox3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to TrialMessageMetroLabel's Click event in the designer; it does nothing.
        /// </summary>
        private void metroLabel4_Click(object sender, EventArgs e)
        {
           
        }

        private void WebSiteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AppSettingsReader settingsReader = new AppSettingsReader();
            string website = Convert.ToString(settingsReader.GetValue("website", typeof(string)));
            if (website.Trim() != string.Empty)
            {
                Process.Start(website);
            }

        }

        /// <summary>
        /// Only reveals the serial-number group; the designer starts it hidden and formLoadSettings
        /// hides it again on load.
        /// </summary>
        private void LicenseMetroButton_Click(object sender, EventArgs e)
        {
            LicenseGroupBox.Visible = true;
        }
    }
}
