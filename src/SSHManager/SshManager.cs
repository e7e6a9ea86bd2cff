using System;
using System.Windows.Forms;
using Tamir.SharpSsh;

namespace SSHManager
{
    /// <summary>
    /// SSH manager class
    /// </summary>
    class SshManager : IDisposable
    {
        /// <summary>
        /// credentials for SSH connections
        /// </summary>
        public string m_User = "";
        /// <summary>
        /// These are read only when a session object is created, so changes take effect after
        /// CloseConnections.
        /// </summary>
        public string m_Password = "";
        public string m_Host = "";
        /// <summary>
        /// Kept as text and converted on each connect, so it must hold a whole number.
        /// </summary>
        public string m_Port = "22";
        /// <summary>
        /// SharpSSH.SharpSsh.Sftp object used for all streaming commands
        /// </summary>
        private Tamir.SharpSsh.Sftp m_sshCp;
        /// <summary>
        /// SharpSSH.SharpSsh.SshExec object used for all other SSH commands 
        /// </summary>
        private Tamir.SharpSsh.SshExec exec;

        /// <summary>
        /// open connections to send a file via sftp
        /// </summary>
        /// <param name="WriteFile">source file (local)</param>
        /// <param name="LinuxFile">destination file (linux)</param>
        /// <returns>true if success</returns>
        public bool PutFileToLinux(string WriteFile, string LinuxFile)
        {
            /* upload file to linux */
            if (Connect())
            {
                // Mkdir failures are swallowed, such as when the folder already exists. A path
                // without '/' makes Substring throw, which is also swallowed, so Put still runs.
                // For "/home/u/a.wav" the folder created is "/home/u".
                try
                {
                    /* make sure target directory exists */
                    m_sshCp.Mkdir(LinuxFile.Substring(0, LinuxFile.LastIndexOf('/')));
                }            
                catch { }

                // Upload file.
                m_sshCp.Put(WriteFile, LinuxFile);
                Disconnect();
                return true;
            }
            else
                return false;
        }



        /// <summary>
        /// disconnect
        /// </summary>
        public void Dispose()
        {
            if (m_sshCp != null)
                m_sshCp.Close();
            if (exec != null)
                exec.Close();
        }

        ~SshManager()
        {
            if (m_sshCp != null)
                m_sshCp.Close();
            if (exec != null)
                exec.Close();
        }

        /// <summary>
        /// close SSH connections, if they are open
        /// </summary>
        public void CloseConnections()
        {
            if (m_sshCp != null)
            {
                m_sshCp.Close();
                // Nulling the fields lets the next Connect or ExecCommand open fresh sessions;
                // Dispose closes them without this.
                m_sshCp = null;
            }
            if (exec != null)
            {
                exec.Close();
                exec = null;
            }
        }

        /// <summary>
        /// opens an sftp connection to enable up-in-downloads
        /// </summary>
        /// <returns>true if success</returns>
        public bool Connect()
        {
            try
            {
                bool FirstConnect = false;
                // Only the first call creates and connects the session and sets its events; later
                // calls reuse it and return true without reconnecting.
                if (m_sshCp == null)
                {
                    FirstConnect = true;
                    m_sshCp = new Sftp(m_Host, m_User);
                    m_sshCp.Password = m_Password;

                    /* set status events */
                    m_sshCp.OnTransferStart += new FileTransferEvent(sshCp_OnTransferStart);
                    m_sshCp.OnTransferProgress += new FileTransferEvent(sshCp_OnTransferProgress);
                    m_sshCp.OnTransferEnd += new FileTransferEvent(sshCp_OnTransferEnd);
                }
                
                /* connect to SSH server if first time */
                if (FirstConnect)
                    m_sshCp.Connect(Convert.ToInt32(m_Port));
                
                return true;
            }
            catch
            {
                // Any failure returns false, including a port string that Convert.ToInt32 cannot
                // parse. Closing and clearing the session makes the next call build and connect a
                // new one.
                if (m_sshCp != null)
                    m_sshCp.Close();
                m_sshCp = null;
                return false;
            }
        }

        /// <summary>
        /// shell command to execute
        /// </summary>
        /// <param name="TheCommand"></param>
        /// <returns></returns>
        public string ExecCommand(string TheCommand)
        {
            string sResult;
            sResult = "";
            try
            {
                // A dropped shell session is replaced rather than reused.
                if (exec == null || exec.Connected == false)
                {
                    exec = new SshExec(m_Host, m_User);
                    exec.Password = m_Password;
                }
                if (exec.Connected == false)
                {
                    System.Diagnostics.Trace.WriteLine("Connecting...");
                    exec.Connect(Convert.ToInt32(m_Port));
                    System.Diagnostics.Trace.WriteLine("OK");
                }
                sResult = exec.RunCommand(TheCommand);
                System.Diagnostics.Trace.WriteLine("exec " + TheCommand + ">" + sResult);
            }
            catch (Exception ex)
            {
                // Closing and clearing the session makes the next call build and connect a new one.
                if (exec != null)
                    exec.Close();
                exec = null;
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
            // The result is empty on failure as well as when the command prints nothing.
            return sResult;
        }

        /// <summary>
        /// closes an sftp or shell connection
        /// </summary>
        public void Disconnect()
        {

        }

        /// <summary>
        /// Events of sftp commands
        /// </summary>
        private static void sshCp_OnTransferStart(string src, string dst, int transferredBytes, int totalBytes, string message)
        {
        }
        private static void sshCp_OnTransferProgress(string src, string dst, int transferredBytes, int totalBytes, string message)
        {
        }
        private static void sshCp_OnTransferEnd(string src, string dst, int transferredBytes, int totalBytes, string message)
        {
        }
    }
}
