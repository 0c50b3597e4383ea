/*
 * Checks that an address and user name were entered, then opens a GscServer connection before the
 * dialog closes. Blank fields or a refused connection show a message and keep the dialog open; on
 * OK the caller takes the open Connection and the trimmed Username.
 */
using System;
using System.Windows.Forms;
using GEUTEBRUECK.GeViScope.Wrapper.DBI;

namespace FocusAnalyzer
{
    public partial class ConnectionForm : Form
    {
        public ConnectionForm()
        {
            InitializeComponent();
        }

        public GscServer Connection { get; private set; }
        public string Username { get; private set; }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // the dialog stays open until the server accepts the connection
            if ((AddressTextBox.Text.Trim().Length == 0) || (UsernameTextBox.Text.Trim().Length == 0))
            {
                MessageBox.Show("Please enter the server address and the user name.", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GscServer Server = new GscServer();
            string Message;
            // The password is passed as typed, untrimmed, unlike the address and user name.
            if (!Server.Connect(AddressTextBox.Text.Trim(), UsernameTextBox.Text.Trim(), PasswordTextBox.Text, out Message))
            {
                Server.Dispose();
                MessageBox.Show(Message, "Connection failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Connection = Server;
            Username = UsernameTextBox.Text.Trim();
            // Only a successful connection sets DialogResult, which closes the modal dialog.
            DialogResult = DialogResult.OK;
        }//OKButton_Click
    }
}
