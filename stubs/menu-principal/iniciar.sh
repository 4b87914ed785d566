#!/usr/bin/env bash
# Stand-in del menú principal: inicia MariaDB y el stand-in de SQL Server, compila Servicios y lo
# abre con la sesión de demostración, como lo haría el menú principal del ERP.
set -euo pipefail
raiz=$(cd "$(dirname "$0")/../.." && pwd)
"$raiz/stubs/sqlserver/iniciar.sh"
dotnet build "$raiz/Servicios/Servicios.csproj" -v q -nologo
dotnet build "$raiz/stubs/menu-principal/menu-principal.csproj" -c Release -v q -nologo
# Servicios toma su carpeta temporal (descargas de actualizaciones) de la variable tmp.
export tmp=${tmp:-/tmp}
exec dotnet "$raiz/stubs/menu-principal/bin/Release/net10.0/menu-principal.dll" "$raiz/Servicios/bin/Debug/net48/Servicios.exe" "$@"
