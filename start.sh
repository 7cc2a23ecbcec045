#!/usr/bin/env bash
# Serves one site (its src folder) on 127.0.0.1 through Mono's FastCGI server behind nginx,
# in the foreground, until stopped: bash start.sh 002_dropdownAjaxNet2 [port]
set -e
site=$(cd "$(dirname "$0")/$1/src" && pwd)
port=${2:-${PORT:-8080}}
fcgi=$((port + 1000))
if [ -f "$site/package.json" ]; then (cd "$site" && npm install --no-audit --no-fund --silent); fi
conf=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$conf"' EXIT
trap 'exit 0' INT TERM
cat > "$conf/nginx.conf" <<CONF
daemon off; pid $conf/nginx.pid; error_log stderr;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:$port;
    root $site;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$fcgi;
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$fcgi &
nginx -e stderr -c "$conf/nginx.conf" &
wait
