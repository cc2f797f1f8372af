#!/bin/bash
# Builds every part, starts the stand-ins and runs the tests under Xvfb with a window manager.
set -e
cd "$(dirname "$0")"
dotnet build GeiLiTool.slnx
eval "$(stubs/start)"
xvfb-run -a bash -c 'openbox >/dev/null 2>&1 & exec dotnet test tests/Tests.csproj "$@"' - "$@"
