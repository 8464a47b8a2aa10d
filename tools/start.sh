#!/usr/bin/env bash
# Starts the program: MariaDB with the project's database, then iProCloud.exe under Mono (under Xvfb when there is no display).
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
cd "$top"
bash tools/db.sh
[ -f 001_iProCloud/bin/Release/iProCloud.exe ] || dotnet build iProCloud.slnx -c Release -nologo -v q
[ -f 001_iProCloud/bin/Release/iProCloud.exe ] || { echo "iProCloud.exe did not build."; exit 1; }
# the DUR agent's stand-in where the prescription screen starts it: C:\HIRA\IHIRADUR\IHiraDur.exe is /HIRA/IHIRADUR/IHiraDur.exe under Mono
install -D stubs/IHiraDur/bin/Release/IHiraDur.exe /HIRA/IHIRADUR/IHiraDur.exe
# the 2D-barcode engine's stand-in (EDBmaker.dll), a native library beside the program
gcc -shared -fPIC -o 001_iProCloud/bin/Release/libEDBmaker.so stubs/EDBmaker/EDBmaker.c
# the HIRA claim program's settings where the claim screens read them: C:\HIRA\DDMD is C:/HIRA/DDMD below the program's folder under Mono
install -D -m 644 stubs/HiraDdmd/conf/ddmd.properties "001_iProCloud/bin/Release/C:/HIRA/DDMD/conf/ddmd.properties"
mkdir -p "001_iProCloud/bin/Release/C:/HIRA/DDMD/Gen_in" "001_iProCloud/bin/Release/C:/HIRA/DDMD/Intp_out"
# the Korean locale in the Korean ANSI code page (EUC-KR), which Encoding.Default gives, as on a Korean Windows
locale -a | grep -qi '^ko_KR.euckr$' || localedef -i ko_KR -f EUC-KR ko_KR.EUC-KR || true
export MONO_IOMAP=all LANG=ko_KR.EUC-KR
cd 001_iProCloud/bin/Release
if [ -n "$DISPLAY" ]; then exec mono iProCloud.exe "$@"; else exec xvfb-run -a -s "-screen 0 1920x1080x24" mono iProCloud.exe "$@"; fi
