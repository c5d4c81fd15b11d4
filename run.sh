#!/usr/bin/env bash
# Compila la solución y corre las pruebas (test) o arranca el programa (start).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
case "${1:-test}" in
  test)
    dotnet build GestorBasesDatos.sln -nologo -v q
    xvfb-run -a dotnet test GestorBasesDatos.sln --no-build -nologo
    ;;
  *)
    echo "uso: bash run.sh test" >&2; exit 2
    ;;
esac
