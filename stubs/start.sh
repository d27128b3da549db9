#!/bin/bash
# Starts DraraVik with its stand-ins (stubs/standins.sh) and the sample data: stubs/seed.sql in the
# database, stubs/ftp/ on the FTP stand-in, stubs/bin first on PATH (mstsc), and stubs/bin/browser
# registered as the default browser in Mono's registry. The stand-ins stop when the program ends.
set -e
. "$(dirname "$0")/standins.sh"
dotnet build "$ROOT/src"
standins_start "$STUBS/ftp" "$STUBS/seed.sql"
key=/etc/mono/registry/ClassesRoot/http/shell/open/command
mkdir -p "$key"
echo "<values><value name=\"\" type=\"string\">&quot;$STUBS/bin/browser&quot; &quot;%1&quot;</value></values>" > "$key/values.xml"
cd "$ROOT/src/bin/Debug/net48"
MONO_IOMAP=all PATH="$STUBS/bin:$PATH" mono DraraVik.exe "$@" || true
# after a self-update the new process (started with /up, deletes DraraVik.old) goes on: keep the stand-ins until it ends
while [ -e DraraVik.old ] || pgrep -f "DraraVik.exe /up" > /dev/null; do sleep 1; done
