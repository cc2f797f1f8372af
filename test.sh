#!/bin/bash
# Builds every part, starts the stand-ins and runs the tests under Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build GeiLiTool.slnx
eval "$(stubs/start)"
xvfb-run -a dotnet test tests/Tests.csproj "$@"
