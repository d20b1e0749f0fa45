#!/usr/bin/env bash
# The start command: prepares the machine, builds Fichar, starts the local server stand-in on
# 127.0.0.1:8765 (public address and update publication from stubs/publicacion) and starts the
# program against PostgreSQL on the current display, or on Xvfb when DISPLAY is not set.
set -euo pipefail
source "$(dirname "${BASH_SOURCE[0]}")/preparar.sh"

dotnet build Fichar.csproj -c Release
python3 stubs/servidor_local.py --puerto 8765 --carpeta stubs/publicacion &
servidor=$!
# An update started from the program still downloads from the server after the window closes.
trap 'while pgrep -f Fichar.Updater.exe >/dev/null; do sleep 1; done; kill $servidor' EXIT

export ProveedorBaseDatos=PostgreSQL
export ConnectionStrings__Fichar="Host=127.0.0.1;Database=fichar;Username=postgres;Password=postgres"
export UrlIpPublica=http://127.0.0.1:8765/ip
export Actualizaciones__UrlBase=http://127.0.0.1:8765/

cd bin/Release/net48
if [ -n "${DISPLAY:-}" ]; then
  mono Fichar.exe
else
  xvfb-run -a -s "-screen 0 1280x1024x24" mono Fichar.exe
fi
