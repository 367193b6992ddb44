#!/usr/bin/env bash
# Installa ciò che manca, compila, avvia MariaDB e il sito (nginx + fastcgi-mono-server4) su
# http://127.0.0.1:8080/. "bash start.sh stop" ferma ciò che ha avviato.
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
RUN=/tmp/medpred-run
PORT=${PORT:-8080}

stop() {
    for p in nginx fastcgi mariadb; do
        if [ -f "$RUN/$p.pid" ]; then kill "$(cat "$RUN/$p.pid")" 2>/dev/null || true; rm -f "$RUN/$p.pid"; fi
    done
}
if [ "${1:-}" = stop ]; then stop; exit 0; fi
stop

# pacchetti di sistema, jQuery (npm) e build
if ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null || ! command -v mariadbd >/dev/null; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-devel mono-fastcgi-server4 nginx-light mariadb-server
fi
npm install --no-audit --no-fund --silent
dotnet build src/MedPred.csproj -v q -nologo
mkdir -p "$RUN/tmp" /tmp/medpred-mail

# database: avvia MariaDB se non risponde, crea utente e schema
if ! mysqladmin ping >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    mariadbd --user=mysql --bind-address=127.0.0.1 >"$RUN/mariadb.log" 2>&1 &
    echo $! > "$RUN/mariadb.pid"
    for i in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "CREATE DATABASE IF NOT EXISTS medpred CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'medpred'@'localhost' IDENTIFIED BY 'medpred';
  CREATE USER IF NOT EXISTS 'medpred'@'127.0.0.1' IDENTIFIED BY 'medpred';
  GRANT ALL ON medpred.* TO 'medpred'@'localhost'; GRANT ALL ON medpred.* TO 'medpred'@'127.0.0.1';"
mysql medpred < src/App_Data/MedPred.sql

# sito: mono compila il markup, nginx gli passa le richieste (file statici esclusi)
fastcgi-mono-server4 /applications=/:"$ROOT/src" /socket=tcp:127.0.0.1:9000 >"$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { }
http {
    include /etc/nginx/mime.types;
    access_log $RUN/nginx-access.log;
    client_max_body_size 20m;
    client_body_temp_path $RUN/tmp;
    fastcgi_temp_path $RUN/tmp;
    server {
        listen 127.0.0.1:$PORT;
        root $ROOT/src;
        location ~ ^/(Scripts|Content)/ { }
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
nginx -c "$RUN/nginx.conf"
for i in $(seq 120); do
    if curl -sf -o /dev/null "http://127.0.0.1:$PORT/UserAdmin"; then echo "MedPred: http://127.0.0.1:$PORT/"; exit 0; fi
    sleep 1
done
echo "il sito non risponde: vedi $RUN/fastcgi.log" >&2
exit 1
