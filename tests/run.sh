#!/usr/bin/env bash
# Installs what a fresh Debian machine lacks (run as root), builds, and runs the tests under Mono
# and Xvfb, with a fresh home folder for the program's settings.
set -e
cd "$(dirname "$0")/.."
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y curl mono-devel libmono-system-windows-forms4.0-cil \
    libmono-system-data4.0-cil libmono-i18n4.0-all libgdiplus xvfb xauth postgresql
command -v dotnet >/dev/null || {
    curl -sSL https://dot.net/v1/dotnet-install.sh | bash -s -- --channel 8.0 --install-dir /usr/share/dotnet
    ln -sf /usr/share/dotnet/dotnet /usr/bin/dotnet
}
# The stand-in of the accounting systems' SQL Server (stubs/Baza/baza.sql); PostgreSQL runs as postgres.
service postgresql start
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 < stubs/Baza/baza.sql
dotnet build tests/WB.Tests.csproj
MONO_IOMAP=all HOME="$(mktemp -d)" xvfb-run -a dotnet test tests/WB.Tests.csproj --no-build
