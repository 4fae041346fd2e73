#!/usr/bin/env bash
# Builds AWE_WebClient, starts the stand-in SOAP services and the site on 127.0.0.1 behind nginx,
# prints the site's URL and stops all it started on Ctrl-C or TERM.
set -euo pipefail
root="$(cd "$(dirname "$0")" && pwd)"
site="$root/src/AWE_WebClient"
services="$root/stubs/services"
run="$(mktemp -d)"

dotnet build "$site/AWE_WebClient.csproj" -nologo -v quiet

pids=()
stop() {
    trap - INT TERM EXIT
    kill "${pids[@]}" 2>/dev/null || true
    wait 2>/dev/null || true
    rm -rf "$run"
}
trap stop INT TERM EXIT

server() { # listen port, fastcgi port, folder
    cat <<CONF
    server {
        listen 127.0.0.1:$1;
        root $3;
        index Default.aspx;
        location / {
            fastcgi_pass 127.0.0.1:$2;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
CONF
}
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
$(server 8081 9081 "$services")
$(server 8080 9080 "$site")
}
CONF

fastcgi-mono-server4 --applications=/:"$services" --socket=tcp:127.0.0.1:9081 > "$run/services.log" 2>&1 &
pids+=($!)
fastcgi-mono-server4 --applications=/:"$site" --socket=tcp:127.0.0.1:9080 > "$run/site.log" 2>&1 &
pids+=($!)
nginx -e "$run/nginx.log" -c "$run/nginx.conf" &
pids+=($!)

echo "AWE_WebClient: http://127.0.0.1:8080/"
wait -n "${pids[@]}"
