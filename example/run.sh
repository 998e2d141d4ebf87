#!/usr/bin/env bash
# Starts the example: builds the control, puts GridGrouping.dll into example/bin, and serves
# example/ with fastcgi-mono-server4 (on 127.0.0.1, port PORT + 1) behind nginx at
# http://127.0.0.1:${PORT:-8090}/.
# Stops both when it ends (Ctrl+C, or a TERM from whoever started it).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8090}

missing=""
for package in mono-complete nginx-light mono-fastcgi-server4; do
	dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
	apt-get update
	apt-get install -y $missing
fi

dotnet build "$here/../src/GridGrouping.csproj" -c Release -o "$here/../src/bin/example"
mkdir -p "$here/bin"
cp "$here/../src/bin/example/GridGrouping.dll" "$here/bin/"

run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx.log;
events { worker_connections 64; }
http {
	access_log off;
	client_body_temp_path $run/body;
	fastcgi_temp_path $run/fastcgi;
	proxy_temp_path $run/proxy;
	uwsgi_temp_path $run/uwsgi;
	scgi_temp_path $run/scgi;
	server {
		listen 127.0.0.1:$port;
		root $here;
		index Default.aspx;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_index Default.aspx;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_param PATH_INFO "";
			fastcgi_pass 127.0.0.1:$((port + 1));
		}
	}
}
CONF

pids=""
stop() {
	[ -n "$pids" ] && kill $pids 2>/dev/null || true
	wait 2>/dev/null || true
	rm -rf "$run"
}
trap stop EXIT
trap 'exit 0' INT TERM

fastcgi-mono-server4 --applications=/:"$here" --socket=tcp:127.0.0.1:$((port + 1)) &
pids="$pids $!"
nginx -e "$run/nginx.log" -c "$run/nginx.conf" &
pids="$pids $!"
echo "Serving the example at http://127.0.0.1:$port/ (Ctrl+C stops it)"
wait
