#!/bin/bash
# Installs what the library needs, builds src/ and the tests, and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"

packages=(mono-devel mariadb-server mono-fastcgi-server4 nginx-light memcached)
if ! dpkg -s "${packages[@]}" >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${packages[@]}" >/dev/null
fi

dotnet build tests/Ixdarix.WebBase.Tests -nologo -v q

# Services for the tests, stopped when this script ends.
pids=()
run=$(mktemp -d)
trap 'kill "${pids[@]}" 2>/dev/null; wait; rm -rf "$run"' EXIT
wait_port() {
    for _ in $(seq 600); do
        (echo >"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.2
    done
    echo "nothing listens on 127.0.0.1:$1" >&2
    return 1
}
# The example site, as the README starts it, with memcached and the SQL Server stand-in; the
# tests apply src/Data/Schema.sql to the stand-in.
bash example/start.sh &
pids+=($!)
for port in 14330 11211 8080; do
    wait_port $port
done

# MariaDB on 127.0.0.1:13306, with root's password of the tests' BasicConnectionString, and the
# main database from src/Data/Tenant.sql.
mariadb-install-db --user=root --datadir="$run/mariadb" --auth-root-authentication-method=normal >/dev/null
mariadbd --user=root --datadir="$run/mariadb" --port=13306 --bind-address=127.0.0.1 --skip-name-resolve --socket="$run/mariadb.sock" 2>"$run/mariadb.log" &
pids+=($!)
wait_port 13306
mariadb --socket="$run/mariadb.sock" -uroot <<'SQL'
CREATE USER IF NOT EXISTS 'root'@'127.0.0.1';
ALTER USER 'root'@'127.0.0.1' IDENTIFIED BY '<password>';
GRANT ALL ON *.* TO 'root'@'127.0.0.1' WITH GRANT OPTION;
SQL
mariadb --socket="$run/mariadb.sock" -uroot <src/Data/Tenant.sql

runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
log="$run/xunit.log"
status=0
# Two processes: System.Web, once loaded, hides the test assembly's configuration from the data
# layers, so the tests that load it run apart.
for filter in "-notrait Process=SystemWeb" "-trait Process=SystemWeb"; do
    mono "$runner" tests/Ixdarix.WebBase.Tests/bin/Debug/net48/Ixdarix.WebBase.Tests.dll -noshadow $filter | tee -a "$log" || status=1
done
# The runners' summaries, as "N passed, N failed".
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" |
    awk '{ t += $1; e += $2; f += $3; s += $4 } END { print t - e - f - s " passed, " e + f " failed, " s " skipped" }'
exit $status
