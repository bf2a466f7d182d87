#!/bin/bash
# Arranca (start) y detiene (stop) los reemplazos locales del WebServices del validador
# (validador_ws.py) y del servidor FTP (pyftpdlib de Debian) en 127.0.0.1; puertos y
# credenciales en datos.json.
DIR="$(cd "$(dirname "$0")" && pwd)"
RUN="$DIR/run"
dato() { /usr/bin/python3 -c "import json; print(json.load(open('$DIR/datos.json'))$1)"; }

detener() {
    for pid in "$RUN"/*.pid; do
        [ -f "$pid" ] && kill "$(cat "$pid")" 2>/dev/null; rm -f "$pid"
    done
}

esperar() {
    for _ in $(seq 50); do
        (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.2
    done
    echo "El servicio en el puerto $1 no arrancó" >&2; return 1
}

case "$1" in
    start)
        detener
        mkdir -p "$RUN" "$DIR/$(dato "['ftp']['carpeta']")"
        /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$(dato "['ftp']['puerto']")" -w \
            -d "$DIR/$(dato "['ftp']['carpeta']")" -u "$(dato "['ftp']['usuario']")" -P "$(dato "['ftp']['password']")" \
            > "$RUN/ftp.log" 2>&1 &
        echo $! > "$RUN/ftp.pid"
        /usr/bin/python3 "$DIR/validador_ws.py" > "$RUN/ws.log" 2>&1 &
        echo $! > "$RUN/ws.pid"
        esperar "$(dato "['ftp']['puerto']")" && esperar "$(dato "['puerto_ws']")"
        ;;
    stop)
        detener
        ;;
    *)
        echo "uso: $0 start|stop" >&2; exit 2
        ;;
esac
