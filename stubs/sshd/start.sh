#!/bin/bash
# Stand-in for the Linux host: starts Debian's real OpenSSH server (package openssh-server) on
# SSH_HOST:SSH_PORT, with a host key made on the spot and a test account SSH_USER with password
# SSH_PASSWORD; the defaults are below and the tests read the same settings. Safe to run twice.
# Run as root.
set -e
SSH_HOST=${SSH_HOST:-127.0.0.1} SSH_PORT=${SSH_PORT:-2222}
SSH_USER=${SSH_USER:-androtts} SSH_PASSWORD=${SSH_PASSWORD:-androtts}
dir=/tmp/androtts-sshd
mkdir -p "$dir" /run/sshd
[ -f "$dir/host_key" ] || ssh-keygen -q -t ed25519 -N "" -f "$dir/host_key"
id "$SSH_USER" >/dev/null 2>&1 || useradd -m -s /bin/bash "$SSH_USER"
echo "$SSH_USER:$SSH_PASSWORD" | chpasswd
if ! { [ -f "$dir/sshd.pid" ] && kill -0 "$(cat "$dir/sshd.pid")" 2>/dev/null; }; then
  /usr/sbin/sshd -f /dev/null -o ListenAddress="$SSH_HOST:$SSH_PORT" -o HostKey="$dir/host_key" \
    -o PidFile="$dir/sshd.pid" -o UsePAM=no -o PasswordAuthentication=yes -o "Subsystem=sftp internal-sftp"
fi
echo "SSH host $SSH_HOST, port $SSH_PORT, user $SSH_USER, password $SSH_PASSWORD"
