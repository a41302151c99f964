#!/usr/bin/env bash
# ./run.sh test                     builds everything and runs every test
# ./run.sh Excel|Word|PowerPoint    starts the template site, registers the add-in, opens that host
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all TEMP="${TEMP:-/tmp/officeaddin}"
# The add-in saves to TEMP + "\OfficeTemp"; Mono maps that for files, libgdiplus opens it as written.
mkdir -p "$TEMP/OfficeTemp"
ln -sfn "$TEMP/OfficeTemp" "$TEMP\\OfficeTemp"
if [ "${1:-}" = test ]; then
    exec xvfb-run -a sh -c 'openbox >/dev/null 2>&1 & dotnet test OfficeAddin.sln'
fi
dotnet build OfficeAddin.sln -nologo -v q
out=stubs/OfficeHost/bin/Debug/net48
mono stubs/TemplateSite/bin/Debug/net48/TemplateSite.exe &
site=$!
trap 'kill $site' EXIT
sleep 1
display=""
[ -n "${DISPLAY:-}" ] || display="xvfb-run -a"
$display mono $out/OfficeHost.exe register "$PWD/$out/OfficeAddin.dll"
$display mono $out/OfficeHost.exe "${1:-Excel}"
