#!/usr/bin/env bash
# Publishes Program.so, compiles example.c against it with gcc and runs it.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet publish src/Program.csproj -c Release --use-current-runtime -nologo -v quiet
lib=$(cd "$(dirname "$(ls src/bin/Release/net10.0/*/publish/Program.so)")" && pwd)
gcc -Wall example/example.c -o "$lib/example" -L"$lib" -l:Program.so -Wl,-rpath,"$lib"
"$lib/example"
