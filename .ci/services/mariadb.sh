# packages: mariadb-server
# Sourced by .ci/run: starts a MariaDB of its own (loopback, port 3407, data under /tmp, apart
# from the system service), loads MelroVel.Common/Schema/schema.sql into the database melrovel
# with the user melrovel, and exports MELROVEL_DB_CONNECTION, the connection string the tests read.

mariadb_dir=/tmp/melrovel-mariadb
mariadb_port=3407
mariadb_socket="$mariadb_dir/mariadb.sock"
mariadb_schema="$(cd "$(dirname "${BASH_SOURCE[0]}")/../.." && pwd)/MelroVel.Common/Schema/schema.sql"

if ! mariadb-admin --no-defaults --socket="$mariadb_socket" --connect-timeout=2 ping >/dev/null 2>&1; then
    mkdir -p "$mariadb_dir"
    if [ ! -d "$mariadb_dir/data/mysql" ]; then
        mariadb-install-db --no-defaults --datadir="$mariadb_dir/data" --user="$(id -un)" \
            --skip-test-db >"$mariadb_dir/install.log" 2>&1
    fi
    # MySql.Data 6.9 fails to connect when SHOW COLLATION lists collations without an id
    # (MariaDB 10.10 and later): NO_NULL_COLLATION_IDS leaves them out.
    (mariadbd --no-defaults --user="$(id -un)" --datadir="$mariadb_dir/data" \
        --socket="$mariadb_socket" --pid-file="$mariadb_dir/mariadb.pid" --port="$mariadb_port" \
        --bind-address=127.0.0.1 --skip-name-resolve \
        --old-mode=UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS --log-error="$mariadb_dir/error.log" \
        </dev/null >/dev/null 2>&1 &)
    for _ in $(seq 60); do
        mariadb-admin --no-defaults --socket="$mariadb_socket" --connect-timeout=2 ping \
            >/dev/null 2>&1 && break
        sleep 1
    done
fi

mariadb --no-defaults --socket="$mariadb_socket" <<SQL
CREATE DATABASE IF NOT EXISTS melrovel;
CREATE USER IF NOT EXISTS 'melrovel'@'127.0.0.1' IDENTIFIED BY 'melrovel';
GRANT ALL PRIVILEGES ON melrovel.* TO 'melrovel'@'127.0.0.1';
SQL
mariadb --no-defaults --socket="$mariadb_socket" melrovel <"$mariadb_schema"

export MELROVEL_DB_CONNECTION="Server=127.0.0.1;Port=$mariadb_port;Database=melrovel;Uid=melrovel;Pwd=melrovel;SslMode=None"
