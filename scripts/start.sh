#!/usr/bin/env bash
# Inicia la API: MariaDB privada (scripts/db.sh), fastcgi-mono-server4 con el sitio SyraRia.Api
# y nginx delante, todo en 127.0.0.1. Detener con scripts/stop.sh.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
RUN=${RUN:-$ROOT/.run}
SITE=$ROOT/SyraRia.Api
HTTP_PORT=${HTTP_PORT:-18080}
FCGI_PORT=${FCGI_PORT:-19000}
mkdir -p "$RUN/tmp" "$RUN/nginx/tmp"

source "$ROOT/scripts/db.sh"
db_start

[ -f "$SITE/bin/SyraRia.Api.dll" ] || dotnet build "$ROOT/SyraRia.slnx" -v q -nologo

# El servidor trabaja en $RUN: CrearTicket guarda los adjuntos en "F:\…\ArchivosSubidos\" (y crea la
# carpeta), que con MONO_IOMAP es la ruta relativa "F:/…/ArchivosSubidos/" bajo la carpeta de trabajo.
(cd "$RUN" && MONO_IOMAP=all TMPDIR="$RUN/tmp" exec nohup fastcgi-mono-server4 /applications=/:"$SITE" \
    /socket=tcp:127.0.0.1:"$FCGI_PORT") >"$RUN/fastcgi.log" 2>&1 &
echo $! >"$RUN/fastcgi.pid"

sed -e "s|@SITE@|$SITE|" -e "s|@HTTP_PORT@|$HTTP_PORT|" -e "s|@FCGI_PORT@|$FCGI_PORT|" \
    "$ROOT/scripts/nginx.conf" >"$RUN/nginx/nginx.conf"
nginx -p "$RUN/nginx" -c "$RUN/nginx/nginx.conf" -e "$RUN/nginx/error.log"

# La primera petición compila Global.asax e inicia la aplicación
for _ in $(seq 1 120); do
    code=$(curl -s -o /dev/null -w '%{http_code}' -X OPTIONS "http://127.0.0.1:$HTTP_PORT/" || true)
    [ "$code" = 200 ] && break
    sleep 1
done
echo "SyraRia API: http://127.0.0.1:$HTTP_PORT/"
