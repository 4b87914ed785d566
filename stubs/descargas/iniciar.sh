#!/usr/bin/env bash
# Stand-in de los servidores de descarga de instaladores (descargas.example y respaldo.example):
# apunta esos nombres a este equipo en /etc/hosts y sirve por HTTP, en 127.0.0.1:80, la carpeta de
# instaladores. Cada versión dada publica como "Instalador Servicios.msi" el instalador de reemplazo
# (Instalador.cs, compilado con mcs), que solo anota que se abrió. Lo que ya corre se reutiliza.
# Uso: stubs/descargas/iniciar.sh [versión ...]
set -euo pipefail
dir=${SERVICIOS_DESCARGAS:-/var/tmp/servicios-descargas}
mkdir -p "$dir"
grep -q "descargas.example" /etc/hosts || echo "127.0.0.1 descargas.example respaldo.example" >> /etc/hosts
for version in "$@"; do
    mkdir -p "$dir/Instaladores/Servicios/$version"
    mcs -nologo -out:"$dir/Instaladores/Servicios/$version/Instalador Servicios.msi" "$(dirname "$0")/Instalador.cs"
done
if ! (exec 3<>/dev/tcp/127.0.0.1/80) 2>/dev/null; then
    nohup python3 -m http.server 80 --bind 127.0.0.1 --directory "$dir" >"$dir.log" 2>&1 &
    for _ in $(seq 1 20); do
        (exec 3<>/dev/tcp/127.0.0.1/80) 2>/dev/null && break
        sleep 0.5
    done
fi
echo "Descargas (stand-in) en http://descargas.example/ desde $dir"
