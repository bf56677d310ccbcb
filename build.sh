#!/usr/bin/env bash
# Builds the whole solution and runs both test sets. Installs Mono and Xvfb (for the Windows Forms
# tests on net48) from Debian's packages where they are missing.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null \
    || [ ! -e /usr/lib/mono/4.5/System.Windows.Forms.dll ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q \
        mono-devel libmono-system-windows-forms4.0-cil xvfb xauth
fi

dotnet build TalsaVex.sln
dotnet test tests/TalsaVex.Tests --no-build
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/TalsaVex.SmartBrowser.Tests/bin/Debug/net48/TalsaVex.SmartBrowser.Tests.dll
