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
# Printing goes through CUPS; its PDF printer (files in ~/PDF) stands in as the default printer.
DEBIAN_FRONTEND=noninteractive apt-get install -y cups printer-driver-cups-pdf
lpstat -r | grep -q "is running" || cupsd
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF
dotnet build tests/WB.Tests.csproj
MONO_IOMAP=all HOME="$(mktemp -d)" xvfb-run -a dotnet test tests/WB.Tests.csproj --no-build
