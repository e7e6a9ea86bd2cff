/*
 * Drives a real MainForm by setting its internal controls and calling PerformClick, against the
 * server described in SshManagerTests.
 */
using System;
using Xunit;

namespace AndroTTS.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// shows a MainForm as Program does, filled in for the host of stubs/sshd, and closes it
        /// after the test
        /// </summary>
        private static void WithMainForm(Action<MainForm> test)
        {
            MainForm form = new MainForm();
            // PerformClick raises Click only on a button that can be selected, which needs the
            // form shown; the fields are filled afterwards so they override any values loaded from
            // the registry.
            form.Show();
            form.txtHost.Text = SshManagerTests.Host;
            form.txtPort.Text = SshManagerTests.Port;
            form.txtUser.Text = SshManagerTests.User;
            form.txtPassword.Text = SshManagerTests.Password;
            try
            {
                test(form);
            }
            finally
            {
                // Closing raises FormClosed, which disposes the manager even when an assertion
                // fails.
                form.Close();
            }
        }

        [Fact]
        public void RunShowsTheCommandsOutput()
        {
            WithMainForm(form =>
            {
                form.txtCommand.Text = "echo hello";
                form.btnRun.PerformClick();
                // The output is not trimmed, so echo's trailing newline stays.
                Assert.Equal("hello\n", form.txtOutput.Text);
            });
        }

        [Fact]
        public void ConnectShowsGreenThenRedAfterThePasswordChangesToAWrongOne()
        {
            WithMainForm(form =>
            {
                form.btnConnect.PerformClick();
                Assert.Same(form.StatusOk, form.picStatus.Image);
                // The changed password makes ApplyConnectionFields close the open sessions, so the
                // second Connect logs in again and fails.
                form.txtPassword.Text = "wrong";
                form.btnConnect.PerformClick();
                Assert.Same(form.StatusFailed, form.picStatus.Image);
            });
        }

        [Fact]
        public void SavedValuesComeBackInANewMainForm()
        {
            WithMainForm(form =>
            {
                form.txtCommand.Text = "uname -a";
                form.btnSave.PerformClick();
            });
            // The constructor reloads the saved values; the host matches because WithMainForm set
            // it before Save.
            MainForm reopened = new MainForm();
            Assert.Equal("uname -a", reopened.txtCommand.Text);
            Assert.Equal(SshManagerTests.Host, reopened.txtHost.Text);
            reopened.Dispose();
        }
    }
}
