#!/usr/bin/env bash
# Starts the program as its users run it, or with "test" runs the tests instead. Run as root: it
# installs what a fresh Debian machine lacks, then starts the stand-ins the program talks to.
set -e
cd "$(dirname "$0")"
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y curl python3 mono-devel libmono-system-windows-forms4.0-cil \
    libmono-system-data4.0-cil libmono-i18n4.0-all libgdiplus xvfb xauth cups printer-driver-cups-pdf postgresql
command -v dotnet >/dev/null || {
    curl -sSL https://dot.net/v1/dotnet-install.sh | bash -s -- --channel 8.0 --install-dir /usr/share/dotnet
    ln -sf /usr/share/dotnet/dotnet /usr/bin/dotnet
}
# Printing goes through CUPS; its PDF printer (files in ~/PDF) stands in as the default printer.
lpstat -r | grep -q "is running" || { cupsd; sleep 2; }
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF
# The stand-in of the accounting systems' SQL Server (stubs/Baza/baza.sql), loaded only while its
# databases are missing, so what a user put into them stays; PostgreSQL runs as postgres.
service postgresql start
runuser -u postgres -- psql -lqtA | grep -q '^fakir|' || runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 < stubs/Baza/baza.sql
# Built before the proxy below is set, so that the package restore reaches NuGet itself.
if [ "$1" = test ]; then dotnet build tests/WB.Tests.csproj; else dotnet build src/WB.csproj; fi
# Stand-in of the online services (white list, NBP, the vendor's files), loopback only: the
# settings point at it, and the vendor's fixed http addresses reach it through the proxy variable.
python3 stubs/Online/serwer.py 18086 & trap "kill $!" EXIT
export http_proxy=http://127.0.0.1:18086 WB_BIALA_LISTA=http://127.0.0.1:18086/ WB_NBP=http://127.0.0.1:18086/kursy/Archiwum/
# The stand-in of Notepad, which the program starts to show its error reports.
export PATH="$PWD/stubs/Notatnik:$PATH"
export MONO_IOMAP=all
if [ "$1" = test ]; then
    HOME="$(mktemp -d)" xvfb-run -a dotnet test tests/WB.Tests.csproj --no-build
else
    if [ -n "$DISPLAY" ]; then mono src/bin/Debug/net48/WB.exe; else xvfb-run -a mono src/bin/Debug/net48/WB.exe; fi
fi
