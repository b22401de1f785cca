# packages: openssh-server
# Sourced by .ci/run: starts an sshd of its own for SFTP (loopback, port 2222, config and host key
# under /tmp, apart from the system service), with the user melrovelsftp and its password, and
# exports MELROVEL_SFTP_HOST, MELROVEL_SFTP_PORT, MELROVEL_SFTP_USER and MELROVEL_SFTP_PASSWORD,
# which the SFTP tests read. Needs root (it creates the user and runs sshd).

sftp_dir=/tmp/melrovel-sftp
sftp_port=2222
sftp_user=melrovelsftp
sftp_password=melrovel-sftp

if ! id -u "$sftp_user" >/dev/null 2>&1; then
    useradd --create-home --shell /bin/sh "$sftp_user"
fi
echo "$sftp_user:$sftp_password" | chpasswd

if ! (exec 3<>"/dev/tcp/127.0.0.1/$sftp_port") 2>/dev/null; then
    mkdir -p "$sftp_dir" /run/sshd
    [ -f "$sftp_dir/host_ed25519" ] || ssh-keygen -q -t ed25519 -N '' -f "$sftp_dir/host_ed25519"
    cat >"$sftp_dir/sshd_config" <<CONFIG
ListenAddress 127.0.0.1
Port $sftp_port
HostKey $sftp_dir/host_ed25519
PidFile $sftp_dir/sshd.pid
AllowUsers $sftp_user
PasswordAuthentication yes
PubkeyAuthentication no
UsePAM no
Subsystem sftp internal-sftp
ForceCommand internal-sftp
CONFIG
    /usr/sbin/sshd -f "$sftp_dir/sshd_config" -E "$sftp_dir/sshd.log" </dev/null >/dev/null 2>&1
    for _ in $(seq 50); do
        (exec 3<>"/dev/tcp/127.0.0.1/$sftp_port") 2>/dev/null && break
        sleep 0.1
    done
fi

export MELROVEL_SFTP_HOST=127.0.0.1
export MELROVEL_SFTP_PORT=$sftp_port
export MELROVEL_SFTP_USER=$sftp_user
export MELROVEL_SFTP_PASSWORD=$sftp_password
