/*
 * Exercises SshManager directly against a live server whose address and credentials come from
 * environment variables or the defaults below. Parallelization is turned off for the assembly, so
 * the tests run one at a time.
 */
using System;
using System.IO;
using SSHManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AndroTTS.Tests
{
    /// <summary>
    /// Runs against the host of stubs/sshd/start.sh, with the same settings and defaults.
    /// </summary>
    public class SshManagerTests
    {
        /// <summary>
        /// Internal so that MainFormTests fills its form with the same settings.
        /// </summary>
        internal static readonly string Host = Environment.GetEnvironmentVariable("SSH_HOST") ?? "127.0.0.1";
        internal static readonly string Port = Environment.GetEnvironmentVariable("SSH_PORT") ?? "2222";
        internal static readonly string User = Environment.GetEnvironmentVariable("SSH_USER") ?? "androtts";
        internal static readonly string Password = Environment.GetEnvironmentVariable("SSH_PASSWORD") ?? "androtts";

        private static SshManager NewManager()
        {
            return new SshManager { m_Host = Host, m_Port = Port, m_User = User, m_Password = Password };
        }

        [Fact]
        public void ExecCommandReturnsOutputAndRecoversAfterAWrongPassword()
        {
            using (SshManager ssh = NewManager())
            {
                ssh.m_Password = "wrong";
                // A failed login returns an empty string rather than throwing, and after the
                // password is restored the same manager succeeds, so the failure leaves no broken
                // session behind.
                Assert.Equal("", ssh.ExecCommand("echo hello"));
                ssh.m_Password = Password;
                Assert.Equal("hello\n", ssh.ExecCommand("echo hello"));
            }
        }

        [Fact]
        public void PutFileToLinuxMakesTheFolderAndConnectFailsOnAPortThatIsNoNumber()
        {
            string local = Path.GetTempFileName();
            File.WriteAllText(local, "uploaded");
            // A fresh GUID folder (format "N": 32 hex digits, no hyphens) guarantees the folder
            // does not exist yet, so the upload must create it.
            string remote = "/tmp/androtts-" + Guid.NewGuid().ToString("N") + "/file.txt";
            using (SshManager ssh = NewManager())
            {
                ssh.m_Port = "no number";
                // Called twice to show that a non-numeric port gives false each time rather than
                // throwing.
                Assert.False(ssh.Connect());
                Assert.False(ssh.Connect());
                ssh.m_Port = Port;
                Assert.True(ssh.PutFileToLinux(local, remote));
                Assert.Equal("uploaded", ssh.ExecCommand("cat " + remote));
            }
        }

        [Fact]
        public void ChangedSettingsTakeEffectAfterCloseConnections()
        {
            using (SshManager ssh = NewManager())
            {
                Assert.True(ssh.Connect());
                Assert.Equal(User + "\n", ssh.ExecCommand("whoami"));
                ssh.m_Password = "wrong";
                // With a session already open, the changed password has no effect: Connect and
                // whoami still succeed until CloseConnections forces a new login, which then
                // fails.
                Assert.True(ssh.Connect());
                Assert.Equal(User + "\n", ssh.ExecCommand("whoami"));
                ssh.CloseConnections();
                Assert.False(ssh.Connect());
                Assert.Equal("", ssh.ExecCommand("whoami"));
            }
        }
    }
}
