#!/usr/bin/env bash
# Installs what a fresh Debian machine lacks (run as root), builds, and runs the tests under Mono
# and Xvfb, with a fresh home folder for the program's settings.
set -e
cd "$(dirname "$0")/.."
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y curl mono-devel libmono-system-windows-forms4.0-cil \
    libmono-system-data4.0-cil libmono-i18n4.0-all libgdiplus xvfb xauth
command -v dotnet >/dev/null || {
    curl -sSL https://dot.net/v1/dotnet-install.sh | bash -s -- --channel 8.0 --install-dir /usr/share/dotnet
    ln -sf /usr/share/dotnet/dotnet /usr/bin/dotnet
}
command -v python3 >/dev/null || DEBIAN_FRONTEND=noninteractive apt-get install -y python3
# Stand-in of the online services (white list, NBP, the vendor's files), loopback only.
python3 stubs/Online/serwer.py 18086 & trap "kill $!" EXIT
dotnet build tests/WB.Tests.csproj
# The vendor's fixed http addresses reach the stand-in through the proxy variable.
export http_proxy=http://127.0.0.1:18086
# The stand-in of Notepad, which the program starts to show its error reports.
export PATH="$PWD/stubs/Notatnik:$PATH"
MONO_IOMAP=all HOME="$(mktemp -d)" xvfb-run -a dotnet test tests/WB.Tests.csproj --no-build
