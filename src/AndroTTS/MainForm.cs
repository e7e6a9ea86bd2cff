/*
 * Collects connection settings, a command and file paths in the form's controls and passes them to
 * the one SshManager the form owns. Before each action, ApplyConnectionFields copies the text
 * boxes into the manager. Connect and Upload go through RunWithStatus, which shows a busy, OK or
 * failed bitmap and beeps on failure. Run writes the command's output straight to the output box
 * and leaves the status picture alone. Control values are loaded from the registry when the form
 * is built, saved only when Save is clicked, and the manager is disposed when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AndroTTS.Properties;
using CSharp;
using SSHManager;

namespace AndroTTS
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// registry key under HKCU that holds the form's control values
        /// </summary>
        private const string SettingsKey = "Software\\AndroTTS";
        /// <summary>
        /// Shared by every handler; its m_ fields hold whatever ApplyConnectionFields last copied
        /// in.
        /// </summary>
        private readonly SshManager ssh = new SshManager();
        /// <summary>
        /// Read once and kept, so tests can compare picStatus.Image with these fields by reference.
        /// </summary>
        internal readonly Bitmap StatusBusy = Resources.yellow_led_on_md;
        internal readonly Bitmap StatusOk = Resources.green_led_on_md;
        internal readonly Bitmap StatusFailed = Resources.led_circle_red_svg_med;

        public MainForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the controls must exist first; saved values
            // replace designer defaults such as port "22".
            Utils.LoadControlsValue(SettingsKey, this);
        }

        /// <summary>
        /// copies the connection fields into the SshManager; its sessions read them only when
        /// they are created, so a change closes them
        /// </summary>
        private void ApplyConnectionFields()
        {
            // When all four fields match, open sessions are kept and reused; changing only the
            // password to "wrong" closes them, so the next Connect fails.
            if (ssh.m_Host != txtHost.Text || ssh.m_User != txtUser.Text
                || ssh.m_Password != txtPassword.Text || ssh.m_Port != txtPort.Text)
                ssh.CloseConnections();
            ssh.m_Host = txtHost.Text;
            ssh.m_User = txtUser.Text;
            ssh.m_Password = txtPassword.Text;
            ssh.m_Port = txtPort.Text;
        }

        /// <summary>
        /// runs an sftp action with the status picture showing busy, then its result
        /// </summary>
        private void RunWithStatus(Func<bool> action)
        {
            ApplyConnectionFields();
            picStatus.Image = StatusBusy;
            // The action runs on the UI thread, so without an immediate repaint the busy image
            // would never be seen.
            picStatus.Refresh();
            bool ok;
            try
            {
                // A thrown exception puts its message in the output box and counts as a failure; a
                // plain false return leaves the output unchanged.
                ok = action();
            }
            catch (Exception ex)
            {
                txtOutput.Text = ex.Message;
                ok = false;
            }
            picStatus.Image = ok ? StatusOk : StatusFailed;
            if (!ok)
                Utils.Beep(Utils.BeepTye.IconHand);
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            RunWithStatus(ssh.Connect);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // Bypasses RunWithStatus, so the status picture is not updated and exceptions from
            // ExecCommand are not caught here.
            ApplyConnectionFields();
            txtOutput.Text = ssh.ExecCommand(txtCommand.Text);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                txtLocalFile.Text = openFileDialog.FileName;
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // The lambda reads both text boxes at click time.
            RunWithStatus(() => ssh.PutFileToLinux(txtLocalFile.Text, txtRemotePath.Text));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Utils.SaveControlsValue(SettingsKey, this);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ssh.Dispose();
        }
    }
}
