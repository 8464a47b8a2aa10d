#!/usr/bin/env bash
# Installs what the build and the program need if missing, builds every project and runs the tests.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
cd "$top"
need=""
command -v mono >/dev/null || need="$need mono-devel"
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/x86_64-linux-gnu/libgdiplus.so.0 ] || need="$need libgdiplus"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
[ -e /usr/share/i18n/locales/ko_KR ] || need="$need locales"
command -v mariadbd >/dev/null || need="$need mariadb-server mariadb-client"
command -v gcc >/dev/null || need="$need gcc"
if [ -n "$need" ]; then
  apt-get update -qq >/dev/null
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build iProCloud.slnx -c Release -nologo -v q
# the DUR agent's stand-in where the prescription screen starts it: C:\HIRA\IHIRADUR\IHiraDur.exe is /HIRA/IHIRADUR/IHiraDur.exe under Mono
install -D stubs/IHiraDur/bin/Release/IHiraDur.exe /HIRA/IHIRADUR/IHiraDur.exe
# the 2D-barcode engine's stand-in, a native library beside the program and beside the tests
for d in 001_iProCloud/bin/Release tests/bin/Release; do gcc -shared -fPIC -o $d/libEDBmaker.so stubs/EDBmaker/EDBmaker.c; done
bash tools/db.sh
# the Korean locale in the Korean ANSI code page (EUC-KR), which Encoding.Default gives, as on a Korean Windows
locale -a | grep -qi '^ko_KR.euckr$' || localedef -i ko_KR -f EUC-KR ko_KR.EUC-KR
export MONO_IOMAP=all LANG=ko_KR.EUC-KR
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xvfb-run -a mono "$runner" tests/bin/Release/iProCloud.Tests.dll -noappdomain -parallel none | tee /tmp/xunit.out
line=$(grep -E '^=== TEST EXECUTION SUMMARY|Total: [0-9]+' /tmp/xunit.out | tail -1)
total=$(echo "$line" | sed -nE 's/.*Total: ([0-9]+).*/\1/p'); failed=$(echo "$line" | sed -nE 's/.*Failed: ([0-9]+).*/\1/p')
errors=$(echo "$line" | sed -nE 's/.*Errors: ([0-9]+).*/\1/p'); skipped=$(echo "$line" | sed -nE 's/.*Skipped: ([0-9]+).*/\1/p')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ "${total:-0}" -gt 0 ] && [ "$failed" = "0" ] && [ "$errors" = "0" ]
