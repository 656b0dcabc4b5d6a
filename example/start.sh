#!/bin/bash
# Starts the example site on http://127.0.0.1:8080/ under Mono (fastcgi-mono-server4 behind
# nginx), with memcached on 127.0.0.1:11211 and the SQL Server stand-in on 127.0.0.1:14330.
# It builds the library into example/bin first, and stops everything it started on Ctrl-C.
set -euo pipefail
cd "$(dirname "$0")/.."

packages=(mono-devel mono-fastcgi-server4 nginx-light memcached)
if ! dpkg -s "${packages[@]}" >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${packages[@]}" >/dev/null
fi
dotnet build src/Ixdarix.WebBase.csproj -nologo -v q -o example/bin
dotnet build stubs/SqlServer -nologo -v q

run=$(mktemp -d)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
wait_port() {
    for _ in $(seq 300); do
        (echo >"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.2
    done
    echo "nothing listens on 127.0.0.1:$1" >&2
    return 1
}

dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll 14330 &
pids+=($!)
memcached -u root -l 127.0.0.1 -p 11211 &
pids+=($!)
fastcgi-mono-server4 /applications=/:"$PWD/example/" /socket=tcp:127.0.0.1:9000 &
pids+=($!)
cat >"$run/nginx.conf" <<CONF
user root;
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    server {
        listen 127.0.0.1:8080;
        root $PWD/example;
        location / {
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nginx -c "$run/nginx.conf" -p "$run" -g 'daemon off;' &
pids+=($!)
for port in 14330 11211 9000 8080; do
    wait_port $port
done
echo "The example site is at http://127.0.0.1:8080/default.aspx"
wait
