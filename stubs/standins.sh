# Stand-ins for what these machines can't have, sourced by stubs/test.sh and stubs/start.sh:
# MariaDB (127.0.0.1:3307, db/schema.sql and stubs/php/schema.sql loaded), the PHP API stand-in
# (stubs/php on 127.0.0.1:8081) and Debian's pyftpdlib as the FTP server (127.0.0.1:2121).
# The ports and the draravik/draravik accounts are the ones src/App.config names.
STUBS=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
ROOT=$(dirname "$STUBS")
STANDIN_DIR=$(mktemp -d /tmp/draravik.XXXXXX)
STANDIN_PIDS=""

wait_port() {
    for i in $(seq 100); do
        (echo > /dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0
        sleep 0.2
    done
    echo "port $1 did not open" >&2
    return 1
}

# standins_start FTP_ROOT [SQL_FILE...]: starts the three servers; the SQL files are loaded after the schemas
standins_start() {
    local ftp_root=$1
    shift
    trap standins_stop EXIT
    mariadb-install-db --no-defaults --datadir="$STANDIN_DIR/db" --user=root > "$STANDIN_DIR/db-install.log" 2>&1
    mariadbd --no-defaults --datadir="$STANDIN_DIR/db" --socket="$STANDIN_DIR/db.sock" --pid-file="$STANDIN_DIR/db.pid" \
        --port=3307 --bind-address=127.0.0.1 --skip-name-resolve --user=root > "$STANDIN_DIR/db.log" 2>&1 &
    STANDIN_PIDS="$STANDIN_PIDS $!"
    wait_port 3307
    mariadb --no-defaults -S "$STANDIN_DIR/db.sock" -u root <<'SQL'
CREATE DATABASE draravik CHARACTER SET utf8mb4;
CREATE USER 'draravik'@'%' IDENTIFIED BY 'draravik';
GRANT ALL ON draravik.* TO 'draravik'@'%';
SQL
    cat "$ROOT/db/schema.sql" "$STUBS/php/schema.sql" "$@" | mariadb --no-defaults -S "$STANDIN_DIR/db.sock" -u root --default-character-set=utf8mb4 draravik

    DRARAVIK_PDO_DSN="mysql:host=127.0.0.1;port=3307;dbname=draravik;charset=utf8mb4" \
        php -S 127.0.0.1:8081 -t "$STUBS/php" > "$STANDIN_DIR/php.log" 2>&1 &
    STANDIN_PIDS="$STANDIN_PIDS $!"
    /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -d "$ftp_root" -u draravik -P draravik > "$STANDIN_DIR/ftp.log" 2>&1 &
    STANDIN_PIDS="$STANDIN_PIDS $!"
    wait_port 8081
    wait_port 2121
}

standins_stop() {
    kill $STANDIN_PIDS 2>/dev/null || true
    wait $STANDIN_PIDS 2>/dev/null || true
    rm -rf "$STANDIN_DIR"
}
