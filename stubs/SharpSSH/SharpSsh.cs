// Stand-in for the Tamir.SharpSsh library, which no registry here serves: only the members that
// SshManager calls, handing the real work on to the SSH.NET package (Renci.SshNet).
using System.IO;
using Renci.SshNet;

namespace Tamir.SharpSsh
{
    public delegate void FileTransferEvent(string src, string dst, int transferredBytes, int totalBytes, string message);

    /// <summary>
    /// host, user and password of one SSH.NET client, which Connect creates and Close disposes
    /// </summary>
    public abstract class SshBase<TClient> where TClient : BaseClient
    {
        protected readonly string host, user;
        protected TClient client;

        public string Password { get; set; }

        protected SshBase(string host, string user)
        {
            this.host = host;
            this.user = user;
        }

        protected abstract TClient CreateClient(int port);

        public void Connect(int port)
        {
            client = CreateClient(port);
            client.Connect();
        }

        /// <summary>
        /// safe to call again, and before Connect
        /// </summary>
        public void Close()
        {
            if (client != null)
                client.Dispose();
            client = null;
        }
    }

    public class Sftp : SshBase<SftpClient>
    {
        public event FileTransferEvent OnTransferStart;
        public event FileTransferEvent OnTransferProgress;
        public event FileTransferEvent OnTransferEnd;

        public Sftp(string host, string user) : base(host, user) { }

        protected override SftpClient CreateClient(int port)
        {
            return new SftpClient(host, port, user, Password);
        }

        public void Mkdir(string directory)
        {
            client.CreateDirectory(directory);
        }

        public void Put(string fromFile, string toFile)
        {
            int total = (int)new FileInfo(fromFile).Length;
            OnTransferStart?.Invoke(fromFile, toFile, 0, total, "Transfer started");
            using (FileStream stream = File.OpenRead(fromFile))
                client.UploadFile(stream, toFile, sent => OnTransferProgress?.Invoke(fromFile, toFile, (int)sent, total, "Transferring"));
            OnTransferEnd?.Invoke(fromFile, toFile, total, total, "Transfer finished");
        }
    }

    public class SshExec : SshBase<SshClient>
    {
        public SshExec(string host, string user) : base(host, user) { }

        public bool Connected
        {
            get { return client != null && client.IsConnected; }
        }

        protected override SshClient CreateClient(int port)
        {
            return new SshClient(host, port, user, Password);
        }

        /// <summary>
        /// runs the command and returns what it wrote to its standard output
        /// </summary>
        public string RunCommand(string command)
        {
            return client.RunCommand(command).Result;
        }
    }
}
