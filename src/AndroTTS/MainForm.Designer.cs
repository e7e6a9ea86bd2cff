namespace AndroTTS
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.picAndroid = new System.Windows.Forms.PictureBox();
            this.lblConnection = new System.Windows.Forms.Label();
            this.txtHost = new System.Windows.Forms.TextBox();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.lblCommand = new System.Windows.Forms.Label();
            this.txtCommand = new System.Windows.Forms.TextBox();
            this.btnRun = new System.Windows.Forms.Button();
            this.lblFiles = new System.Windows.Forms.Label();
            this.txtLocalFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtRemotePath = new System.Windows.Forms.TextBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picAndroid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // picAndroid
            // 
            this.picAndroid.Image = global::AndroTTS.Properties.Resources.android;
            this.picAndroid.Location = new System.Drawing.Point(12, 12);
            this.picAndroid.Name = "picAndroid";
            this.picAndroid.Size = new System.Drawing.Size(48, 48);
            this.picAndroid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblConnection
            // 
            this.lblConnection.AutoSize = true;
            this.lblConnection.Location = new System.Drawing.Point(70, 12);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Text = "Host, user, password, port";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(70, 30);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(150, 20);
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(226, 30);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(100, 20);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(332, 30);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(100, 20);
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(438, 30);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(50, 20);
            this.txtPort.Text = "22";
            // 
            // btnConnect
            // 
            this.btnConnect.Image = global::AndroTTS.Properties.Resources.connect;
            this.btnConnect.Location = new System.Drawing.Point(494, 28);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(90, 24);
            this.btnConnect.Text = "Connect";
            this.btnConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // picStatus
            // 
            this.picStatus.Location = new System.Drawing.Point(590, 32);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(16, 16);
            this.picStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblCommand
            // 
            this.lblCommand.AutoSize = true;
            this.lblCommand.Location = new System.Drawing.Point(70, 60);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Text = "Command";
            // 
            // txtCommand
            // 
            this.txtCommand.Location = new System.Drawing.Point(70, 78);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(418, 20);
            // 
            // btnRun
            // 
            this.btnRun.Image = global::AndroTTS.Properties.Resources.linux_icon;
            this.btnRun.Location = new System.Drawing.Point(494, 76);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(90, 24);
            this.btnRun.Text = "Run";
            this.btnRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // lblFiles
            // 
            this.lblFiles.AutoSize = true;
            this.lblFiles.Location = new System.Drawing.Point(70, 108);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Text = "Local file, remote path";
            // 
            // txtLocalFile
            // 
            this.txtLocalFile.Location = new System.Drawing.Point(70, 126);
            this.txtLocalFile.Name = "txtLocalFile";
            this.txtLocalFile.Size = new System.Drawing.Size(180, 20);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Image = global::AndroTTS.Properties.Resources.File_Open_icon;
            this.btnBrowse.Location = new System.Drawing.Point(256, 124);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(40, 24);
            this.btnBrowse.Text = "...";
            this.btnBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtRemotePath
            // 
            this.txtRemotePath.Location = new System.Drawing.Point(302, 126);
            this.txtRemotePath.Name = "txtRemotePath";
            this.txtRemotePath.Size = new System.Drawing.Size(186, 20);
            // 
            // btnUpload
            // 
            this.btnUpload.Image = global::AndroTTS.Properties.Resources.folder_iphone_icon;
            this.btnUpload.Location = new System.Drawing.Point(494, 124);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(90, 24);
            this.btnUpload.Text = "Upload";
            this.btnUpload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // txtOutput
            // 
            this.txtOutput.Location = new System.Drawing.Point(12, 160);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ReadOnly = true;
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOutput.Size = new System.Drawing.Size(594, 190);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::AndroTTS.Properties.Resources.Save_icon;
            this.btnSave.Location = new System.Drawing.Point(516, 360);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 24);
            this.btnSave.Text = "Save";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 396);
            this.Controls.Add(this.picAndroid);
            this.Controls.Add(this.lblConnection);
            this.Controls.Add(this.txtHost);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.picStatus);
            this.Controls.Add(this.lblCommand);
            this.Controls.Add(this.txtCommand);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.txtLocalFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtRemotePath);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.btnSave);
            this.Name = "MainForm";
            this.Text = "AndroTTS";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.picAndroid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picAndroid;
        private System.Windows.Forms.Label lblConnection;
        internal System.Windows.Forms.TextBox txtHost;
        internal System.Windows.Forms.TextBox txtUser;
        internal System.Windows.Forms.TextBox txtPassword;
        internal System.Windows.Forms.TextBox txtPort;
        internal System.Windows.Forms.Button btnConnect;
        internal System.Windows.Forms.PictureBox picStatus;
        private System.Windows.Forms.Label lblCommand;
        internal System.Windows.Forms.TextBox txtCommand;
        internal System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Label lblFiles;
        private System.Windows.Forms.TextBox txtLocalFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtRemotePath;
        private System.Windows.Forms.Button btnUpload;
        internal System.Windows.Forms.TextBox txtOutput;
        internal System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
