#!/usr/bin/env bash
# Installs what a clean Debian machine lacks, builds the program, the stand-ins and the tests,
# and runs every test under Mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
missing=""
for package in mono-complete xvfb xauth xdg-utils chromium chromium-driver fonts-font-awesome fonts-symbola; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
dotnet build stubs/StubServer -nologo -v q
dotnet build tests/TormeZa.Tests -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')
out=tests/TormeZa.Tests/bin/Debug/net48
cp -r "$packages"/xunit.runner.console/2.9.3/tools/net48/. "$out"/
pkill -f StubServer.exe 2>/dev/null || true
export MONO_IOMAP=all BROWSER="$PWD/stubs/browser" BROWSER_LOG="$PWD/$out/browser.log"
export XDG_DATA_HOME="$PWD/stubs" XDG_DATA_DIRS="$PWD/stubs"
export HOME="$(mktemp -d)"
cd "$out"
rm -f results.xml
# Mono's libgdiplus may abort in the runtime's teardown after the last test, and its crash
# reporter may then hang; the results file is written before that, so it decides the run.
xvfb-run -a -s "-screen 0 1280x1024x24" timeout -k 10 1800 \
    mono TormeZa.Tests.exe TormeZa.Tests.exe -noappdomain -parallel none -xml results.xml || true
grep -q '<assembly [^>]* total="[1-9][^>]* failed="0" [^>]* errors="0"' results.xml
