#!/usr/bin/env bash
# Sourced by probar.sh and iniciar.sh: installs what is missing (Mono, Xvfb, PostgreSQL,
# xdg-utils) from Debian's packages and starts PostgreSQL on 127.0.0.1, where the user postgres
# signs in with the password postgres.
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")/.."

como_root() { if [ "$(id -u)" = 0 ]; then "$@"; else sudo "$@"; fi; }

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null \
   || ! command -v xdg-open >/dev/null || ! compgen -G "/usr/lib/postgresql/*/bin/postgres" >/dev/null; then
  como_root apt-get update -q
  como_root env DEBIAN_FRONTEND=noninteractive apt-get install -y -q --no-install-recommends \
    mono-complete xvfb xauth postgresql xdg-utils
fi

read -r version cluster _ estado _ < <(pg_lsclusters -h | head -n 1)
if [ "$estado" != online ]; then
  como_root pg_ctlcluster "$version" "$cluster" start
fi
como_root su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\""
