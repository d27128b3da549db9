#!/bin/bash
# Builds DraraVik and runs its tests against the stand-ins (stubs/standins.sh), which it stops after.
# The tests fill the FTP folder and the tables themselves; MyDocuments (HOME under Mono) is a
# folder of the run's own.
set -e
. "$(dirname "$0")/standins.sh"
dotnet build "$ROOT/tests/DraraVik.Tests"
export DRARAVIK_TEST_FTP_ROOT="$STANDIN_DIR/ftp" DRARAVIK_STUB_LOG="$STANDIN_DIR/stub.log"
mkdir -p "$DRARAVIK_TEST_FTP_ROOT" "$STANDIN_DIR/home"
standins_start "$DRARAVIK_TEST_FTP_ROOT"
export DOTNET_CLI_HOME="$HOME" NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}" HOME="$STANDIN_DIR/home" MONO_IOMAP=all PATH="$STUBS/bin:$PATH"
dotnet test --no-build "$ROOT/tests/DraraVik.Tests" "$@"
