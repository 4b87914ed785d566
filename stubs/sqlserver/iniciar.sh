#!/usr/bin/env bash
# Stand-in de SQL Server: inicia MariaDB (lower_case_table_names=1, solo loopback, datos en una
# carpeta propia), carga el esquema de Servicios/sql y arranca el servidor TDS en 127.0.0.1:1433.
# Lo que ya corre se reutiliza. Con --recargar vuelve a cargar el esquema y los datos de demostración.
set -euo pipefail
raiz=$(cd "$(dirname "$0")/../.." && pwd)
datos=${SERVICIOS_DATOS:-/var/tmp/servicios-mariadb}
sock=$datos/mysqld.sock
mkdir -p "$datos"

if ! mariadb-admin --socket="$sock" ping >/dev/null 2>&1; then
    if [ ! -d "$datos/db/mysql" ]; then
        mariadb-install-db --datadir="$datos/db" --user=root --auth-root-authentication-method=normal >"$datos/install.log" 2>&1
    fi
    nohup mariadbd --no-defaults --datadir="$datos/db" --socket="$sock" --port=3307 --bind-address=127.0.0.1 \
        --lower-case-table-names=1 --user=root --pid-file="$datos/mysqld.pid" --log-error="$datos/error.log" >/dev/null 2>&1 &
    for _ in $(seq 1 60); do
        mariadb-admin --socket="$sock" ping >/dev/null 2>&1 && break
        sleep 1
    done
fi

if [ "${1:-}" = "--recargar" ] || ! mariadb --socket="$sock" -e "USE Peldarex_11111111" >/dev/null 2>&1; then
    for f in "$raiz"/Servicios/sql/*.sql; do
        mariadb --socket="$sock" < "$f"
    done
fi

if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    dotnet build "$raiz/stubs/sqlserver/sqlserver.csproj" -c Release -v q -nologo >"$datos/sqlserver-build.log"
    MARIADB_SOCKET="$sock" nohup dotnet "$raiz/stubs/sqlserver/bin/Release/net10.0/sqlserver.dll" >"$datos/sqlserver.log" 2>&1 &
    for _ in $(seq 1 30); do
        (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break
        sleep 1
    done
fi
echo "MariaDB en $sock y SQL Server (stand-in) en 127.0.0.1:1433"
