#!/usr/bin/env bash
# Compila la solución y corre las pruebas (test) o arranca el programa (start).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
case "${1:-test}" in
  test)
    dotnet build GestorBasesDatos.sln -nologo -v q
    # Mono puede caerse en código nativo de Windows Forms; sólo en ese caso se repite la corrida una vez.
    salida=$(mktemp)
    if ! xvfb-run -a dotnet test GestorBasesDatos.sln --no-build -nologo 2>&1 | tee "$salida"; then
      grep -q "Test host process crashed" "$salida" || exit 1
      echo "La corrida se cayó en Mono; se repite una vez."
      pkill -f "BackendApi.dll --urls http://127.0.0.1:5079" || true
      pkill -f "SqlServerTds.dll 14331" || true
      sleep 1
      xvfb-run -a dotnet test GestorBasesDatos.sln --no-build -nologo
    fi
    ;;
  start)
    dotnet build GestorBasesDatos.sln -nologo -v q
    datos="${GESTOR_DATOS:-$HOME/.gestor-bases-datos}"
    dotnet stubs/BackendApi/bin/Debug/net10.0/BackendApi.dll --urls http://127.0.0.1:5080 --CarpetaDatos="$datos/backend" &
    backend=$!
    dotnet stubs/SqlServerTds/bin/Debug/net10.0/SqlServerTds.dll 14330 --CarpetaDatos="$datos/sqlserver" &
    sqlserver=$!
    trap 'kill $backend $sqlserver 2>/dev/null' EXIT
    export PATH="$PWD/stubs/calc:$PATH"
    cd 005_AppGestorBasesDatos/bin/Debug/net48
    if [ -n "${DISPLAY:-}" ]; then mono App_GestorBasesDatos.exe; else xvfb-run -a mono App_GestorBasesDatos.exe; fi
    ;;
  *)
    echo "uso: bash run.sh test|start" >&2; exit 2
    ;;
esac
